/*
 * Shows a whole loaded file as a one-row overview timeline whose axis runs from 0 to FileSize.
 * Setting FileSize rebuilds a hidden single thread that holds only a start element at 0 and an end
 * element built from the file size. The rebuild then sets the real start and end times, calls
 * Reset and queues a deferred remeasure. Each ViewChanged event is shifted so the visible window
 * stays inside 0 to FileSize before StartTime and StopTime are set. SectionSize is only stored,
 * and changing it forces a remeasure.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using Microsoft.Win32;
using Wpf.Behaviours;
using Microsoft.VisualBasic;
using System.Windows.Threading;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;

namespace milprofiler
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    class LoadFileTimeline : OverviewTimeline
    {
        /// <summary>
        /// Defaults to NaN and affects measure. Its change callback rebuilds the hidden thread, so
        /// setting FileSize is what gives the timeline its extent.
        /// </summary>
        public static readonly DependencyProperty FileSizeProperty =
            DependencyProperty.Register("FileSize", typeof(double), typeof(LoadFileTimeline),
                                         new FrameworkPropertyMetadata(Double.NaN, FrameworkPropertyMetadataOptions.AffectsMeasure, AdjustRealStartTimeCallback));

        /// <summary>
        /// Has no change callback, so setting it only invalidates measure; nothing in this class
        /// reads it.
        /// </summary>
        public static readonly DependencyProperty SectionSizeProperty =
            DependencyProperty.Register("SectionSize", typeof(double), typeof(LoadFileTimeline),
                                        new FrameworkPropertyMetadata(Double.NaN, FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>
        /// The collection behind the only ThreadTimeline. UpdateRealStartTime refills it in place
        /// rather than replacing it.
        /// </summary>
        TraceCol m_FakeThread;

        public LoadFileTimeline()
        {
            // Builds a one-entry thread list around m_FakeThread and fills that thread while
            // FileSize is still NaN. The cast requires the application's MainWindow to be a
            // MainWindow or null.
            m_SingleThreadHeight=40;
            m_FakeThread = new TraceCol(0);
            var thread = new ThreadTimeline(m_FakeThread, (MainWindow)System.Windows.Application.Current.MainWindow, new ulong?[1]);
            TTLCollection l = new TTLCollection();
            l.Add(thread);
            UpdateRealStartTime();
            SetThreadList(this, l);
            SetHighlightedElement(this, 0.0);
            SetTranslateOffset(this, 0.0);

            this.ViewChanged += new EventHandler(LoadedSectionChanged);
        }

        /// <summary>
        /// Shifts the window rather than shrinking it. A window from -5 to 45 becomes 0 to 50. With
        /// FileSize 100, a window from 80 to 130 becomes 50 to 100. While FileSize is NaN the
        /// right-hand test is false, so only the left shift applies. The event args are changed in
        /// place, so later handlers see the corrected values.
        /// </summary>
        void LoadedSectionChanged(object sender, EventArgs e)
        {
            //correct the view if the file is shorter than the section in which we want to display.
            ViewChangedEventArgs eArgs = e as ViewChangedEventArgs;
            if (eArgs != null)
            {
                if (eArgs.ViewStart < 0.0)
                {
                    eArgs.ViewEnd = eArgs.ViewEnd - eArgs.ViewStart;
                    eArgs.ViewStart = 0.0;
                }
                if (eArgs.ViewEnd > GetFileSize(this))
                {
                    double filesize = GetFileSize(this);
                    eArgs.ViewStart = filesize - (eArgs.ViewEnd - eArgs.ViewStart);
                    eArgs.ViewEnd = filesize;
                }

                SetStartTime(this, eArgs.ViewStart);
                SetStopTime(this, eArgs.ViewEnd);
            }
        }

        public static double GetFileSize(DependencyObject d)
        {
            return (double)d.GetValue(FileSizeProperty);
        }

        public static void SetFileSize(DependencyObject d, double value)
        {
            d.SetValue(FileSizeProperty, value);
        }

        public static double GetSectionSize(DependencyObject d)
        {
            return (double)d.GetValue(SectionSizeProperty);
        }

        public static void SetSectionSize(DependencyObject d, double value)
        {
            d.SetValue(SectionSizeProperty, value);
        }

        /// <summary>
        /// Registered only on FileSize, it rebuilds the hidden thread when the new value differs
        /// from the old one.
        /// </summary>
        public static void AdjustRealStartTimeCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LoadFileTimeline thread = d as LoadFileTimeline;

            if (thread != null)
            {
                double val = (double)e.NewValue;
                double oldval = (double)e.OldValue;
                if(val!=oldval)
                {
                    thread.UpdateRealStartTime();
                }
            }

        }
        /// <summary>
        /// The start and end elements must point at each other through OtherEnd. RealEndTime is
        /// taken from the TraceId of the end element, the one built with the file size.
        /// </summary>
        public void UpdateRealStartTime()
        {
            if (m_FakeThread == null)
            {
                m_FakeThread = new TraceCol(0);
            }
            m_FakeThread.Clear();
            var start = new FakeStartTraceElement(0, 0);
            start.OtherEnd = new FakeEndTraceElement(GetFileSize(this), 0);
            start.OtherEnd.OtherEnd = start;

            m_FakeThread.Add(start);
            m_FakeThread.Add(start.OtherEnd);

            SetRealStartTime(this, 0);
            SetRealEndTime(this, start.OtherEnd.TraceId);

            // Reset runs only after the new real start and end are set.
            Reset();

            ForceRefresh();
        }

        /// <summary>
        /// Queued at ContextIdle, below input and render priority, so the remeasure waits until
        /// pending UI-thread work has finished; each call queues another invalidation.
        /// </summary>
        private void ForceRefresh()
        {
            this.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                if (this != null)
                {
                    this.InvalidateMeasure();
                }

            }), System.Windows.Threading.DispatcherPriority.ContextIdle, null);
        }

        /// <summary>
        /// Both ends come from FileSize, so this performs the same rebuild as UpdateRealStartTime.
        /// </summary>
        public void UpdateRealEndTime()
        {
            UpdateRealStartTime();
        }

        /// <summary>
        /// Ignores its argument, adds nothing and returns 0.
        /// </summary>
        private int Add(UIElement e)
        {
            return 0;
        }
    }
}
