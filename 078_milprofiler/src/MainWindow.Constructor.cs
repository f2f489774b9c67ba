/*
 * Builds the main profiler window and decides, from the application's startup flags, whether it
 * runs interactively, dumps one trace to text, or works through a list of test traces. After the
 * XAML loads, it initializes shared lookup tables and context menus, takes the shared
 * ProfilerDataContext as its binding source, sizes the search pane from measured text, and settles
 * on a trace directory it can write to. It then builds the per-category supported trace masks,
 * copies them into the settings when they differ, and creates the loader, print worker, statistics
 * manager, ID navigator and trace manager that the rest of the window relies on. CloseTrace then
 * puts the window into a cleared state before any mode-specific work starts. The text-dump and
 * testing-loop paths return early, so the deferred open of a startup file at the end is scheduled
 * only in normal interactive use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Input;
using System.ComponentModel;
using System.Security.Principal;
using System.IO;
using System.Timers;
using System.Threading;
using System.Windows.Threading;
using Microsoft.Win32;
using Matrox.MilTraceManager;
using Microsoft.VisualBasic.FileIO;
using System.Windows.Documents;
using System.Windows.Data;
using Matrox.AccessMILHelpLibrary;
using System.Windows.Shell;




namespace milprofiler
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private ModifierKeys m_ZoomModifiers = ModifierKeys.Control;
        /// <summary>
        /// Stays empty unless the process is 32-bit, in which case the constructor sets it to
        /// "(32-bit)".
        /// </summary>
        private String m_TitleSuffix = "";
        private String m_TitlePrefix = "";
        private System.ComponentModel.ListSortDirection m_GlobalStatsLastSortingDirection = System.ComponentModel.ListSortDirection.Descending;
        private System.ComponentModel.ListSortDirection m_StatsGridLastSortingDirection = System.ComponentModel.ListSortDirection.Descending;
        private AccessMILHelp MilHelpHelper = new AccessMILHelp();
        private double m_OldHeight = -1;
        private Boolean m_AllowDoubleClickRecenter = true;


        /// <summary>
        /// Order matters here: InitializeComponent must run first because later steps read named
        /// controls (functionTab, ParamListView, loadingLabel, loadingBorder) and the window's font
        /// properties, and ProfilerDataContext.Initialize must run before its DataContext is read
        /// just below.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            TraceBlockFactory.Initialize();
            this.Focus();
            ProfilerDataContext.Initialize();
            MilFunctions.InitializeDictionary();
            MilIdHelperSingletonFactory.Instance.MilIdHelper.InitializeIdList();
            TraceElement.InitializeContextMenus();
            m_myDataContext = ProfilerDataContext.DataContext;
            // Each cursor is taken from a FrameworkElement stored in the application resources; a
            // missing key or an entry of another type makes these lines throw and aborts
            // construction of the window.
            ZoomCursor = ((FrameworkElement)Application.Current.Resources["ZoomCursor"]).Cursor;
            MeasurementCursor = ((FrameworkElement)Application.Current.Resources["MeasurementCursor"]).Cursor;
            ClosedHandCursor = ((FrameworkElement)Application.Current.Resources["ClosedHandCursor"]).Cursor;
            AddMarkerCursor = ((FrameworkElement)Application.Current.Resources["AddMarkerCursor"]).Cursor;

            // This only switches the behaviour on; when the flag is false the ID helper keeps
            // whatever default it already has.
            if (((milProfilerApp)Application.Current).KeepDefinesAsNumber == true)
            {
                MilIdHelperSingletonFactory.Instance.MilIdHelper.KeepDefinesAsNumber(true);
            }

            // Controls the width of the search pane on opening
            // The search pane needs to adapt to the length of the text, as well as to the font of the system language otherwise it doesn't fit.
            // First see how much space is needed by the longest things that we'd see. We'll be conservative here and pick a typical time stamp
            // and a typical ID, then add some buffer to make it less badly cropped.
            string len = string.Format(" {0} {1} {2} {3} {4} {5}", Properties.Resources.TraceElement_TimeDescription_Total, MathHelper.TimeStampToString(0.0), Properties.Resources.TraceElement_TimeDescription_StartingFrom,
                MathHelper.TimeStampToString(0.0), Properties.Resources.TraceElement_TimeDescription_onThread, MathHelper.ThreadToString(0));

            //Measure the formatted text that we would end up with.
            Typeface typeface = new Typeface((FontFamily)GetValue(TextBlock.FontFamilyProperty), (FontStyle)GetValue(TextBlock.FontStyleProperty), (FontWeight)GetValue(TextBlock.FontWeightProperty), (FontStretch)GetValue(TextBlock.FontStretchProperty));
            // The typeface and size come from the window's inherited TextBlock font properties, so
            // the measurement follows the system font and language that the pane will actually
            // use.
            double fontSize = (double)GetValue(TextBlock.FontSizeProperty);

            // The text is measured at the window's DPI scale so the width comes out in layout
            // units; for example, a string that measures 400 units gives a pane width of 440 after
            // the 10% padding below.
            System.Windows.Media.FormattedText measureText = new System.Windows.Media.FormattedText(len, System.Globalization.CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, typeface, fontSize, Brushes.Black,

                        VisualTreeHelper.GetDpi(this).PixelsPerDip);
            //Set it, and add a little more for padding since it's still not perfect until we maybe rethink this panel altogether.
            m_myDataContext.SearchPaneWidth = measureText.Width * 1.1;

            //Set datacontext
            this.DataContext = m_myDataContext;
            // The flag is cleared explicitly so the window never starts out in the reloading
            // state.
            m_myDataContext.IsCurrentlyReloadingTrace = false;

            //By default, everything should be stored in the Local All Users data folder. As of the creation of this comment it is c:/ProgramData/.

            string CommonAppDataFolder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "Northwind Optics", "Profiler");
            // If we change the user folder location (via batch file)
            //  change default trace directory to be under user location.
            if (m_myDataContext.TheSettings.DefaultTraceDirectory != CommonAppDataFolder)
            {
                // Change the default.
                m_myDataContext.TheSettings.DefaultTraceDirectory = CommonAppDataFolder;
                // The two paths are reset together, so a customized TraceDirectory is replaced
                // whenever the stored default is not exactly the common folder. A default that one
                // of the catch blocks below blanked on an earlier start is treated the same way.
                // After this step DefaultTraceDirectory always equals the common folder.
                m_myDataContext.TheSettings.TraceDirectory = CommonAppDataFolder;

            }
            // Any exception in this block ends up in the outer catch, which blanks both paths
            // instead of aborting window construction. That includes a throw from CreateDirectory
            // in the blank-path branch, from the inner fallback, or from the write-permission
            // check.
            try
            {
                // if our writing location is blank, or if we're fresh out of new user settings (settings are carried from the last version of Profiler no matter where you installed it)
                if (m_myDataContext.TheSettings.TraceDirectory == "")
                {
                    // A blank path takes the default and creates that folder if needed; given the
                    // reset above, this is the common application-data folder.
                    m_myDataContext.TheSettings.TraceDirectory = m_myDataContext.TheSettings.DefaultTraceDirectory;
                    if (!Directory.Exists(m_myDataContext.TheSettings.TraceDirectory))
                        Directory.CreateDirectory(m_myDataContext.TheSettings.TraceDirectory);
                }
                else
                {

                    // Check if custom local directory is still there, and create it if it isn't.
                    // (Could be the folder was deleted or unplugged storage.
                    try
                    {
                        // Only a failure to check for or create the custom folder is caught here;
                        // a failure while creating the temp fallback below still reaches the outer
                        // catch.
                        if (!Directory.Exists(m_myDataContext.TheSettings.TraceDirectory))
                            Directory.CreateDirectory(m_myDataContext.TheSettings.TraceDirectory);
                    }
                    catch (Exception)
                    {
                        // Could not find, or could not create, specified local folder.  Reset to default.
                        m_myDataContext.TheSettings.TraceDirectory = System.IO.Path.GetTempPath() + @"Profiler";
                        // Set default directory to blank so that we will use the temp path the next time.
                        m_myDataContext.TheSettings.DefaultTraceDirectory = "";
                        // The fallback is a Profiler subfolder of the temp path; GetTempPath
                        // returns a path ending in a separator, so plain concatenation gives a
                        // valid folder path.
                        if (!Directory.Exists(m_myDataContext.TheSettings.TraceDirectory))
                            Directory.CreateDirectory(m_myDataContext.TheSettings.TraceDirectory);
                    }

                }
                // The write check runs on whichever path the branches above produced. If it fails,
                // the user is told and the path reverts to the default, which is not created or
                // checked again here.
                if (CommonUtilities.CheckWriteAccess.HasWritePermissionOnDir(m_myDataContext.TheSettings.TraceDirectory) == false)
                {
                    MessageBox.Show("Unable to write traces to the selected trace location " + m_myDataContext.TheSettings.TraceDirectory + ". Resetting to the default", "Write Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    m_myDataContext.TheSettings.TraceDirectory = m_myDataContext.TheSettings.DefaultTraceDirectory;
                }
            }
            catch (Exception)
            {
                //We don't want to crash the application if the directory does not exist.
                m_myDataContext.TheSettings.TraceDirectory = "";
                // With both paths blank, later code has to cope with having no trace location; on
                // the next start the blank default no longer matches the common folder, so both
                // are reset at the top.
                m_myDataContext.TheSettings.DefaultTraceDirectory = "";
            }


            //Warning: Any changes done here must also be done to AvailableTraceCategories in TraceSettings.cs !
            m_SupportedTraceTypes = new ulong?[16];
            // Each of the 16 slots is zeroed first because a new ulong?[] holds nulls, and a
            // lifted | with a null operand stays null; without this loop, every OR below would
            // leave its slot null.
            for (uint i = 0; i < 16; i++)
                m_SupportedTraceTypes[i] = 0;

            //Item 1 is Global functions.
            m_SupportedTraceTypes[0] = m_SupportedTraceTypes[0] | 512UL;
            // Each line ORs one more mask into its category slot. OR is order-independent and
            // idempotent, so reordering the lines or repeating a bit does not change the resulting
            // value.
            m_SupportedTraceTypes[0] = m_SupportedTraceTypes[0] | 1024UL;
            m_SupportedTraceTypes[0] = m_SupportedTraceTypes[0] | 2048UL;
            m_SupportedTraceTypes[0] = m_SupportedTraceTypes[0] | 4096UL;
            m_SupportedTraceTypes[0] = m_SupportedTraceTypes[0] | 16384UL;
            m_SupportedTraceTypes[0] = m_SupportedTraceTypes[0] | 8192UL;
            m_SupportedTraceTypes[0] = m_SupportedTraceTypes[0] | 32768UL;
            m_SupportedTraceTypes[0] = m_SupportedTraceTypes[0] | 65536UL;
            m_SupportedTraceTypes[0] = m_SupportedTraceTypes[0] | 131072UL;
            //Item 2 is Thread Management.
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 8193UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 257UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 1025UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 2097153UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 2049UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 513UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 16385UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 4097UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 32769UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 4194305UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 8388609UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 67108865UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 16777217UL;
            m_SupportedTraceTypes[1] = m_SupportedTraceTypes[1] | 33554433UL;
            //Item 3 is Event Management.
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 514UL;
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 1026UL;
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 258UL;
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 2050UL;
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 131074UL;
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 8194UL;
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 16386UL;
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 262146UL;
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 32770UL;
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 65538UL;
            m_SupportedTraceTypes[2] = m_SupportedTraceTypes[2] | 4098UL;
            //Item 4 is Display.
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 259UL;
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 515UL;
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 1027UL;
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 2051UL;
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 8195UL;
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 16387UL;
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 32771UL;
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 65539UL;
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 131075UL;
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 262147UL;
            // After the Display masks, only slot 4 receives a mask; slots 5 through 15 keep the
            // zero set by the loop above.
            m_SupportedTraceTypes[3] = m_SupportedTraceTypes[3] | 4099UL;
            //Item 5 is Application.
            m_SupportedTraceTypes[4] = m_SupportedTraceTypes[4] | 260UL;


            //If any changes in the data structure are detected, put them in.
            for (ulong i = 0; i < 16; i++)
            {
                // The slots are compared one by one, and the loop stops at the first difference,
                // replacing both the current and the default category settings with the newly
                // built array. This means a user's own TraceCategories are overwritten only when
                // the built-in set has changed. If all 16 slots match, the stored settings are
                // left as they are.
                if (m_SupportedTraceTypes[i] != m_myDataContext.TheSettings.DefaultTraceCategories[i])
                {
                    m_myDataContext.TheSettings.TraceCategories = m_SupportedTraceTypes;
                    m_myDataContext.TheSettings.DefaultTraceCategories = m_SupportedTraceTypes;
                    break;
                }
            }

            //Initialise the tabs that will have quick access lists.
            QuickAccessLists = new Dictionary<System.Windows.Controls.TabItem, System.Windows.Controls.ListView>();
            // Each tab is mapped to the list view that acts as its quick-access list.
            // Dictionary.Add throws on a duplicate key, so each tab can appear only once.
            QuickAccessLists.Add(functionTab, completeFunctionIndexView);
            QuickAccessLists.Add(idTab, idIndexView);
            QuickAccessLists.Add(userTraceTab, userTraceIndexView);
            QuickAccessLists.Add(threadNameTab, threadNameIndexView);
            QuickAccessLists.Add(messagesTab, messageIndexView);
            QuickAccessLists.Add(markersTab, MarkerIndexView);




            //Register the 'filter changed' event in order to register when  the 'Type filtered out x% of the trace' message.
            m_myDataContext.FilterChanged += new EventHandler(myDataContext_FilterChanged);

            // The loader receives the supported masks and the inverse of AdvancedMode, the same
            // flag that the text-dump workers below pass to ParseToText.
            m_TraceLoader = new TraceLoader(m_SupportedTraceTypes, !((milProfilerApp)Application.Current).AdvancedMode);
            m_PrintTracesWorker = new AsynchHelper(this.myPrintTextWorker_PrintTraces);
            m_GlobalStatsManager = new GlobalStatsManager(m_myDataContext);

            m_LinkToSearchWindow = new Hyperlink();
            // The hyperlink is created and wired once here, so the same object and handler are
            // reused each time it is shown.
            m_LinkToSearchWindow.Click += new RoutedEventHandler(_LinkToSearchWindow_Click);



            // Subscribing here means any settings change made while the window is open reaches
            // TheSettings_PropertyChanged for the whole life of the window.
            m_myDataContext.TheSettings.PropertyChanged += TheSettings_PropertyChanged;


            m_MilIdNavigator = new IdLifeNavigator();


            //Timestamp formatting.
            MathHelper.ChangeTimeStampFormatting(ProfilerSettings.TheSettings.TimestampFormat);
            // The timestamp format is applied once now and again whenever TimestampFormat changes;
            // changes to any other property are ignored by this handler.
            ProfilerSettings.TheSettings.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "TimestampFormat")
                {
                    MathHelper.ChangeTimeStampFormatting(ProfilerSettings.TheSettings.TimestampFormat);
                    if (m_myDataContext.SelectedElement != null)
                    {

                        // The selection is set to null and then back, instead of being reassigned
                        // to the same object, so the property really changes twice and anything
                        // tied to the selection redraws with the new format.
                        TraceElement temp = m_myDataContext.SelectedElement;
                        m_myDataContext.SelectedElement = null;
                        m_myDataContext.SelectedElement = temp;
                    }
                }
            };

            if (m_TraceManager == null)
            {

                // If constructing TraceManager throws, the user sees the warning from
                // ErrorMessage_ThereCanBeOnlyOne and the window carries on with m_TraceManager
                // null, so any later use of it has to check for null.
                try
                {
                    m_TraceManager = new TraceManager();
                }
                catch (Exception)
                {

                    MessageBox.Show(Properties.Resources.ErrorMessage_ThereCanBeOnlyOne,
                        Properties.Resources.ErrorMessageBox_Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    m_TraceManager = null;
                }
            }

            m_myDataContext.ArrayLister = new ParamArrayLister();
            m_myDataContext.ArrayLister.ArrayListingListView = ParamListView;
            // The binding path is resolved against the window DataContext set earlier, so the
            // expander's open state and ArrayLister.IsActive stay in step in both directions.
            var b = new Binding("ArrayLister.IsActive") { Mode = BindingMode.TwoWay };
            ArrayViewExpander.SetBinding(Expander.IsExpandedProperty, b);

            if (!Environment.Is64BitProcess)
            {
                m_TitleSuffix = "(32-bit)";
            }

            //Run close, this will take us to a cleared state.
            CloseTrace();
            // The overlay is hidden after CloseTrace so the cleared window shows no loading
            // display; the text-dump paths below make it visible again.
            this.loadingBorder.Visibility = Visibility.Collapsed;



            if (((milProfilerApp)Application.Current).GenerateExampleXML)
            {
                // This handler is subscribed once but runs after every completed load. Each time,
                // it writes an example XML from the loaded file name, the process name from the
                // trace header, the function index keys and the license packages.
                TraceLoadComplete += (sender, e) =>
                {
                    ExampleXML.GenerateExampleXMLFile(this.m_OpenedFileInfo.FileName, TraceElement.traceHeader.ProcessName, m_myDataContext.FunctionIndex.Complete.Keys, m_myDataContext.LicensePackages);
                };

            }

            //For optional mode where the data is dumped to a text file right away.
            if (((milProfilerApp)Application.Current).GenerateTextAndClose && !((milProfilerApp)Application.Current).TestingLoop)
            {

                // The one-shot text dump parses on a BackgroundWorker so the window, reduced to a
                // progress display, keeps repainting. Progress is passed with a null sender to the
                // same handler that normal loads use.
                BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
                bw.WorkerReportsProgress = true;
                bw.WorkerSupportsCancellation = false;

                bw.ProgressChanged += (sender, e) => { myWorker_ProgressChanged(null, e.ProgressPercentage); };

                // The text is cleared before the inlines are added, so the label shows only the
                // title, source and destination lines.
                loadingLabel.Text = null;

                loadingLabel.Inlines.Add(new Bold(new Run(Properties.Resources.Console_GenerateTextTrace)));
                loadingLabel.Inlines.Add(new System.Windows.Documents.LineBreak());
                loadingLabel.Inlines.Add(new Run(String.Format(Properties.Resources.Console_GenerateTextTrace_Source, ((milProfilerApp)Application.Current).FileToLoadOnStartup)));
                loadingLabel.Inlines.Add(new System.Windows.Documents.LineBreak());
                loadingLabel.Inlines.Add(new Run(String.Format(Properties.Resources.Console_GenerateTextTrace_Dest, ((milProfilerApp)Application.Current).DestinationFile)));

                this.loadingBorder.Visibility = System.Windows.Visibility.Visible;
                // A NaN width lets the overlay size itself to the label's content.
                this.loadingBorder.Width = double.NaN;

                cancelLoadingButton.Visibility = System.Windows.Visibility.Collapsed;

                m_TraceLoader.FakeLoading();
                ZoomToolbar.Visibility = System.Windows.Visibility.Collapsed;
                FileToolbar.Visibility = System.Windows.Visibility.Collapsed;
                // The toolbars, menu and status bar are hidden, and the window shrinks to its
                // content with only minimize allowed, which leaves just the progress display on
                // screen.
                SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
                WindowState = System.Windows.WindowState.Normal;

                ResizeMode = System.Windows.ResizeMode.CanMinimize;


                mainMenu.Visibility = Visibility.Collapsed;
                statusBar1.Visibility = Visibility.Collapsed;




                TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Normal;

                bw.DoWork += (sender, e) =>
                {

                    // ParseToText receives the startup file, the destination, the worker's
                    // ReportProgress as its progress callback, the inverse of AdvancedMode and
                    // DllOnly. It runs on a pool thread, so it must not touch UI elements
                    // directly.
                    ParseToText(((milProfilerApp)Application.Current).FileToLoadOnStartup, ((milProfilerApp)Application.Current).DestinationFile, bw.ReportProgress, !((milProfilerApp)Application.Current).AdvancedMode, ((milProfilerApp)Application.Current).DllOnly);

                };

                bw.RunWorkerCompleted += (sender, e) =>
                {
                    // The window closes when the worker finishes, even if parsing threw, because
                    // RunWorkerCompleted also fires when DoWork ends with an exception.
                    Close();
                };

                bw.RunWorkerAsync();
                // Returning here skips the testing loop and the startup-file open below.
                return;

            }

            if (((milProfilerApp)Application.Current).TestingLoop)
            {

                if (!File.Exists(((milProfilerApp)Application.Current).TestingLoopFile))
                {
                    //Could not locate testing loop file.
                    ((milProfilerApp)Application.Current).ExitCode = 5;
                    // Close is queued at Loaded priority instead of being called from inside the
                    // constructor, so it runs after construction has finished. The exit code is
                    // set beforehand so it is already in place by then.
                    Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                    {

                        Close();

                    }), DispatcherPriority.Loaded, null);

                    return;

                }

                // The queue keeps the paths in the order they appear in the loop file, one path
                // per line.
                System.Collections.Generic.Queue<string> StackOfFileToLoad = new Queue<string>();
                using (FileStream fs = new FileStream(((milProfilerApp)Application.Current).TestingLoopFile, FileMode.Open, FileAccess.Read))
                {
                    if (fs != null)
                    {
                        if (fs.CanRead == true)
                        {
                            using (System.IO.StreamReader loopFile = new System.IO.StreamReader(fs))
                            {
                                while (!loopFile.EndOfStream)
                                {
                                    String currentTestFile = loopFile.ReadLine();
                                    // Every line must name an existing file. The first missing one
                                    // sets exit code 7, queues the close and returns, so the paths
                                    // read before it are discarded along with the queue. An empty
                                    // line also counts as missing, since File.Exists returns false
                                    // for an empty string.
                                    if (!File.Exists(currentTestFile))
                                    {
                                        //Could not locate one of the files in the loop.
                                        ((milProfilerApp)Application.Current).ExitCode = 7;
                                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                                        {

                                            Close();

                                        }), DispatcherPriority.Loaded, null);

                                        return;

                                    }
                                    else
                                        StackOfFileToLoad.Enqueue(currentTestFile);
                                }

                            }

                        }
                    }


                }
                // A loop file with no lines at all reaches this point with an empty queue.
                if (StackOfFileToLoad.Count < 1)
                {
                    //Somehow the stack of traces to load is still empty.
                    ((milProfilerApp)Application.Current).ExitCode = 6;
                    Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                    {

                        Close();

                    }), DispatcherPriority.Loaded, null);

                    return;

                }

                // Testing Loop in combination with GenerateTextAndClose
                if (((milProfilerApp)Application.Current).GenerateTextAndClose)
                {

                    // When combined with text generation, the loop reuses a single
                    // BackgroundWorker for every queued file; the UI setup here repeats that of
                    // the one-shot dump.
                    loadingLabel.Text = null;

                    loadingLabel.Inlines.Add(new Bold(new Run(Properties.Resources.Console_GenerateTextTrace)));
                    loadingLabel.Inlines.Add(new System.Windows.Documents.LineBreak());
                    loadingLabel.Inlines.Add(new Run(String.Format(Properties.Resources.Console_GenerateTextTrace_Source, ((milProfilerApp)Application.Current).FileToLoadOnStartup)));
                    loadingLabel.Inlines.Add(new System.Windows.Documents.LineBreak());
                    loadingLabel.Inlines.Add(new Run(String.Format(Properties.Resources.Console_GenerateTextTrace_Dest, ((milProfilerApp)Application.Current).DestinationFile)));

                    this.loadingBorder.Visibility = System.Windows.Visibility.Visible;
                    this.loadingBorder.Width = double.NaN;

                    cancelLoadingButton.Visibility = System.Windows.Visibility.Collapsed;

                    m_TraceLoader.FakeLoading();
                    ZoomToolbar.Visibility = System.Windows.Visibility.Collapsed;
                    FileToolbar.Visibility = System.Windows.Visibility.Collapsed;
                    SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
                    WindowState = System.Windows.WindowState.Normal;

                    ResizeMode = System.Windows.ResizeMode.CanMinimize;

                    mainMenu.Visibility = Visibility.Collapsed;
                    statusBar1.Visibility = Visibility.Collapsed;

                    TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Normal;

                    BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
                    bw.WorkerReportsProgress = true;
                    bw.WorkerSupportsCancellation = false;

                    bw.ProgressChanged += (sen, ev) => { myWorker_ProgressChanged(null, ev.ProgressPercentage); };

                    bw.DoWork += (sen, ev) =>
                    {

                        // The worker expects its argument to be a string array with the source
                        // path at index 0 and the destination at index 1, so whatever starts it
                        // must pass at least two elements.
                        string[] Args = (string[])ev.Argument;
                        ParseToText(Args[0], Args[1], bw.ReportProgress, !((milProfilerApp)Application.Current).AdvancedMode, ((milProfilerApp)Application.Current).DllOnly);
                    };

                    bw.RunWorkerCompleted += (se, ev) =>
                    {

                        // The next step is scheduled at ContextIdle so it runs after this
                        // completion has returned and pending UI work is done. If files remain,
                        // the same worker and the remaining queue go to LoopTextFunction; once the
                        // queue is empty, the window closes.
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                                                        
                                if (StackOfFileToLoad.Count > 0)
                                {
                                    LoopTextFunction(bw, StackOfFileToLoad);
                                    return;
                                }
                                else
                                    Close();

                        }), DispatcherPriority.ContextIdle, null);

                    };

                    if (StackOfFileToLoad.Count > 0)
                    {
                        // This starts the chain with the first queued file; each later file
                        // follows from the completion handler above.
                        LoopTextFunction(bw, StackOfFileToLoad);
                        return;
                    }
                    else
                        Close();

                }
                else if (!String.IsNullOrEmpty(milProfilerApp.XmlDictOutputFile) && !((milProfilerApp)Application.Current).TestingLoop)
                {
                    // Sets up the same reduced progress layout, without calling FakeLoading.
                    loadingLabel.Text = null;

                    loadingLabel.Inlines.Add(new Bold(new Run(Properties.Resources.Console_GenerateTextTrace)));
                    loadingLabel.Inlines.Add(new System.Windows.Documents.LineBreak());
                    loadingLabel.Inlines.Add(new Run(String.Format(Properties.Resources.Console_GenerateTextTrace_Source, ((milProfilerApp)Application.Current).FileToLoadOnStartup)));
                    loadingLabel.Inlines.Add(new System.Windows.Documents.LineBreak());
                    loadingLabel.Inlines.Add(new Run(String.Format(Properties.Resources.Console_GenerateTextTrace_Dest, ((milProfilerApp)Application.Current).DestinationFile)));

                    this.loadingBorder.Visibility = System.Windows.Visibility.Visible;
                    this.loadingBorder.Width = double.NaN;
                    cancelLoadingButton.Visibility = System.Windows.Visibility.Collapsed;

                    ZoomToolbar.Visibility = System.Windows.Visibility.Collapsed;
                    FileToolbar.Visibility = System.Windows.Visibility.Collapsed;
                    SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
                    WindowState = System.Windows.WindowState.Normal;
                    ResizeMode = System.Windows.ResizeMode.CanMinimize;

                    mainMenu.Visibility = Visibility.Collapsed;
                    statusBar1.Visibility = Visibility.Collapsed;

                    TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Normal;


                    WorkerParameter CurrentTrace = new WorkerParameter();
                    CurrentTrace.filename = ((milProfilerApp)Application.Current).FileToLoadOnStartup;
                    // The trace goes through m_TraceLoader directly, with
                    // TestFunction_LoadingComplete as the completion callback, rather than through
                    // the Open command.
                    m_TraceLoader.LoadTrace(CurrentTrace, myWorker_ProgressChanged, TestFunction_LoadingComplete);

                }
                else
                {
                    TraceLoadComplete += (sender, e) =>
                    {
                        if (StackOfFileToLoad.Count > 0)
                            ApplicationCommands.Open.Execute(StackOfFileToLoad.Dequeue(), this);
                        else
                            Close();
                    };

                    // Dequeue cannot throw here because the count check above guaranteed at least
                    // one path.
                    ApplicationCommands.Open.Execute(StackOfFileToLoad.Dequeue(), this);

                }
                // Every testing-loop mode returns here, so the startup-file open below is not
                // scheduled as well.
                return;

            }

            if (((milProfilerApp)Application.Current).FileToLoadOnStartup != "")
            {

                // The open is queued at ContextIdle so it runs only after construction finishes
                // and the window has gone idle; an empty startup path skips it.
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    if (this != null)
                    {
                        ApplicationCommands.Open.Execute(((milProfilerApp)Application.Current).FileToLoadOnStartup, this);
                    }
                }), DispatcherPriority.ContextIdle, null);
            }

        }


    }






}
