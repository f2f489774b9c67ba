using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace MILPerfViewer
{
    /// <summary>
    /// Provides services to Allocate and Dispose colors for pen and bushes
    ///                  Allocate and Delocate icon for the treeview
    /// </summary>
    public class ColorManager
    {
        /// <summary>
        /// Stores in a list all the colors allocated
        /// Stores in a stack all the colors disposed and is not used
        /// Stores in an array all the bitmap use in the treeview for displaying
        /// </summary>
        
        static private ImageList m_ImageList = new ImageList();
        /// <summary>
        /// Every color ever created stays in this list, and its position in the list matches its
        /// image index, because both grow together in GetColor.
        /// </summary>
        static private List<Color_Index> m_ColorList = new List<Color_Index>();
        /// <summary>
        /// Freed colors wait here and are handed out again before any new color is made.
        /// </summary>
        static private Stack<Color_Index> m_ColorStack = new Stack<Color_Index>();
        static private Color_Index m_CurrentColorIndex;

        static private Color PrevColor = Color.Red;

        /// <summary>
        /// Initialise the imagelist component so that the size of images corresponds to what we wish
        /// </summary>
        public static void start()
        {
            m_ImageList.ImageSize = new Size(16, 16);
        }

        /// <summary>
        /// Access to the imagelist so that we can display colored icon
        /// </summary>
        public static ImageList Imagelist
        {
            get
            {
                return m_ImageList;
            }
        }

        /// <summary>
        /// Allocate a color for a pen or a brush
        /// </summary>
        /// <returns>Color_Index which specify the color and the corresponding image</returns>
        public static Color_Index GetColor()
        {
            Color_Index ReturnColor;

            // A new color, and a new 16x16 swatch image, is made only when no freed color is
            // waiting.
            if (m_ColorStack.Count == 0)
            {
                ReturnColor = new Color_Index();

                PrevColor = NextColor(PrevColor);
                ReturnColor.color = PrevColor;
                // The index is read before the image is added, so it points at the swatch added
                // just below.
                ReturnColor.index = m_ImageList.Images.Count;
                m_ColorList.Add(ReturnColor);

                Bitmap im = new Bitmap(16, 16);
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(im);
                System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(ReturnColor.color);
                g.FillRectangle(myBrush, 0, 0, 16, 16);
                m_ImageList.Images.Add(im);
                m_CurrentColorIndex = ReturnColor;
                return ReturnColor;
            }
            else
            {
                // A reused color keeps its old index, so its existing swatch image is reused too.
                ReturnColor = m_ColorStack.Pop();
                m_CurrentColorIndex = ReturnColor;
                return ReturnColor;
            }
        }

        /// <summary>
        /// Disposes a Color
        /// </summary>
        /// <param name="ColortoDispose">Color to dispose</param>
        public static void DisposeColor(System.Drawing.Color ColortoDispose)
        {
            Color_Index ColorGenre;
            IEnumerator<Color_Index> myEnum = m_ColorList.GetEnumerator();
            
            // Only the first matching color is pushed; a color matching none is ignored.
            while (myEnum.MoveNext())
            {
                ColorGenre = myEnum.Current;
                if (ColorGenre.color.Equals(ColortoDispose) == true)
                {
                    m_ColorStack.Push(ColorGenre);
                    return;
                }
            }
        }

        /// <summary>
        /// Disposes a Color
        /// </summary>
        public static void DisposeColor(int IndextoDispose)
        {
            // IndextoDispose must be a valid position in the allocated color list; freeing the
            // same index twice puts it on the stack twice.
            m_ColorStack.Push(m_ColorList[IndextoDispose]);
        }
        
        /// <summary>
        /// Get Last Color Allocated
        /// </summary>
        public static Color_Index getCurrentColor()
        {
            return m_CurrentColorIndex;
        }
                
        /// <summary>
        /// Generates new valid color not to strong and not to weak 
        /// </summary>
        public static Color NextColor(Color PrevColor)
        {
            int R = PrevColor.R;
            int Gr = PrevColor.G;
            int B = PrevColor.B;

            if (R == 0 && Gr == 0 && B == 0)
            {
                Gr = 0xFF;
            }
            else if (Gr == 0)
            {
                R = R / 4;
                Gr = 0xFF;
            }

            else if (B < 50)
            {
                R = R / 2;
                B = 0xFF; ;
                Gr = Gr / 2;
            }
            else if (B >= 200 && B <= 255)
            {
                B = B / 2;
                R = R / 2;
                Gr = Gr / 2;
            }
            else 
            {
                R += 119;
                R %= 255;
                B += 53;
                B %= 255;
                Gr += 61;
                Gr %= 255;
            }

            // Pulls colors that are near white away from white so lines stay visible on the white
            // graph area.
            if ((R > 240) && (Gr > 240) && (B > 240))
            {
                R = (R + 91) % 255;
                Gr = (Gr + 53)%255 ;
                B = (B + 41)%255;
            }
            return Color.FromArgb(R,Gr ,B);
        }
    }
}
