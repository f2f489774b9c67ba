/*
 * Command and event handlers for the profiler's main window, part of a partial class whose fields
 * and helpers live elsewhere. Traces reach the window in two ways. Dump files go through a
 * background search that extracts trace files. Opening a trace takes a file path or an
 * OpenedTraceInfo, closes the displayed trace, runs the load dialog, then hands a WorkerParameter
 * to m_TraceLoader. The load dialog also supplies m_SessionManager, which session saving later
 * uses. The statistics handlers share m_myDataContext: ClearGlobalStatsData must build the
 * three-row CurrentStatsDataGrid before the selection handler writes into its fixed cells.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using milprofiler.Helpers;
using Microsoft.Sample.Controls;



namespace milprofiler
{
   /// <summary>
   /// Interaction logic for MainWindow.xaml
   /// </summary>
   public partial class MainWindow : Window
   {
      #region Saving Commands

      private void SaveSessionCommand_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         // Saving is refused when no session manager has been produced by a load, when nothing is
         // loaded, or when the opened trace uses tracer type 64, the type OpenCommand_Executed can
         // read from a memory stream instead of a file.
         if (m_SessionManager == null || m_myDataContext.IsTraceLoaded == false || m_OpenedFileInfo.SourceTracerType.IsType(64) == true)
            return;

         // Session info is refreshed before the folder check and the write, so the saved file
         // reflects the current state.
         InitializeSessionInfo();

         // Make sure the default folder exists
         string dirName = ProfilerDataContext.DataContext.TheSettings.TraceDirectory;
         if (Directory.Exists(dirName) == false)
            Directory.CreateDirectory(dirName);

         // The session file takes the trace's name with its extension swapped; a name with no dot
         // after its last folder keeps its whole name and gets the session extension appended.
         string filename = Path.ChangeExtension(m_OpenedFileInfo.FileName, Properties.Resources.Default_ProfilerSession_Extension);
         // The session is written next to the opened trace, whose name decides the file, not
         // inside the trace directory created above.
         m_SessionManager.SaveSession(filename);
      }
      #endregion //Saving Commands

      #region Loading & Opening Commands

      /// <summary>
      /// Asks for a dump file and, on a background worker, searches it for traces to extract into
      /// the trace directory, then reports which trace files were produced. Nothing happens while a
      /// trace load is in progress.
      /// </summary>
      private void ImportTraceCommand_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         if (m_TraceLoader.IsLoading == true)
            return;

         OpenFileDialog openDialog = new OpenFileDialog();

         // Filled by the search on the worker thread and read only in the completion handler,
         // after the work has finished.
         List<string> TraceFiles = new List<string>();

         BackgroundWorker worker = new BackgroundWorker();
         worker.WorkerReportsProgress = true;
         worker.ProgressChanged += (s, ev) => progressBar1.Value = ev.ProgressPercentage;
         // The closure reads openDialog.FileName when the worker runs, which is only after the
         // dialog has returned true further down. The worker's ReportProgress is passed as the
         // progress callback, so progress updates land on progressBar1 through ProgressChanged.
         worker.DoWork += (s, ev) => ev.Result = m_TraceManager.SearchTraceInDmpFile(openDialog.FileName, ProfilerDataContext.DataContext.TheSettings.TraceDirectory,
            TraceFiles, (s as BackgroundWorker).ReportProgress);
         // The worker is created on the UI thread, so this completion handler runs there and can
         // restore the cursor, hide the loading overlay and show message boxes.
         worker.RunWorkerCompleted += (s, ev) =>
         {
            Mouse.OverrideCursor = null;
            loadingBorder.Visibility = Visibility.Collapsed;

            // The search result is cast straight to bool, so the search must return a bool. A
            // false result, or a failure that leaves Result unset, is not handled here.
            if ((bool)ev.Result == true)
            {
               string message = "";
               // Exactly one file gets the singular message followed by its name. Any other count
               // gets the plural message with the names joined one per line; for example "a.trc"
               // and "b.trc" become "a.trc, " and "b.trc" on separate lines.
               if (TraceFiles.Count == 1)
               {
                  message = string.Format("{0} {1}", Properties.Resources.InfoMessage_TraceExtracted_Singular, TraceFiles.First());
               }
               else
               {
                  message = string.Format("{0} \n{1}", Properties.Resources.InfoMessage_TraceExtracted_Plural, string.Join(", \n", TraceFiles));
               }
               MessageBox.Show(message, Properties.Resources.InfoMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
               MessageBox.Show(Properties.Resources.InfoMessage_TraceExtracted_Nothing, Properties.Resources.InfoMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
            }
         };

         openDialog.Filter = Properties.Resources.Default_DumpFile_Description + @"|*" + Properties.Resources.Default_DumpFile_Extension;
         // Starts in the configured dump folder, or in the system temp folder when that setting is
         // null, empty or whitespace.
         openDialog.InitialDirectory = !String.IsNullOrWhiteSpace(m_myDataContext.TheSettings.DumpFileOpenFolder) ? m_myDataContext.TheSettings.DumpFileOpenFolder : Path.GetTempPath();
         openDialog.CheckFileExists = true;
         if (openDialog.ShowDialog() == true)
         {
            openDialog.InitialDirectory = Path.GetDirectoryName(openDialog.FileName); // Remember the folder we loaded from
            loadingLabel.Text = Properties.Resources.LoadingStatusMessage_ExtratingTrace;
            // Extraction offers no cancel button, unlike the trace load in OpenCommand_Executed,
            // which shows it.
            cancelLoadingButton.Visibility = Visibility.Collapsed;
            loadingBorder.Visibility = Visibility.Visible;

            // The wait cursor set here is cleared in the completion handler, whatever the outcome.
            Mouse.OverrideCursor = Cursors.Wait;
            worker.RunWorkerAsync();
         }
      }

      /// <remarks>
      /// The user can cause the application to execute both of the following code paths, since the initial
      /// open command can cause a switching to advanced mode, which redundantly closes and reopens an
      /// already open trace.
      /// </remarks>
      private void OpenCommand_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         if (m_TraceLoader.IsLoading == true)
            return;

         // An empty filename acts as "no file chosen yet" in the checks further down.
         string filename = string.Empty;
         WorkerParameter param = new WorkerParameter();

         // By default, assume the trace can be read from a file.
         param.TheSourceTracer = new TracerType(2); 

         // The Command Parameter can either be an OpenedTraceInfo or a string (representing a path to a file).
         OpenedTraceInfo passedTrace = null;
         if (e.Parameter is OpenedTraceInfo)
         {
            OpenedTraceInfo traceToOpen = (OpenedTraceInfo)e.Parameter;
            // A passed OpenedTraceInfo keeps its own tracer type, replacing the default set just
            // above.
            param.TheSourceTracer = traceToOpen.SourceTracerType;

            if (traceToOpen.SourceTracerType.IsType(64) == true)
            {
               // If the tracer is configured as if we're opening a DMP file while the compatibility
               // version does not support it, force the use of the normal trace source.
               if ((MilVersion.GetCompatibilityVersion() >= 4096) &&
                   (MilVersion.GetCompatibilityVersion() < 4112))
               {
                  traceToOpen.SourceTracerType = new TracerType(2);
                  param.TheSourceTracer = traceToOpen.SourceTracerType;
                  // The stream is dropped and the filename left empty, so this trace falls through
                  // to the browse dialog when a trace is loaded, or reaches the load window with
                  // no file.
                  traceToOpen.MemStream = null;
                  filename = string.Empty;
               }
               else
               {
                  param.SourceStream = traceToOpen.MemStream;
                  // Rewinds the shared stream so a reopen, such as the one from
                  // ActivateAdvancedMode_Executed, reads it from its start.
                  param.SourceStream.Seek(0, SeekOrigin.Begin);
                  Matrox.MilTraceManager.MemBufferInfo memInfo = m_TraceManager.GetMemBufferInfo(traceToOpen.TraceBufferId);
                  // The display name is built from the tracer type and the buffer's process name
                  // and id, and stored directly in param.filename. Because the local filename
                  // stays empty, the later assignment does not overwrite it.
                  param.filename = string.Format("{0} trace from {1} (PID:{2})", traceToOpen.SourceTracerType.ToString(), memInfo.ProcessName, memInfo.ProcessId);
                  // A fresh OpenedTraceInfo over the same stream and buffer id becomes
                  // m_OpenedFileInfo if the load is accepted.
                  passedTrace = new OpenedTraceInfo(traceToOpen.MemStream, traceToOpen.TraceBufferId, traceToOpen.SourceTracerType);
               }
            }
            else
            {
               if (traceToOpen.FileName != "")
                  filename = traceToOpen.FileName;
            }
         }
         else if (e.Parameter is string)
         {
            filename = e.Parameter as string;
         }

         // The browse dialog only appears when no stream was given, no file was named, and a trace
         // is already loaded. With nothing loaded, the empty name goes straight on to the load
         // window.
         if ((param.SourceStream == null) && (m_myDataContext.IsTraceLoaded == true) && (filename == ""))
         {
            // If no file was provided, open a file dialog to browse for one
            string dirName = ProfilerDataContext.DataContext.TheSettings.TraceDirectory;

            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = Properties.Resources.Default_TraceFile_Description + @"|*" + Properties.Resources.Default_TraceFile_Extension;
            openDialog.InitialDirectory = dirName;
            openDialog.CheckFileExists = true;
            if (openDialog.ShowDialog() == true)
            {
               filename = openDialog.FileName;
            }
            else
            {
               // Cancelling the browse dialog leaves the current trace displayed, because
               // CloseTrace below has not run yet.
               return;
            }
         }

         // Close the displayed data
         CloseTrace();

         LoadTraceWindow loadWindow = new LoadTraceWindow();
         if (filename != "")
            param.filename = filename;
         // The load window is given the parameters and the loader, and returns a new session
         // manager through the out argument. This is the only place shown where m_SessionManager
         // is assigned.
         loadWindow.InitializeLoadingInfo(param, m_TraceLoader, true, out m_SessionManager);

         bool? returnValue = loadWindow.ShowDialog();
         // Loading goes ahead only when the window was accepted and param.filename is still
         // non-empty after it closes.
         if (returnValue == true && param.filename != "")
         {
            if (passedTrace == null)
            {
               m_OpenedFileInfo = new OpenedTraceInfo(param.filename);
            }
            else
            {
               m_OpenedFileInfo = passedTrace;
            }
            // Both branches overwrite the tracer type and name with the final values from param,
            // so m_OpenedFileInfo matches what is actually loaded.
            m_OpenedFileInfo.SourceTracerType = param.TheSourceTracer;
            m_OpenedFileInfo.FileName = param.filename;
            // The loading overlay, cancel button, taskbar progress and wait cursor are shown only
            // if the loader accepted the request. Progress and completion then arrive through the
            // two callbacks.
            if (m_TraceLoader.LoadTrace(param, myWorker_ProgressChanged, MyLoadWorker_LoadingComplete) == true)
            {
               loadingLabel.Text = Properties.Resources.LoadingStatusMessage_Loading;
               cancelLoadingButton.Visibility = Visibility.Visible;
               loadingBorder.Visibility = Visibility.Visible;

               TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Normal;

               mainGrid.Cursor = Cursors.Wait;
            }
         }
      }
      #endregion //Load and Save Commands

      #region Misc Command Handlers

      /// <summary>
      /// Recenters the timeline on the selected row of whichever list raised the command. Trace
      /// elements and stat wrappers recenter on an element, ruler markers zoom to their position,
      /// and any other item type is ignored.
      /// </summary>
      private void ListViewGotoElement_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         ListView theListView = sender as ListView;
         if (theListView != null)
         {
            object selItem = theListView.SelectedItem;
            if (selItem is TraceElement)
            {
               RecenterOnElement((selItem as TraceElement));
            }
            else if (selItem is RulerMarker)
            {
               m_Zoom.CenterZoomOn((selItem as RulerMarker).Position);
            }
            else if (selItem is DataWrapper<StatElement>)
            {
               RecenterOnElement((selItem as DataWrapper<StatElement>).Data.Element);
            }
         }
      }

      private void AbortCommand_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         // An open input box is closed and its cancel button's click is raised, so its cancel
         // logic runs. Only one of the steps below then runs, in priority order.
         if (InputBox.Visibility == Visibility.Visible)
         {
            InputBox.Visibility = Visibility.Collapsed;
            inputBoxCancelButton.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
         }

         if ((m_CurrentlySettingFirstMeasPoint == true) || (m_CurrentlySettingSecondMeasPoint == true))
         {
            CancelSetMeasPoint();
         }
         else if (!Double.IsNaN(m_myDataContext.FirstMeasuringPoint) && Double.IsNaN(m_myDataContext.RealSecondMeasuringPoint))
         {
            CustomCommands.StopMeasuring.Execute(null, this);
         }
         else if (m_AddingManualMarker == true)
         {
            CancelManualAddMarker();
         }
         else
         {
            // With nothing else pending, Escape clears the highlighted element.
            CancelCurrentSelection();
         }
      }

      /// <summary>
      /// Toggles the AdvancedMode flag and reopens the loaded trace, if any.
      /// </summary>
      private void ActivateAdvancedMode_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         ((milProfilerApp)Application.Current).ToggleAdvancedMode();
         // Hidden elements are ignored exactly when advanced mode is off after the toggle.
         if (m_TraceLoader != null)
            m_TraceLoader.IgnoreHiddenElements = !((milProfilerApp)Application.Current).AdvancedMode;
         if (m_myDataContext.IsTraceLoaded)
         {
            // The opened-trace info is copied before CloseTrace, then passed as the Open command's
            // parameter, so the trace reloads through OpenCommand_Executed with its stream, buffer
            // id and tracer type kept.
            OpenedTraceInfo traceInfo = new OpenedTraceInfo(ref m_OpenedFileInfo);
            CloseTrace();
            ApplicationCommands.Open.Execute(traceInfo, this);
         }
         else
            RefreshTitle(null);
      }

      #endregion //Misc Command Handlers

      #region Global Stats Handling

      /// <summary>
      /// Resets the statistics panel and rebuilds CurrentStatsDataGrid as three rows of four empty
      /// cells. The selection handler writes to rows 0–2 and cells 0–3 by index, so this layout
      /// must exist before it runs.
      /// </summary>
      public void ClearGlobalStatsData()
      {
         StatisticsSelectedItemGridView.ItemsSource = null;

         if (m_myDataContext.GlobalStatsResults != null)
         {
            // Each category is cleared before the list itself, then the reference is nulled, so
            // the bound views lose their data.
            foreach (StatCategory cat in m_myDataContext.GlobalStatsResults)
            {
               cat.Clear();
            }
            m_myDataContext.GlobalStatsResults.Clear();
            m_myDataContext.GlobalStatsResults = null;
         }
         m_myDataContext.CurrentlyCalculatingGlobalStats = false;

         m_myDataContext.SelectedStats = null;
         // Sort state is reset, the element grid to ascending and the global list to descending,
         // then applied to their first columns with no sort callback, so no data is re-sorted
         // here.
         m_StatsGridLastSortingDirection = ListSortDirection.Ascending;
         m_GlobalStatsLastSortingDirection = ListSortDirection.Descending;
         Utilities.ListViewSortColumn(GlobalStatsGridCol1, ref m_GlobalStatsLastColumnClicked, ref m_GlobalStatsLastSortingDirection, null);
         Utilities.ListViewSortColumn(StatsElementViewCol2, ref m_StatsGridLastColumnClicked, ref m_StatsGridLastSortingDirection, null);

         CurrentStatsCategoryName.Text = "";
         CurrentStatsCount.Text = "";
         m_myDataContext.CurrentStatsDataGrid = new BindingList<StatsDataGridRow>();

         // Columns 1–2 of each row hold inclusive values and columns 3–4 exclusive ones, so each
         // header pair appears twice. This row is Total/Percent, followed by Min/Max and
         // Average/StdDev.
         StatsDataGridRow newRow = new StatsDataGridRow();
         newRow.Header1 = Properties.Resources.Window_MainWindow_RowHeader_Total;
         newRow.Header2 = Properties.Resources.Window_MainWindow_RowHeader_Percent;
         newRow.Header3 = Properties.Resources.Window_MainWindow_RowHeader_Total;
         newRow.Header4 = Properties.Resources.Window_MainWindow_RowHeader_Percent;
         newRow.Data = new ObservableCollection<string>();
         newRow.Data.Add("");
         newRow.Data.Add("");
         newRow.Data.Add("");
         newRow.Data.Add("");
         // An empty list is still needed, because the double-click handler reads
         // LinkedElements.Count on every row.
         newRow.LinkedElements = new List<TraceElement>();
         m_myDataContext.CurrentStatsDataGrid.Add(newRow);

         newRow = new StatsDataGridRow();
         newRow.Header1 = Properties.Resources.Window_MainWindow_RowHeader_Min;
         newRow.Header2 = Properties.Resources.Window_MainWindow_RowHeader_Max;
         newRow.Header3 = Properties.Resources.Window_MainWindow_RowHeader_Min;
         newRow.Header4 = Properties.Resources.Window_MainWindow_RowHeader_Max;
         newRow.Data = new ObservableCollection<string>();
         newRow.Data.Add("");
         newRow.Data.Add("");
         newRow.Data.Add("");
         newRow.Data.Add("");
         newRow.LinkedElements = new List<TraceElement>();
         m_myDataContext.CurrentStatsDataGrid.Add(newRow);

         newRow = new StatsDataGridRow();
         newRow.Header1 = Properties.Resources.Window_MainWindow_RowHeader_Average;
         newRow.Header2 = Properties.Resources.Window_MainWindow_RowHeader_StdDev;
         newRow.Header3 = Properties.Resources.Window_MainWindow_RowHeader_Average;
         newRow.Header4 = Properties.Resources.Window_MainWindow_RowHeader_StdDev;
         newRow.Data = new ObservableCollection<string>();
         newRow.Data.Add("");
         newRow.Data.Add("");
         newRow.Data.Add("");
         newRow.Data.Add("");
         newRow.LinkedElements = new List<TraceElement>();
         m_myDataContext.CurrentStatsDataGrid.Add(newRow);
      }

      /// <summary>
      /// Maps a double-clicked cell to a trace element and recenters on it.
      /// </summary>
      private void SelectedTypeStatsGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
      {
         DataGrid dg = sender as DataGrid;
         if (dg != null)
         {
            foreach (DataGridCellInfo i in dg.SelectedCells)
            {
               // Worked example: display index 5 gives 2.5, truncated to 2, which picks
               // LinkedElements[2]. In the Min/Max row that is ExclusiveMin. Rows 0 and 2 have no
               // linked elements, so the Count check skips them.
               int colVal = (int)(i.Column.DisplayIndex / 2.0); // The integer value of the result of e.DisplayIndex/2 indicates which column had the doubleclick event. 0 & 1 are left and right respectively.
               if (i.Item is StatsDataGridRow)
               {
                  if ((i.Item as StatsDataGridRow).LinkedElements.Count > colVal && (i.Item as StatsDataGridRow).LinkedElements[colVal] != null)
                  {
                     RecenterOnElement((i.Item as StatsDataGridRow).LinkedElements[colVal]);
                  }
               }
               // Only the first selected cell is considered.
               break; // We should only need the first selected item
            }
         }
      }

      /// <summary>
      /// Fills the three summary rows from the first StatCategory among the newly selected items.
      /// </summary>
      public void GlobalStatsListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
      {
         if (e.AddedItems != null)
         {
            foreach (object selItem in e.AddedItems)
            {
               StatCategory dataItem = selItem as StatCategory;
               if (dataItem != null)
               {
                  // SelectedStats is set before the branch, so CalculateGlobalStats_Executed can
                  // later reselect this category by title.
                  m_myDataContext.SelectedStats = dataItem;
                  if (!(selItem is RemainingTimeCategory))
                  {
                     StatisticsSelectedItemGridView.SetBinding(ListView.ItemsSourceProperty, new System.Windows.Data.Binding("Elements"));
                     m_myDataContext.CurrentStatsDataGrid[0].LinkedElements.Clear();
                     m_myDataContext.CurrentStatsDataGrid[0].Data[0] = MathHelper.TimeStampToString(dataItem.InclusiveSum, true);
                     // "P2" formats a fraction as a percentage with two decimals; for example
                     // 0.1234 shows as about 12.34 % depending on culture.
                     m_myDataContext.CurrentStatsDataGrid[0].Data[1] = dataItem.InclusivePercent.ToString("P2");
                     m_myDataContext.CurrentStatsDataGrid[0].Data[2] = MathHelper.TimeStampToString(dataItem.ExclusiveSum, true);
                     m_myDataContext.CurrentStatsDataGrid[0].Data[3] = dataItem.ExclusivePercent.ToString("P2");

                     m_myDataContext.CurrentStatsDataGrid[1].LinkedElements.Clear();
                     m_myDataContext.CurrentStatsDataGrid[1].Data[0] = MathHelper.TimeStampToString(dataItem.InclusiveMin.Length, true);
                     // Each LinkedElements entry is added in the same order as the Data cell it
                     // belongs to, so double-click index 0–3 finds the matching min or max
                     // element.
                     m_myDataContext.CurrentStatsDataGrid[1].LinkedElements.Add(dataItem.InclusiveMin);
                     m_myDataContext.CurrentStatsDataGrid[1].Data[1] = MathHelper.TimeStampToString(dataItem.InclusiveMax.Length, true);
                     m_myDataContext.CurrentStatsDataGrid[1].LinkedElements.Add(dataItem.InclusiveMax);
                     m_myDataContext.CurrentStatsDataGrid[1].Data[2] = MathHelper.TimeStampToString(dataItem.ExclusiveMin.ExclusiveTime, true);
                     m_myDataContext.CurrentStatsDataGrid[1].LinkedElements.Add(dataItem.ExclusiveMin);
                     m_myDataContext.CurrentStatsDataGrid[1].Data[3] = MathHelper.TimeStampToString(dataItem.ExclusiveMax.ExclusiveTime, true);
                     m_myDataContext.CurrentStatsDataGrid[1].LinkedElements.Add(dataItem.ExclusiveMax);

                     m_myDataContext.CurrentStatsDataGrid[2].LinkedElements.Clear();
                     m_myDataContext.CurrentStatsDataGrid[2].Data[0] = MathHelper.TimeStampToString(dataItem.InclusiveAverage, true);
                     m_myDataContext.CurrentStatsDataGrid[2].Data[1] = MathHelper.TimeStampToString(dataItem.InclusiveStdDev, true);
                     m_myDataContext.CurrentStatsDataGrid[2].Data[2] = MathHelper.TimeStampToString(dataItem.ExclusiveAverage, true);
                     m_myDataContext.CurrentStatsDataGrid[2].Data[3] = MathHelper.TimeStampToString(dataItem.ExclusiveStdDev, true);

                     CurrentStatsCategoryName.Text = dataItem.Title + ":";
                     CurrentStatsCount.Text = dataItem.Count.ToString();

                     // The last clicked column's sort is re-applied to the newly bound element
                     // list. The return stops the loop after the first ordinary category.
                     Utilities.ListViewSortColumn(m_StatsGridLastColumnClicked, ref m_StatsGridLastColumnClicked, ref m_StatsGridLastSortingDirection, StatsSelectedItemSort, false);
                     return;
                  }
                  else
                  {
                     // The remaining-time category has no element list. Only its totals are shown,
                     // and the min, max, average and deviation cells get a fixed text. The loop
                     // does not return here, so a later category in the same selection can
                     // overwrite these cells.
                     StatisticsSelectedItemGridView.ItemsSource = null;
                     CurrentStatsCategoryName.Text = dataItem.Title;
                     CurrentStatsCount.Text = "";
                     m_myDataContext.CurrentStatsDataGrid[0].LinkedElements.Clear();
                     m_myDataContext.CurrentStatsDataGrid[0].Data[0] = MathHelper.TimeStampToString(dataItem.InclusiveSum, true);
                     m_myDataContext.CurrentStatsDataGrid[0].Data[1] = dataItem.InclusivePercent.ToString("P2");
                     m_myDataContext.CurrentStatsDataGrid[0].Data[2] = MathHelper.TimeStampToString(dataItem.ExclusiveSum, true);
                     m_myDataContext.CurrentStatsDataGrid[0].Data[3] = dataItem.ExclusivePercent.ToString("P2");

                     m_myDataContext.CurrentStatsDataGrid[1].LinkedElements.Clear();
                     m_myDataContext.CurrentStatsDataGrid[1].Data[0] = Properties.Resources.Window_MainWindow_RemainingTimeIrrelevent;
                     m_myDataContext.CurrentStatsDataGrid[1].Data[1] = Properties.Resources.Window_MainWindow_RemainingTimeIrrelevent;
                     m_myDataContext.CurrentStatsDataGrid[1].Data[2] = Properties.Resources.Window_MainWindow_RemainingTimeIrrelevent;
                     m_myDataContext.CurrentStatsDataGrid[1].Data[3] = Properties.Resources.Window_MainWindow_RemainingTimeIrrelevent;

                     m_myDataContext.CurrentStatsDataGrid[2].LinkedElements.Clear();
                     m_myDataContext.CurrentStatsDataGrid[2].Data[0] = Properties.Resources.Window_MainWindow_RemainingTimeIrrelevent;
                     m_myDataContext.CurrentStatsDataGrid[2].Data[1] = Properties.Resources.Window_MainWindow_RemainingTimeIrrelevent;
                     m_myDataContext.CurrentStatsDataGrid[2].Data[2] = Properties.Resources.Window_MainWindow_RemainingTimeIrrelevent;
                     m_myDataContext.CurrentStatsDataGrid[2].Data[3] = Properties.Resources.Window_MainWindow_RemainingTimeIrrelevent;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Sort callback for the element grid. It sorts the elements of the category selected in the
      /// global list, and does nothing when none is selected.
      /// </summary>
      private void StatsSelectedItemSort(string SortBy, ListSortDirection direction)
      {
         StatCategory selectedCategory = GlobalStatsListView.SelectedItem as StatCategory;
         if (selectedCategory == null)
            return;
         selectedCategory.SortElements(SortBy, direction);
      }

		private void GlobalStatsListViewColumnHeader_Clicked(object sender, RoutedEventArgs e)
		{
			GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
			if (headerClicked == null)
				return;

			// Padding headers are not real columns, so clicks on them are ignored. The global
			// stats manager does the sorting.
			if (headerClicked.Role != GridViewColumnHeaderRole.Padding)
			{
				Utilities.ListViewSortColumn(headerClicked.Column, ref m_GlobalStatsLastColumnClicked, ref m_GlobalStatsLastSortingDirection, m_GlobalStatsManager.Sort);
			}
		}

      private void StatisticsSelectedItemGridViewColumnHeader_Clicked(object sender, RoutedEventArgs e)
      {
         GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
         if (headerClicked == null)
            return;

         if (headerClicked.Role != GridViewColumnHeaderRole.Padding)
         {
            // Same pattern as the global list, but sorting goes through StatsSelectedItemSort.
            Utilities.ListViewSortColumn(headerClicked.Column, ref m_StatsGridLastColumnClicked, ref m_StatsGridLastSortingDirection, StatsSelectedItemSort);
         }
      }

      private void CalculateGlobalStats_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         // The selection must be captured before ClearGlobalStatsData, which sets SelectedStats to
         // null.
         StatCategory SelectedCat = m_myDataContext.SelectedStats;
      
         if (SelectedCat != null)
         {
            // In order to have an anonymous function that is also able to un-subscribe itself from an event, we must first declare it with a null value, 
            // and then assign it to itself.
            EventHandler ReSelectStats = null;
            ReSelectStats = (sender2, e2) => {
               if (GlobalStatsListView != null)
               {
                  // A category is matched by title, or any remaining-time category matches
                  // another, so the same category is reselected in the new results.
                  GlobalStatsListView.SelectedItem = (from x in m_myDataContext.GlobalStatsResults where x != null
                                                      where x.Title == SelectedCat.Title || (x is RemainingTimeCategory && SelectedCat is RemainingTimeCategory) select x).FirstOrDefault();
               }
               // The handler removes itself, so it runs for one completed calculation only.
               m_GlobalStatsManager.CalulateStatsComplete -= ReSelectStats;
            };
            m_GlobalStatsManager.CalulateStatsComplete += ReSelectStats;
         }
 
         ClearGlobalStatsData();

         bool calculateRemaining = IncludeRemainingInStatsCheckBox.IsChecked.Value;

         m_myDataContext.CurrentlyCalculatingGlobalStats = true;
         List<StatCategory> calculatingStatCategories = new List<StatCategory>();
         // While calculating, the list shows a single placeholder category whose title is the
         // please-wait message.
         calculatingStatCategories.Add(new RemainingTimeCategory(Properties.Resources.Window_MainWindow_Stats_PleaseWaitCalculating, null));
         m_myDataContext.GlobalStatsResults = calculatingStatCategories;

         GlobalStatsManager.StatisticsTarget calculateTarget = GlobalStatsManager.StatisticsTarget.FullTrace;
         // FullTrace is both the default and the first choice. If no target item is selected, the
         // method throws before any calculation starts.
         if (StatsTargetCompleteTrace.IsSelected) calculateTarget = GlobalStatsManager.StatisticsTarget.FullTrace;
         else if (StatsTargetCurrentView.IsSelected) calculateTarget = GlobalStatsManager.StatisticsTarget.InViewOnly;
         else if (StatsTargetSelectedElement.IsSelected) calculateTarget = GlobalStatsManager.StatisticsTarget.SelectedElementOnly;
         else throw new NotSupportedException("Something's not right here. There's an unsupported element in the Stats Target drop box.");

         // The results arrive asynchronously; CalulateStatsComplete fires the reselect handler
         // above when they do.
         m_GlobalStatsManager.CalculateGlobalStats(calculateTarget, calculateRemaining);
      }

      #endregion // Global Stats Handling
   
      #region Show Commands

      private void ShowOptions_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         // The options dialog edits the shared settings object directly and is modal.
         OptionsWindow optionsDlg = new OptionsWindow(m_myDataContext.TheSettings);
         optionsDlg.ShowDialog();
      }

      #endregion //Show Command

      #region Help About Commands

      /// <summary>
      /// Removes the highlight from the last highlighted element and clears the selection and
      /// highlighted range, which are set to 0.
      /// </summary>
      public void CancelCurrentSelection()
      {
         if (m_LastHighlightedElement != null)
         {
            m_LastHighlightedElement.IsHighlighted = false;
            // Only the un-highlighted element's time span on its own thread's timeline is redrawn,
            // and only if that part is visible. TimeLineList is indexed by the element's ThreadId.
            m_myDataContext.TimeLineList[m_LastHighlightedElement.ThreadId].UpdateIfVisible(m_LastHighlightedElement.StartTime, m_LastHighlightedElement.EndTime);
         }
         m_LastHighlightedElement = null;
         m_myDataContext.SelectedElement = null;
         m_myDataContext.HighlightedStart = 0;
         m_myDataContext.HighlightedStop = 0;

      }

      private void AboutCommand_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         // The about window is created on first use and kept in the field for later calls.
         if (m_AboutWindow == null)
            m_AboutWindow = new AboutWindow();
         
         Utilities.PositionRelativeToParent(this, m_AboutWindow);
         m_AboutWindow.ShowDialog();
      }

      #endregion //Help About Commands

      private void ShowInHexCommand_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         // The command parameter must be a bool; anything else makes the cast throw.
         m_myDataContext.ArrayLister.IsHex = (bool)e.Parameter;
      }

      private void ShowColorInfoCommand_Executed(object sender, ExecutedRoutedEventArgs e)
      {
         // To handle multiple attaches/detaches
         if (m_ColorInfoWindow != null)
         {
            if (m_ColorInfoWindow.IsVisible)
               m_ColorInfoWindow.Close();
            m_ColorInfoWindow = null;
         }

         if (m_ColorInfoWindow == null)
         {
            // Build the list of standard catagories
            List<StyleInformation> GenericCatagoryInfoList = new List<StyleInformation>();
            // Only styles with a description are listed, and a style's custom colors are checked
            // only when the parent style is listed. Each custom color also needs its own
            // description.
            foreach (var modStyleList in TimelineElements.TraceBlock.s_StylesDictionary.Values)
            {
               foreach (KeyValuePair<TimelineElements.TraceBlockModifiers, StyleInformation> theModStyle in modStyleList)
               {
                  if (theModStyle.Value.Description != null)
                  {
                     GenericCatagoryInfoList.Add(theModStyle.Value);
                     foreach (var customColor in theModStyle.Value.CustomStyle)
                     {
                        if (customColor.Value.Description != null)
                           GenericCatagoryInfoList.Add(customColor.Value);
                     }
                  }
               }
            }

            m_ColorInfoWindow = new ColorInfoWindow(GenericCatagoryInfoList, m_myDataContext.TraceTypeList);
         }
         Utilities.PositionRelativeToParent(this, m_ColorInfoWindow);
         // Show is modeless, unlike the modal about and options dialogs, so the color key can stay
         // open beside the main window.
         m_ColorInfoWindow.Show();
      }

     
      private void ShowNavBarCommand_Executed(object sender, ExecutedRoutedEventArgs e)
      {
      }
   }
}
