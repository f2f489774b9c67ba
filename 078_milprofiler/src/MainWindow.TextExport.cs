/*
 * Handles the main window's batch export of binary trace files to text, plus the handlers for
 * filter changes, search links, keyboard navigation and settings changes. LoopTextFunction takes
 * the next file from a queue, works out the output path, shows the source and destination, and
 * passes both paths to a BackgroundWorker. ParseToText writes a header, the initially loaded DLLs
 * and one formatted line per trace element. Filter changes first undo the old filter's markers or
 * flags, then apply the new one and update the status-bar message that links to the results
 * window.
 */
using System;
using System.IO;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using System.Text;
using Microsoft.Win32;
using System.Windows.Input;
using System.Diagnostics;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Documents;
using System.Windows.Threading;


namespace milprofiler
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Only the search-pane visibility setting is handled here; changes to any other settings
        /// property are ignored.
        /// </summary>
        void TheSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "IsSearchPaneVisible")
                ShowSearchPane(m_myDataContext.TheSettings.IsSearchPaneVisible);
        }

        /// <summary>
        /// Each call handles one file. It closes the current trace, so a new file always starts
        /// from a clean state, and it closes the window once the queue is empty.
        /// </summary>
        void LoopTextFunction(System.ComponentModel.BackgroundWorker bw, Queue<string> StackOfFileToLoad)
        {
            CloseTrace();
            string FileToLoad = "";
            if (StackOfFileToLoad.Count > 0)
            {
                FileToLoad = StackOfFileToLoad.Dequeue();
            }
            else
            {
                this.Close();
                return;
            }
            // The output name keeps the source file's name without its extension and adds the
            // text-trace extension. It goes in the app's output folder when one exists, otherwise
            // next to the source file. For example, C:\t\run.bin with no output folder maps to
            // C:\t\run plus that extension.
            string OutputFileName = "";

            if (((milProfilerApp)System.Windows.Application.Current).OutputPathExists)
                OutputFileName = System.IO.Path.Combine(((milProfilerApp)System.Windows.Application.Current).OutputPath, System.IO.Path.GetFileNameWithoutExtension(FileToLoad) + milprofiler.Properties.Resources.Default_TextTrace_Extension);
            else
                OutputFileName = System.IO.Path.Combine(Path.GetDirectoryName(FileToLoad), System.IO.Path.GetFileNameWithoutExtension(FileToLoad) + milprofiler.Properties.Resources.Default_TextTrace_Extension);
            // Clearing Text first removes the previous file's message, so the three lines below
            // replace it instead of being appended to it.
            loadingLabel.Text = null;
            loadingLabel.Inlines.Add(new Bold(new Run(milprofiler.Properties.Resources.Console_GenerateTextTrace)));
            loadingLabel.Inlines.Add(new LineBreak());
            loadingLabel.Inlines.Add(new Run(String.Format(milprofiler.Properties.Resources.Console_GenerateTextTrace_Source, FileToLoad)));
            loadingLabel.Inlines.Add(new LineBreak());
            loadingLabel.Inlines.Add(new Run(String.Format(milprofiler.Properties.Resources.Console_GenerateTextTrace_Dest, OutputFileName)));
            // The worker gets the source path at index 0 and the destination path at index 1. The
            // conversion runs off the UI thread and the label set above stays visible while it
            // runs.
            bw.RunWorkerAsync((object)(new string[] { FileToLoad, OutputFileName }));            
        }


        /// <summary>Event raised when the Trace has finished loading.</summary>
        [Obfuscation(Exclude = true)]
        public  event EventHandler TraceLoadComplete;

        /// <summary>
        /// The event is raised with null event args, and only when at least one handler is
        /// attached.
        /// </summary>
        private void OnTraceLoadComplete()
        {
            if (TraceLoadComplete != null)
                TraceLoadComplete(this, null);
        }
        
        /// <summary>
        /// Converts one binary trace into a text report. It reads the header, collects the leading
        /// initial-DLL records, writes the header block and column titles, then streams the
        /// remaining elements in batches. Elements are skipped when IgnoreHiddenElements is set and
        /// they are hidden. When onlyDlls is set, only initial-DLL records are written. Errors are
        /// shown in a message box or, in quiet mode, written into the output file.
        /// </summary>
        void ParseToText(string BinaryTraceFile, string DestinationTextFile, ReportProgressFunc ReportProgress, bool IgnoreHiddenElements, bool onlyDlls)
        {
            StreamWriter sw = null;
            MyBinaryReader br = null;
            
            try
            {
                FileStream fs = System.IO.File.Open(BinaryTraceFile,
                        FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // This first reader only serves the header parse. It is replaced by a reader on
                // the same stream that uses the encoding read from the header.
                br = new MyBinaryReader(fs, Encoding.UTF7);

                // The header is read from the start of the file.
                fs.Seek(0, SeekOrigin.Begin);

                // First Initialize the header
                TraceElement.InitializeHeader(br, m_SupportedTraceTypes);

                // Get the encoding
                br = new MyBinaryReader(fs, TraceElement.traceHeader.MilEncoding);


                sw = new StreamWriter(DestinationTextFile, false, UTF8Encoding.UTF8);
                Queue<TraceElement> readQueue = new Queue<TraceElement>();
                List<TraceElement> initialDlls = new List<TraceElement>();
                
                TraceElement te = null;

                long length = br.BaseStream.Length;
                
                // Read the initial dll info
                bool lastLoopNotEmpty = false;
                // Initial-DLL records are read until the first record of any other type. That
                // record is queued and not dropped, so it becomes the first line written by the
                // main loop.
                while (br.BaseStream.CanRead && br.BaseStream.Position < length && !lastLoopNotEmpty)
                {
                    te = new TraceElement(br); 
                    if (te.Type == (int)TraceElement.TraceTypeEnum.M_TRACE_INITIAL_DLL)
                        initialDlls.Add(te);
                    else
                    {
                        lastLoopNotEmpty = true;
                        readQueue.Enqueue(te);
                    }
                }
                
                // The collected DLL list and environment information are passed on here, before
                // any element text is produced.
                InitializeXMLDictStuff(BinaryTraceFile, initialDlls, TraceElement.EnvironmentInformation());

                // Put some header info
                sw.WriteLine("***********************************************************************************************************************");
                sw.Write(TraceElement.HeaderToString());
                

                // write only if not empty
                if (initialDlls.Count > 0)
                {
                    sw.WriteLine("");
                    sw.WriteLine(milprofiler.Properties.Resources.Window_Info_Loaded + ":");
                    foreach (TraceElement t in initialDlls)
                    {
                        // Each loaded DLL is listed indented on its own line as path [version].
                        sw.WriteLine("   {0} [{1}]", ((TraceElement.M_TRACE_DATA_INITIAL_DLL)t.dataInfo).DllPath, ((TraceElement.M_TRACE_DATA_INITIAL_DLL)t.dataInfo).DllVersion);
                    }
                }
                sw.WriteLine("***********************************************************************************************************************");


                // print the column headers
                sw.WriteLine("");
                sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                // Column layout for every data row: timestamp right-aligned in 12 characters,
                // thread right-aligned in 11, then the element text. A timestamp of 1.5 is printed
                // with F6 as "1.500000" and padded on the left to 12 characters.
                sw.WriteLine(" {0,12} | {1,11} | {2}", milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_TimeStamp, milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_Thread, milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_Resume);
                // Units row under the titles: "(s" is right-aligned in 7 characters and ")"
                // left-aligned in 5, so together they fill the 12-character timestamp column.
                sw.WriteLine(" {0,7}{1,-5} | {2,11} | {3}", "(s", ")", "", "");
                sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------");

                // In debug text mode each row also shows the element's type value in hexadecimal,
                // as <0x...>, before the text.
                bool DebugTextMode = ((milProfilerApp)System.Windows.Application.Current).DebugTextMode;
                //begin text conversion loop
                using (TimeQuantaHelper timeQuanta = new TimeQuantaHelper(1000, 1000))
                {
                    int thisQuanta = 0;
                    int currentQuantaCount = 0;
                    while (br.BaseStream.CanRead && br.BaseStream.Position < length)
                    {
                        // The batch size is read from the quanta helper only at the start of each
                        // batch, so a change in Quanta affects the next batch, not the current
                        // one.
                        if (currentQuantaCount == 0)
                        {
                            thisQuanta = timeQuanta.Quanta;
                        }
                        
                        te = new TraceElement(br);

                        readQueue.Enqueue(te);

                        // When the batch is full, a null sentinel is added to the queue.
                        // Everything before it is written out, and then the sentinel itself is
                        // removed, which leaves the queue empty.
                        if (++currentQuantaCount >= thisQuanta)
                        {
                            currentQuantaCount = 0;
                            readQueue.Enqueue(null);
                            while (readQueue.Peek() != null)
                            {
                                te = readQueue.Dequeue();
                                // A hidden element is written unless IgnoreHiddenElements is set.
                                if (!(te.IsHidden && IgnoreHiddenElements))
                                {
                                    if (!(onlyDlls) || te.Type.Value == (ulong)TraceElement.TraceTypeEnum.M_TRACE_INITIAL_DLL)
                                    {
                                        if (!DebugTextMode)
                                        {
                                            sw.WriteLine(" {0,12} | {1,11} | {2}", te.TraceId.ToString("F6"), MathHelper.ThreadToString(te.ThreadId), te.FullString(true));
                                        }
                                        else
                                        {
                                            sw.WriteLine(" {0,12} | {1,11} | <0x{2}> {3}", te.TraceId.ToString("F6"), MathHelper.ThreadToString(te.ThreadId), te.Type.Value.ToString("X"), te.FullString(true));
                                        }
                                    }
                                }
                            }
                            readQueue.Dequeue();
                            // Progress is the share of the stream consumed so far. For example,
                            // position 500 of 2000 bytes reports 25. The multiply happens before
                            // the divide so that integer division does not round to zero.
                            ReportProgress((int)(br.BaseStream.Position * 100 / length));
                        }

                    }
                    // Writes out the last partial batch with the same sentinel method, including
                    // any elements read after the last full batch.
                    readQueue.Enqueue(null);
                    while (readQueue.Peek() != null)
                    {
                        te = readQueue.Dequeue();
                        if (!(te.IsHidden && IgnoreHiddenElements))
                        {
                            if (!(onlyDlls) || te.Type.Value == (ulong)TraceElement.TraceTypeEnum.M_TRACE_INITIAL_DLL)
                            {
                                if (!DebugTextMode)
                                {
                                    sw.WriteLine(" {0,12} | {1,11} | {2}", te.TraceId.ToString("F6"), MathHelper.ThreadToString(te.ThreadId), te.FullString(true));
                                }
                                else
                                {
                                    sw.WriteLine(" {0,12} | {1,11} | <0x{2}> {3}", te.TraceId.ToString("F6"), MathHelper.ThreadToString(te.ThreadId), te.Type.Value.ToString("X"), te.FullString(true));
                                }
                            }
                        }
                    }
                    // Removes the sentinel. Without this, a null would be left in the queue.
                    readQueue.Dequeue();
                }
            }
            catch (TraceElement.ErrorWhileWritingTraceException) { }
            catch (EndOfStreamException eexc)
            {
                // In quiet mode there is no dialog, so the message goes into the text file. The
                // writer may still be null if the failure came before it was created, which is why
                // any exception from this write is swallowed.
                if (((milProfilerApp)Application.Current).QuietMode)
                {
                    try { sw.WriteLine(eexc.Message); }
                    catch (Exception) { }
                }
                else
                    MessageBox.Show(eexc.Message, milprofiler.Properties.Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception)
            {
                if (((milProfilerApp)Application.Current).QuietMode)
                {
                    try { sw.WriteLine(milprofiler.Properties.Resources.Console_Error_Parsing); }
                    catch (Exception) { }
                }
                else
                    MessageBox.Show(milprofiler.Properties.Resources.Console_Error_Parsing, milprofiler.Properties.Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }


            // These run after every catch path. Because the general catch handles everything else,
            // both files are closed whether the conversion succeeded or failed.
            if(br != null)
                br.Close();
            if(sw != null)
                sw.Close();
        }

        /// <summary>
        /// Brings the current filter's results window to the front: it shows it, restores it if
        /// minimized, then activates it and gives it focus. Nothing happens if there is no filter
        /// or no results window.
        /// </summary>
        void _LinkToSearchWindow_Click(object sender, RoutedEventArgs e)
        {
            if (m_myDataContext != null && m_myDataContext.FilterInfo != null && m_myDataContext.FilterInfo.ResultsWindow != null)
            {
                m_myDataContext.FilterInfo.ResultsWindow.Show();
				if (m_myDataContext.FilterInfo.ResultsWindow.WindowState == System.Windows.WindowState.Minimized)
					m_myDataContext.FilterInfo.ResultsWindow.WindowState = System.Windows.WindowState.Normal;
                m_myDataContext.FilterInfo.ResultsWindow.Activate();
                m_myDataContext.FilterInfo.ResultsWindow.Focus();
            }
        }

        #region MIL XML Parameter Dictionary Functions
        /// <summary>
        /// Adds this run's result to the shared overall results and writes both the per-file report
        /// and the overall summary. They are written only when there are unresolved entries or the
        /// print-all flag is set. Returns false if anything throws, true otherwise.
        /// </summary>
        bool CheckMilXmlParameterDictionary(WorkerParameter WorkParam, string FileOutputPath)
        {
            // Check if we require any to generate, print or write our XML Dict files or error and other info
            try
            {
                MilXmlDictionaryTraceFileResults mix = MilXmlDictionaryTraceOverallResults.Instance.Add(WorkParam);
                string MilXmlDictInfo = mix.ReportString();
                string MilXmlDictOverall = MilXmlDictionaryTraceOverallResults.OverallResults;

                if (mix.UniqueUnresolved.Count > 0 || MilXmlDictionaryTraceFlags.PRINT_ALL_TRACE_FILE_RESULTS)
                {
                    WriteToCheckXmlDictOutputFile(MilXmlDictInfo);
                    WriteToCheckXmlDictOutputFile(MilXmlDictOverall);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends to the configured dictionary output file, so reports from several trace files
        /// build up in one file. Nothing is written when no file is set.
        /// </summary>
        public void WriteToCheckXmlDictOutputFile(string stringToWrite)
        {
            if (!String.IsNullOrEmpty(milProfilerApp.XmlDictOutputFile))
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(milProfilerApp.XmlDictOutputFile, true);
                sw.WriteLine(stringToWrite);
                sw.Flush();
                sw.Close();
            }
        }
        #endregion

        /// <summary>
        /// Builds the status-bar message as prefix, link, suffix, with single spaces around the
        /// link. The same link element is reused with its text replaced, so its click handler stays
        /// attached.
        /// </summary>
        void UpdateFilterMessage(string Prefix, string theLink, string Suffix)
        {
            Span s = new Span();
            m_LinkToSearchWindow.Inlines.Clear();
            m_LinkToSearchWindow.Inlines.Add(theLink);
            s.Inlines.Add(Prefix + " ");
            s.Inlines.Add(m_LinkToSearchWindow);
            s.Inlines.Add(" " + Suffix);
            m_myDataContext.FilterMessage = s;
        }

        /// <summary>
        /// Moves the display from the old filter to the new one. It first undoes what the old
        /// filter applied, then applies the new filter. The wait cursor is shown while result lists
        /// are walked and is cleared at the end.
        /// </summary>
        private void myDataContext_FilterChanged(object sender, EventArgs e)
        {
            ProfilerDataContext.FilterChangedEventArgs FilterEvent = e as ProfilerDataContext.FilterChangedEventArgs;
            System.Windows.Input.Mouse.OverrideCursor = Cursors.Wait;
            if (FilterEvent == null)
                return;
            
            if (FilterEvent.OldFilter != null)
            {
                m_myDataContext.FilterMessage = null;
                if (FilterEvent.OldFilter.ResultsWindow != null)
                    FilterEvent.OldFilter.ResultsWindow.UpdateFilter(FilterType.None);

                // Undoing a Mark filter removes only automatic markers. Those are cleared and
                // dropped, while manually placed markers are kept and re-added in their original
                // order.
                switch (FilterEvent.OldFilter.FilterType)
                {
                    case FilterType.None:
                        break;
                    case FilterType.Mark:
                        Queue<RulerMarker> ManualMarkers = new Queue<RulerMarker>();
                        foreach (RulerMarker r in m_myDataContext.MarkerList)
                        {
                            if (r.Manual)
                            {
                                ManualMarkers.Enqueue(r);
                            }
                            else
                                r.Clear();
                        }
                        // The list is cleared and rebuilt, not edited while it is being enumerated
                        // by the loop above.
                        m_myDataContext.MarkerList.Clear();
                        while (ManualMarkers.Count > 0)
                            m_myDataContext.MarkerList.Add(ManualMarkers.Dequeue());
                        break;
                    case FilterType.FilterOnly:
                    case FilterType.FilterOther:
                        // Undoing a filter resets the flag on each element in the old result list.
                        foreach (TraceElement t in FilterEvent.OldFilter.SearchInfo.ResultList)
                        {
                            t.IsFiltered = false;
                        }
                        // Timelines are reset to no filtering only when the new filter will not
                        // set them again, that is when it is absent, None or Mark. This avoids a
                        // needless reset before FilterOnly or FilterOther.
                        if (FilterEvent.NewFilter == null || 
                            (FilterEvent.NewFilter.FilterType == FilterType.None || 
                            FilterEvent.NewFilter.FilterType == FilterType.Mark))
                            foreach (ThreadTimeline tt in m_myDataContext.TimeLineList)
                                tt.Filter = FilterType.None;
                        break;
                }
            }
            if (FilterEvent.NewFilter != null)
            {
                if (FilterEvent.NewFilter.ResultsWindow != null)
                    FilterEvent.NewFilter.ResultsWindow.UpdateFilter(FilterEvent.NewFilter.FilterType);
                
                switch (FilterEvent.NewFilter.FilterType)
                {
                    // Mark adds one red ruler marker at each result's timestamp. Its tooltip shows
                    // the element title and the formatted time.
                    case FilterType.Mark:
                        UpdateFilterMessage(milprofiler.Properties.Resources.Statusbar_SearchMarks_Prefix, FilterEvent.NewFilter.ResultsWindow.Title, milprofiler.Properties.Resources.Statusbar_SearchMarks_Suffix);
                        foreach (TraceElement t in FilterEvent.NewFilter.SearchInfo.ResultList)
                        {
                            RulerMarker rm = new RulerMarker();
                            rm.Position = t.TraceId;
                            rm.Color = System.Windows.Media.Brushes.Red;
                            rm.Description = String.Format(milprofiler.Properties.Resources.Window_MainWindow_Tooltip_SearchMarkerTooltip, t.Title, MathHelper.TimeStampToString(rm.Position));
                            try
                            {
                                m_myDataContext.MarkerList.Add(rm);
                            }
                            catch (ArgumentException) { } // Do not allow duplicated markers.
                        }
                        break;
                    // FilterOther and FilterOnly both flag the matching elements. They differ only
                    // in the mode given to each thread timeline and in the status message.
                    case FilterType.FilterOther:
                        UpdateFilterMessage(milprofiler.Properties.Resources.Statusbar_FilterOther_Prefix, FilterEvent.NewFilter.ResultsWindow.Title, milprofiler.Properties.Resources.Statusbar_FilterOther_Suffix);
                        foreach (TraceElement t in FilterEvent.NewFilter.SearchInfo.ResultList)
                        {
                            t.IsFiltered = true;
                        }
                        foreach (ThreadTimeline tt in m_myDataContext.TimeLineList)
                            tt.Filter = FilterType.FilterOther; 
                        break;
                    case FilterType.FilterOnly:
                        UpdateFilterMessage(milprofiler.Properties.Resources.Statusbar_FilterOnly_Prefix, FilterEvent.NewFilter.ResultsWindow.Title, milprofiler.Properties.Resources.Statusbar_FilterOnly_Suffix);
                        foreach (TraceElement t in FilterEvent.NewFilter.SearchInfo.ResultList)
                        {
                            t.IsFiltered = true;
                        }
                        foreach (ThreadTimeline tt in m_myDataContext.TimeLineList)
                            tt.Filter = FilterType.FilterOnly;
                        break;
                    // A None or unrecognised filter only clears the status message.
                    case FilterType.None:
                    default:
                        m_myDataContext.FilterMessage = null;
                        break;
                }
            }
            System.Windows.Input.Mouse.OverrideCursor = null;
        }

        #region Events Raised-Handling
        /// <summary>
        /// Left and Right move backward and forward. Ctrl moves across all elements, Alt moves
        /// between markers, and no modifier stays within the current thread. Marking the key
        /// handled stops the list view's own arrow-key selection change.
        /// </summary>
        private void ThreadsListView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Left && Keyboard.Modifiers == ModifierKeys.Control)
            {
                CustomCommands.GotoPreviousElement.Execute(null, this);
                e.Handled = true;
            }
            else if (e.Key == Key.Left && Keyboard.Modifiers == ModifierKeys.Alt)
            {
                CustomCommands.GotoPreviousMarker.Execute(null, this);
                e.Handled = true;
            }
            else if (e.Key == Key.Left && Keyboard.Modifiers == ModifierKeys.None)
            {
                CustomCommands.GotoPreviousElementInThread.Execute(null, this);
                e.Handled = true;
            }
            else if (e.Key == Key.Right && Keyboard.Modifiers == ModifierKeys.Control)
            {
                CustomCommands.GotoNextElement.Execute(null, this);
                e.Handled = true;
            }
            else if (e.Key == Key.Right && Keyboard.Modifiers == ModifierKeys.Alt)
            {
                CustomCommands.GotoNextMarker.Execute(null, this);
                e.Handled = true;
            }
            else if (e.Key == Key.Right && Keyboard.Modifiers == ModifierKeys.None)
            {
                CustomCommands.GotoNextElementInThread.Execute(null, this);
                e.Handled = true;
            }
        }

       

        /// <summary>
        /// When loading finishes, the dictionary check runs only if an output file is configured,
        /// and the window then closes.
        /// </summary>
        private void TestFunction_LoadingComplete(System.ComponentModel.AsyncCompletedEventArgs arg)
        {
            WorkerParameter WorkParam = arg.UserState as WorkerParameter;

            if (!String.IsNullOrEmpty(milProfilerApp.XmlDictOutputFile))
            {
                CheckMilXmlParameterDictionary(WorkParam, milProfilerApp.XmlDictOutputFile);
            }

            this.Close();
        }
        #endregion
    }
}
