using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using milprofiler.TimelineElements;

namespace milprofiler
{
    /// <summary>
    /// The time lines of the threads, in display order; also found by thread id.
    /// </summary>
    public class TTLCollection : ObservableCollection<ThreadTimeline>
    {
        public ThreadTimeline this[uint threadId]
        {
            get
            {
                foreach (ThreadTimeline timeline in this)
                {
                    if (timeline.ThreadId == threadId)
                        return timeline;
                }
                throw new KeyNotFoundException();
            }
        }

        public bool Contains(uint threadId)
        {
            foreach (ThreadTimeline timeline in this)
            {
                if (timeline.ThreadId == threadId)
                    return true;
            }
            return false;
        }
    }

    /// <summary>
    /// The time line of one thread: a block per element in the part of the trace in view, each
    /// element one row below its parent.
    /// </summary>
    public class ThreadTimeline : Canvas
    {
        /// <summary>Deepest nesting of the loaded trace.</summary>
        public static int MaximumDepth;

        private const double ROW_HEIGHT = 16;

        private readonly TraceCol m_Thread;
        private readonly TraceBlockFactory m_Factory;
        private readonly ulong?[] m_SupportedTraceTypes;
        private double m_DefaultStart;
        private double m_DefaultEnd;
        private bool m_DisplayEnabled = true;
        private FilterType m_Filter = FilterType.None;

        public ThreadTimeline(TraceCol thread, MainWindow window, ulong?[] supportedTraceTypes)
        {
            m_Thread = thread;
            m_SupportedTraceTypes = supportedTraceTypes;
            m_Factory = new TraceBlockFactory(this, Block_MouseLeftButtonUp);
            Height = ROW_HEIGHT * (MaximumDepth + 1);
            ClipToBounds = true;
            Background = Brushes.Transparent;
            if (ProfilerDataContext.DataContext != null)
                ProfilerDataContext.DataContext.PropertyChanged += DataContext_PropertyChanged;
            SizeChanged += (s, e) => Rebuild();
        }

        public TraceCol TheThread { get { return m_Thread; } }
        public uint ThreadId { get { return m_Thread.ThreadId; } }

        public bool DisplayEnabled
        {
            get { return m_DisplayEnabled; }
            set { m_DisplayEnabled = value; Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        public FilterType Filter
        {
            get { return m_Filter; }
            set { m_Filter = value; Rebuild(); }
        }

        public void InitializeDefaultZoom(double start, double end)
        {
            m_DefaultStart = start;
            m_DefaultEnd = end;
            Rebuild();
        }

        /// <summary>
        /// Makes the time line taller (or shorter) and gives its new height.
        /// </summary>
        public double ChangeHeight(double delta)
        {
            Height = Math.Max(ROW_HEIGHT, Height + delta);
            return Height;
        }

        public void Clear()
        {
            if (ProfilerDataContext.DataContext != null)
                ProfilerDataContext.DataContext.PropertyChanged -= DataContext_PropertyChanged;
            Children.Clear();
        }

        /// <summary>
        /// Redraws the blocks when the span start..end is in view.
        /// </summary>
        public void UpdateIfVisible(double start, double end)
        {
            double viewStart, viewEnd;
            GetView(out viewStart, out viewEnd);
            if (end >= viewStart && start <= viewEnd)
                Rebuild();
        }

        private void GetView(out double start, out double end)
        {
            ProfilerDataContext dc = ProfilerDataContext.DataContext;
            if (dc != null && dc.EndTime > dc.StartTime)
            {
                start = dc.StartTime + dc.TranslateOffset;
                end = dc.EndTime + dc.TranslateOffset;
            }
            else
            {
                start = m_DefaultStart;
                end = m_DefaultEnd;
            }
        }

        private void DataContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "StartTime" || e.PropertyName == "EndTime" || e.PropertyName == "TranslateOffset" || e.PropertyName == "SelectedElement")
                Rebuild();
        }

        private bool IsSupported(TraceElement element)
        {
            if (m_SupportedTraceTypes == null)
                return true;
            ulong module = element.Type.Module;
            if (module >= (ulong)m_SupportedTraceTypes.Length || m_SupportedTraceTypes[module] == null)
                return false;
            return ((ulong)element.Type.Category & m_SupportedTraceTypes[module].Value) == (ulong)element.Type.Category;
        }

        private void Rebuild()
        {
            Children.Clear();
            if (!m_DisplayEnabled || ActualWidth <= 0)
                return;
            double viewStart, viewEnd;
            GetView(out viewStart, out viewEnd);
            if (viewEnd <= viewStart)
                return;
            double scale = ActualWidth / (viewEnd - viewStart);

            foreach (TraceElement element in m_Thread)
            {
                if (element.IsAStop && element.OtherEnd != null)
                    continue;
                if (element.EndTime < viewStart || element.StartTime > viewEnd)
                    continue;
                if (TraceBlock.IsElementHidden(element))
                    continue;
                if (m_Filter == FilterType.FilterOnly && !element.IsFiltered)
                    continue;
                if (m_Filter == FilterType.FilterOther && element.IsFiltered)
                    continue;

                TraceBlock block;
                if (!IsSupported(element))
                    block = m_Factory.CreateDeactivatedBlock();
                else if (element.IsInstant)
                    block = m_Factory.CreateInstant(element.Title, element);
                else
                    block = m_Factory.CreateBlock(element);

                double left = (Math.Max(element.StartTime, viewStart) - viewStart) * scale;
                double right = (Math.Min(element.EndTime, viewEnd) - viewStart) * scale;
                if (!element.IsInstant)
                    block.Width = Math.Max(1, right - left);
                block.Height = ROW_HEIGHT;
                SetLeft(block, left);
                SetTop(block, Math.Min(element.Depth, MaximumDepth) * ROW_HEIGHT);
                if (element.IsSelected)
                    block.BorderBrush = Brushes.Black;
                Children.Add(block);
            }
        }

        private void Block_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            TraceBlock block = sender as TraceBlock;
            if (block != null && block.Element != null && ProfilerDataContext.DataContext != null)
                ProfilerDataContext.DataContext.SelectedElement = block.Element;
        }
    }

    /// <summary>
    /// The span of the view that the user set on an overview; a handler may correct it.
    /// </summary>
    public class ViewChangedEventArgs : EventArgs
    {
        public double ViewStart { get; set; }
        public double ViewEnd { get; set; }
    }

    /// <summary>
    /// The whole trace at a glance: one line per thread over the real time span of the trace,
    /// the elements as bars, and the span in view as a frame that the user moves by dragging.
    /// </summary>
    public class OverviewTimeline : FrameworkElement
    {
        public static readonly DependencyProperty ThreadListProperty = DependencyProperty.Register("ThreadList", typeof(TTLCollection), typeof(OverviewTimeline),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty HighlightedElementProperty = DependencyProperty.Register("HighlightedElement", typeof(double), typeof(OverviewTimeline),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty TranslateOffsetProperty = DependencyProperty.Register("TranslateOffset", typeof(double), typeof(OverviewTimeline),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty StartTimeProperty = DependencyProperty.Register("StartTime", typeof(double), typeof(OverviewTimeline),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty StopTimeProperty = DependencyProperty.Register("StopTime", typeof(double), typeof(OverviewTimeline),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty RealStartTimeProperty = DependencyProperty.Register("RealStartTime", typeof(double), typeof(OverviewTimeline),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty RealEndTimeProperty = DependencyProperty.Register("RealEndTime", typeof(double), typeof(OverviewTimeline),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static void SetThreadList(DependencyObject d, TTLCollection value) { d.SetValue(ThreadListProperty, value); }
        public static TTLCollection GetThreadList(DependencyObject d) { return (TTLCollection)d.GetValue(ThreadListProperty); }
        public static void SetHighlightedElement(DependencyObject d, double value) { d.SetValue(HighlightedElementProperty, value); }
        public static void SetTranslateOffset(DependencyObject d, double value) { d.SetValue(TranslateOffsetProperty, value); }
        public static double GetTranslateOffset(DependencyObject d) { return (double)d.GetValue(TranslateOffsetProperty); }
        public static void SetStartTime(DependencyObject d, double value) { d.SetValue(StartTimeProperty, value); }
        public static double GetStartTime(DependencyObject d) { return (double)d.GetValue(StartTimeProperty); }
        public static void SetStopTime(DependencyObject d, double value) { d.SetValue(StopTimeProperty, value); }
        public static double GetStopTime(DependencyObject d) { return (double)d.GetValue(StopTimeProperty); }
        public static void SetRealStartTime(DependencyObject d, double value) { d.SetValue(RealStartTimeProperty, value); }
        public static double GetRealStartTime(DependencyObject d) { return (double)d.GetValue(RealStartTimeProperty); }
        public static void SetRealEndTime(DependencyObject d, double value) { d.SetValue(RealEndTimeProperty, value); }
        public static double GetRealEndTime(DependencyObject d) { return (double)d.GetValue(RealEndTimeProperty); }

        /// <summary>Height of the line of one thread.</summary>
        protected double m_SingleThreadHeight = 6;

        private bool m_Dragging;

        /// <summary>Raised while the user moves the frame of the view.</summary>
        public event EventHandler ViewChanged;

        /// <summary>When set, moving the frame moves the view of the main window.</summary>
        public Microsoft.Sample.Controls.MapZoom Zoom { get; set; }

        public bool PanningDisabled { get; set; }

        /// <summary>
        /// Forgets the drag in progress and redraws.
        /// </summary>
        public void Reset()
        {
            m_Dragging = false;
            if (IsMouseCaptured)
                ReleaseMouseCapture();
            InvalidateVisual();
        }

        private double TimeToX(double time)
        {
            double start = GetRealStartTime(this), end = GetRealEndTime(this);
            return end > start ? (time - start) / (end - start) * ActualWidth : 0;
        }

        private double XToTime(double x)
        {
            double start = GetRealStartTime(this), end = GetRealEndTime(this);
            return ActualWidth > 0 ? start + x / ActualWidth * (end - start) : start;
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            TTLCollection threads = GetThreadList(this);
            int count = threads != null ? threads.Count : 0;
            return new Size(0, Math.Max(1, count) * m_SingleThreadHeight);
        }

        protected override void OnRender(DrawingContext dc)
        {
            dc.DrawRectangle(Brushes.White, null, new Rect(0, 0, ActualWidth, ActualHeight));
            TTLCollection threads = GetThreadList(this);
            if (threads != null)
            {
                double top = 0;
                foreach (ThreadTimeline thread in threads)
                {
                    foreach (TraceElement element in thread.TheThread)
                    {
                        if (element.IsAStop && element.OtherEnd != null)
                            continue;
                        double left = TimeToX(element.StartTime);
                        double width = Math.Max(1, TimeToX(element.EndTime) - left);
                        dc.DrawRectangle(Brushes.SteelBlue, null, new Rect(left, top, width, m_SingleThreadHeight - 1));
                    }
                    top += m_SingleThreadHeight;
                }
            }
            double offset = GetTranslateOffset(this);
            double viewLeft = TimeToX(GetStartTime(this) + offset);
            double viewRight = TimeToX(GetStopTime(this) + offset);
            dc.DrawRectangle(null, new Pen(Brushes.Red, 1), new Rect(viewLeft, 0, Math.Max(1, viewRight - viewLeft), ActualHeight));
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (PanningDisabled)
                return;
            m_Dragging = true;
            CaptureMouse();
            MoveViewTo(e.GetPosition(this).X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_Dragging)
                MoveViewTo(e.GetPosition(this).X);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            Reset();
        }

        /// <summary>
        /// Centers the view on the time under x, keeping its length.
        /// </summary>
        private void MoveViewTo(double x)
        {
            double length = GetStopTime(this) - GetStartTime(this);
            double center = XToTime(x);
            var args = new ViewChangedEventArgs { ViewStart = center - length / 2, ViewEnd = center + length / 2 };
            EventHandler handler = ViewChanged;
            if (handler != null)
                handler(this, args);
            if (Zoom != null)
                Zoom.CenterZoomOn(center);
            InvalidateVisual();
        }
    }

    /// <summary>
    /// The time scale above the time lines: ticks and times of the span in view.
    /// </summary>
    public class RulerPanel : FrameworkElement
    {
        public RulerPanel()
        {
            Height = 24;
            Loaded += (s, e) =>
            {
                if (ProfilerDataContext.DataContext != null)
                    ProfilerDataContext.DataContext.PropertyChanged += (o, a) => InvalidateVisual();
            };
        }

        public void Reset()
        {
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext dc)
        {
            dc.DrawRectangle(Brushes.WhiteSmoke, null, new Rect(0, 0, ActualWidth, ActualHeight));
            ProfilerDataContext data = ProfilerDataContext.DataContext;
            if (data == null || data.EndTime <= data.StartTime || ActualWidth <= 0)
                return;
            double start = data.StartTime + data.TranslateOffset;
            double length = data.EndTime - data.StartTime;
            Pen pen = new Pen(Brushes.Black, 1);
            const int ticks = 10;
            for (int i = 0; i <= ticks; i++)
            {
                double x = ActualWidth * i / ticks;
                dc.DrawLine(pen, new Point(x, ActualHeight - 6), new Point(x, ActualHeight));
                FormattedText text = new FormattedText(MathHelper.TimeStampToString(start + length * i / ticks), CultureInfo.InvariantCulture,
                    FlowDirection.LeftToRight, new Typeface("Segoe UI"), 9, Brushes.Black);
                dc.DrawText(text, new Point(Math.Min(x, Math.Max(0, ActualWidth - text.Width)), 0));
            }
        }
    }
}
