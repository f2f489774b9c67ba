/*
 * Lets the user choose a trace source (a mapped stream or a file with the trace extension) and a
 * byte range of it to load, sized against available memory. A caller first runs one of the
 * InitializeLoadingInfo overloads, which stores the shared WorkerParameter, loader and session
 * manager and then runs InitalizeInfo and UpdateSourceInfo to validate the source and set the size
 * limits and default range. Window_Loaded then either runs Open and Load with no user input or
 * opens a file through the Open command. Changes to StartTime and EndTime in the nested data
 * context are queued at ContextIdle to refresh the timestamp labels through the loader, and these
 * refreshes are held back while a slider is dragged. Clicking Load writes the chosen range into
 * the parameter's MemoryInfo and sets DialogResult to true.
 */
using System;
using System.Windows;
using System.Globalization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Microsoft.Win32;
using System.IO;
using milprofiler.Properties;
using milprofiler.Helpers;

namespace milprofiler
{
    /// <summary>
    /// Interaction logic for LoadTraceWindow.xaml
    /// </summary>
    public partial class LoadTraceWindow : Window
    {
        /// <summary>
        /// Shared with the caller: filename, SourceStream, Status, ReLoading and MemoryInfo are
        /// read and written here, and the chosen range is written back into it on Load.
        /// </summary>
        private WorkerParameter m_TheParam;
        /// <summary>
        /// Byte length of the current source, set by ValidateStream or ValidateFile and reset to 0
        /// when InitalizeInfo finds no valid source.
        /// </summary>
        private long m_SourceSize;
        private TraceLoader m_TheLoader;
        private SessionManager m_TheSessionManager;
        /// <summary>
        /// Lower bound of the load range, 4096 bytes, or the whole source when it is smaller.
        /// </summary>
        private const int MINIMUM_SIZE = 1024 * 4;
        private LoadTraceDataContext m_TheDataContext;
        /// <summary>
        /// Set by InitializeLoadingInfo when the source is usable and the caller allows skipping,
        /// so that Window_Loaded opens and loads with no user input.
        /// </summary>
        private bool m_SkipDialog = false;
        /// <summary>
        /// True only after the out-parameter overload; the next Open then reuses the given filename
        /// instead of showing a dialog and is cleared on that first use.
        /// </summary>
        private bool m_CheckForSessionFile = false;
        /// <summary>
        /// While true, queued timestamp refreshes do nothing; DragCompleted clears it and refreshes
        /// once.
        /// </summary>
        private bool m_CurrentlyDraggingSlider;

        public LoadTraceWindow()
        {
            // The data context is created and assigned before InitializeComponent so the bindings
            // find it when the XAML loads.
            m_TheDataContext = new LoadTraceDataContext();
            this.DataContext = m_TheDataContext;

            // Lets changes of StartTime or EndTime queue a refresh of the timestamp labels.
            m_TheDataContext.PropertyChanged += new PropertyChangedEventHandler(m_TheDataContext_PropertyChanged);

            InitializeComponent();

            // ReSharper disable once RedundantCast
            BitmapSource information = (BitmapSource)System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(
                System.Drawing.SystemIcons.Information.Handle,
                Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions());

            // Shows the system information icon, converted from its Win32 icon handle to a WPF
            // bitmap.
            InfoImage.Source = information;
        }

        /// <summary>
        /// Only StartTime and EndTime trigger work here; all other property names are ignored.
        /// </summary>
        void m_TheDataContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Detect StartTime/EndTime changes and initiate update of timestamp labels
            if (e.PropertyName == nameof(LoadTraceDataContext.StartTime) || e.PropertyName == nameof(LoadTraceDataContext.EndTime))
            {
                QueueSectionChanged();
            }
        }

        /// <summary>
        /// Returns the width, in device-independent units, of the text drawn in this window's font
        /// family, style, weight, stretch and size, scaled by the current DPI; used only to size
        /// the window.
        /// </summary>
        private double MeasureText(string theText)
        {
            var formattedText = new FormattedText(
                theText,
                CultureInfo.CurrentUICulture,
                FlowDirection.LeftToRight,
                new Typeface((FontFamily)this.GetValue(TextBlock.FontFamilyProperty),
                    (FontStyle)this.GetValue(TextBlock.FontStyleProperty),
                    (FontWeight)this.GetValue(TextBlock.FontWeightProperty),
                    (FontStretch)this.GetValue(TextBlock.FontStretchProperty)),
                (double)this.GetValue(TextBlock.FontSizeProperty),
                Brushes.Black,
                VisualTreeHelper.GetDpi(this).PixelsPerDip);

            return formattedText.Width;
        }

        /// <summary>
        /// True only when the filename is not null, ends with the trace extension (ignoring case)
        /// and names an existing file; m_SourceSize is set only on success. Path errors thrown by
        /// FileInfo are caught and give false.
        /// </summary>
        private bool ValidateFile()
        {
            bool having_Source_Size=false;

            if (m_TheParam.filename != null && m_TheParam.filename.EndsWith(Properties.Resources.Default_TraceFile_Extension, StringComparison.InvariantCultureIgnoreCase))
            {
                try
                {
                    System.IO.FileInfo file_Info = new System.IO.FileInfo(m_TheParam.filename);
                    having_Source_Size = file_Info.Exists;
                    if (having_Source_Size)
                    {
                        m_SourceSize = file_Info.Length;
                    }
                }
                catch (ArgumentException) { }
                catch (PathTooLongException) { }
                catch (NotSupportedException) { }
            }

            return having_Source_Size;
        }

        /// <summary>
        /// The stream is checked first and || stops there, so when both are valid m_SourceSize
        /// holds the stream length.
        /// </summary>
        private bool ValidateSource()
        {
            return ValidateStream() || ValidateFile();
        }

        /// <summary>
        /// True only when the tracer is flagged SourceMapped and a stream is set; m_SourceSize then
        /// takes the stream length.
        /// </summary>
        private bool ValidateStream()
        {
            bool having_Source_Size=false;
            if (m_TheParam.TheSourceTracer.IsType(ProfilerEngine.TFlags.SourceMapped) && m_TheParam.SourceStream != null)
            {
                having_Source_Size = true;
                m_SourceSize = m_TheParam.SourceStream.Length;
            }

            return having_Source_Size;
        }

        /// <summary>
        /// Enables the controls for a valid stream or file; for a stream the file section is
        /// disabled, for a file it stays enabled. With no valid source the overlay is shown, the
        /// too-big flag cleared and only the file section left enabled, and Status is left
        /// unchanged.
        /// </summary>
        private void UpdateUIWithSourceInfo()
        {
            if(ValidateStream())
            {
                LoadButton.IsEnabled = true;
                SliderPanel.IsEnabled = true;
                TheOverview.IsEnabled = true;
                DescriptionBlock.IsEnabled = true;
                DisabledOverlay.Visibility = Visibility.Collapsed;
                m_TheParam.Status = WorkerParameter.SuccesState.Success;
                FileInfoSection.IsEnabled = false;
            }
            else if (ValidateFile())
            {
                LoadButton.IsEnabled = true;
                SliderPanel.IsEnabled = true;
                TheOverview.IsEnabled = true;
                DescriptionBlock.IsEnabled = true;
                DisabledOverlay.Visibility = Visibility.Collapsed;
                m_TheParam.Status = WorkerParameter.SuccesState.Success;
                FileInfoSection.IsEnabled = true;
            }
            else
            {
                m_TheDataContext.IsTraceTooBig = false;
                LoadButton.IsEnabled = false;
                SliderPanel.IsEnabled = false;
                TheOverview.IsEnabled = false;
                DescriptionBlock.IsEnabled = false;
                DisabledOverlay.Visibility = Visibility.Visible;
                FileInfoSection.IsEnabled = true;
            }

        }

        /// <summary>
        /// Sets size, bounds and default range from the validated source. Example: Size 100 MB and
        /// AvailableMemory 275 MB give MaximumSize 50 MB, so IsTraceTooBig is true, EndTime is 100
        /// MB, StartTime 50 MB and EstimatedSize 50 MB; a 2000-byte source gives MinimumSize 2000.
        /// </summary>
        private void UpdateSourceInfo()
        {

            if (ValidateSource())
            {
                UpdateUIWithSourceInfo();
                m_TheDataContext.Size = m_SourceSize;
                m_TheDataContext.MinimumSize = Math.Min(m_TheDataContext.Size, MINIMUM_SIZE);
                // The upper bound is the smaller of the source size and AvailableMemory divided by
                // 5.5, so AvailableMemory must be filled before this runs.
                m_TheDataContext.MaximumSize = Math.Min(m_TheDataContext.Size, (double)(m_TheDataContext.AvailableMemory / 5.5));

                m_TheDataContext.IsTraceTooBig = (m_TheDataContext.Size > m_TheDataContext.MaximumSize);

                // Overriding the default is used when there is a session file:
                if (m_TheParam.ReLoading)
                {
                    // The range comes from MemoryInfo, which the Open handler fills from a loaded
                    // session file.
                    m_TheDataContext.StartTime = m_TheParam.MemoryInfo.SizeSkippedBefore;
                    m_TheDataContext.EndTime = m_TheDataContext.StartTime + m_TheParam.MemoryInfo.SizeToLoad;
                    m_TheDataContext.EstimatedSize = m_TheParam.MemoryInfo.SizeToLoad;
                }
                else
                {
                    // EndTime is set first because the start is computed from it; the start is the
                    // end minus the maximum, held at 0 when that would be negative.
                    m_TheDataContext.EndTime = m_TheDataContext.Size;
                    m_TheDataContext.StartTime = (m_TheDataContext.EndTime - m_TheDataContext.MaximumSize > 0) ? (m_TheDataContext.EndTime - m_TheDataContext.MaximumSize) : 0;
                    m_TheDataContext.EstimatedSize = (long)(m_TheDataContext.EndTime - m_TheDataContext.StartTime);
                }

                // Looks up the timestamps at once instead of waiting for the queued refreshes.
                UpdateTimeStampLocations(m_TheDataContext.StartTime, m_TheDataContext.EndTime);
            }
            else
            {
                UpdateUIWithSourceInfo();
            }

            // Force the window to be recalculated
            this.DataContext = null;
            this.DataContext = m_TheDataContext;
        }

        /// <summary>
        /// Order matters: the source is validated first, then the loader fills MemoryInfo, whose
        /// AvailableMemory UpdateSourceInfo needs. On an invalid source the filename is cleared and
        /// Status set to Failed, so Window_Loaded will ask for a file.
        /// </summary>
        private void InitalizeInfo()
        {
            if (m_TheParam.TheSourceTracer.IsType(ProfilerEngine.TFlags.SourceMapped))
            {
                if (ValidateStream())
                {
                    m_TheDataContext.Filename = m_TheParam.filename;
                }
                else
                {
                    m_TheParam.Status = WorkerParameter.SuccesState.Failed;
                    m_TheDataContext.Filename = null;
                    m_SourceSize = 0;
                    m_TheParam.filename = null;
                }
            }
            else
            {
                if(ValidateFile())
                {
                    m_TheDataContext.Filename = m_TheParam.filename;
                }
                else
                {
                    m_TheDataContext.Filename = null;
                    m_TheParam.filename = null;
                    m_SourceSize = 0;
                    m_TheParam.Status = WorkerParameter.SuccesState.Failed;
                }
            }
                
            m_TheLoader.FillMemoryInformation(m_TheParam);
            m_TheDataContext.AvailableMemory = m_TheParam.MemoryInfo.AvailableMemory;

            UpdateSourceInfo();

            // Size the window
            double maximum = MeasureText(Properties.Resources.Window_LoadTrace_MainMessage1);
            maximum = Math.Max(maximum, MeasureText(Properties.Resources.Window_LoadTrace_WarningMessage));
            MaxWidth = maximum + 225;

            Rect safetyZone = milprofiler.Helpers.Utilities.GetParentRect(Application.Current.MainWindow);
            this.Top = safetyZone.Top + (safetyZone.Height / 4);
            this.Left = safetyZone.Left + ((safetyZone.Width - this.MaxWidth) / 2);
        }

        /// <summary>
        /// Uses a session manager passed in by the caller and turns off the session-file check for
        /// the next Open.
        /// </summary>
        internal void InitializeLoadingInfo(WorkerParameter WorkParam, TraceLoader theLoader, bool CanTheDialogBeSkipped, SessionManager theSessionManager)
        {
            m_TheSessionManager = theSessionManager;
            m_TheParam = WorkParam;
            m_TheLoader = theLoader;
            m_CheckForSessionFile = false;

            InitalizeInfo();
            // Skipping needs a filename, a stream, a range that fits in memory and the caller's
            // consent.
            if( m_TheDataContext != null
                && m_TheDataContext.Filename!=null
                && m_TheParam.SourceStream != null
                && !m_TheDataContext.IsTraceTooBig
                && CanTheDialogBeSkipped
                )
            {
                m_SkipDialog = true;
                // Minimized so the window stays out of sight while Window_Loaded opens and loads
                // by itself.
                this.WindowState = WindowState.Minimized;
            }

        }

        /// <summary>
        /// Creates a new SessionManager, hands it back through the out parameter, and sets the flag
        /// so the first Open reuses the given filename and looks for a session file beside it.
        /// </summary>
        internal void InitializeLoadingInfo(WorkerParameter WorkParam, TraceLoader theLoader, bool CanTheDialogBeSkipped, out SessionManager theSessionManager)
        {
            m_TheParam = WorkParam;
            m_TheLoader = theLoader;
            m_TheSessionManager = new SessionManager();
            theSessionManager = m_TheSessionManager;
            m_CheckForSessionFile = true;

            InitalizeInfo();
            if( m_TheDataContext != null
                && m_TheDataContext.Filename!=null
                && m_TheParam.SourceStream != null
                && !m_TheDataContext.IsTraceTooBig
                && CanTheDialogBeSkipped
                )
            {
                m_SkipDialog = true;
                this.WindowState = WindowState.Minimized;
            }

        }
        /// <summary>
        /// Asks the loader for the timestamps at byte offsets Start and End, truncated to long,
        /// showing a wait cursor meanwhile. A NaN start timestamp marks the source Failed and drops
        /// both stream and file, and in that case the end timestamp is not looked up.
        /// </summary>
        private void UpdateTimeStampLocations(double Start, double End)
        {

            if (m_TheDataContext != null && m_TheLoader != null)
            {

                Mouse.OverrideCursor = Cursors.Wait;
                m_TheDataContext.StartTimeStamp = m_TheLoader.FindTimeStampAtLocation(m_TheParam, (long)Start);

                if (double.IsNaN(m_TheDataContext.StartTimeStamp))
                {
                    // Something went wrong with finding the timestamp
                    // Close the file immediately and let the user know to select another file

                    m_TheParam.Status = WorkerParameter.SuccesState.Failed;

                    // The stream is dropped first so that the UpdateSourceInfo run by CloseFile
                    // finds neither a stream nor a file and disables the controls.
                    this.CloseStream();
                    this.CloseFile();
                }
                else
                {
                    m_TheDataContext.EndTimeStamp = m_TheLoader.FindTimeStampAtLocation(m_TheParam, (long)End);
                }
                Mouse.OverrideCursor = null;
            }
        }

        private void CloseStream()
        {
            // Clears the stream reference held in the shared parameter.
            m_TheParam.SourceStream = null;
        }

        /// <summary>
        /// Clears both copies of the filename, resets the loader for the parameter and runs
        /// UpdateSourceInfo again so the controls match the new state; if a stream is still set it
        /// validates again.
        /// </summary>
        private void CloseFile()
        {
            m_TheDataContext.Filename = null;
            m_TheParam.filename = null;
            m_TheLoader.Reset(m_TheParam);
            UpdateSourceInfo();
        }

        /// <summary>
        /// Deferred to ContextIdle so the refresh runs after the pending bound updates. The
        /// conditions are checked when the callback runs, so it does nothing during a drag, without
        /// a filename or once Status is Failed.
        /// </summary>
        private void QueueSectionChanged()
        {
            Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
            {
                if (!m_CurrentlyDraggingSlider && m_TheDataContext != null && m_TheParam != null && !String.IsNullOrEmpty(m_TheParam.filename) && m_TheParam.Status!=WorkerParameter.SuccesState.Failed)
                {
                    UpdateTimeStampLocations(m_TheDataContext.StartTime, m_TheDataContext.EndTime);
                }
            }), DispatcherPriority.ContextIdle);
        }

        /// <summary>
        /// Writes StartTime as the bytes to skip and the range length as the bytes to load; e.g.
        /// Start 50 MB and End 100 MB give a 50 MB skip and a 50 MB load. The data context is then
        /// set to null, so later drag handlers and queued refreshes, which check it for null, do
        /// nothing.
        /// </summary>
        private void LoadButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            m_TheParam.MemoryInfo.SizeSkippedBefore = (long)m_TheDataContext.StartTime;
            m_TheParam.MemoryInfo.SizeToLoad = (long)(m_TheDataContext.EndTime - m_TheDataContext.StartTime);
            m_TheDataContext = null;
            this.Close();
        }

        /// <summary>
        /// Clears the file and loader state before closing; DialogResult is not set here.
        /// </summary>
        private void WindowClose_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            CloseFile();
            Close();
        }

        /// <summary>
        /// Gets a filename either from the parameter, when the session check is pending, or from a
        /// dialog filtered to the trace extension that starts in the configured trace directory. An
        /// accepted name clears the previous file, then a session file with the same base name is
        /// tried before the file is loaded normally.
        /// </summary>
        private void WindowOpen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            bool? result;
            var file = "";
            bool returnWithSessionFile = false;
            if (m_CheckForSessionFile)
            {
                m_CheckForSessionFile = false;
                result = true;
                file = m_TheParam.filename;
            }
            else
            {
                string path = ProfilerDataContext.DataContext.TheSettings.TraceDirectory;

                var dialog = new OpenFileDialog
                {
                    Filter = $"{Properties.Resources.Default_TraceFile_Description}|*{Properties.Resources.Default_TraceFile_Extension}",
                    InitialDirectory = path,
                    CheckFileExists = true
                };

                result = dialog.ShowDialog();
                if (result == true)
                    file = dialog.FileName;
            }

            if (result == true)
            {
                CloseFile();
                m_TheParam.filename = file;
                if (ValidateFile())
                {
                    // Check for existence of session file and with a correct checksum of the header

                    string sessionFile = Path.ChangeExtension(file, Properties.Resources.Default_ProfilerSession_Extension);
#pragma warning disable SEC0116 // Path Tampering Unvalidated File Path
                    // A session file counts only if it exists and the session manager loads it;
                    // its load start and size then go into MemoryInfo with ReLoading set, so
                    // UpdateSourceInfo takes that range instead of the default.
                    if (File.Exists(sessionFile) && m_TheSessionManager.LoadSession(sessionFile))
                    {
                        m_TheDataContext.Filename = file;
                        m_TheParam.filename = m_TheDataContext.Filename;
                        m_TheParam.ReLoading = true;
                        m_TheParam.MemoryInfo.SizeSkippedBefore = m_TheSessionManager.CurrentSession.LoadStartPosition;
                        m_TheParam.MemoryInfo.SizeToLoad = m_TheSessionManager.CurrentSession.SizeToLoad;

                        // UpdateSourceInfo runs before the header checksum is compared, so the
                        // session range is applied and its timestamps looked up first.
                        UpdateSourceInfo();

                        var checksum = ChecksumHelper.GenerateCheckSum(TraceElement.HeaderToString());
                        if (m_TheSessionManager.CurrentSession.HeaderChecksum != checksum)
#pragma warning restore SEC0116 // Path Tampering Unvalidated File Path
                        {
                            // On a checksum mismatch the file and the session are discarded;
                            // returnWithSessionFile stays false, so the block below sets the file
                            // again.
                            CloseFile();
                            m_TheSessionManager.ResetSession();
                        }
                        else
                        {
                            returnWithSessionFile = true;
                        }
                    }

                    // Reached when there is no session file, it fails to load, or its checksum
                    // does not match.
                    if (!returnWithSessionFile)
                    {
                        m_TheDataContext.Filename = file;
                        m_TheParam.filename = m_TheDataContext.Filename;
                        UpdateSourceInfo();
                    }
                }
            }
        }

        /// <summary>
        /// View model bound by the window. Each setter stores its value and raises PropertyChanged
        /// with its name even when the value is unchanged. StartTime and EndTime queue a new
        /// EstimatedSize, and the EstimatedSize setter clamps the size and moves the range around
        /// it.
        /// </summary>
        private class LoadTraceDataContext : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                PropertyChanged?.Invoke(this, e);
            }

            private void FirePropertyChanged(string propertyName)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                OnPropertyChanged(e);
            }

            private string m_Filename;
            public string Filename
            {
                get { return m_Filename; }
                set
                {
                    m_Filename = value;
                    FirePropertyChanged("Filename");
                }
            }

            private bool m_IsTraceTooBig;
            public bool IsTraceTooBig
            {
                get { return m_IsTraceTooBig; }
                set
                {
                    m_IsTraceTooBig = value;
                    FirePropertyChanged("IsTraceTooBig");
                }
            }

            private long m_Size;
            public long Size
            {
                get { return m_Size; }
                set
                {
                    m_Size = value;
                    FirePropertyChanged("Size");
                }
            }

            /// <summary>
            /// Clamps the value to MinimumSize..MaximumSize, checking the maximum first, so a
            /// MaximumSize below MinimumSize yields MinimumSize. The range is then set around the
            /// old midpoint: with Size 1000, range 200..300 and a value of 400, the middle is 250
            /// and the range becomes 50..450. It is pinned to the end when it reaches Size and to 0
            /// when it reaches the start.
            /// </summary>
            private long m_EstimatedSize;
            public long EstimatedSize
            {
                get { return m_EstimatedSize; }
                set
                {
                    long newValue = value;
                    if (newValue > MaximumSize)
                        newValue = (long)MaximumSize;
                    else if (newValue < MinimumSize)
                        newValue = (long)MinimumSize;

                    m_EstimatedSize = newValue;
                    FirePropertyChanged("EstimatedSize");

                    double middle = ((EndTime - StartTime) / 2) + StartTime;
                    double start = middle - (m_EstimatedSize / 2);
                    double end = middle + (m_EstimatedSize / 2);

                    // The backing fields are written directly because the StartTime and EndTime
                    // setters would queue yet another EstimatedSize update.
                    if (end >= Size || EndTime >= Size)
                    {
                        m_EndTime = Size;
                        m_StartTime = Size - m_EstimatedSize;
                    }
                    else if (start <= 0 || StartTime <= 0)
                    {
                        m_StartTime = 0;
                        m_EndTime = m_EstimatedSize;
                    }
                    else
                    {
                        m_StartTime = start;
                        m_EndTime = end;
                    }

                    FirePropertyChanged("StartTime");
                    FirePropertyChanged("EndTime");

                    // Guarded against an empty source; the percentage uses integer division, e.g.
                    // 400 of 1000 bytes gives 40.
                    if (m_Size > 0)
                    { PercentOfFile = string.Format(Properties.Resources.Window_LoadTrace_Percent, ((m_EstimatedSize * 100) / m_Size)); }
                }
            }

            private long m_AvailableMemory;
            public long AvailableMemory
            {
                get { return m_AvailableMemory; }
                set
                {
                    m_AvailableMemory = value;
                    FirePropertyChanged("AvailableMemory");
                }
            }

            private double m_StartTime;
            public double StartTime
            {
                get { return m_StartTime; }
                set
                {
                    m_StartTime = value;
                    FirePropertyChanged("StartTime");
                    // Runs at ContextIdle, so when StartTime and EndTime are set one after the
                    // other the callback sees both new values; each set queues its own callback,
                    // so the recompute runs once per set.
                    Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                    {
                        EstimatedSize = (long)(EndTime - StartTime);
                    }), DispatcherPriority.ContextIdle);
                }
            }

            private double m_EndTime;
            public double EndTime
            {
                get { return m_EndTime; }
                set
                {
                    m_EndTime = value;
                    FirePropertyChanged("EndTime");
                    Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                    {
                        EstimatedSize = (long)(EndTime - StartTime);
                    }), DispatcherPriority.ContextIdle);
                }
            }

            /// <summary>
            /// Lower bound applied by EstimatedSize; set from the source size in UpdateSourceInfo.
            /// </summary>
            private double m_MinimumSize;
            public double MinimumSize
            {
                get { return m_MinimumSize; }
                set
                {
                    m_MinimumSize = value;
                    FirePropertyChanged("MinimumSize");
                }
            }

            /// <summary>
            /// Upper bound applied by EstimatedSize; also decides IsTraceTooBig in
            /// UpdateSourceInfo.
            /// </summary>
            private double m_MaximumSize;
            public double MaximumSize
            {
                get { return m_MaximumSize; }
                set
                {
                    m_MaximumSize = value;
                    FirePropertyChanged("MaximumSize");
                }
            }

            private long m_WindowWidth;
            public long WindowWidth
            {
                get {
                    return m_WindowWidth;
                }
                set {
                    m_WindowWidth = value;
                    FirePropertyChanged("WindowWidth");
                }
            }

            private double m_StartTimeStamp;
            public double StartTimeStamp
            {
                get { return m_StartTimeStamp; }
                set
                {
                    // NaN from the loader is taken as a failed lookup by UpdateTimeStampLocations.
                    m_StartTimeStamp = value;
                    FirePropertyChanged("StartTimeStamp");
                }
            }

            private double m_EndTimeStamp;
            public double EndTimeStamp
            {
                get { return m_EndTimeStamp; }
                set
                {
                    m_EndTimeStamp = value;
                    FirePropertyChanged("EndTimeStamp");
                }
            }

            private string m_PercentOfFile;
            public string PercentOfFile
            {
                get { return m_PercentOfFile; }
                set
                {
                    m_PercentOfFile = value;
                    FirePropertyChanged("PercentOfFile");
                }
            }
        }

        /// <summary>
        /// In the testing loop and in skip mode, Open runs now and the Load click is queued at
        /// ContextIdle so the pending range updates finish first. Otherwise a missing file opens
        /// the dialog and closes the window if none is chosen, and a pending session check reuses
        /// the given filename.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Check for the testing tracefile loading condition
            if (((milProfilerApp)System.Windows.Application.Current).TestingLoop)
            {
                System.Windows.Input.ApplicationCommands.Open.Execute(null, (System.Windows.IInputElement)sender);
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.LoadButton.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
                }), System.Windows.Threading.DispatcherPriority.ContextIdle);



                return;
            }

            // Skip dialog if there was a tracefile passed as an argument with a loading condition determined else where
            if (m_SkipDialog == true)
            {
                System.Windows.Input.ApplicationCommands.Open.Execute(null, (System.Windows.IInputElement)sender);
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.LoadButton.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
                }), System.Windows.Threading.DispatcherPriority.ContextIdle);
                return;
            }

            // Check to open a file if there is none
            if (m_TheDataContext != null && m_TheDataContext.Filename == null)
            {
                // Cleared so that Open shows the file dialog instead of reusing the filename.
                m_CheckForSessionFile = false;
                ApplicationCommands.Open.Execute(null, (IInputElement)sender);
                // No filename after Open, for instance when the dialog is cancelled, closes the
                // window through the Close command.
                if (string.IsNullOrWhiteSpace(m_TheParam.filename))
                {
                    ApplicationCommands.Close.Execute(null, (IInputElement)sender);
                    return;
                }
            }
            // If it has a filename, has been initialized and has to check for a session file, launch the open tracefile dialog
            else if (m_TheDataContext != null && m_CheckForSessionFile)
            {
                ApplicationCommands.Open.Execute(null, (IInputElement)sender);
            }


        }

        /// <summary>
        /// Clears the dragging flag and refreshes the timestamps once for the final range, since
        /// the refreshes queued during the drag did nothing.
        /// </summary>
        private void Slider_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // Runs everytime the mouse button is lifted from the slider
            // Updates must only occur if the mouse button is lifted in the loadtracewindow

            if (this.m_TheDataContext != null)
            {
                this.m_CurrentlyDraggingSlider = false;
                UpdateTimeStampLocations(m_TheDataContext.StartTime, m_TheDataContext.EndTime);
            }
        }

        private void SectionSizeSlider_DragStarted(object sender, DragStartedEventArgs e)
        {
            // Runs everytime the mouse button is clicked on the slider
            // This prevents updates to the location in the trace that is being displayed on the top left of the loadtracewindow 

            if (this.m_TheDataContext != null)
            {
                // Holds back the timestamp refreshes queued by range changes until the drag
                // completes.
                this.m_CurrentlyDraggingSlider = true;
            }
        }
    }
}
