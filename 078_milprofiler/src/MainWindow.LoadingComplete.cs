/*
 * Finishes a trace load on the UI side and handles the interactions that depend on a loaded trace.
 * When the loader succeeds, MyLoadWorker_LoadingComplete builds one ThreadTimeline per thread,
 * fills m_myDataContext with the time bounds and the search indexes, and reapplies the current
 * session's thread order, zoom range, searches and markers. It then wires the zoom, pan and
 * rectangle gestures to a new MapZoom and reveals the trace controls, leaving overview, ruler and
 * zoom resets to idle-priority dispatcher callbacks. The text-export pair,
 * myPrintTextWorker_PrintTraces and myPrintTextWorker_PrintCompleted, writes the header and every
 * chronological element to a file and reports the outcome through the WorkerParameter status. The
 * remaining handlers drive wheel zoom, the ruler time readout, marker index refresh, thread
 * visibility, measuring-point emphasis and the "show only in view" filtering of every index.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Runtime;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Documents;
using System.Windows.Shell;
using System.Windows.Threading;
using milprofiler;
using Matrox;

namespace milprofiler
{
   /// <summary>
   /// Interaction logic for MainWindow.xaml
   /// </summary>
   public partial class MainWindow : Window
   {
      /// <summary>
      /// Called at the very end of the loading thread.
      /// It reads the data created by the loading thread to build the thread timelines, binds the chronological list
      /// and the indexes to the data context, restores the session and enables the trace related controls.
      /// </summary>
      /// <param name="arg"></param>
      private void MyLoadWorker_LoadingComplete(
         System.ComponentModel.AsyncCompletedEventArgs arg )
      {
      
         // The worker hands back its WorkerParameter through UserState; it carries the loaded
         // lists, indexes, memory info and the success status read below.
         WorkerParameter args = arg.UserState as WorkerParameter;

         loadingBorder.Visibility = Visibility.Collapsed;
         // The time-quanta helper used to pace progress reports during loading is released on both
         // the success and failure paths.
         args.TimeQuanta.Dispose();

         // Any one of a non-success status, a cancellation or a worker error takes the failure
         // path, which closes the trace and the binary reader and only posts a canceled message.
         if ( args.Status != WorkerParameter.SuccesState.Success || arg.Cancelled || arg.Error != null)
         {
            CloseTrace();
            if (args.binReader != null)
            {
               args.binReader.Close();
            }
            Span ThisSpan = new Span();
            ThisSpan.Inlines.Add(new Run(Properties.Resources.Statusbar_LoadCanceled));
            ProfilerDataContext.DataContext.WarningMessage = ThisSpan;

            // A load that stopped for lack of memory marks the loader as running on a low-memory
            // system, so later loads can take that into account.
            if (args.ReallyLowMemory)
            {
               m_TraceLoader.IsLowMemorySystem = true;
            }

         }
         else
         {
            // The window title combines the process name from the trace header with the full path
            // of the loaded file.
            RefreshTitle(TraceElement.traceHeader.ProcessName + " - [" + args.filename + "]");

            // The text trace is looked for next to the loaded file, with everything after the last
            // dot replaced by the text trace extension, or the extension appended when there is no dot
            // after the last folder.
            if (File.Exists(Path.ChangeExtension(args.filename, Properties.Resources.Default_TextTrace_Extension)))
            {
               m_TextTraceFilename = Path.ChangeExtension(args.filename, Properties.Resources.Default_TextTrace_Extension);
            }

            {
               Span ThisSpan = new Span();
               // Only the part after the last slash or backslash is shown; for "C:\traces\run.mtr"
               // LastIndexOfAny gives 9, so Substring(10, 17 - 1 - 9 = 7) yields "run.mtr", and
               // with no separator the index -1 keeps the whole name.
               ThisSpan.Inlines.Add(Properties.Resources.Statusbar_TraceLoaded + ": " + args.filename.Substring(args.filename.LastIndexOfAny("\\/".ToCharArray()) + 1, args.filename.Length - 1 - args.filename.LastIndexOfAny("\\/".ToCharArray())));
               ProfilerDataContext.DataContext.WarningMessage = ThisSpan;
            }

            // Lets bind values to the data context
            double EndTime = args.lChronologicalList[args.lChronologicalList.Count - 1].TraceId;
            // The first and last elements of the chronological list bound the loaded time range,
            // and every new timeline starts with its default zoom over that range.
            double StartTime = args.lChronologicalList[0].TraceId;
            ThreadTimeline.MaximumDepth = args.MaximumDepth;
            TTLCollection TimeLines = new TTLCollection();
            foreach (KeyValuePair<uint, TraceCol> keyValue in args.lThreads)
            {
               ThreadTimeline ttl = new ThreadTimeline(keyValue.Value, this, m_SupportedTraceTypes);
               ttl.InitializeDefaultZoom(StartTime, EndTime);
               TimeLines.Add(ttl);
            }

            // Memory information is kept on the window; its SizeSkippedBefore and SizeToLoad also
            // feed the session further down.
            m_TraceMemoryInfo = args.MemoryInfo;

            m_myDataContext.ThreadsList = args.lThreads;
            m_myDataContext.ChronologicalList = args.lChronologicalList;
            // Buffer tracers take their real and loaded start times from the worker's timestamps,
            // while file tracers use the header timestamp as the real start.
            if (TraceElement.traceHeader.TypeOfTracer.IsType(TracerType.M_TRACER_TYPE_BUFFER))
            {
               m_myDataContext.RealStartTime = args.RealStartTimeStamp;
               m_myDataContext.LoadedStartTime = args.LoadedStartTime;
            }
            else
            {
               m_myDataContext.RealStartTime = TraceElement.traceHeader.TimeStamp;
               // For a file tracer the loaded start differs from the header timestamp only when
               // bytes were skipped before the loaded section, e.g. SizeSkippedBefore 4096 gives
               // args.LoadedStartTime, zero gives the header time.
               m_myDataContext.LoadedStartTime = args.MemoryInfo.SizeSkippedBefore > 0 ? args.LoadedStartTime : TraceElement.traceHeader.TimeStamp;
            }
            // The visible range starts at the loaded start, and LoadedEndTime takes whatever
            // EndTime the data context holds at this point.
            m_myDataContext.StartTime = m_myDataContext.LoadedStartTime;
            m_myDataContext.LoadedEndTime = m_myDataContext.EndTime;
            // A zero or negative real end stamp from the worker falls back to the loaded end, so
            // RealEndTime is never left at zero.
            m_myDataContext.RealEndTime = args.RealEndTimeStamp > 0 ? args.RealEndTimeStamp : m_myDataContext.EndTime;
            // Each raw index from the worker is wrapped in its own SearchListManager;
            // showInView_Checked later filters all of them together.
            m_myDataContext.FunctionIndex = new SearchListManager<string>(args.functionIndex);
            m_myDataContext.IdIndex = new SearchListManager<string>(args.idIndex);
            m_myDataContext.UserTraceIndex = new SearchListManager<string>(args.userTraceIndex);
            m_myDataContext.ThreadNameIndex = new SearchListManager<string>(args.threadNameIndex);
            m_myDataContext.MessageIndex = new SearchListManager<string>(args.messageIndex);
            m_myDataContext.TraceTypeList = args.traceTypes;
            m_myDataContext.TimeLineList = TimeLines;
            m_myDataContext.LoadedAssemblies = args.lLoadedDLL;
            m_myDataContext.LicensePackages = args.LicensePackages;
            m_myDataContext.Owner = args.Owner;
            m_myDataContext.RelativeCenter = 0.5;
            // The version and environment handed to the MIL ID helper come from the loaded DLL
            // list and the opened file name.
            InitializeXMLDictStuff(m_OpenedFileInfo.FileName, m_myDataContext.LoadedAssemblies, TraceElement.EnvironmentInformation());
            if (!string.IsNullOrEmpty(milProfilerApp.XmlDictOutputFile))
            {
               CheckMilXmlParameterDictionary(args, milProfilerApp.XmlDictOutputFile);
            }

            // The session records which part of the file was loaded, so a later save or reload of
            // the session can reuse the same offset and size.
            m_SessionManager.CurrentSession.LoadStartPosition = args.MemoryInfo.SizeSkippedBefore;
            m_SessionManager.CurrentSession.SizeToLoad = args.MemoryInfo.SizeToLoad;

            // An existing marker list is kept rather than replaced; the handler attached just
            // after keeps MarkerIndex in step with every later marker change.
            if (m_myDataContext.MarkerList == null)
            {
               m_myDataContext.MarkerList = new MarkerCollection();
            }
            // This is clearly not the best place for this, but somewhere after ThreadTimelineList 
            // is set and before the creation of the rullerTimline
            m_myDataContext.MarkerList.CollectionChanged += new NotifyCollectionChangedEventHandler(MarkerList_CollectionChanged);

            #region Set the display of threads
            // Saved thread details reorder and resize the new timelines; each saved entry i moves
            // its thread to position i, and threads absent from this trace are skipped.
            if (m_SessionManager.CurrentSession.ThreadInformation != null)
            {
               for (int i = 0; i < m_SessionManager.CurrentSession.ThreadInformation.Length; i++)
               {
                  SessionManager.ThreadDetail CurrentThreadDetail = m_SessionManager.CurrentSession.ThreadInformation[i];
                  if (m_myDataContext.TimeLineList.Contains(CurrentThreadDetail.ThreadId))
                  {
                     ThreadTimeline TimeLine = m_myDataContext.TimeLineList[CurrentThreadDetail.ThreadId];
                     TimeLine.DisplayEnabled = CurrentThreadDetail.DisplayEnabled;
                     m_myDataContext.TimeLineList.Remove(TimeLine);
                     // When earlier entries were skipped the list may be shorter than i, e.g. i =
                     // 4 with three timelines left after the removal, so the timeline is appended
                     // instead of inserted.
                     if (i > m_myDataContext.TimeLineList.Count)
                     {
                        m_myDataContext.TimeLineList.Add(TimeLine);
                     }
                     else
                     {
                        m_myDataContext.TimeLineList.Insert(i, TimeLine);
                     }
                     // The value returned by ChangeHeight(0) is compared with the wanted height
                     // and the difference is applied as a delta, e.g. wanted 80 and returned 50
                     // calls ChangeHeight(30).
                     if (CurrentThreadDetail.WantedHeight != TimeLine.ChangeHeight(0))
                     {
                        TimeLine.ChangeHeight(CurrentThreadDetail.WantedHeight - TimeLine.ChangeHeight(0));
                     }
                  }
               }
            }
            #endregion
            #region Finish the rest of the data binding
            // As a the search window's visibility is automatically synced to the trace visibility 
            // we need to have it initialized before any zooming attempts
            if (m_SessionManager.CurrentSession.SearchDetails != null && m_SessionManager.CurrentSession.SearchDetails.Count > 0)
            {
               // A search window is only built when the session holds saved searches, and its
               // searches are restored before any zooming happens.
               m_SearchWindow = new SearchWindow(m_myDataContext);
               Helpers.Utilities.PositionRelativeToParent(this, m_SearchWindow);
               m_SearchWindow.CurrentSearches = m_SessionManager.CurrentSession.SearchDetails;
            }

            bool IsAZoomResetNecesary = true;
            // The saved zoom range is reapplied only when it is non-empty and both of its ends
            // fall inside the loaded StartTime..EndTime range.
            if (m_SessionManager.CurrentSession.EndPosition != m_SessionManager.CurrentSession.StartPosition &&
               m_SessionManager.CurrentSession.EndPosition >= m_myDataContext.StartTime && m_SessionManager.CurrentSession.EndPosition <= m_myDataContext.EndTime &&
               m_SessionManager.CurrentSession.StartPosition >= m_myDataContext.StartTime && m_SessionManager.CurrentSession.StartPosition <= m_myDataContext.EndTime)
            {
               // Will attempt to zoom on these two positions once the loading is complete,
               // using an anonymous delegate that unregisters itself
               EventHandler LoadCompleteRezoomFunction = null;
               // The handler removes itself on its first call, so the saved range is applied once;
               // m_Zoom is checked because it is only assigned further down in this method.
               LoadCompleteRezoomFunction = delegate(object o, EventArgs argFunc)
               {
                  TraceLoadComplete -= LoadCompleteRezoomFunction;
                  // Clearing this captured flag tells the idle callback at the end of the method
                  // not to reset the zoom, so the restored range is not overwritten.
                  IsAZoomResetNecesary = false;
                  if (m_Zoom != null)
                  {
                     m_Zoom.ZoomToRect(
                              m_SessionManager.CurrentSession.StartPosition,
                              m_SessionManager.CurrentSession.EndPosition
                              );
                  }
               };
               TraceLoadComplete += LoadCompleteRezoomFunction;
            }
            if (m_SessionManager.CurrentSession.Filter != null)
            {
               m_SearchWindow.InitializeFilterFromSession(m_SessionManager.CurrentSession.Filter);
            }

            // The marker index is built over the same MarkerList that MarkerList_CollectionChanged
            // refreshes.
            m_myDataContext.MarkerIndex = new MarkerSearchManager(m_myDataContext.MarkerList);

            // Search results start out as an empty list for the new trace.
            SearchResults.ItemsSource = new List<TraceElement>();

            IsMouseWheelZoomAccepted = true;
            // The new MapZoom drives every gesture, the overview and the zoom callbacks registered
            // below, so it has to exist before they are created.
            m_Zoom = new Microsoft.Sample.Controls.MapZoom(m_myDataContext, m_ZoomModifiers, m_ZoomModifiers);

            // Zooming gestures to skim through the whole trace
            // the only way to do this is to register the corresponding gesture to each of our threadsLine
            // since the whole trace is not visible at once!
            // On the same train of thoughts, <<<===PAN===>>> gestures need to be set as well
            m_RectZooms = new List<Microsoft.Sample.Controls.RectangleSelectionGesture>();
            m_PanList = new List<Microsoft.Sample.Controls.Pan>();
            // Each timeline gets its own rectangle-zoom gesture, which uses the zoom modifiers,
            // and its own unmodified pan gesture, so every visible thread row reacts the same way.
            foreach (ThreadTimeline CurrentTl in m_myDataContext.TimeLineList)
            {
               Microsoft.Sample.Controls.RectangleSelectionGesture TempGesture = new Microsoft.Sample.Controls.RectangleSelectionGesture(CurrentTl, m_Zoom, m_ZoomModifiers);
               TempGesture.ZoomSelection = true;
               m_RectZooms.Add(TempGesture);
               Microsoft.Sample.Controls.Pan TempPan = new Microsoft.Sample.Controls.Pan(CurrentTl, m_Zoom, ModifierKeys.None, ClosedHandCursor);
               m_PanList.Add(TempPan);
            }
            // Panning also works on the thread list view itself, and its mouse moves keep the time
            // readout next to the ruler up to date.
            m_PanList.Add(new Microsoft.Sample.Controls.Pan(ThreadsListView, m_Zoom, ModifierKeys.None, ClosedHandCursor));
            ThreadsListView.PreviewMouseMove += new MouseEventHandler(ThreadList_MouseMove);

            // On the ruler, a rectangle selection zooms with translation and needs no modifier
            // keys.
            Microsoft.Sample.Controls.RectangleSelectionGesture TempTransGesture = new Microsoft.Sample.Controls.RectangleSelectionGesture(TheRuler, m_Zoom, ModifierKeys.None);
            TempTransGesture.ZoomSelection = true;
            TempTransGesture.ZoomWithTranslation = true;
            m_RectZooms.Add(TempTransGesture);
            // On the overview, a rectangle selection with the zoom modifiers makes a global zoom.
            TempTransGesture = new Microsoft.Sample.Controls.RectangleSelectionGesture(TheOverview, m_Zoom, m_ZoomModifiers);
            TempTransGesture.ZoomSelection = true;
            TempTransGesture.GlobalZoom = true;
            m_RectZooms.Add(TempTransGesture);
            viewTextTraceMenu.IsEnabled = true;
            TheOverview.Zoom = m_Zoom;

            // 3 execute command when zooming or panning to update the toggle button "ShowingView"
            m_Zoom.TranslateChanged += delegate(object o, EventArgs zoomArgs)
            {
               // While index filtering is limited to the view, each pan re-raises the checkbox's
               // Checked event so the index lists follow the new visible range.
               if (m_myDataContext.IndexOnlyInView)
               {
                  ShowinViewCheckBox.RaiseEvent(new RoutedEventArgs(ToggleButton.CheckedEvent));
               }
            };
            m_Zoom.ZoomChanged += delegate(object o, EventArgs zoomArgs)
            {
               if (m_myDataContext.IndexOnlyInView)
               {
                  ShowinViewCheckBox.RaiseEvent(new RoutedEventArgs(ToggleButton.CheckedEvent));
               }
               // Asking WPF to requery commands lets controls bound to zoom commands re-evaluate
               // whether they can run at the new zoom level.
               CommandManager.InvalidateRequerySuggested();

            };
            m_Zoom.ZoomJumped += delegate(object o, EventArgs zoomArgs)
            {
               // A zoom jump drops the current selection.
               CancelCurrentSelection();
            };

            // The ID navigator works over the ID index and the rich text box, and TraceElement
            // gets the same navigator instance.
            m_MilIdNavigator.Initialize(m_myDataContext.IdIndex, TheRTB);
            m_MilIdNavigator.GotoElementsCommandsExecuted += new EventHandler<IdLifeNavigator.GotoElementsCommandEventArgs>(GotoElementCommand_Executed);
            TraceElement.InitializeIdNavigator(m_MilIdNavigator);
            // IsTraceLoaded must be set here because showInView_Checked and showInView_UnChecked
            // do nothing while it is false.
            m_myDataContext.IsTraceLoaded = true;
            /// Enabling the calculations of the global statistics of containers
            if (m_GlobalStatsManager != null)
            {
               m_GlobalStatsManager.EnableGlobalStats();
            }

            // OnTraceLoadComplete runs after all bindings are in place, so any subscriber, such as
            // the self-removing rezoom handler above, sees a fully set-up trace.
            OnTraceLoadComplete();

            ShowSearchPane(m_myDataContext.TheSettings.IsSearchPaneVisible);

            #region Enabling some user controls
            traceInfoVisual.Visibility = Visibility.Visible;
            ThreadsListView.Visibility = Visibility.Visible;
            this.viewMenu.Visibility = Visibility.Visible;
            this.NavigationToolbar.IsEnabled = true;
            this.RulerBorder.Visibility = Visibility.Visible;
            this.overviewSection.Visibility = Visibility.Visible;
            this.OverviewGridSplitter.Visibility = Visibility.Visible;
            // Reload controls for memory buffers are only shown when the source tracer uses a
            // shared or non-paged buffer, each with its own menu header and tooltip text.
            if (m_OpenedFileInfo.SourceTracerType.IsBufferType(TracerType.M_TRACER_BUFFER_TYPE_SHARED))
            {
               MemoryBufferToolbar.Visibility = Visibility.Visible;
               MemoryTraceMenuSeparator.Visibility = Visibility.Visible;
               reloadMemoryBufferMenu.Visibility = Visibility.Visible;
               this.reloadMemoryBufferMenu.Header = Properties.Resources.Window_MainWindow_Menu_File_ReloadBufferShared;
               ReloadButtonTooltip.Text = Properties.Resources.Toolbar_Tooltip_Reload_Shared;
            }
            else if (m_OpenedFileInfo.SourceTracerType.IsBufferType(TracerType.M_TRACER_BUFFER_TYPE_NONPAGED))
            {
               MemoryBufferToolbar.Visibility = Visibility.Visible;
               MemoryTraceMenuSeparator.Visibility = Visibility.Visible;
               reloadMemoryBufferMenu.Visibility = Visibility.Visible;
               this.reloadMemoryBufferMenu.Header = Properties.Resources.Window_MainWindow_Menu_File_ReloadBufferNonPaged;
               ReloadButtonTooltip.Text = Properties.Resources.Toolbar_Tooltip_Reload_NonPaged;
            }
            ZoomRegionButton.IsEnabled = true;
            ZoomButton.IsEnabled = true;
            #endregion
            #endregion
            // At ContextIdle priority this callback runs after the pending UI work queued by the
            // bindings above, so overview, ruler and zoom reset against the final layout.
            this.Dispatcher.BeginInvoke(DispatcherPriority.ContextIdle, new Action(delegate()
               {
                  if ((this.TheOverview != null) && (this.m_Zoom != null) && (this.TheRuler != null))
                  {
                     this.TheOverview.Reset();
                     this.TheOverview.Zoom = this.m_Zoom;
                     this.TheRuler.Reset();
                     // The zoom is reset only when the saved session range was not applied; the
                     // history is cleared in both cases so the first state cannot be undone.
                     if (IsAZoomResetNecesary)
                     {
                        this.m_Zoom.Reset();
                     }
                     this.m_Zoom.ResetHistory();

                     // Session markers are added in a later idle pass, after the zoom reset, and
                     // each addition goes through MarkerList_CollectionChanged.
                     this.Dispatcher.BeginInvoke(DispatcherPriority.ContextIdle, new Action(
                        delegate()
                        {
                           if (this.m_SessionManager.CurrentSession.MarkerList != null)
                           {
                              this.m_myDataContext.MarkerList.AddRange(this.m_SessionManager.CurrentSession.MarkerList);
                           }
                        }));
                     /// Calculation of the container stats.
                     this.Dispatcher.BeginInvoke(DispatcherPriority.ContextIdle, new Action(delegate()
                        {
                           // The global container statistics are computed in their own idle pass,
                           // after the statistics manager was enabled above.
                           CustomCommands.CalculateGlobalStats.Execute(null, this);
                        }));
                  }
               }));

         }
         // We just NEED to do this no matter what the results was...
         TaskbarItemInfo.ProgressState = TaskbarItemProgressState.None;
         mainGrid.Cursor = Cursors.Arrow;
      }

      /// <summary>
      /// Initialize xml dict stuff
      /// </summary>
      /// <param name="FileName"></param>
      /// <param name="DllList"></param>
      /// <param name="OsInfo"></param>
      void InitializeXMLDictStuff(string FileName, IEnumerable<TraceElement> DllList, string OsInfo)
      {
         // The MIL ID helper is told the trace file name and OS string before its version is set.
         MilIdHelperSingletonFactory.Instance.MilIdHelper.SetTraceFileName(FileName);
         MilIdHelperSingletonFactory.Instance.MilIdHelper.SetOperatingSystem(OsInfo);
         const string MIL_NAME = "mil.dll";
         string VersionInfo = "";
         // The first loaded DLL whose path contains "mil.dll", in any letter case, supplies the
         // version string; every element's dataInfo is read as a MIL load-DLL record.
         TraceElement MilDllLoad = DllList.Where(elem => ((TraceElement.M_TRACE_DATA_MIL_LOAD_DLL)elem.dataInfo).DllPath.IndexOf(MIL_NAME, StringComparison.OrdinalIgnoreCase) >= 0).FirstOrDefault();
         if (MilDllLoad != null)
         {
            VersionInfo = ((TraceElement.M_TRACE_DATA_MIL_LOAD_DLL)MilDllLoad.dataInfo).DllVersion;
         }
         if (VersionInfo == "")
         {
            long MajorFlag, MinorFlag;
            // Without a DLL version, the major flag of the header trace version is written in
            // hexadecimal and parsed as decimal, e.g. 0x10 gives "10", which becomes 10; hex
            // letters make TryParse fail and no version is set.
            TraceElement.GET_TRACE_VERSIONS(TraceElement.traceHeader.TraceVersion, out MajorFlag, out MinorFlag);
            int TraceVersion;
            if (Int32.TryParse(MajorFlag.ToString("X"), out TraceVersion))
            {
               MilIdHelperSingletonFactory.Instance.MilIdHelper.SetTraceVersion(TraceVersion);
            }
         }
         else
         {
            // Take only MIL version (i.e. 9, 9.0 or 9.0.3), not Windows version.
            string trimmedVersion = VersionInfo;
            // Everything from the second dot onward is cut and the remaining dots are removed,
            // e.g. "10.00.2564" keeps "10.00" and becomes 1000, while "9" with no dot stays "9".
            int indPoint = VersionInfo.IndexOf('.');
            if (indPoint < VersionInfo.Length)
            {
               int indPoint2 = VersionInfo.IndexOf('.', indPoint + 1);
               if (indPoint2 >= 0)
                  trimmedVersion = VersionInfo.Substring(0, indPoint2);

            }      
            string intString = trimmedVersion.Replace(".", "");

            int TraceVersion = 0;
            // A string that still isn't a valid integer leaves the helper's trace version
            // unchanged.
            if (Int32.TryParse(intString, out TraceVersion))
            {
               MilIdHelperSingletonFactory.Instance.MilIdHelper.SetTraceVersion(TraceVersion);
            }
         }

      }

      /// <summary>
      /// This method will be called when user modify in any way the list of markers.
      /// It will update all tools that depends on this collection
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      void MarkerList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
         // The marker index is refreshed first; the selected index is then cleared and set again
         // so the selection is rebound to the refreshed list.
         m_myDataContext.MarkerIndex.OnCollectionChanged();
         if (this.MarkerIndexView.SelectedItem != null)
         {
            int selecteditem = this.MarkerIndexView.SelectedIndex;
            this.MarkerIndexView.SelectedItem = null;
            this.MarkerIndexView.SelectedIndex = selecteditem;
         }

      }

      /// <summary>
      /// It maintains the display of the time under the cursor (next to the ruler)
      /// And this is merely a syncronisation problem between ThreadTimeline and TheRuler
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      protected void ThreadList_MouseMove(object sender, MouseEventArgs e)
      {
         if (TheRuler != null)
         {
            // The pointer's X position is taken relative to the ruler, even when the move happened
            // over the thread list, so both share one time axis.
            Point CurrPos = e.GetPosition(TheRuler);
            // The time is the pointer's fraction of the ruler width applied to the visible span,
            // then shifted by start and offset, e.g. X 200 of width 800 over 1.0..3.0 s gives 1.5
            // s, rounded to RulerScaleRatio / 1000.
            ProfilerDataContext.DataContext.MousePosition = MathHelper.RoundToPower(
                          (CurrPos.X / TheRuler.ActualWidth
                          * (m_myDataContext.EndTime - m_myDataContext.StartTime)
                          + m_myDataContext.StartTime + m_myDataContext.TranslateOffset),
                          (m_myDataContext.RulerScaleRatio / 1000.0));
         }
      }

      /// <summary>
      /// Update the %age of loading on the main screen, and on the taskbar item
      /// </summary>
      /// <param name="Message">Current step in the loading</param>
      /// <param name="Percent">Percentage of the full loading done</param>
      private void myWorker_ProgressChanged(string Message, int Percent)
      {
         // A null message leaves the loading label as it is while the bar still moves.
         progressBar1.Value = Percent;
         if (Message != null)
         {
            loadingLabel.Text = Message;
         }
         // The taskbar expects a value from 0 to 1, so 40 percent becomes 0.4.
         TaskbarItemInfo.ProgressValue = Percent / 100.0;

      }
      /// <summary>
      /// This val of this callback will continuously be an array of 2 int value
      /// [0] is the current progress of printing, while [1] will be the total amount of steps
      /// (currently it is exactly the number of traces to be printed in the file)
      /// </summary>
      /// <param name="args"></param>
      private void myPrintTextWorker_UpdateUIFunction(object args)
      {
         int[] myVals = args as int[];

         Span ThisSpan = new Span();
         // The percentage is computed with integer division, e.g. 250 of 1000 elements shows 25.
         ThisSpan.Inlines.Add(String.Format(Properties.Resources.Statusbar_GeneratingTextTrace, myVals[0] * 100 / myVals[1]));
         ProfilerDataContext.DataContext.WarningMessage = ThisSpan;
      }

      /// <summary>
      /// This method will write down the header and every trace element to the text file.
      /// It runs on its own thread so the user will be able to do whatever he wants on the GUI while this thread is working
      /// </summary>
      /// <param name="args"></param>
      /// <param name="UIFunction"></param>
      private bool myPrintTextWorker_PrintTraces(object args,
         AsynchHelper.CallToUICallbackFunction UIFunction)
      {
         // The worker parameter carries the output file name in, and the status and error message
         // back out to myPrintTextWorker_PrintCompleted.
         WorkerParameter tkn = (WorkerParameter)args;

         if (m_PrintTracesWorker != null)
         {
            int nbOfTraces = m_myDataContext.ChronologicalList.Count;
            // A placeholder error text is set first and is only replaced by the catch blocks; on
            // success PrintCompleted does not read it.
            tkn.errorMessage = "Something weird";

            StreamWriter infoFileStream = null;
            // Try to open the file for writing
            try
            {
               // this constructor will truncate the existing file because of the very specific "false" as second parameter! 
               infoFileStream = new StreamWriter(tkn.filename, false, TraceElement.traceHeader.MilEncoding);

               infoFileStream.WriteLine("***********************************************************************************************************************");
               infoFileStream.Write(TraceElement.HeaderToString());
               // The header, then the license packages, then the loaded DLLs with their versions
               // are written before the element table.
               infoFileStream.Write(TraceElement.M_TRACE_DATA_LICENSE_MODULE_USAGE.PrintLicensePackages(m_myDataContext.LicensePackages, m_myDataContext.Owner, true));

               if (m_myDataContext.LoadedAssemblies != null)
               {
                  infoFileStream.WriteLine("");
                  infoFileStream.WriteLine(Properties.Resources.Window_Info_Loaded + ":");
                  foreach (TraceElement Elem in m_myDataContext.LoadedAssemblies)
                  {
                     infoFileStream.WriteLine("   {0} [{1}]",
                           ((TraceElement.M_TRACE_DATA_INITIAL_DLL)Elem.dataInfo).DllPath,
                           ((TraceElement.M_TRACE_DATA_INITIAL_DLL)Elem.dataInfo).DllVersion);
                  }
               }
               // The real and loaded time bounds are listed only when sections of the trace before
               // or after the loaded part were left out.
               if (m_myDataContext.SectionAvailableAfter || m_myDataContext.SectionAvailableBefore)
               {
                  infoFileStream.WriteLine("");
                  infoFileStream.WriteLine(Properties.Resources.Window_TextTrace_SectionsNotIncluded);
                  infoFileStream.WriteLine(" {0,-30} : {1,12}s", Properties.Resources.Window_TextTrace_RealStart, m_myDataContext.RealStartTime.ToString("F6"));
                  infoFileStream.WriteLine(" {0,-30} : {1,12}s", Properties.Resources.Window_TextTrace_RealEnd, m_myDataContext.RealEndTime.ToString("F6"));
                  infoFileStream.WriteLine(" {0,-30} : {1,12}s", Properties.Resources.Window_TextTrace_LoadedStart, m_myDataContext.LoadedStartTime.ToString("F6"));
                  infoFileStream.WriteLine(" {0,-30} : {1,12}s", Properties.Resources.Window_TextTrace_LoadedEnd, m_myDataContext.LoadedEndTime.ToString("F6"));
                  infoFileStream.WriteLine("");
               }
               infoFileStream.WriteLine("***********************************************************************************************************************");

               infoFileStream.WriteLine("");
               infoFileStream.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
               infoFileStream.WriteLine(" {0,12} | {1,11} | {2}",
                  Properties.Resources.Window_TextTrace_ColumnHeader_TimeStamp, Properties.Resources.Window_TextTrace_ColumnHeader_Thread,
                  Properties.Resources.Window_TextTrace_ColumnHeader_Resume);

               // We want to print some units!!
               infoFileStream.WriteLine(" {0,7}{1,-5} | {2,11} | {3}",
                  "(s", ")", "", "");
               infoFileStream.WriteLine("-----------------------------------------------------------------------------------------------------------------------");

               // The reporting interval is read again after each report, so the helper can change
               // how many elements pass between progress updates.
               TimeQuantaHelper TQ = new TimeQuantaHelper(100, 100);
               int TimeQuanta = TQ.Quanta;
               int i = 0;
               foreach (TraceElement Elem in m_myDataContext.ChronologicalList)
               {
                  // The post-increment means the first report happens on the very first element,
                  // with i = 1.
                  if (((i++) % TimeQuanta) == 0)
                  {
                     TimeQuanta = TQ.Quanta;
                     UIFunction(new int[] { i, m_myDataContext.ChronologicalList.Count });

                  }
                  // Each row has the timestamp with six decimals, the thread as text and the
                  // element's full string, in the same column widths as the header.
                  infoFileStream.WriteLine(" {0,12} | {1,11} | {2}",
                     Elem.TraceId.ToString("F6"), MathHelper.ThreadToString(Elem.ThreadId), Elem.FullString(true));
               }

               tkn.Status = WorkerParameter.SuccesState.Success;

            }
            catch (IOException e)
            {
               tkn.Status = WorkerParameter.SuccesState.Failed;
               tkn.errorMessage = e.Message;
            }
            catch (InvalidOperationException)
            {
               // InvalidOperationException and NullReferenceException are both mapped to the same
               // resource message, ErrorMessage_TraceClosedWhileGenerating.
               tkn.Status = WorkerParameter.SuccesState.Failed;
               tkn.errorMessage = Properties.Resources.ErrorMessage_TraceClosedWhileGenerating;
            }
            catch (NullReferenceException)
            {
               tkn.Status = WorkerParameter.SuccesState.Failed;
               tkn.errorMessage = Properties.Resources.ErrorMessage_TraceClosedWhileGenerating;
            }
            catch (Exception e)
            {
               tkn.Status = WorkerParameter.SuccesState.Failed;
               tkn.errorMessage = e.Message;
            }
            finally
            {
               // The writer is closed on every path, including after a failure partway through the
               // file.
               if (infoFileStream != null)
               {
                  infoFileStream.Close();
               }
            }
         }
         else
         {
            // Without a print worker nothing is written and the no-trace message is returned.
            tkn.Status = WorkerParameter.SuccesState.Failed;
            tkn.errorMessage = Properties.Resources.ErrorMessage_NoTrace;
         }
         // The return value is always true; success or failure is carried only by tkn.Status.
         return true;
      }
      private void CloseSearchPaneButton_Click(object sender, RoutedEventArgs e)
      {
         // Only the stored setting is changed; the button does not touch the pane directly.
         m_myDataContext.TheSettings.IsSearchPaneVisible = false;
      }

      /// <summary>
      /// Called when the text file generation is done, display a message box if it all went well
      /// if not, display the error message
      /// </summary>
      /// <param name="args"></param>
      private void myPrintTextWorker_PrintCompleted(System.ComponentModel.AsyncCompletedEventArgs args)
      {
         // Step1: Get result from worker thread
         WorkerParameter tkn = (WorkerParameter)args.UserState;
         // On success the file name is shown both in the status bar and in an information box;
         // otherwise only the error box appears.
         if (tkn.Status == WorkerParameter.SuccesState.Success)
         {
            string sMessage = Properties.Resources.InfoMessage_TextFileGenerated + ": " + tkn.filename;

            Span ThisSpan = new Span();
            ThisSpan.Inlines.Add(sMessage);
            ProfilerDataContext.DataContext.WarningMessage = ThisSpan;
            MessageBox.Show(sMessage, Properties.Resources.InfoMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
         }
         else
         {
            MessageBox.Show(tkn.errorMessage, Properties.Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
         }

      }

      /// <summary>
      /// Evnt fired whenever user is scrolling with his mousewheel. It interrupt the OS reaction and ourself redo that with our own
      /// way of doing it. It is needed to locally stop the default behavior
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void ListBox_MouseWheel(object sender, MouseWheelEventArgs e)
      {
         // The event is marked handled first, so the list never scrolls with the wheel, even when
         // wheel zoom is refused.
         e.Handled = true;
         if (!IsMouseWheelZoomAccepted)
         {
            return;
         }
         // With the left Shift key held, the zoom commands get a two-element array of 25.0 and the
         // mouse time; without it they get only the mouse time.
         if (Keyboard.IsKeyDown(Key.LeftShift))
         {
            // A negative wheel delta zooms out and a positive one zooms in; a zero delta does
            // nothing.
            if (e.Delta < 0)
            {
               if (CustomCommands.ZoomOut.CanExecute(null, this))
               {
                  double[] args = { 25.0, m_myDataContext.MousePosition };
                  CustomCommands.ZoomOut.Execute(args, this);
               }
            }
            else if (e.Delta > 0)
            {
               if (CustomCommands.ZoomIn.CanExecute(null, this))
               {
                  double[] args = { 25.0, m_myDataContext.MousePosition };
                  CustomCommands.ZoomIn.Execute(args, this);
               }
            }
         }
         else
         {
            if (e.Delta < 0)
            {
               if (CustomCommands.ZoomOut.CanExecute(null, this))
               {
                  CustomCommands.ZoomOut.Execute(m_myDataContext.MousePosition, this);
               }
            }
            else if (e.Delta > 0)
            {
               if (CustomCommands.ZoomIn.CanExecute(null, this))
               {
                  CustomCommands.ZoomIn.Execute(m_myDataContext.MousePosition, this);
               }
            }
         }
      }
      #region Contextual menu calls
      /// <summary>
      /// If we could not display some of the thread because of our maximum height, we can set all to display mode again this way
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="args"></param>
      private void ShowAllThreads(object sender, RoutedEventArgs args)
      {
         // Every timeline is made visible again, including those hidden by a restored session.
         if (m_myDataContext != null && m_myDataContext.TimeLineList != null)
         {
            foreach (ThreadTimeline CurrentTl in m_myDataContext.TimeLineList)
            {
               CurrentTl.DisplayEnabled = true;
            }
         }
      }
      /// <summary>
      /// Opposite function from the ShowaAllThreads one.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="args"></param>
      private void HideAllThreads(object sender, RoutedEventArgs args)
      {
         // Every timeline is hidden; a null data context or list makes both handlers do nothing.
         if (m_myDataContext != null && m_myDataContext.TimeLineList != null)
         {
            foreach (ThreadTimeline CurrentTl in m_myDataContext.TimeLineList)
            {
               CurrentTl.DisplayEnabled = false;
            }
         }
      }
      #endregion

      #region Markers tooltip management
      private void OnMeasStartButtonTooltipOpen(object o, ToolTipEventArgs e)
      {
         // The first measuring point is emphasized while its button tooltip is open.
         m_myDataContext.EmphasisFirstMeasuringPoint = true;
      }

      private void OnMeasStartButtonTooltipClosing(object o, ToolTipEventArgs e)
      {
         // The emphasis stays on when the tooltip closes while the user is still placing the first
         // measuring point.
         if (!m_CurrentlySettingFirstMeasPoint)
         {
            m_myDataContext.EmphasisFirstMeasuringPoint = false;
         }

      }
      private void OnMeasEndButtonTooltipOpen(object o, ToolTipEventArgs e)
      {
         // The second measuring point follows the same rule as the first.
         m_myDataContext.EmphasisSecondMeasuringPoint = true;
      }

      private void OnMeasEndButtonTooltipClosing(object o, ToolTipEventArgs e)
      {
         // Closing the tooltip keeps the emphasis while the second point is being placed.
         if (!m_CurrentlySettingSecondMeasPoint)
         {
            m_myDataContext.EmphasisSecondMeasuringPoint = false;
         }
      }

      #endregion

      /// <summary>
      /// checkbox of search that only shows items visible on the screen
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void showInView_Checked(object sender, RoutedEventArgs e)
      {
         if (m_myDataContext.IsTraceLoaded)
         {
            // The visible range is the data context's start and end shifted by the current
            // translation offset.
            double StartTime = m_myDataContext.StartTime + m_myDataContext.TranslateOffset;
            double EndTime = m_myDataContext.EndTime + m_myDataContext.TranslateOffset;

            // Each of the six indexes gets the range before its ShowInView flag is turned on.
            m_myDataContext.IdIndex.ViewChanged(StartTime, EndTime);
            m_myDataContext.IdIndex.ShowInView = true;

            m_myDataContext.FunctionIndex.ViewChanged(StartTime, EndTime);
            m_myDataContext.FunctionIndex.ShowInView = true;

            m_myDataContext.UserTraceIndex.ViewChanged(StartTime, EndTime);
            m_myDataContext.UserTraceIndex.ShowInView = true;

            m_myDataContext.ThreadNameIndex.ViewChanged(StartTime, EndTime);
            m_myDataContext.ThreadNameIndex.ShowInView = true;

            m_myDataContext.MessageIndex.ViewChanged(StartTime, EndTime);
            m_myDataContext.MessageIndex.ShowInView = true;

            m_myDataContext.MarkerIndex.ViewChanged(StartTime, EndTime);
            m_myDataContext.MarkerIndex.ShowInView = true;

            // A synthetic selection change, with the current tab as the added item, makes the
            // selected index tab rebuild its displayed list.
            IndexTabs_SelectionChanged(this,
               new SelectionChangedEventArgs(
                  e.RoutedEvent,
                  new object[] { },
                  new object[] { indexTabs.SelectedItem }
               ));
         }
      }

      public void RefreshShowinView()
      {
         // Raising the routed Checked event does not change IsChecked, so it recomputes the
         // in-view filtering for the current range whatever the checkbox shows.
         ShowinViewCheckBox.RaiseEvent(new RoutedEventArgs(ToggleButton.CheckedEvent, this));
      }

      private void showInView_UnChecked(object sender, RoutedEventArgs e)
      {
         if (m_myDataContext.IsTraceLoaded)
         {
            // Unchecking only clears the flags on all six indexes; the last view range passed to
            // them is left as it was.
            m_myDataContext.IdIndex.ShowInView = false;
            m_myDataContext.FunctionIndex.ShowInView = false;
            m_myDataContext.UserTraceIndex.ShowInView = false;
            m_myDataContext.ThreadNameIndex.ShowInView = false;
            m_myDataContext.MessageIndex.ShowInView = false;
            m_myDataContext.MarkerIndex.ShowInView = false;

            // The current tab is refreshed the same way as in showInView_Checked, so it shows its
            // full list again.
            IndexTabs_SelectionChanged(this,
               new SelectionChangedEventArgs(
                  e.RoutedEvent,
                  new object[] { },
                  new object[] { indexTabs.SelectedItem }
               ));
         }
      }
   }
}
