/*
 * Builds sealed WPF styles that recolor elements, and converts packed RGB888 integers into cached
 * Color values. Most of the style methods start a fresh Style that keeps only the old style's
 * BasedOn, then add frozen solid or gradient brushes to Border and Shape properties.
 * InstantChangeColor instead derives from the old style itself and recolors the geometry inside
 * its Fill DrawingBrush. TimeQuantaHelper times the gap between successive reads of Quanta with a
 * stopwatch and rescales a batch size toward an ideal duration in milliseconds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media.Animation;

namespace milprofiler
{
    static public class StyleCloner
    {  
        /// <summary>
        /// The low byte becomes red, the next green and the third blue, so 0x00FF8040 gives R=0x40,
        /// G=0x80, B=0xFF. The cache dictionary is created on the first call and checked before the
        /// M_DEFAULT comparison.
        /// </summary>
        public static Color? ConvertFromRGB888(long ColorValue)
        {
            if (m_RGB888_Dictionary == null)
            {
                m_RGB888_Dictionary = new Dictionary<long, Color>();
            }
            if (m_RGB888_Dictionary.ContainsKey(ColorValue))
            {
                return m_RGB888_Dictionary[ColorValue];
            }
            // The default color value maps to no color
            long grayVal = 0;
            // A value equal to the id found for "M_DEFAULT" returns null and is never cached, so
            // it repeats this lookup on every call.
            if (MilIdHelperSingletonFactory.Instance.MilIdHelper.GetId("M_DEFAULT", out grayVal) == true && grayVal == ColorValue)
            {
                return null;
            }
            // Masking each byte before shifting keeps every argument to Convert.ToByte within
            // 0..255, so bits above 24 are ignored.
            Color col = Color.FromRgb(Convert.ToByte(ColorValue & 0xFF), Convert.ToByte((ColorValue & 0xFF00) >> 8), Convert.ToByte((ColorValue & 0xFF0000) >> 16));
            m_RGB888_Dictionary.Add(ColorValue, col);
            return col;
        }

        /// <summary>
        /// OldStyle's own setters are not carried over, and TargetType is left unset. Only
        /// OldStyle.BasedOn is reused.
        /// </summary>
        public static Style StandardChangeColor(Style OldStyle, Color newColor)
        {
            Style newStyle = new Style();
            newStyle.BasedOn = OldStyle.BasedOn;
            // Freezing lets the one brush instance be shared by several setters and the trigger.
            Brush bNew = new SolidColorBrush(newColor);
            if (bNew.CanFreeze == true)
                bNew.Freeze();
            newStyle.Setters.Add(new Setter(Border.BackgroundProperty, bNew));
            newStyle.Setters.Add(new Setter(Shape.FillProperty, bNew));            

            // The AdjustColor(1.2) brush serves both as the border and stroke colour and as the
            // mouse-over fill.
            Brush bNewMouseOver = new SolidColorBrush(newColor.AdjustColor(1.2));
            if (bNewMouseOver.CanFreeze == true)
                bNewMouseOver.Freeze();
            newStyle.Setters.Add(new Setter(Border.BorderBrushProperty, bNewMouseOver));
            newStyle.Setters.Add(new Setter(Shape.StrokeProperty, bNewMouseOver));

            // While IsMouseOver is true, background and fill switch to the adjusted brush.
            Trigger t = new Trigger();
            t.Setters.Add(new Setter(Border.BackgroundProperty, bNewMouseOver));
            t.Setters.Add(new Setter(Shape.FillProperty, bNewMouseOver));
            t.Property = UIElement.IsMouseOverProperty;
            t.Value = true;
            newStyle.Triggers.Add(t);

            newStyle.Seal();
            return newStyle;
        }

        /// <summary>
        /// Unlike the other methods, this one is BasedOn OldStyle itself and copies its TargetType,
        /// so all old setters still apply under the new Fill.
        /// </summary>
        public static Style InstantChangeColor(Style OldStyle, Color newColor)
        {
            Style newStyle = new Style();
            newStyle.BasedOn = OldStyle;
            newStyle.TargetType = OldStyle.TargetType;

            Brush b = new SolidColorBrush(newColor);
            if (b.CanFreeze == true)
                b.Freeze();

            Drawing drawing = null;

            // The loop stops at the first setter whose property is named "Fill", whether or not
            // its value is a DrawingBrush.
            foreach (Setter s in OldStyle.Setters)
            {
                if (s.Property.Name == "Fill")
                {                  
                    if (s.Value is DrawingBrush)
                    {
                        drawing = (s.Value as DrawingBrush).Drawing;
                        break;
                    }
                    else
                    {
                        break;
                    }

                }
            }

            // With no Fill setter, a non-DrawingBrush fill, or a drawing that isn't a
            // GeometryDrawing, the returned style adds nothing and renders as OldStyle does.
            if (drawing == null || (drawing as Drawing) is GeometryDrawing == false)
            {
                newStyle.Seal();
                return newStyle;
            }

            // The original geometry is reused and only its brush is replaced.
            GeometryDrawing newGeometryDrawing = new GeometryDrawing();
            newGeometryDrawing.Geometry = (drawing as GeometryDrawing).Geometry;
            newGeometryDrawing.Brush = b;
            if (newGeometryDrawing.CanFreeze == true)
                newGeometryDrawing.Freeze();

            DrawingBrush newDrawingBrush = new DrawingBrush(newGeometryDrawing);
            if (newDrawingBrush.CanFreeze == true)
                newDrawingBrush.Freeze();

            // Path.FillProperty is the FillProperty inherited from Shape.
            newStyle.Setters.Add(new Setter(Path.FillProperty, newDrawingBrush));
            newStyle.Seal();
            return newStyle;
        }

        public static Style StandardChangeTwoColor(Style OldStyle, Color LeftColor, Color RightColor)
        {
            Style newStyle = new Style();
            newStyle.BasedOn = OldStyle.BasedOn;

            // An angle of 0 runs the gradient horizontally, from LeftColor at the left edge to
            // RightColor at the right.
            LinearGradientBrush LGB = new LinearGradientBrush(LeftColor, RightColor, 0);            
            if (LGB.CanFreeze == true)
                LGB.Freeze();

            LinearGradientBrush MouseOverLGB = new LinearGradientBrush(LeftColor.AdjustColor(1.2), RightColor.AdjustColor(1.2), 0);        
            if (MouseOverLGB.CanFreeze == true)
                MouseOverLGB.Freeze();

            newStyle.Setters.Add(new Setter(Border.BackgroundProperty, LGB));
            newStyle.Setters.Add(new Setter(Shape.FillProperty, LGB));
            
            newStyle.Setters.Add(new Setter(Border.BorderBrushProperty, MouseOverLGB));
            newStyle.Setters.Add(new Setter(Shape.StrokeProperty, MouseOverLGB));

            Trigger t = new Trigger();
            t.Setters.Add(new Setter(Border.BackgroundProperty, MouseOverLGB));
            t.Setters.Add(new Setter(Shape.FillProperty, MouseOverLGB));
            t.Property = UIElement.IsMouseOverProperty;
            t.Value = true;
            newStyle.Triggers.Add(t);

            newStyle.Seal();
            return newStyle;
        }

        /// <summary>
        /// The gradient runs from a fully transparent copy of newColor at the left to opaque
        /// newColor at the right. Stroke and border thickness are zeroed, and no mouse-over trigger
        /// is added.
        /// </summary>
        public static Style LeftFadeChangeColor(Style OldStyle, Color newColor)
        {
            Style newStyle = new Style();
            newStyle.BasedOn = OldStyle.BasedOn;

            Color clearNewColor = Color.FromArgb((byte)0, newColor.R, newColor.G, newColor.B);
            LinearGradientBrush LGB = new LinearGradientBrush(clearNewColor, newColor, 0);

            if (LGB.CanFreeze == true)
                LGB.Freeze();
            newStyle.Setters.Add(new Setter(Border.BackgroundProperty, LGB));
            newStyle.Setters.Add(new Setter(Shape.FillProperty, LGB));
            newStyle.Setters.Add(new Setter(Shape.StrokeThicknessProperty, 0.0));
            newStyle.Setters.Add(new Setter(Border.BorderThicknessProperty, new Thickness(0)));
            newStyle.Seal();
            return newStyle;
        }

        /// <summary>
        /// This mirrors LeftFadeChangeColor, going opaque on the left and transparent on the right.
        /// </summary>
        public static Style RightFadeChangeColor(Style OldStyle, Color newColor)
        {
            Style newStyle = new Style();
            newStyle.BasedOn = OldStyle.BasedOn;

            Color clearNewColor = Color.FromArgb((byte)0, newColor.R, newColor.G, newColor.B);
            LinearGradientBrush LGB = new LinearGradientBrush(newColor, clearNewColor, 0);

            if (LGB.CanFreeze == true)
                LGB.Freeze();
            newStyle.Setters.Add(new Setter(Border.BackgroundProperty, LGB));
            newStyle.Setters.Add(new Setter(Shape.FillProperty, LGB));
            newStyle.Setters.Add(new Setter(Shape.StrokeThicknessProperty, 0.0));
            newStyle.Setters.Add(new Setter(Border.BorderThicknessProperty, new Thickness(0)));
            newStyle.Seal();
            return newStyle;
        }


        /// <summary>
        /// Keys are the raw long values passed in, including any bits above 24.
        /// </summary>
        private static Dictionary<long, Color> m_RGB888_Dictionary;
    }

    // This class helps adapt the number of tasks processed per pass when rendering
    // a timeline.  Read Quanta to get how many tasks to process, render them, then read
    // Quanta again: it is scaled so that each pass takes about the ideal duration.
    public class TimeQuantaHelper : IDisposable
    {
        /// <summary>
        /// Each read measures the time since the previous read. For example, with ideal 50 ms, 100
        /// ms elapsed and quanta 1000, the multiplier is 0.5 and quanta becomes 500. A 0 ms
        /// interval, as on the first read since the stopwatch isn't started in the constructor,
        /// leaves quanta unchanged.
        /// </summary>
        public int Quanta
        {
            get
            {
                bench.Stop();
                if (bench.ElapsedMilliseconds > 0)
                {
                    double multiplier = (double)m_IdealDuration / bench.ElapsedMilliseconds;
                    // The cast truncates toward zero, so small multipliers can yield 0 before the
                    // floor below.
                    m_CurrentQuanta = (int)(multiplier * m_CurrentQuanta);
                    if (m_CurrentQuanta < 1)
                    {
                        m_CurrentQuanta = 1; // lower limit
                    }
                }
                bench.Restart();
                return m_CurrentQuanta;
            }
        }

        /// <summary>
        /// Both initial values are overwritten by the constructor.
        /// </summary>
        private int m_CurrentQuanta = 1000;
        private int m_IdealDuration = 50;
        private int m_InitialQuanta;
        public TimeQuantaHelper(int startQuanta, int idealDuration)
        {
            bench = new System.Diagnostics.Stopwatch();
            m_CurrentQuanta = startQuanta;
            m_IdealDuration = idealDuration;
            m_InitialQuanta = startQuanta;
        }

        /// <summary>
        /// The stopwatch is set to null, so the helper can't be read or reset afterward.
        /// </summary>
        public void Dispose()
        {
            bench.Stop();
            bench = null;
        }

        /// <summary>
        /// Stop doesn't clear elapsed time. The next Quanta read therefore scales the initial
        /// quanta by the interval measured up to this Reset.
        /// </summary>
        public void Reset()
        {
            bench.Stop();
            m_CurrentQuanta = m_InitialQuanta;
        }

        private System.Diagnostics.Stopwatch bench;
    }
}
