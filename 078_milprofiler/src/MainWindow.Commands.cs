/*
 * Handles the main window's command callbacks: exporting the displayed search results or the
 * selected statistics to text, saving or converting the loaded trace, editing ruler markers, and
 * opening the search window, the text viewer and the help pages. Both list exports follow the same
 * order: build a save dialog, wire a BackgroundWorker, then start it with the opened stream only
 * after the dialog succeeds. The progress and completion callbacks update and then hide the
 * loading overlay. Marker commands share one inline InputBox. They end in ForceMarkerListToUpdate,
 * which shares m_PreviouslySelectedTab and m_OldHeight with IndexTabs_SelectionChanged to rewire
 * context-menu handlers and resize the quick-access row.
 */
using AsyncVirtualizing;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using milprofiler.Helpers;
using Matrox;
using Wpf.Behaviours;

namespace milprofiler
{
    /// <summary>
    /// MainWindow class
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Command bindings callback

        /// <summary>
        /// Writes every item currently listed in SearchResults to a text file, one row per element.
        /// The default file name is built from the selected function-index entry and the traced
        /// process.
        /// </summary>
        private void ListViewExport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            object currentSelection = completeFunctionIndexView.SelectedItem;
            // The exact-type test means no export happens unless a function-index entry (a boxed
            // KeyValuePair of name to element list) is selected; anything else returns before any
            // dialog is shown.
            if (currentSelection == null || currentSelection.GetType() != typeof(KeyValuePair<string, IList<TraceElement>>))
            {
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = milprofiler.Properties.Resources.Default_TextTrace_Extension;
            saveFileDialog.Filter = milprofiler.Properties.Resources.Default_TextTrace_Extension + "|*" + milprofiler.Properties.Resources.Default_TextTrace_Extension;
            saveFileDialog.InitialDirectory = m_myDataContext.TheSettings.TraceDirectory;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.CreatePrompt = false;
            // For example, key "MbufAlloc", process "app" and id 1234 give
            // "FunctionList_MbufAlloc_app_1234", and the dialog adds DefaultExt when the user
            // types no extension.
            saveFileDialog.FileName = string.Format("FunctionList_{0}_{1}_{2}", ((KeyValuePair<string, IList<TraceElement>>)currentSelection).Key, TraceElement.traceHeader.ProcessName, TraceElement.traceHeader.ProcessID);

            // Declared outside the worker lambda and captured by it; it holds the element of the
            // most recent row that matched one of the two handled item types.
            TraceElement currentElement = null;

            // Progress is reported but cancellation is not supported, which is why the overlay's
            // cancel button is hidden before the worker starts.
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = false;
            // The worker is created on the UI thread, so ProgressChanged is raised there and can
            // set progressBar1 directly.
            backgroundWorker.ProgressChanged += (s, ev) =>
            {
                progressBar1.Value = (double)ev.ProgressPercentage;
            };
            // Also raised on the UI thread; it undoes the overlay and wait cursor set just before
            // RunWorkerAsync. Exceptions in DoWork are caught inside it, so this handler runs and
            // shows the completion message either way.
            backgroundWorker.RunWorkerCompleted += (s, ev) =>
            {// Completion call back.
                loadingBorder.Visibility = Visibility.Hidden;
                WindowOverlay.Visibility = Visibility.Hidden;
                System.Windows.Input.Mouse.OverrideCursor = null;
                MessageBox.Show(milprofiler.Properties.Resources.InfoMessage_ExportComplete, milprofiler.Properties.Resources.InfoMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
            };
            backgroundWorker.DoWork += (s, ev) =>
            {// Going to the printing.
                // Any exception ends the writing at that row; the using block still disposes the
                // writer.
                try
                {
                    // The stream opened by the save dialog arrives as the worker argument;
                    // disposing the StreamWriter also closes that file stream.
                    using (StreamWriter file = new StreamWriter(ev.Argument as Stream))
                    {
                        file.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                        file.WriteLine(" {0,12} | {1,11} | {2}", milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_TimeStamp, milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_Thread, milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_Resume);
                        // The second header line puts the unit under the time column: "(s"
                        // right-aligned in 7 and ")" left-aligned in 5 fill the same 12 characters
                        // as the {0,12} timestamp column.
                        file.WriteLine(" {0,7}{1,-5} | {2,11} | {3}", "(s", ")", "", "");
                        file.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                        int counter = 0;
                        // Rows are whatever SearchResults currently holds, so the export follows
                        // the list's present filtering and order rather than the selected entry's
                        // own element list.
                        foreach (object resultObject in SearchResults.Items)
                        {
                            if (resultObject is TraceElement)
                            {
                                currentElement = resultObject as TraceElement;
                            }
                            else if (resultObject is DataWrapper<StatElement>)
                            {
                                // Statistics rows come wrapped in DataWrapper; the trace element
                                // is reached through Data.Element.
                                currentElement = ((resultObject as DataWrapper<StatElement>)).Data.Element;
                            }

                            // TraceId is printed with six decimals, so 1.5 becomes "1.500000",
                            // right-aligned in 12 characters.
                            file.WriteLine(" {0,12} | {1,11} | {2}", currentElement.TraceId.ToString("F6"), MathHelper.ThreadToString(currentElement.ThreadId), currentElement.FullString(true));
                            // Because counter is post-incremented, progress is sent at rows 0,
                            // 250, 500 and so on; with 1000 items the reports are 0, 25, 50 and 75
                            // percent (1, 251, 501, 751 times 100 divided by 1000). The bar never
                            // reaches 100 before the overlay is hidden.
                            if (counter++ % 250 == 0)
                            {
                                ((BackgroundWorker)s).ReportProgress((int)(counter * 100 / SearchResults.Items.Count));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            };
            // ShowDialog returns a nullable bool, so only an explicit true continues; cancelling
            // the dialog leaves the window untouched.
            if (saveFileDialog.ShowDialog() == true)
            {
                try
                {
                    // Opening the file can fail, for example on a locked file; the empty catch
                    // then skips the export without any message.
                    Stream stream = saveFileDialog.OpenFile();
                    if (stream != null)
                    {
                        //Search button state.
                        cancelLoadingButton.Visibility = Visibility.Hidden;
                        //
                        loadingBorder.Visibility = Visibility.Visible;
                        // The overlay, label and wait cursor are set before RunWorkerAsync so the
                        // completion callback always has something to reset.
                        WindowOverlay.Visibility = Visibility.Visible;
                        loadingLabel.Text = milprofiler.Properties.Resources.LoadingStatusMessage_Exporting;
                        System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                        backgroundWorker.RunWorkerAsync(stream);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Same export flow as ListViewExport_Executed, but the rows come from the selected
        /// statistics' element enumerator and include inclusive and exclusive times and
        /// percentages.
        /// </summary>
        private void StatsListViewExport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_myDataContext.SelectedStats == null)
            {
                return;
            }

            // Configure save file dialog box
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = milprofiler.Properties.Resources.Default_TextTrace_Extension;
            saveFileDialog.Filter = milprofiler.Properties.Resources.Default_TextTrace_Extension + "|*" + milprofiler.Properties.Resources.Default_TextTrace_Extension;
            saveFileDialog.InitialDirectory = m_myDataContext.TheSettings.TraceDirectory;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.CreatePrompt = false;
            // For example, title "Grab", process "app" and id 1234 give "StatsList_Grab_app_1234".
            saveFileDialog.FileName = string.Format("StatsList_{0}_{1}_{2}", m_myDataContext.SelectedStats.Title, TraceElement.traceHeader.ProcessName, TraceElement.traceHeader.ProcessID);

            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = false;
            backgroundWorker.ProgressChanged += (s, ev) =>
            {// Progress call back.
                progressBar1.Value = (double)ev.ProgressPercentage;
            };
            backgroundWorker.RunWorkerCompleted += (s, ev) =>
            {// Completion call back.
                loadingBorder.Visibility = Visibility.Hidden;
                WindowOverlay.Visibility = Visibility.Hidden;
                Mouse.OverrideCursor = null;
                MessageBox.Show(milprofiler.Properties.Resources.InfoMessage_ExportComplete, milprofiler.Properties.Resources.InfoMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
            };
            backgroundWorker.DoWork += (s, ev) =>
            {// Going to the printing.
                // Print stats.
                try
                {
                    using (StreamWriter file = new StreamWriter(ev.Argument as Stream))
                    {
                        file.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                        // The group header width matches the data columns: {3,18}{4,5} spans 23
                        // characters, the same as a 12-wide total, the " | " separator and an
                        // 8-wide percent.
                        file.WriteLine(" {0,12}   {1,11}   {2,-20} | {3,18}{4,5} | {5,18}", "", "", "", milprofiler.Properties.Resources.Window_MainWindow_ColumnHeader_Inclusive, "", milprofiler.Properties.Resources.Window_MainWindow_ColumnHeader_Exclusive);
                        file.WriteLine(" {0,12} | {1,11} | {2,-20} | {3,12} | {4,8} | {5,12} | {6,8}", milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_TimeStamp, milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_Thread, milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_Element, milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_Total, milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_Percent, milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_Total, milprofiler.Properties.Resources.Window_TextTrace_ColumnHeader_Percent);
                        file.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                        int counter = 0;
                        IEnumerator<StatElement> enumerator = m_myDataContext.SelectedStats.GetElementEnumerator();
                        StatElement currentElement = null;
                        while (enumerator.MoveNext())
                        {
                            currentElement = enumerator.Current;
                            // Percentages are stored as fractions and scaled by 100 with four
                            // decimals, so 0.125 prints as "12.5000". Length fills the inclusive
                            // total column and ExclusiveTime the exclusive one.
                            file.WriteLine(" {0,12:F6} | {1,11} | {2,-20} | {3,12:F6} | {4,8:F4} | {5,12:F6} | {6,8:F4}", currentElement.Element.TraceId, MathHelper.ThreadToString(currentElement.Element.ThreadId), currentElement.Element.Title, currentElement.Element.Length, currentElement.InclusivePercent * 100, currentElement.Element.ExclusiveTime, currentElement.ExclusivePercent * 100);
                            // Same 250-row cadence as the function export, with
                            // SelectedStats.Count as the denominator.
                            if (counter++ % 250 == 0)
                            {
                                ((BackgroundWorker)s).ReportProgress(counter * 100 / m_myDataContext.SelectedStats.Count);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            };
            if (saveFileDialog.ShowDialog() == true)
            {
                try
                {
                    Stream stream = saveFileDialog.OpenFile();
                    if (stream != null)
                    {
                        //Export button state.
                        cancelLoadingButton.Visibility = Visibility.Hidden;
                        //
                        loadingBorder.Visibility = Visibility.Visible;
                        WindowOverlay.Visibility = Visibility.Visible;
                        loadingLabel.Text = milprofiler.Properties.Resources.LoadingStatusMessage_Exporting;
                        Mouse.OverrideCursor = Cursors.Wait;
                        backgroundWorker.RunWorkerAsync(stream);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Opens the user guide through MilHelpHelper with fixed topic keys.
        /// </summary>
        private void HelpCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            MilHelpHelper.openHelpUserGuide("debugging_tools", "Matrox_Profiler");
        }
        private void ShowReleaseNotesCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            MilHelpHelper.openHelpReleaseNote("matroxprofiler");
        }

        /// <summary>
        /// Callback to save the trace file (*.mtp)
        /// </summary>
        private void SaveTraceCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Cleared only when the file copy fails; it decides whether the saved-file
            // confirmation is shown.
            bool success = true;
            // Configure save file dialog box
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = milprofiler.Properties.Resources.Default_TraceFile_Extension;
            saveFileDialog.Filter = milprofiler.Properties.Resources.Default_TraceFile_Description + "|*" + milprofiler.Properties.Resources.Default_TraceFile_Extension;
            saveFileDialog.InitialDirectory = m_myDataContext.TheSettings.TraceDirectory;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.CreatePrompt = false;

            // For the tracer type matched by IsType(2u), the trace is saved by copying
            // m_OpenedFileInfo.FileName. Every other type is written from the in-memory stream
            // further down.
            if (m_OpenedFileInfo.SourceTracerType.IsType(2u))
            {
                // Proposes the opened file's own path, so accepting the default targets the same
                // file.
                saveFileDialog.FileName = m_OpenedFileInfo.FileName;
            }
            else
            {
                // Other types get a name built from the traced process, such as
                // "MILMemTrace_app_1234".
                saveFileDialog.FileName = string.Format("MILMemTrace_{0}_{1}", TraceElement.traceHeader.ProcessName, TraceElement.traceHeader.ProcessID);
            }

            // Save file dialog box
            if (saveFileDialog.ShowDialog() == true)
            {
                Mouse.OverrideCursor = Cursors.Wait;
                if (m_OpenedFileInfo.SourceTracerType.IsType(2u))
                {
                    // Choosing the opened file's own path skips the copy, but the success message
                    // is still shown.
                    if (m_OpenedFileInfo.FileName != saveFileDialog.FileName)
                    {
                        try
                        {
                            // Overwrite is allowed because the dialog has already asked the user
                            // about replacing an existing file.
                            File.Copy(m_OpenedFileInfo.FileName, saveFileDialog.FileName, true);
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.Show(ex.Message, milprofiler.Properties.Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            success = false;
                        }
                    }
                }
                else
                {
                    using (Stream stream = saveFileDialog.OpenFile())
                    {
                        // CopyTo starts at the current position, so the memory stream is rewound
                        // first; a stream left at its end would produce an empty file.
                        m_OpenedFileInfo.MemStream.Seek(0, SeekOrigin.Begin);

                        m_OpenedFileInfo.MemStream.CopyTo(stream);
                    }
                }
                // The wait cursor is cleared before the message box so the box is not shown with a
                // busy cursor.
                Mouse.OverrideCursor = null;
                if (success)
                {
                    MessageBox.Show(milprofiler.Properties.Resources.InfoMessage_TraceSaved + " " + saveFileDialog.FileName, milprofiler.Properties.Resources.InfoMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }

        /// <summary>
        /// Callback to export the trace to text
        /// </summary>
        private void ExportToTextCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // When either section flag is set, an information message is shown first; the export
            // still continues.
            if (m_myDataContext.SectionAvailableBefore || m_myDataContext.SectionAvailableAfter)
            {
                MessageBox.Show(milprofiler.Properties.Resources.InfoMessage_GenerationOnlyLoaded, milprofiler.Properties.Resources.InfoMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
            }

            // Configure save file dialog box
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = milprofiler.Properties.Resources.Default_TextTrace_Extension;
            saveFileDialog.Filter = milprofiler.Properties.Resources.Defaukt_TextTrace_Description + "|*" + milprofiler.Properties.Resources.Default_TextTrace_Extension;
            saveFileDialog.InitialDirectory = m_myDataContext.TheSettings.TraceDirectory;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.CreatePrompt = false;

            //load file location
            if (m_OpenedFileInfo.SourceTracerType.IsType(2u))
            {
                // The opened file's extension is replaced by the text extension; for example,
                // "run.mtp" becomes "run" followed by Default_TextTrace_Extension. A name with no
                // dot after its last folder gets the extension appended.
                saveFileDialog.FileName = Path.ChangeExtension(
                    m_OpenedFileInfo.FileName, milprofiler.Properties.Resources.Default_TextTrace_Extension);
            }
            else
            {
                // Same process-based default name as SaveTraceCommand_Executed uses for non-file
                // sources.
                saveFileDialog.FileName = string.Format("MILMemTrace_{0}_{1}", TraceElement.traceHeader.ProcessName, TraceElement.traceHeader.ProcessID);
            }

            // Save file dialog box
            if (saveFileDialog.ShowDialog() == true)
            {
                WorkerParameter parameters = new WorkerParameter();
                parameters.filename = saveFileDialog.FileName;
                // Remembered so a text viewer opened later shows this path instead of the "not
                // saved" label.
                m_TextTraceFilename = parameters.filename;
                if (m_TextViewWindow != null)
                {
                    // Keeps an already open viewer's path label in step with the new file.
                    m_TextViewWindow.lFilePath.Content = m_TextTraceFilename;
                }
                Span lProgressMessage = new Span();
                // The status bar starts at 0 through the Statusbar_GeneratingTextTrace format; the
                // update callback passed below is what can change it.
                lProgressMessage.Inlines.Add(String.Format(milprofiler.Properties.Resources.Statusbar_GeneratingTextTrace, 0));
                m_myDataContext.WarningMessage = lProgressMessage;
                // Generation runs on the print worker; progress and completion arrive through the
                // two callbacks passed here rather than through this method.
                m_PrintTracesWorker.StartWorkWithoutUI(parameters, myPrintTextWorker_UpdateUIFunction, myPrintTextWorker_PrintCompleted);
            }
        }
        /// <summary>
        /// Creates the search window on first use and positions it relative to this window once.
        /// Later calls reuse it, restore it if minimized, and bring it to the front.
        /// </summary>
        private void SearchCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_SearchWindow == null)
            {
                m_SearchWindow = new SearchWindow(m_myDataContext);

                Utilities.PositionRelativeToParent(this, m_SearchWindow);
            }
            m_SearchWindow.Show();
            if (m_SearchWindow.WindowState == WindowState.Minimized)
            {
                m_SearchWindow.WindowState = WindowState.Normal;
            }
            m_SearchWindow.Activate();
        }
        /// <summary>
        /// The parameter may be a raw position (double) or a RulerMarker. Both cases remove by
        /// position, because MarkerList removal is keyed by the marker's time.
        /// </summary>
        private void RemoveMarkerCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_myDataContext.IsTraceLoaded)
            {
                var parameter = e.Parameter;

                if (parameter != null)
                {
                    if (parameter is double)
                    {
                        //Remove marker with association of the value
                        m_myDataContext.MarkerList.Remove((double)parameter);
                    }
                    else if (parameter is RulerMarker)
                    {
                        m_myDataContext.MarkerList.Remove((parameter as RulerMarker).Position);
                    }
                    // Runs for any non-null parameter, even one of neither type. An empty list
                    // passes NoMoreMarker, so the quick-access row can return to its saved height.
                    ForceMarkerListToUpdate(m_myDataContext.MarkerList.Count == 0 ? FirstOrLastMarker.NoMoreMarker : FirstOrLastMarker.LastMarker);
                }
            }
        }
        /// <summary>
        /// Shows the shared InputBox prefilled with the marker's description and writes the edited
        /// text back to that marker on OK.
        /// </summary>
        private void ChangeMarkerDescriptionCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_myDataContext.IsTraceLoaded)
            {
                if (e.Parameter != null && e.Parameter is RulerMarker)
                {
                    RulerMarker rm = (e.Parameter as RulerMarker);
                    inputBoxLabel.Content = string.Format(milprofiler.Properties.Resources.Window_MainWindow_InputMessage_MarkerDescription, MathHelper.TimeStampToString(rm.Position));
                    inputBoxText.Text = rm.Description;
                    // The Any mask lets the description hold free text, unlike the decimal mask
                    // AddMarker uses for positions.
                    inputBoxText.SetValue(TextBoxMask.MaskProperty, TextBoxMask.MaskType.Any);
                    // Both handlers are declared before assignment so each lambda can detach
                    // itself and its partner; otherwise they would pile up on the shared buttons
                    // with each use of the box.
                    RoutedEventHandler OkClick = null, CancelClick = null;
                    OkClick = (o, arg) =>
                    {
                        rm.Description = inputBoxText.Text;
                        inputBoxOkButton.Click -= OkClick;
                        inputBoxCancelButton.Click -= CancelClick;
                        InputBox.Visibility = Visibility.Hidden;
                        inputBoxOkButton.IsDefault = false;
                        // Editing a description does not change the collection itself, so the
                        // collection-changed handler is called by hand with null arguments to
                        // refresh the marker displays.
                        MarkerList_CollectionChanged(this, null);
                    };
                    // Cancel only detaches the pair and clears IsDefault; no description is
                    // changed.
                    CancelClick = (o, arg) =>
                    {
                        inputBoxOkButton.Click -= OkClick;
                        inputBoxCancelButton.Click -= CancelClick;
                        inputBoxOkButton.IsDefault = false;
                    };
                    inputBoxCancelButton.Click += CancelClick;
                    inputBoxOkButton.Click += OkClick;
                    InputBox.Visibility = Visibility.Visible;
                    inputBoxText.Focus();
                    // Making OK the default button lets Enter confirm the input.
                    inputBoxOkButton.IsDefault = true;
                }
            }
        }
        /// <summary>
        /// After confirmation, removes only the markers with Manual set; markers added by other
        /// code stay.
        /// </summary>
        private void ClearMarkersCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_myDataContext.IsTraceLoaded && m_myDataContext.MarkerList != null)
            {
                if (MessageBox.Show(milprofiler.Properties.Resources.QuestionMessage_ClearMarkers, milprofiler.Properties.Resources.QuestionMessageBox_Title, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    List<RulerMarker> forRemove = new List<RulerMarker>();
                    // Matching markers are copied to a separate list first, because removing from
                    // MarkerList while enumerating it would break the enumeration. The query's
                    // RulerMarker cast applies to every element of MarkerList.
                    forRemove.AddRange(from RulerMarker rm in m_myDataContext.MarkerList where rm.Manual == true select rm);
                    foreach (RulerMarker rm in forRemove)
                    {
                        m_myDataContext.MarkerList.Remove(rm.Position);
                    }
                    forRemove.Clear();
                    // NoMoreMarker is passed even if non-manual markers remain, which restores the
                    // saved row height.
                    ForceMarkerListToUpdate(FirstOrLastMarker.NoMoreMarker);
                }
            }
        }
        /// <summary>
        /// Chooses the new marker's position from the parameter: a double is used directly, the
        /// string "Menu" asks the user through the InputBox, and any other string or value uses the
        /// current mouse position.
        /// </summary>
        private void AddMarkerCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_myDataContext.IsTraceLoaded)
            {
                RulerMarker rm = new RulerMarker();
                // Manual marks the marker as user-added, which is what
                // ClearMarkersCommand_Executed removes.
                rm.Manual = true;

                if (e.Parameter != null && e.Parameter is double)
                {
                    rm.Position = (double)(e.Parameter);
                }
                else if (e.Parameter != null && e.Parameter is string)
                {
                    if ((string)e.Parameter == "Menu")
                    {
                        inputBoxLabel.Content = milprofiler.Properties.Resources.Window_MainWindow_InputMessage_Marker;
                        inputBoxText.Text = "";
                        // The decimal mask restricts the input to a number, which is then parsed
                        // as the marker time.
                        inputBoxText.SetValue(TextBoxMask.MaskProperty, TextBoxMask.MaskType.Decimal);
                        RoutedEventHandler OkClick = null, CancelClick = null;
                        OkClick = (o, arg) =>
                        {
                            double value;
                            // Text that does not parse closes the box without adding a marker.
                            if (double.TryParse(inputBoxText.Text, out value))
                            {
                                rm.Position = value;
                                rm.Description = string.Format(milprofiler.Properties.Resources.Window_MainWindow_Tooltip_DefaultMarkerTooltip, MathHelper.TimeStampToString(rm.Position));
                                try
                                {
                                    // MarkerList rejects a second marker at the same position with
                                    // ArgumentException, reported here as a duplicate.
                                    m_myDataContext.MarkerList.Add(rm);
                                }
                                catch (ArgumentException)
                                {
                                    MessageBox.Show(milprofiler.Properties.Resources.ErrorMessage_MarkerDuplicate, milprofiler.Properties.Resources.ErrorMessageBox_Title);
                                }
                            }

                            inputBoxOkButton.Click -= OkClick;
                            inputBoxCancelButton.Click -= CancelClick;
                            InputBox.Visibility = Visibility.Hidden;
                            inputBoxOkButton.IsDefault = false;
                        };
                        CancelClick = (o, arg) =>
                        {
                            inputBoxOkButton.Click -= OkClick;
                            inputBoxCancelButton.Click -= CancelClick;
                            inputBoxOkButton.IsDefault = false;
                        };
                        inputBoxCancelButton.Click += CancelClick;
                        inputBoxOkButton.Click += OkClick;
                        InputBox.Visibility = Visibility.Visible;
                        inputBoxText.Focus();
                        inputBoxOkButton.IsDefault = true;
                        // Returns so the code below does not also add a marker at the mouse
                        // position; in this path the marker is added only when OK is clicked.
                        return;
                    }
                    rm.Position = m_myDataContext.MousePosition;
                }
                else
                {
                    rm.Position = m_myDataContext.MousePosition;
                }
                
                // The default description embeds the formatted timestamp of the chosen position.
                rm.Description = string.Format(milprofiler.Properties.Resources.Window_MainWindow_Tooltip_DefaultMarkerTooltip, MathHelper.TimeStampToString(rm.Position));
                try
                {
                    m_myDataContext.MarkerList.Add(rm);
                    // A count of 1 after the add means this was the first marker, which lets the
                    // quick-access row switch to auto height.
                    ForceMarkerListToUpdate(m_myDataContext.MarkerList.Count == 1 ? FirstOrLastMarker.FirstMarker : FirstOrLastMarker.LastMarker);
                }
                catch (ArgumentException)
                {
                    MessageBox.Show(milprofiler.Properties.Resources.ErrorMessage_MarkerDuplicate, milprofiler.Properties.Resources.ErrorMessageBox_Title);
                }
            }
        }
        #endregion

        #region Quick access visibility management

        // Force the markers list to update, to chack wether the pane should be collapsed or not (if no marker)
        private void ForceMarkerListToUpdate(FirstOrLastMarker MarkerStatus)
        {
            // A null marker list counts as zero markers.
            int markerCount = m_myDataContext.MarkerList != null ? m_myDataContext.MarkerList.Count : 0;
            TabItem currentTab = indexTabs.SelectedItem as TabItem;
            // True unless the markers tab was both the previous and the current tab, meaning the
            // user has just switched tabs.
            if (m_PreviouslySelectedTab != markersTab || currentTab != markersTab)
            {//We arrive from another tab.
                if (currentTab == markersTab)
                {//And the new selected pane is the markers pane. Add handler (Like context menu).
                    (Application.Current.Resources["BookmarkContextMenu"] as ContextMenu).Opened -= QuickAccess_Markers_ContextMenu_Opened;
                    (Application.Current.Resources["BookmarkContextMenu"] as ContextMenu).Opened += QuickAccess_Markers_ContextMenu_Opened;
                }
                else
                {//or we come from the marker pane.
                    // Leaving the markers pane: the element context menu gets its elements
                    // handler, attached once, and any markers handler is removed from both menus.
                    ContextMenu contextMenu = (Application.Current.Resources["AddBookmarkOnElementContextMenu"] as ContextMenu);
                    contextMenu.Opened -= QuickAccess_Elements_ContextMenu_Opened;
                    contextMenu.Opened += QuickAccess_Elements_ContextMenu_Opened;
                    contextMenu.Opened -= QuickAccess_Markers_ContextMenu_Opened;
                    (Application.Current.Resources["BookmarkContextMenu"] as ContextMenu).Opened -= QuickAccess_Markers_ContextMenu_Opened;
                }
            }

            //if the tab selected is the marker tab.
            if (currentTab == markersTab)
            {
                // Selects the first marker whenever the markers tab is shown.
                MarkerIndexView.SelectedIndex = 0;
                // First marker, or markers shown from another tab. Auto height.
                if ((MarkerStatus == FirstOrLastMarker.FirstMarker && m_PreviouslySelectedTab == markersTab) || (markerCount > 0 && m_PreviouslySelectedTab != markersTab))
                {
                    m_OldHeight = QuickAccessTopRow.ActualHeight;
                    QuickAccessTopRow.Height = GridLength.Auto;
                }
                else if (MarkerStatus == FirstOrLastMarker.NoMoreMarker && m_OldHeight != -1)
                {//No more markers - resize to the previous height.
                    QuickAccessTopRow.Height = new GridLength(m_OldHeight);
                }
            }
            else if (currentTab != m_PreviouslySelectedTab && m_OldHeight != -1)
            {//Not the marker tab, but we come from another tab.
                // Switching from the markers tab to another tab restores the saved height.
                QuickAccessTopRow.Height = new GridLength(m_OldHeight);
            }
        }
        #endregion

        #region Text Viewer management

        /// <summary>
        /// Toggles the viewer: an existing window is closed, otherwise one is opened.
        /// </summary>
        private void ShowTextTraceCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_TextViewWindow != null)
            {
                ShowTextTrace(false);
            }
            else
            {
                ShowTextTrace(true);
            }
        }

        public void ShowTextTrace(bool show)
        {
            if (show)
            {
                // The viewer's list is built lazily as an AsyncVirtualizingCollection over
                // ChronologicalList, with the arguments 30 and 3000, only when none is loaded.
                if (m_myDataContext.elementListIsEmpty())
                {
                    DemoDebugElementProvider oNewElementCollectionProvider = new DemoDebugElementProvider(m_myDataContext.ChronologicalList);
                    m_myDataContext.ElementList = new AsyncVirtualizingCollection<TraceElement>(oNewElementCollectionProvider, 30, 3000);
                }
                if (m_TextViewWindow == null)
                {
                    m_TextViewWindow = new TextTraceViewer();

                    // An empty name means no text trace has been generated in this session, so a
                    // "not saved" label is shown instead.
                    if (m_TextTraceFilename == "")
                    {
                        m_TextViewWindow.lFilePath.Content = milprofiler.Properties.Resources.Window_TextTrace_NotSaved;
                    }
                    else
                    {
                        m_TextViewWindow.lFilePath.Content = m_TextTraceFilename;
                    }
                    m_TextViewWindow.MommyWindow = this;
                    // The viewer's list selection feeds this window's
                    // traceListView_SelectionChanged handler, and the viewer binds to the same
                    // data context.
                    m_TextViewWindow.traceListView.SelectionChanged += traceListView_SelectionChanged;
                    m_TextViewWindow.DataContext = this.m_myDataContext;
                    // Finds where StartTime falls in the chronological list. A negative result is
                    // the bitwise complement of the insertion point, as List<T>.BinarySearch
                    // returns. For times 1.0, 2.0 and 3.0 with StartTime 2.5, the search returns
                    // ~2 = -3, and ~(-3) gives index 2, the 3.0 element.
                    int position = m_myDataContext.ChronologicalList.BinarySearch(new FakeTraceElement(m_myDataContext.StartTime));
                    if (position < 0)
                    {
                        position = ~position;
                    }
                    m_TextViewWindow.ShowElementInList(position);
                }
                // Both new and existing windows are shown, restored from minimized and activated
                // so the viewer comes to the front.
                m_TextViewWindow.Show();
                if (m_TextViewWindow.WindowState == WindowState.Minimized)
                {
                    m_TextViewWindow.WindowState = WindowState.Normal;
                }
                m_TextViewWindow.Activate();
                viewTextTraceMenu.IsChecked = true;
            }
            else
            {
                if (m_TextViewWindow != null)
                {
                    // Closes the viewer and drops the reference so the next show builds a fresh
                    // window.
                    m_TextViewWindow.Fermer();
                    m_TextViewWindow = null;
                }
                // Releases the virtualized list; the next show checks elementListIsEmpty and
                // rebuilds it if needed.
                m_myDataContext.ElementList = null;

                viewTextTraceMenu.IsChecked = false;
            }
        }

        #endregion
        private void cancelLoadingButton_Click(object sender, RoutedEventArgs e)
        {
            // Only a load in progress can be cancelled; the export workers hide this button
            // because they do not support cancellation.
            if (m_TraceLoader.IsLoading)
            {
                m_TraceLoader.CancelLoad();
            }
        }

        private void inputBoxText_TextChanged(object sender, TextChangedEventArgs args)
        {
            if (args.Changes != null)
            {
                foreach (TextChange change in args.Changes)
                {
                }
            }
        }

        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            // D with any of Alt, Ctrl or Shift held calls ActivateDebugmode; N with both the left
            // and right Shift keys down runs the advanced-mode command with this window as target.
            if (e.Key == Key.D && (Keyboard.Modifiers & (ModifierKeys.Alt | ModifierKeys.Control | ModifierKeys.Shift)) > 0)
            {
                ActivateDebugmode(true);
            }
            else if (e.Key == Key.N && Keyboard.IsKeyDown(Key.LeftShift) && Keyboard.IsKeyDown(Key.RightShift))
            {
                CustomCommands.ActivateAdvancedMode.Execute(null, this);
            }
        }

        private void ActivateDebugmode(bool DebugMode)
        {

        }

        private void SidebarGridSplitter_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Auto resize the window overview pane when the double clicking is fired
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OverviewGridSplitter_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The fixed value first makes sure the property really changes even if it is already
            // Auto; the row then sizes to its content, replacing any height left by dragging the
            // splitter.
            resizableGrid.RowDefinitions[2].Height = new GridLength(10);
            resizableGrid.RowDefinitions[2].Height = GridLength.Auto;
        }
        /// <summary>
        /// Auto resize the window Stats pane when the double clicking is fired
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TraceDetailsGridSplitter_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Same two-step reset as the overview splitter, applied to the stats row of
            // MasterResizeableGrid.
            MasterResizeableGrid.RowDefinitions[2].Height = new GridLength(10);
            MasterResizeableGrid.RowDefinitions[2].Height = GridLength.Auto;
        }
        /// <summary>
        /// Callback: moving into the velocity detail area.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Rectangle_MouseUp(object sender, MouseButtonEventArgs e)
        {
            var item = (FrameworkElement)sender;
            if (item.Tag != null && item.Tag is Inline)
            {
                // An Inline tag replaces the trace details with a Span wrapping that inline.
                m_myDataContext.TraceDetails = new Span((Inline)item.Tag);
            }
            else if (item.Tag != null && item.Tag is TraceElement)
            {
                TraceElement te = item.Tag as TraceElement;
                List<TraceElement> lToSelectTraceElements = new List<TraceElement>();
                lToSelectTraceElements.Add(te);
                List<TraceElement> lPreviouslySelectedElements = new List<TraceElement>();
                // A TraceElement tag is turned into a synthetic selection change with nothing
                // removed and one element added, so the click goes through the same path as
                // picking that element in the search results.
                SelectionChangedEventArgs args = new SelectionChangedEventArgs(Selector.SelectionChangedEvent, lPreviouslySelectedElements, lToSelectTraceElements);
                SearchResult_SelectionChanged(this, args);
            }
        }

        private void viewSearchPaneMenu_Click(object sender, RoutedEventArgs e)
        {
            ShowSearchPane(viewSearchPaneMenu.IsChecked);
        }

        /// <summary>
        /// Shows the side pane only when a trace is loaded, using the remembered SearchPaneWidth.
        /// Otherwise the pane collapses, its column goes to Auto and the splitter is hidden.
        /// </summary>
        private void ShowSearchPane(bool show)
        {
            if (show && m_myDataContext.IsTraceLoaded)
            {
                SideBarMainTabControl.Visibility = System.Windows.Visibility.Visible;
                resizableGrid.ColumnDefinitions[2].Width = new GridLength(m_myDataContext.SearchPaneWidth);
                WindowGridSplitter.Visibility = Visibility.Visible;
            }
            else
            {
                SideBarMainTabControl.Visibility = System.Windows.Visibility.Collapsed;
                resizableGrid.ColumnDefinitions[2].Width = GridLength.Auto;
                WindowGridSplitter.Visibility = Visibility.Hidden;
            }
        }

        // When we change the selected tab.
        private void IndexTabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged is a bubbling routed event, so it can also arrive from lists inside
            // the tabs; a non-TabItem added item ends the handling.
            if (e.AddedItems != null)
            {
                foreach (object newObject in e.AddedItems)
                {//One tab at a time.
                    if (!(newObject is TabItem))
                    {
                        break;
                    }

                    // The quick-access lists allow multiple selection, so the list of the tab
                    // being left has its selection cleared.
                    if (m_PreviouslySelectedTab != null && m_PreviouslySelectedTab != indexTabs.SelectedItem as TabItem && QuickAccessLists.ContainsKey(m_PreviouslySelectedTab))
                    {//Delete the selected item for the  previous pane. It needs to be reset, because we do multiselection.
                        QuickAccessLists[m_PreviouslySelectedTab].SelectedItem = null;
                    }

                    if (!(indexTabs.SelectedItem is TabItem))
                    {
                        break;
                    }

                    TabItem newTab = indexTabs.SelectedItem as TabItem;
                    // Must run before m_PreviouslySelectedTab is updated, because
                    // ForceMarkerListToUpdate compares the old tab with the new one to rewire
                    // menus and restore heights.
                    ForceMarkerListToUpdate(FirstOrLastMarker.Default);
                    m_PreviouslySelectedTab = newTab;
                    break;
                }
            }
        }
    }
}
