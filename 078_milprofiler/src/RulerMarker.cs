/*
 * Represents a marker on a ruler or overview strip and builds its WPF rectangles on demand.
 * Manual, Position, Left, Bottom, Description and Color are serialized through ISerializable, with
 * Color written as a string. The styles and triangle geometry are read from application resources
 * in both constructors, and the visuals are never serialized; CreateVisuals and
 * CreateOverviewVisuals rebuild them lazily. All markers share one context menu, whose items are
 * pointed at the clicked marker each time it opens. They also share one cache of triangle brushes
 * keyed by fill brush.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Runtime.Serialization;
using Wpf.Behaviours;

namespace milprofiler
{
    [Serializable]
    public class RulerMarker : ISerializable
    {
        // field
        string m_Description;
        /// <summary>
        /// Maps a fill brush to its DrawingBrush for all markers. Brushes compare by reference, so
        /// two separate SolidColorBrush objects with the same color get separate entries.
        /// </summary>
        static Dictionary<Brush, DrawingBrush> s_DrawingList = new Dictionary<Brush, DrawingBrush>();
        /// <summary>
        /// The single context menu that every ruler rectangle uses, loaded by the static
        /// constructor.
        /// </summary>
        public static ContextMenu RemoveMarkerMenu = null;
        Style m_VisualStyle;
        Style m_OverviewVisualStyle;
        FrameworkElement m_Visual;
        FrameworkElement m_OverviewVisual;
        Geometry m_Shape;

        // property        
        public bool Manual { get; set; }
        public double Position { get; set; }
        public double Left { get; set; } // ruler or overview position
        public double Bottom { get; set; } // ruler or overview position
        public SolidColorBrush Color { get; set; }
        /// <summary>
        /// Setting a non-null value also updates the tooltip of a ruler visual that already exists.
        /// Setting null leaves the old tooltip in place, and the overview visual never gets a
        /// tooltip.
        /// </summary>
        public string Description 
        { 
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
                if(m_Visual!=null &&  m_Description != null)
                {
                    m_Visual.ToolTip = m_Description;
                }
            }
        }
        
        /// <summary>
        /// Runs on first use of the type and needs a ContextMenu in Application.Current.Resources
        /// under BookmarkContextMenu. Without it the cast or the subscription throws, and the type
        /// becomes unusable.
        /// </summary>
        static RulerMarker()
        {
            RemoveMarkerMenu = (ContextMenu)Application.Current.Resources["BookmarkContextMenu"];
            RemoveMarkerMenu.Opened += new System.Windows.RoutedEventHandler(_removeMarkerMenu_Opened);
        }

        /// <summary>
        /// Each ruler rectangle's Tag holds its RulerMarker, so copying that Tag into every
        /// MenuItem's command parameter tells the chosen command which marker was clicked. If the
        /// menu opens over anything other than a Rectangle, the items are left as they are and the
        /// event is not marked handled.
        /// </summary>
        static void _removeMarkerMenu_Opened(object sender, RoutedEventArgs e)
        {
            if (sender is ContextMenu && ((ContextMenu)sender).PlacementTarget is Rectangle)
            {
                foreach (object menu in RemoveMarkerMenu.Items)
                {
                    MenuItem menuitem = menu as MenuItem;
                    if (menuitem != null)
                    {
                        SafeContextMenu.SetCommandParameter(menuitem, ((Rectangle)((ContextMenu)sender).PlacementTarget).Tag);
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes six named entries. Color is written as a string such as #FFFF0000, taken from the
        /// brush's color, or as null when there is no brush; the reading constructor maps that null
        /// back to a null Color.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Manual", Manual);
            info.AddValue("Position", Position);
            info.AddValue("Left", Left);
            info.AddValue("Bottom", Bottom);
            info.AddValue("Description", Description);
            if (Color == null)
            {
                info.AddValue("Color", Color);
            }
            else
            {
                info.AddValue("Color", Color.Color.ToString());  
            }           
        }

        /// <summary>
        /// Entry names must match GetObjectData exactly. ColorConverter parses the color string
        /// into a new brush, and the styles and geometry are fetched from resources again because
        /// they are not stored.
        /// </summary>
        protected RulerMarker(SerializationInfo info, StreamingContext context)
        {
            Manual = (bool)info.GetValue("Manual", typeof(bool));
            Position = (double)info.GetValue("Position", typeof(double));
            Left = (double)info.GetValue("Left", typeof(double));
            Bottom = (double)info.GetValue("Bottom", typeof(double));
            Description = (string)info.GetValue("Description", typeof(string));
            string color = (string)info.GetValue("Color", typeof(string));
            if (color != null)
            {
                Color = new SolidColorBrush((Color)ColorConverter.ConvertFromString(color));
            }
            else
            {
                Color = null;
            }

            m_VisualStyle = (Style)Application.Current.Resources["ManualMarkersStyle"];
            m_Shape = (Geometry)Application.Current.Resources["TriangleDrawing"];
            m_OverviewVisualStyle = (Style)Application.Current.Resources["OverviewMarkerStyle"];
        }

        public RulerMarker()
        {
            m_VisualStyle = (Style)Application.Current.Resources["ManualMarkersStyle"];
            m_Shape = (Geometry)Application.Current.Resources["TriangleDrawing"];
            m_OverviewVisualStyle = (Style)Application.Current.Resources["OverviewMarkerStyle"];
            // default value
            Position = 0.0 ;
            Color = null;
            Description = null ;
            Manual = false ;
        }

        // destructor
        ~RulerMarker()
        {
            // The finalizer only drops the references to both visuals.
            Clear();
        }

        /// <summary>
        /// Creates the rectangle once and reuses it, but positions it on every call, so a changed
        /// Left or Bottom takes effect. For example, Left 100, Width 10, Bottom 20 and Height 8
        /// place it at left 95 and top 12: centred on Left, with its bottom edge on Bottom.
        /// </summary>
        public FrameworkElement CreateVisuals() 
        {
            // if not created create it
            if (m_Visual == null)
            {
                Rectangle r = new Rectangle();
                r.Style = m_VisualStyle;
                m_Visual = r;
                r.Tag = this;

                if (Color != null)
                {
                    DrawingBrush drawingbrush;
                    if (s_DrawingList.TryGetValue(Color, out drawingbrush))
                    {
                        r.Fill = drawingbrush;
                    }
                    else
                    {
                        drawingbrush = new DrawingBrush();
                        GeometryDrawing drawing = new GeometryDrawing();
                        drawing.Brush = Color;
                        drawing.Geometry = m_Shape;
                        drawingbrush.Drawing = drawing;
                        r.Fill = drawingbrush;
                        // The drawing is frozen once the brush wraps it, so every marker reusing
                        // the cached brush shares one immutable drawing.
                        if(drawing.CanFreeze)
                        {
                            drawing.Freeze();
                        }
                        s_DrawingList.Add(Color, drawingbrush);
                    }

                }
                r.ContextMenu = RemoveMarkerMenu;
                if (Description != null)
                {
                    r.ToolTip = Description;
                }
            }
            Canvas.SetTop(m_Visual, Bottom - m_Visual.Height);
            Canvas.SetLeft(m_Visual, Left - (m_Visual.Width / 2.0));

            return m_Visual;
        }

        /// <summary>
        /// Fills the rectangle with Color directly, with no triangle and no cache. Unlike
        /// CreateVisuals it sets no canvas position, so the caller places it.
        /// </summary>
        public FrameworkElement CreateOverviewVisuals()
        {
            // if not created create it
            if (m_OverviewVisual == null)
            {
                Rectangle r = new Rectangle();
                m_OverviewVisual = r;
                r.Style = m_OverviewVisualStyle;
                r.Tag = this;
                if (Color != null)
                {
                    r.Fill = Color;
                }
            }
            return m_OverviewVisual;
        }

        /// <summary>
        /// Forgets both visuals so the next Create call builds new ones; it does not remove them
        /// from any panel they were added to.
        /// </summary>
        public void Clear()
        {
            m_Visual = null;
            m_OverviewVisual = null;
        }
    }


}
