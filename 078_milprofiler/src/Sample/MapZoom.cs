using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Controls;
using milprofiler;

namespace Microsoft.Sample.Controls
{
    /// <summary>
    /// Zoom and pan of the time span in view (StartTime..EndTime, shifted by TranslateOffset, of
    /// the data context), with the history of the zooms for undo.
    /// </summary>
    public class MapZoom
    {
        private const double ZOOM_FACTOR = 2.0;

        private readonly ProfilerDataContext m_Data;
        private readonly Stack<Tuple<double, double, double>> m_History = new Stack<Tuple<double, double, double>>();

        public MapZoom(ProfilerDataContext data, ModifierKeys zoomModifiers, ModifierKeys zoomRegionModifiers)
        {
            m_Data = data;
            ZoomModifiers = zoomModifiers;
            ZoomRegionModifiers = zoomRegionModifiers;
        }

        public event EventHandler ZoomChanged;
        public event EventHandler TranslateChanged;
        public event EventHandler ZoomJumped;

        public ModifierKeys ZoomModifiers { get; set; }

        /// <summary>Keys to hold while drawing a zoom rectangle.</summary>
        public ModifierKeys ZoomRegionModifiers { get; set; }

        public bool IsUndoPossible
        {
            get { return m_History.Count > 0; }
        }

        private double ViewStart { get { return m_Data.StartTime + m_Data.TranslateOffset; } }
        private double ViewEnd { get { return m_Data.EndTime + m_Data.TranslateOffset; } }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void SetView(double start, double end, bool keepHistory)
        {
            if (!(end > start))
                return;
            if (keepHistory)
                m_History.Push(Tuple.Create(m_Data.StartTime, m_Data.EndTime, m_Data.TranslateOffset));
            m_Data.TranslateOffset = 0;
            m_Data.StartTime = start;
            m_Data.EndTime = end;
            Raise(ZoomChanged);
        }

        public void ZoomToRect(double start, double end)
        {
            SetView(Math.Min(start, end), Math.Max(start, end), true);
        }

        /// <summary>Halves the span in view around center.</summary>
        public void ZoomIn(double center)
        {
            MultipleZoom(1, center);
        }

        /// <summary>Doubles the span in view around center.</summary>
        public void ZoomOut(double center)
        {
            MultipleZoom(-1, center);
        }

        /// <summary>
        /// Zooms count times (in if positive, out if negative) around center.
        /// </summary>
        public void MultipleZoom(double count, double center)
        {
            double factor = Math.Pow(ZOOM_FACTOR, -count);
            SetView(center - (center - ViewStart) * factor, center + (ViewEnd - center) * factor, true);
        }

        /// <summary>
        /// Shows start..end with a margin of ratio times its length on each side.
        /// </summary>
        public void ZoomAround(double start, double end, double ratio)
        {
            double margin = (end - start) * ratio;
            SetView(start - margin, end + margin, true);
            Raise(ZoomJumped);
        }

        /// <summary>Moves the view so that time is in its middle.</summary>
        public void CenterZoomOn(double time)
        {
            Translate(time - (ViewStart + ViewEnd) / 2);
            Raise(ZoomJumped);
        }

        /// <summary>Moves the view by a time.</summary>
        public void Translate(double delta)
        {
            m_Data.TranslateOffset += delta;
            Raise(TranslateChanged);
        }

        public void UndoZoom()
        {
            if (m_History.Count == 0)
                return;
            Tuple<double, double, double> previous = m_History.Pop();
            m_Data.TranslateOffset = previous.Item3;
            m_Data.StartTime = previous.Item1;
            m_Data.EndTime = previous.Item2;
            Raise(ZoomChanged);
        }

        /// <summary>Shows the whole loaded trace.</summary>
        public void Reset()
        {
            SetView(m_Data.LoadedStartTime, m_Data.LoadedEndTime, true);
        }

        public void ResetHistory()
        {
            m_History.Clear();
        }

        /// <summary>The time under x on an element that shows the view (or the whole trace).</summary>
        internal double TimeAt(FrameworkElement target, double x, bool global)
        {
            double start = global ? m_Data.LoadedStartTime : ViewStart;
            double end = global ? m_Data.LoadedEndTime : ViewEnd;
            return target.ActualWidth > 0 ? start + x / target.ActualWidth * (end - start) : start;
        }
    }

    /// <summary>
    /// Dragging on an element (with the modifier keys held) pans the view.
    /// </summary>
    public class Pan : IDisposable
    {
        private readonly FrameworkElement m_Target;
        private readonly MapZoom m_Zoom;
        private readonly ModifierKeys m_Modifiers;
        private readonly Cursor m_Cursor;
        private Point? m_Last;

        public Pan(FrameworkElement target, MapZoom zoom, ModifierKeys modifiers, Cursor cursor)
        {
            m_Target = target;
            m_Zoom = zoom;
            m_Modifiers = modifiers;
            m_Cursor = cursor;
            PanEnabled = true;
            m_Target.MouseLeftButtonDown += Target_MouseLeftButtonDown;
            m_Target.MouseMove += Target_MouseMove;
            m_Target.MouseLeftButtonUp += Target_MouseLeftButtonUp;
        }

        public bool PanEnabled { get; set; }

        private void Target_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!PanEnabled || Keyboard.Modifiers != m_Modifiers)
                return;
            m_Last = e.GetPosition(m_Target);
            m_Target.Cursor = m_Cursor;
        }

        private void Target_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_Last == null || e.LeftButton != MouseButtonState.Pressed)
                return;
            Point now = e.GetPosition(m_Target);
            double delta = m_Zoom.TimeAt(m_Target, m_Last.Value.X, false) - m_Zoom.TimeAt(m_Target, now.X, false);
            m_Zoom.Translate(delta);
            m_Last = now;
        }

        private void Target_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            m_Last = null;
            m_Target.Cursor = null;
        }

        public void Dispose()
        {
            m_Target.MouseLeftButtonDown -= Target_MouseLeftButtonDown;
            m_Target.MouseMove -= Target_MouseMove;
            m_Target.MouseLeftButtonUp -= Target_MouseLeftButtonUp;
        }
    }

    /// <summary>
    /// Dragging a span on an element (with the modifier keys held) zooms on that span.
    /// </summary>
    public class RectangleSelectionGesture : IDisposable
    {
        private readonly FrameworkElement m_Target;
        private readonly MapZoom m_Zoom;
        private readonly ModifierKeys m_Modifiers;
        private double? m_StartX;

        public RectangleSelectionGesture(FrameworkElement target, MapZoom zoom, ModifierKeys modifiers)
        {
            m_Target = target;
            m_Zoom = zoom;
            m_Modifiers = modifiers;
            m_Target.PreviewMouseLeftButtonDown += Target_MouseLeftButtonDown;
            m_Target.PreviewMouseLeftButtonUp += Target_MouseLeftButtonUp;
        }

        /// <summary>Zoom on the selected span when the mouse is released.</summary>
        public bool ZoomSelection { get; set; }

        /// <summary>The selection also moves the view (the span may lie outside it).</summary>
        public bool ZoomWithTranslation { get; set; }

        /// <summary>The element shows the whole trace, not the view.</summary>
        public bool GlobalZoom { get; set; }

        /// <summary>Keys to use instead of the usual ones, while set.</summary>
        public ModifierKeys? TemporaryModifierKeys { get; set; }

        private void Target_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Keyboard.Modifiers != (TemporaryModifierKeys ?? m_Modifiers))
                return;
            m_StartX = e.GetPosition(m_Target).X;
        }

        private void Target_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (m_StartX == null)
                return;
            double endX = e.GetPosition(m_Target).X;
            double startX = m_StartX.Value;
            m_StartX = null;
            if (!ZoomSelection || Math.Abs(endX - startX) < 2)
                return;
            m_Zoom.ZoomToRect(m_Zoom.TimeAt(m_Target, startX, GlobalZoom), m_Zoom.TimeAt(m_Target, endX, GlobalZoom));
            e.Handled = true;
        }

        public void Dispose()
        {
            m_Target.PreviewMouseLeftButtonDown -= Target_MouseLeftButtonDown;
            m_Target.PreviewMouseLeftButtonUp -= Target_MouseLeftButtonUp;
        }
    }
}
