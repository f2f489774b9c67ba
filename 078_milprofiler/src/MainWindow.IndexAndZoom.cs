/*
 * Builds lookup indexes over loaded trace elements, tears down all per-trace state when a trace is
 * closed, and handles the window's title, clipboard copying, zoom, buffer reload and measuring
 * points. BuildIndex walks a range of the chronological element list and files each element under
 * a function name, tag, message category or object-id name. It writes into dictionaries the caller
 * owns, so indexing can be done incrementally. CloseTrace saves the session first, then disposes
 * gestures, clears and nulls every index and list the data context holds, and returns the view to
 * its no-trace state. Measuring points are set in two steps: the command hooks a mouse-up handler
 * on the thread list and the ruler, and that handler snaps the point and unhooks itself.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Microsoft.Win32;
using milprofiler.Properties;
using System.Drawing.Imaging;
using Matrox.AccessMIL;
using Matrox.MilDatagram;

using Matrox.MilTraceManager;

namespace milprofiler
{
    public partial class MainWindow : Window
    {

        #region Functions

        /// <summary>
        /// Walks TotalList from StartIndex to EndIndex inclusive and appends each element to lists
        /// in the supplied dictionaries, creating a list the first time a key appears. Nothing is
        /// cleared, so repeated calls over consecutive ranges accumulate. An element lands in at
        /// most one of the function, user-trace, thread-name or message indexes, and may also be
        /// filed in IdIndex on its own. Every distinct element Type seen is appended to traceTypes.
        /// StartIndex must be a valid index because it is read before the loop, so an empty list
        /// throws.
        /// </summary>
        public static void BuildIndex(int StartIndex, int EndIndex, List<TraceElement> TotalList, Dictionary<string, IList<TraceElement>> FunctionIndex, Dictionary<string, IList<TraceElement>> IdIndex, Dictionary<string, IList<TraceElement>> UserTraceIndex, Dictionary<string, IList<TraceElement>> ThreadNameIndex, Dictionary<string, IList<TraceElement>> MessageIndex, List<TraceElement.TraceTypes> traceTypes)
        {
            IList<TraceElement>     curList = null;
            TraceElement            curElement = TotalList[StartIndex];

            // Only the upper bound is clamped: with 100 elements and EndIndex 150, the loop stops
            // at index 99.
            EndIndex = (EndIndex >= TotalList.Count) ? TotalList.Count - 1 : EndIndex;

            // Both prefixes are built from the same resource text followed by a colon and a space,
            // so user-trace and thread-name keys look alike but are kept in separate dictionaries.
            string userTracePrefix = Properties.Resources.TraceElement_Description_Tag + ": ";
            string userSemanticPrefix = Properties.Resources.TraceElement_Description_Tag + ": ";

            for (int i = StartIndex; i <= EndIndex; ++i)
            {
                curElement = TotalList[i];

                /*** Functions Index ***/
                if (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_MIL_FUNCTION))
                {
                    // Keyed by the function name in the element's datagram, so every call of the
                    // same function shares one list, kept in trace order.
                    if (FunctionIndex.TryGetValue(((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.dataInfo).Datagram.FunctionName, out curList))
                    {
                        curList.Add(curElement);
                    }
                    else
                    {
                        curList = new List<TraceElement>();
                        curList.Add(curElement);
                        FunctionIndex.Add(((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.dataInfo).Datagram.FunctionName, curList);
                    }
                }

                /*** UserTrace Index ***/
                else if ((curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_USER_TRACE))
                    || (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_USER_SYNCHRO)))
                {
                    // User traces and user synchro entries get the same key from prefix plus trace
                    // tag, so a tag used by both types maps to a single list.
                    if (UserTraceIndex.TryGetValue(userTracePrefix + curElement.dataInfo.AsUserTrace.TraceTag, out curList))
                    {
                        curList.Add(curElement);
                    }
                    else
                    {
                        curList = new List<TraceElement>();
                        curList.Add(curElement);
                        UserTraceIndex.Add(userTracePrefix + curElement.dataInfo.AsUserTrace.TraceTag, curList);
                    }
                }

                /*** ThreadName Index ***/
                else if ((curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_THREADNAME))
                  || (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_THREADNAME_SYNCHRO)))
                {
                    // Thread-name and thread-name synchro entries are keyed the same way, by
                    // prefix plus the tag read through AsThreadName.
                    if (ThreadNameIndex.TryGetValue(userSemanticPrefix + curElement.dataInfo.AsThreadName.TraceTag, out curList))
                    {
                        curList.Add(curElement);
                    }
                    else
                    {
                        curList = new List<TraceElement>();
                        curList.Add(curElement);
                        ThreadNameIndex.Add(userSemanticPrefix + curElement.dataInfo.AsThreadName.TraceTag, curList);
                    }
                }

                /*** Messages ***/
                else if ((curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_TEXT_ERROR))
                    || (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_TEXT_WARNING))
                    || (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_TEXT_ANNOUNCE))
                    || (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_TEXT))
                    || (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.ABNORMAL_FUNCTION_EXIT))
                    || (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_HOST_THREAD))
                    || (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_USER_THREAD))
                    || (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_FAKE_THREAD))
                    || (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_TEXT_INFO)))
                {
                    // Text messages, abnormal exits and the host, user and fake thread entries are
                    // grouped by the string form of their type category, not by their content, so
                    // this index has one entry per category.
                    if (MessageIndex.TryGetValue(curElement.Type.Category.ToString(), out curList))
                    {
                        curList.Add(curElement);
                    }
                    else
                    {
                        curList = new List<TraceElement>();
                        curList.Add(curElement);
                        MessageIndex.Add(curElement.Type.Category.ToString(), curList);
                    }
                }

                /*** Operations and Ids Index ***/

                if (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_MIL_HOOK_START))
                {
                    string id = "";
                    // A hook start is filed once, under the name the id helper resolves for its
                    // event id. This check runs after and separately from the category chain
                    // above.
                    MilIdHelperSingletonFactory.Instance.MilIdHelper.GetName(((TraceElement.M_TRACE_DATA_MIL_HOOK_START)curElement.dataInfo).EventId, out id);
                    // Every hook start with the same resolved name shares one list in IdIndex,
                    // alongside the function-end elements that used that id.
                    if (IdIndex.TryGetValue(id, out curList))
                    {
                        curList.Add(curElement);
                    }
                    else
                    {
                        curList = new List<TraceElement>();
                        curList.Add(curElement);
                        IdIndex.Add(id, curList);
                    }
                }
                else if (curElement.CommonData.TraceType == (UInt64)(TraceElement.TRACE_DATA_TYPES.M_TRACE_DATA_MIL_FUNCTION_END))
                {
                    // Collects the distinct id names this function end touches, so the element is
                    // added at most once to each id's list even when the same object appears in
                    // several parameters.
                    List<string> curIdList = new List<string>();

                    // Only the first NbPublicParams entries of Parameter are the visible
                    // arguments; hidden ones follow them and are handled in the next loop.
                    for (int j = 0; j < ((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.dataInfo).Datagram.Header.NbPublicParams; ++j)
                    {
                        M_PARAM curParam = ((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.dataInfo).Datagram.Parameter[j];

                        switch (curParam.ParamType)
                        {
                            // A single MIL id parameter holds one Int64 in ParamData.
                            case (uint)MIL_DATA_TYPE.M_TYPE_MIL_ID:
                                string idName = "";
                                // Names, not raw ids, are the keys, so distinct ids that resolve
                                // to the same name share one entry.
                                MilIdHelperSingletonFactory.Instance.MilIdHelper.GetName((Int64)curParam.ParamData, out idName);
                                if (!curIdList.Contains(idName))
                                {
                                    curIdList.Add(idName);
                                }
                                break;
                            // This label is the combined flag value for an array of 64-bit MIL
                            // ids, whose ParamData is a List<Int64>. Any other parameter type is
                            // ignored.
                            case (uint)MIL_DATA_TYPE.M_TYPE_64BITS | (uint)MIL_DATA_TYPE.M_TYPE_BITWISE_ARRAY | (uint)MIL_DATA_TYPE.M_TYPE_MIL_ID:
                                // For array parameters, the ids recorded at the paired element
                                // (OtherEnd) are also gathered from the parameter at the same
                                // index j, unless that parameter is empty. Ids seen only at the
                                // other end of the call therefore still lead to this end element.
                                if (curElement.OtherEnd != null)
                                {
                                    if (!((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.OtherEnd.dataInfo).Datagram.Parameter[j].IsEmpty)
                                    {
                                        for (int k = 0; k < ((List<Int64>)((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.OtherEnd.dataInfo).Datagram.Parameter[j].ParamData).Count; ++k)
                                        {
                                            string arrayIdName = "";
                                            MilIdHelperSingletonFactory.Instance.MilIdHelper.GetName(((List<Int64>)((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.OtherEnd.dataInfo).Datagram.Parameter[j].ParamData)[k], out arrayIdName);
                                            if (!curIdList.Contains(arrayIdName))
                                            {
                                                curIdList.Add(arrayIdName);
                                            }
                                        }
                                    }
                                }

                                // Then the ids in this end's own array are added; the Contains
                                // check keeps names already taken from OtherEnd from being listed
                                // twice.
                                for (int k = 0; k < ((List<Int64>)curParam.ParamData).Count; ++k)
                                {
                                    string arrayIdName = "";
                                    MilIdHelperSingletonFactory.Instance.MilIdHelper.GetName(((List<Int64>)curParam.ParamData)[k], out arrayIdName);
                                    if (!curIdList.Contains(arrayIdName))
                                    {
                                        curIdList.Add(arrayIdName);
                                    }
                                }

                                break;
                        }
                    }

                    // Hidden parameters sit after the public ones, so index j maps to Parameter[j
                    // + NbPublicParams]. With 3 public and 2 hidden parameters, for example, slots
                    // 3 and 4 are checked.
                    for (int j = 0; j < ((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.dataInfo).Datagram.Header.NbHiddenParams; ++j)
                    {
                        // Of the hidden parameters, only those flagged as the return value are
                        // examined, so a function that returns a MIL id or an id array also
                        // indexes that result.
                        if (((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.dataInfo).Datagram.Parameter[j + ((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.dataInfo).Datagram.Header.NbPublicParams].IsReturnValue)
                        {
                            M_PARAM curParam = ((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.dataInfo).Datagram.Parameter[j + ((TraceElement.M_TRACE_DATA_MIL_FUNCTION)curElement.dataInfo).Datagram.Header.NbPublicParams];

                            switch (curParam.ParamType)
                            {
                                case (uint)MIL_DATA_TYPE.M_TYPE_MIL_ID:
                                    string idName = "";
                                    MilIdHelperSingletonFactory.Instance.MilIdHelper.GetName((Int64)curParam.ParamData, out idName);
                                    if (!curIdList.Contains(idName))
                                    {
                                        curIdList.Add(idName);
                                    }
                                    break;
                                case (uint)MIL_DATA_TYPE.M_TYPE_64BITS | (uint)MIL_DATA_TYPE.M_TYPE_BITWISE_ARRAY | (uint)MIL_DATA_TYPE.M_TYPE_MIL_ID:
                                    // Unlike the public case, a returned array is read only from
                                    // this element, not from OtherEnd.
                                    for (int k = 0; k < ((List<Int64>)curParam.ParamData).Count; ++k)
                                    {
                                        string arrayIdName = "";
                                        MilIdHelperSingletonFactory.Instance.MilIdHelper.GetName(((List<Int64>)curParam.ParamData)[k], out arrayIdName);
                                        if (!curIdList.Contains(arrayIdName))
                                        {
                                            curIdList.Add(arrayIdName);
                                        }
                                    }
                                    break;
                            }
                        }
                    }

                    // Each distinct name gets this element appended once; an element with no id
                    // parameters adds nothing to IdIndex.
                    foreach (string idName in curIdList)
                    {
                        if (IdIndex.TryGetValue(idName, out curList))
                        {
                            curList.Add(curElement);
                        }
                        else
                        {
                            curList = new List<TraceElement>();
                            curList.Add(curElement);
                            IdIndex.Add(idName, curList);
                        }
                    }
                }

                /*** Add to traceType list ***/
                if (!traceTypes.Contains(curElement.Type))
                {
                    // The linear Contains check keeps traceTypes a list of distinct types in
                    // first-seen order.
                    traceTypes.Add(curElement.Type);
                }
            }
        }

        /// <summary>
        /// Saves the setting and call other function associated to the trace element selection
        /// </summary>
        private void CloseTrace()
        {
            // The session is saved before any state below is torn down, while the trace, markers
            // and indexes are still present.
            CustomCommands.SaveSession.Execute(null, this);

            if (m_GlobalStatsManager != null)
            {
                // Statistics are stopped before the trace data below is cleared.
                m_GlobalStatsManager.StopGlobalStats();
            }

            CancelCurrentSelection();
            m_myDataContext.IsTraceLoaded = false;

            // Rectangle zoom gestures and pan helpers are disposed one by one, then both lists are
            // cleared and set to null.
            if (m_RectZooms != null)
            {
                foreach (Microsoft.Sample.Controls.RectangleSelectionGesture zoom in m_RectZooms)
                {
                    zoom.Dispose();
                }
                m_RectZooms.Clear();
                m_RectZooms = null;
            }
            if (m_PanList != null)
            {
                foreach (Microsoft.Sample.Controls.Pan pan in m_PanList)
                {
                    pan.Dispose();
                }
                m_PanList.Clear();
                m_PanList = null;
            }
            if (m_MilIdNavigator != null)
            {
                m_MilIdNavigator.Clear();
            }

            // With m_Zoom null, the undo, reset and single-step zoom commands in this file do
            // nothing until a zoom object is set again.
            m_Zoom = null;
            this.ShowSearchPane(false);
            this.ShowTextTrace(false);

            // The search window is shut with ForceClose, and the field is nulled so the next trace
            // starts without it.
            if (m_SearchWindow != null)
            {
                this.m_SearchWindow.ForceClose();
                this.m_SearchWindow = null;
            }

            // Free in each interval the references that the intervals itself and TraceElement holds (TimeLine, MarkerList, ...)
            // Needed so that the GC knows which referenced objects to delete since there are circular references,
            // like a TraceElement referencing a timeline to be able to determine which timeline to update when the user
            // add or remove an element from the trace.
            if (m_myDataContext.TimeLineList != null)
            {
                foreach (ThreadTimeline timeline in m_myDataContext.TimeLineList)
                {
                    timeline.Clear();
                }
                m_myDataContext.TimeLineList.Clear();
            }

            if (m_myDataContext.ThreadsList != null)
            {
                // ThreadsList is enumerated as key/value pairs; each value is cleared before the
                // dictionary itself is emptied.
                foreach (var thread in m_myDataContext.ThreadsList)
                {
                    thread.Value.Clear();
                }
                m_myDataContext.ThreadsList.Clear();
            }


            // Each index is emptied here while the data context still holds it, and is set to null
            // further down.
            if (m_myDataContext.FunctionIndex != null)
            {
                m_myDataContext.FunctionIndex.Clear();
            }

            if (m_myDataContext.IdIndex != null)
            {
                m_myDataContext.IdIndex.Clear();
            }

            if (m_myDataContext.UserTraceIndex != null)
            {
                m_myDataContext.UserTraceIndex.Clear();
            }

            if (m_myDataContext.ThreadNameIndex != null)
            {
                m_myDataContext.ThreadNameIndex.Clear();
            }

            if (m_myDataContext.MessageIndex != null)
            {
                m_myDataContext.MessageIndex.Clear();
            }

            if (m_myDataContext.MarkerIndex != null)
            {
                m_myDataContext.MarkerIndex.Clear();
            }

            if (m_myDataContext.ChronologicalList != null)
            {
                m_myDataContext.ChronologicalList.Clear();
            }

            if (m_myDataContext.MarkerList != null)
            {
                // Each marker has Clear called on it, as the timelines do, before the list is
                // emptied.
                foreach (RulerMarker m in m_myDataContext.MarkerList)
                {
                    m.Clear();
                }
                m_myDataContext.MarkerList.Clear();
            }


            // Initialize!!
            indexTabs.SelectedIndex = (int)SearchPane.TabIndex.QUICK_LIST;
            // From here on the context returns to its empty state. Every collection reference is
            // nulled, so any code that reads these after a close sees null.
            m_myDataContext.IndexOnlyInView = false;
            m_myDataContext.WarningMessage = null;
            m_myDataContext.FilterMessage = null;
            m_myDataContext.TimeLineList = null;
            m_myDataContext.ChronologicalList = null;
            m_myDataContext.ElementList = null;
            m_myDataContext.ThreadsList = null;
            m_myDataContext.IdIndex = null;
            m_myDataContext.FunctionIndex = null;
            m_myDataContext.UserTraceIndex = null;
            m_myDataContext.ThreadNameIndex = null;
            m_myDataContext.MessageIndex = null;
            m_myDataContext.MarkerIndex = null;
            m_myDataContext.FilterInfo = null;
            m_myDataContext.MarkerList = null;

            // The array viewer is collapsed, deactivated and detached from any element of the
            // closed trace.
            ArrayViewExpander.IsExpanded = false;
            m_myDataContext.ArrayLister.IsActive = false;
            m_myDataContext.ArrayLister.Element = null;

            // All time bounds, the highlight range, the thread width and the relative center go
            // back to zero.
            m_myDataContext.RealEndTime = 0;
            m_myDataContext.RealStartTime = 0;
            m_myDataContext.StartTime = 0;
            m_myDataContext.EndTime = 0;
            m_myDataContext.HighlightedStart = 0;
            m_myDataContext.HighlightedStop = 0;
            m_myDataContext.ThreadWidth = 0;
            m_myDataContext.RelativeCenter = 0;

            // NaN marks both measuring points as unset, which keeps them distinct from a point at
            // time zero.
            m_myDataContext.FirstMeasuringPoint = double.NaN;
            m_myDataContext.SecondMeasuringPoint = double.NaN;

            // Memory-buffer sizes are reset so the next load does not inherit the skipped, loaded
            // and available sizes of this trace.
            m_TraceMemoryInfo.SizeSkippedBefore = 0;
            m_TraceMemoryInfo.SizeToLoad = 0;
            m_TraceMemoryInfo.AvailableMemory = 0;

            this.ClearGlobalStatsData();

            // Mouse-wheel zoom is refused from here on until it is accepted again.
            IsMouseWheelZoomAccepted = false;
            m_ColorInfoWindow = null;
            // ClearHeader is static on TraceElement, so this resets state shared by all elements
            // rather than state kept in this window.
            TraceElement.ClearHeader();
            // The session manager is dropped only after the save at the top of this method has
            // used it.
            m_SessionManager = null;

            // Passing null leaves the file name out of the title.
            this.RefreshTitle(null);

            // The status bar warning is replaced with a plain no-trace message wrapped in a Span.
            Span span = new Span();

            span.Inlines.Add(Properties.Resources.Statusbar_NoTrace);
            m_myDataContext.WarningMessage = span;
            m_TextTraceFilename = "";
            m_OpenedFileInfo = new OpenedTraceInfo();
            m_LastHighlightedElement = null;

            // Trace-only menus, panes, splitters and toolbars are collapsed or disabled, and the
            // reload menu header goes back to its resource text.
            viewMenu.Visibility = Visibility.Collapsed;
            viewTextTraceMenu.IsEnabled = false;
            traceInfoVisual.Visibility = Visibility.Collapsed;
            ThreadsListView.Visibility = Visibility.Collapsed;
            RulerBorder.Visibility = Visibility.Collapsed;
            overviewSection.Visibility = Visibility.Collapsed;
            OverviewGridSplitter.Visibility = Visibility.Collapsed;
            MemoryBufferToolbar.Visibility = Visibility.Collapsed;
            reloadMemoryBufferMenu.Header = Properties.Resources.Window_MainWindow_Menu_File_ReloadBuffer;

            // The statistics target returns to the complete trace, and both zoom tool buttons are
            // disabled and unchecked.
            StatsTargetCompleteTrace.IsSelected = true;
            ZoomRegionButton.IsEnabled = false;
            ZoomButton.IsEnabled = false;
            ZoomButton.IsChecked = false;
            ZoomRegionButton.IsChecked = false;

            // The overview returns to normal cursor handling with panning enabled, and
            // double-click recentering is allowed again.
            TheOverview.ForceCursor = false;
            TheOverview.PanningDisabled = false;
            m_AllowDoubleClickRecenter = true;

            // The click handlers are called directly after the buttons are unchecked, so they
            // react to the unchecked state as a real click would. Their event args are null, so
            // those handlers must not read them.
            ZoomButton_Click(this, null);
            ZoomRegionButton_Click(this, null);
            TheRuler.Reset();
            TheOverview.Reset();

            NavigationToolbar.IsEnabled = false;
        }

        /// <summary>
        /// Refresh main window title with the name of the current trace loaded
        /// </summary>
        public void RefreshTitle(string FileName)
        {
            // The title is built in order: an optional prefix and a space, the title resource, the
            // internal marker in advanced mode, " - " plus the file name when one is given, then
            // an optional space and suffix. With no prefix or suffix, normal mode and FileName
            // "run.trace", the result is the resource text followed by " - run.trace".
            if (m_TitlePrefix != "")
            {
                this.Title = m_TitlePrefix + " ";
            }
            else
            {
                this.Title = "";
            }
            this.Title += Properties.Resources.Window_MainWindow_Title;

            // Application.Current is cast to milProfilerApp, so this expects the running
            // application to be of that type.
            if (((milProfilerApp)Application.Current).AdvancedMode)
            {
                this.Title += " " + Properties.Resources.Window_MainWindow_Title_Internal;
            }

            // A null or an empty name both leave out the dash, which is how CloseTrace clears the
            // name from the title.
            if ((FileName != null) && (FileName != ""))
            {
                this.Title += " - " + FileName;
            }

            if (m_TitleSuffix != "")
            {
                this.Title += " " + m_TitleSuffix;
            }
        }

        #endregion

        #region GUI

        private void exitMenu_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// CloseTrace runs whether or not a trace is loaded, so the session save and the full reset
        /// also happen on an empty window.
        /// </summary>
        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            // Check if a trace file is loaded and close it.
            // This should force to save the current session
            // if appropriatly setup in edit->options->sessions menu
            CloseTrace();

            // Debug purpose
            if (!string.IsNullOrEmpty(milProfilerApp.XmlDictOutputFile))
            {
                // When an XML dictionary output path is set, the accumulated overall results are
                // written out after the trace is closed.
                var res = MilXmlDictionaryTraceOverallResults.OverallResults;
                this.WriteToCheckXmlDictOutputFile(res);
            }
        }

        private void RulerContextMarkerMenu_Opened(object sender, RoutedEventArgs e)
        {
            // Each item's command parameter is set to the mouse position at the moment the menu
            // opens, so marker commands act at that position rather than where the pointer is when
            // an item is chosen.
            if (sender is ContextMenu)
            {
                foreach (MenuItem mi in (sender as ContextMenu).Items)
                {
                    Wpf.Behaviours.SafeContextMenu.SetCommandParameter(mi, m_myDataContext.MousePosition);
                }
            }
        }

        private void StatisticsSelectedItemGridView_CopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Writes one tab-separated line per selected statistic: title, length, inclusive
            // percent, exclusive time, exclusive percent.
            StringBuilder builder = new StringBuilder();
            foreach (object item in StatisticsSelectedItemGridView.SelectedItems)
            {
                // The type match is exact, so only DataWrapper<StatElement> rows are copied. Other
                // rows are skipped, or throw when DEBUG_MODE is set.
                if (item.GetType() == typeof(DataWrapper<StatElement>))
                {
                    DataWrapper<StatElement>    el = item as DataWrapper<StatElement>;

                    builder.AppendLine(
                        el.Data.Element.Title + "\t" + 
                        el.Data.Element.Length + "\t" + 
                        el.Data.InclusivePercent + "\t" +  
                        el.Data.Element.ExclusiveTime + "\t" +  
                        el.Data.ExclusivePercent);
                }
                else if (DEBUG_MODE)
                {
                    throw new Exception("Unsupported type in the QuickAccess tab results list!!");
                }
            }
            try
            {
                // Passing true asks the clipboard to keep the text after the application exits.
                Clipboard.SetDataObject(builder.ToString(), true);
            }
            catch (Exception)
            { } // ignore clipboard busy exceptions
        }

        private void GlobalStatsListView_CopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            foreach (object item in GlobalStatsListView.SelectedItems)
            {
                // Each selected category becomes one line: title, then inclusive sum, average and
                // percent, then exclusive sum, average and percent, separated by tabs.
                if (item.GetType() == typeof(StatCategory))
                {
                    StatCategory cat = item as StatCategory;

                    builder.AppendLine(cat.Title + "\t" + cat.InclusiveSum + "\t" + cat.InclusiveAverage + "\t" + cat.InclusivePercent + "\t" + cat.ExclusiveSum + "\t" + cat.ExclusiveAverage + "\t" + cat.ExclusivePercent);
                }
                else if (DEBUG_MODE)
                {
                    throw new Exception("Unsupported type in the QuickAccess tab results list!!");
                }
            }
            try
            {
                Clipboard.SetDataObject(builder.ToString(), true);
            }
            catch (Exception)
            { } // ignore clipboard busy exceptions
        }

        private void completeFunctionIndexView_CopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Quick-list rows are dictionary entries from either trace-element or marker indexes;
            // only the key text is copied, one key per line.
            StringBuilder builder = new StringBuilder();
            foreach (object item in completeFunctionIndexView.SelectedItems)
            {

                if (item.GetType() == typeof(KeyValuePair<string, IList<TraceElement>>))
                {
                    builder.AppendLine(((KeyValuePair<string, IList<TraceElement>>)item).Key);
                }
                else if (item.GetType() == typeof(KeyValuePair<string, IList<RulerMarker>>))
                {
                    builder.AppendLine(((KeyValuePair<string, IList<RulerMarker>>)item).Key);
                }
                else if (DEBUG_MODE)
                {
                    throw new Exception("Unsupported type in the QuickAccess tab results list!!");
                }
            }
            try
            {
                Clipboard.SetDataObject(builder.ToString(), true);
            }
            catch (Exception)
            { } // ignore clipboard busy exceptions
        }

        #endregion


        #region Commands Callback functions

        private void UndoZoomCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Undo and reset do nothing while m_Zoom is null, which is the state CloseTrace leaves
            // behind.
            if (m_Zoom != null)
            {
                m_Zoom.UndoZoom();
            }
        }

        private void ResetZoomCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_Zoom != null)
            {
                m_Zoom.Reset();
            }
        }

        private void SingleZoomOutCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_Zoom != null)
            {
                // A double parameter is passed straight to ZoomOut as its point; the is test
                // already rules out null.
                if (e.Parameter != null && e.Parameter is double)
                {
                    m_Zoom.ZoomOut((double)e.Parameter);
                }
                else if (e.Parameter is double[])
                {
                    // A two-element array goes to MultipleZoom with its first value negated, so
                    // zooming out reuses MultipleZoom with the opposite sign from the zoom-in
                    // command.
                    double[] parameter = (double[])e.Parameter;
                    m_Zoom.MultipleZoom(-parameter[0], parameter[1]);
                }
                else
                {
                    // With no parameter, the point is derived from RelativeCenter and the visible
                    // range as RelativeCenter * (EndTime + TranslateOffset - StartTime +
                    // TranslateOffset) + StartTime. With RelativeCenter 0.5, StartTime 100,
                    // EndTime 300 and offset 0, this gives 200.
                    m_Zoom.ZoomOut((m_myDataContext.RelativeCenter * ((m_myDataContext.EndTime + m_myDataContext.TranslateOffset) - m_myDataContext.StartTime + m_myDataContext.TranslateOffset)) + m_myDataContext.StartTime);
                }
            }
        }

        private void SingleZoomInCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_Zoom != null)
            {
                if (e.Parameter != null && e.Parameter is double)
                {
                    m_Zoom.ZoomIn((double)e.Parameter);
                }
                else if (e.Parameter is double[])
                {
                    double[] parameter = (double[])e.Parameter;
                    // Same dispatch as zoom out, except that the array's first value is passed
                    // unchanged.
                    m_Zoom.MultipleZoom(parameter[0], parameter[1]);
                }
                else
                {
                    // Uses the same RelativeCenter-based point as SingleZoomOutCommand_Executed.
                    m_Zoom.ZoomIn((m_myDataContext.RelativeCenter * ((m_myDataContext.EndTime + m_myDataContext.TranslateOffset) - m_myDataContext.StartTime + m_myDataContext.TranslateOffset)) + m_myDataContext.StartTime);
                }
            }
        }

        private void ReloadMemoryBufferCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Nothing happens without a trace manager. The IsCurrentlyReloadingTrace flag set next
            // disables this command through CanExecute until the reload finishes or fails.
            if (m_TraceManager != null)
            {
                m_myDataContext.IsCurrentlyReloadingTrace = true;

                // NewFile is built from the current info before the worker starts, and the same
                // object is later passed to the Open command.
                OpenedTraceInfo             NewFile = new OpenedTraceInfo(ref m_OpenedFileInfo);

                // The loading text depends on whether the source buffer is non-paged; every other
                // kind shows the shared-buffer message.
                if (m_OpenedFileInfo.SourceTracerType.IsBufferType((uint)MIL_TRACER_TYPE.M_PRIVATE_MEMORY_NONPAGED))
                {
                    loadingLabel.Text = Properties.Resources.LoadingStatusMessage_BufferSnapshot_NonPaged;
                }
                else if (m_OpenedFileInfo.SourceTracerType.IsBufferType((uint)MIL_TRACER_TYPE.M_PRIVATE_MEMORY_SHARED))
                {
                    loadingLabel.Text = Properties.Resources.LoadingStatusMessage_BufferSnapshot_Shared;
                }
                else
                {
                    loadingLabel.Text = Properties.Resources.LoadingStatusMessage_BufferSnapshot_Shared;
                }
                // The cancel button is hidden, so a buffer reload cannot be cancelled from the
                // loading overlay.
                cancelLoadingButton.Visibility = System.Windows.Visibility.Collapsed;

                loadingBorder.Visibility = System.Windows.Visibility.Visible;

                // The wait cursor and a starting progress of 33 are set on the UI thread before
                // the worker starts.
                Mouse.OverrideCursor = Cursors.Wait;
                progressBar1.Value = 33;

                // ReloadBuffer_Worker runs on a background thread. The progress and completion
                // handlers are raised back on the UI thread that started it, which is why they can
                // touch controls.
                BackgroundWorker ReloadTrace = new BackgroundWorker();

                ReloadTrace.DoWork += new DoWorkEventHandler(ReloadBuffer_Worker);
                ReloadTrace.WorkerReportsProgress = true;
                ReloadTrace.ProgressChanged += new ProgressChangedEventHandler((s, ev) =>
                {
                    progressBar1.Value = ev.ProgressPercentage;
                });

                ReloadTrace.RunWorkerCompleted += new RunWorkerCompletedEventHandler((s, ev) =>
                {
                    System.Windows.Input.Mouse.OverrideCursor = null;
                    loadingBorder.Visibility = System.Windows.Visibility.Collapsed;

                    // A false result shows the memory-stream error and clears the reloading flag,
                    // so the command becomes available again.
                    if ((bool)ev.Result == false)
                    {
                        MessageBox.Show(Properties.Resources.ErrorMessage_MemoryStreamNull, Properties.Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Hand);
                        m_myDataContext.IsCurrentlyReloadingTrace = false;
                        return;
                    }

                    // Session info is refreshed so that the view state of the trace being replaced
                    // is what gets saved.
                    this.InitializeSessionInfo();

                    // The current session is saved to memory, the new buffer is opened, and the
                    // saved session is then applied to it, so the view carries over the reload. If
                    // the session cannot be applied, it is reset instead.
                    using (MemoryStream memStream = new MemoryStream())
                    {
                        if (this.m_SessionManager.SaveSession(memStream))
                        {
                            // A new SessionManager receives the saved state. The stream is rewound
                            // first so that LoadSession reads from the start of what was written.
                            m_SessionManager = new SessionManager();

                            memStream.Seek(0, System.IO.SeekOrigin.Begin);
                            ApplicationCommands.Open.Execute(NewFile, this);
                            if (!m_SessionManager.LoadSession(memStream))
                            {
                                m_SessionManager.ResetSession();
                            }
                        }
                        else
                        {
                            // If the save fails, the new buffer is opened without restoring any
                            // session.
                            ApplicationCommands.Open.Execute(NewFile, this);
                        }
                        // The flag is cleared only after Open and the session restore, so the
                        // reload command stays disabled the whole time.
                        m_myDataContext.IsCurrentlyReloadingTrace = false;

                    }

                });

                // NewFile becomes the argument that ReloadBuffer_Worker receives.
                ReloadTrace.RunWorkerAsync(NewFile);
            }
        }
        
        private void ReloadMemoryBufferCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The command is enabled only with a loaded trace, a trace manager, no reload in
            // progress, a target-buffer source and a memory stream. In every other case CanExecute
            // keeps its default of false.
            if (m_myDataContext != null && m_myDataContext.IsTraceLoaded && m_TraceManager != null && !m_myDataContext.IsCurrentlyReloadingTrace)
            {
                e.CanExecute = m_OpenedFileInfo.SourceTracerType.IsType((uint)MIL_TRACER_TYPE.M_TARGET_BUFFER) && m_OpenedFileInfo.MemStream != null;
            }
        }


        /// <summary>
        /// End the first measuring point setting
        /// </summary>
        private void SetStartPointHandler(object o, MouseButtonEventArgs e)
        {
            // Snaps the first measuring point to whichever candidate is nearest the mouse: a ruler
            // marker (only when released over the ruler) or the closest visible element on the
            // selected thread. With markers at 10 and 30, the mouse at 22 and visible elements at
            // 18 and 25, the marker candidate is 30 (distance 8) and the element is 25 (distance
            // 3), so the point becomes 25.
            bool overRuler = o is RulerPanel;

            // The setting mode ends here whatever the result, and the emphasis on the first point
            // is removed.
            this.m_CurrentlySettingFirstMeasPoint = false;
            m_myDataContext.EmphasisFirstMeasuringPoint = false;

            double curThreadId = 0, nextTime = 0, prevTime = 0;
            double? tmp = null;
            bool nextIsVisible = false, prevIsVisible = false;
            TraceElement next, prev;
            ThreadTimeline curTimeline;

            // Over the ruler with no markers, the raw mouse position is the candidate at distance
            // zero, so it wins unless an element sits exactly at the mouse.
            if (overRuler)
            {
                if (m_myDataContext.MarkerList.Count > 0)
                {
                    RulerMarker nextMarker = m_myDataContext.MarkerList.GetItemOrNext(m_myDataContext.MousePosition);
                    // When no marker lies at or after the mouse, the last marker becomes the
                    // previous one, found at Count - 1.
                    int nextMarkerIndex = nextMarker != null ? m_myDataContext.MarkerList.GetIndex(nextMarker.Position) : m_myDataContext.MarkerList.Count;
                    RulerMarker prevMarker = nextMarkerIndex > 0 ? m_myDataContext.MarkerList[nextMarkerIndex - 1] : null;

                    if (nextMarker != null)
                    {
                        tmp = (nextMarker as RulerMarker).Position;
                    }

                    // The previous marker replaces the next one only when it is strictly closer,
                    // so on a tie the later marker is kept.
                    if (prevMarker != null)
                    {
                        if (tmp == null)
                        {
                            tmp = (prevMarker as RulerMarker).Position;
                        }
                        else if (Math.Abs((double)tmp - m_myDataContext.MousePosition) > Math.Abs((prevMarker as RulerMarker).Position - m_myDataContext.MousePosition))
                        {
                            tmp = (prevMarker as RulerMarker).Position;
                        }
                    }
                }
                else
                {
                    tmp = m_myDataContext.MousePosition;
                }
            }

            // With no selected timeline, curThreadId stays 0 for the element lookups.
            curTimeline = this.ThreadsListView.SelectedItem as ThreadTimeline;
            if (curTimeline != null)
            {
                curThreadId = curTimeline.ThreadId;
            }

            nextIsVisible = this.GetNextVisibileElementPosition(curThreadId, m_myDataContext.MousePosition, out next, out nextTime);
            prevIsVisible = this.GetPreviousVisibileElementPosition(curThreadId, m_myDataContext.MousePosition, out prev, out prevTime);

            double elementTime = 0;

            // Between two visible elements the nearer one is chosen, and on equal distance the
            // next one wins. If neither is visible, elementTime stays 0 and distance is measured
            // to time zero.
            if (nextIsVisible && prevIsVisible)
            {
                if (Math.Abs(nextTime - m_myDataContext.MousePosition) > Math.Abs(prevTime - m_myDataContext.MousePosition))
                {
                    elementTime = prevTime;
                }
                else
                    elementTime = nextTime;
            }
            else if (nextIsVisible)
            {
                elementTime = nextTime;
            }
            else if (prevIsVisible)
            {
                elementTime = prevTime;
            }

            // The marker or mouse candidate is used only when it is strictly closer than the
            // element time, so on a tie the element wins.
            if (tmp != null && Math.Abs((double)tmp - m_myDataContext.MousePosition) < Math.Abs(elementTime - m_myDataContext.MousePosition))
            {
                m_myDataContext.FirstMeasuringPoint = (double)tmp;
            }
            else
            {
                m_myDataContext.FirstMeasuringPoint = elementTime;
            }
            // The handler detaches itself from both the thread list and the ruler. A new delegate
            // for the same method removes the one attached earlier, because delegates compare by
            // target and method.
            this.ThreadsListView.PreviewMouseUp -= new MouseButtonEventHandler(SetStartPointHandler);
            this.ThreadsListView.Cursor = Cursors.Arrow;
            this.TheRuler.PreviewMouseUp -= new MouseButtonEventHandler(SetStartPointHandler);
            this.TheRuler.Cursor = Cursors.Arrow;
            // Marking the preview event handled keeps the mouse-up from being processed further as
            // a normal click.
            e.Handled = true;
            // The zoom buttons and panning, which were disabled when measuring mode started, are
            // restored, and commands are asked to re-evaluate CanExecute.
            this.ZoomRegionButton.IsEnabled = true;
            this.ZoomButton.IsEnabled = true;
            SetPanning(true);
            CommandManager.InvalidateRequerySuggested();
        }

        private void SetEndPointHandler(object o, MouseButtonEventArgs e)
        {
            // Mirrors SetStartPointHandler, but ends the second-point mode, writes
            // SecondMeasuringPoint and detaches SetEndPointHandler. The snapping rules and
            // tie-breaking are the same.
            bool overRuler = o is RulerPanel;

            this.m_CurrentlySettingSecondMeasPoint = false;
            m_myDataContext.EmphasisSecondMeasuringPoint = false;

            double curThreadId = 0, nextTime = 0, prevTime = 0;
            double? tmp = null;
            bool nextIsVisible = false, prevIsVisible = false;
            TraceElement next, prev;
            ThreadTimeline curTimeline;

            if (overRuler)
            {
                if (m_myDataContext.MarkerList.Count > 0)
                {
                    RulerMarker nextMarker = m_myDataContext.MarkerList.GetItemOrNext(m_myDataContext.MousePosition);
                    int nextMarkerIndex = nextMarker != null ? m_myDataContext.MarkerList.GetIndex(nextMarker.Position) : m_myDataContext.MarkerList.Count;
                    RulerMarker prevMarker = nextMarkerIndex > 0 ? m_myDataContext.MarkerList[nextMarkerIndex - 1] : null;

                    if (nextMarker != null)
                    {
                        tmp = (nextMarker as RulerMarker).Position;
                    }

                    if (prevMarker != null)
                    {
                        if (tmp == null)
                        {
                            tmp = (prevMarker as RulerMarker).Position;
                        }
                        else if (Math.Abs((double)tmp - m_myDataContext.MousePosition) > Math.Abs((prevMarker as RulerMarker).Position - m_myDataContext.MousePosition))
                        {
                            tmp = (prevMarker as RulerMarker).Position;
                        }
                    }
                }
                else
                {
                    tmp = m_myDataContext.MousePosition;
                }
            }

            curTimeline = this.ThreadsListView.SelectedItem as ThreadTimeline;
            if (curTimeline != null)
            {
                curThreadId = curTimeline.ThreadId;
            }

            nextIsVisible = this.GetNextVisibileElementPosition(curThreadId, m_myDataContext.MousePosition, out next, out nextTime);
            prevIsVisible = this.GetPreviousVisibileElementPosition(curThreadId, m_myDataContext.MousePosition, out prev, out prevTime);

            double elementTime = 0;

            if (nextIsVisible && prevIsVisible)
            {
                if (Math.Abs(nextTime - m_myDataContext.MousePosition) > Math.Abs(prevTime - m_myDataContext.MousePosition))
                {
                    elementTime = prevTime;
                }
                else
                    elementTime = nextTime;
            }
            else if (nextIsVisible)
            {
                elementTime = nextTime;
            }
            else if (prevIsVisible)
            {
                elementTime = prevTime;
            }

            // Same strict comparison as for the first point: a tie goes to the element time.
            if (tmp != null && Math.Abs((double)tmp - m_myDataContext.MousePosition) < Math.Abs(elementTime - m_myDataContext.MousePosition))
            {
                m_myDataContext.SecondMeasuringPoint = (double)tmp;
            }
            else
            {
                m_myDataContext.SecondMeasuringPoint = elementTime;
            }

            this.ThreadsListView.PreviewMouseUp -= new MouseButtonEventHandler(SetEndPointHandler);
            this.ThreadsListView.Cursor = Cursors.Arrow;
            this.TheRuler.PreviewMouseUp -= new MouseButtonEventHandler(SetEndPointHandler);
            this.TheRuler.Cursor = Cursors.Arrow;
            e.Handled = true;
            this.ZoomRegionButton.IsEnabled = true;
            this.ZoomButton.IsEnabled = true;
            SetPanning(true);
            CommandManager.InvalidateRequerySuggested();
        }

        private void MeasuringStartPointCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Both zoom tools are turned off and their click handlers run so they react to the
            // unchecked state, before first-point mode begins.
            this.ZoomRegionButton.IsChecked = false;
            this.ZoomRegionButton.IsEnabled = false;
            this.ZoomRegionButton_Click(sender, null);
            this.ZoomButton.IsChecked = false;
            this.ZoomButton.IsEnabled = false;
            this.ZoomButton_Click(sender, null);

            // The flag and the emphasis stay set until the next mouse release over the thread list
            // or the ruler, where SetStartPointHandler undoes the cursor, the handler hookup and
            // the disabled panning.
            this.m_CurrentlySettingFirstMeasPoint = true;
            m_myDataContext.EmphasisFirstMeasuringPoint = true;
            this.ThreadsListView.PreviewMouseUp += new MouseButtonEventHandler(SetStartPointHandler);
            this.ThreadsListView.Cursor = MeasurementCursor;
            this.TheRuler.PreviewMouseUp += new MouseButtonEventHandler(SetStartPointHandler);
            this.TheRuler.Cursor = MeasurementCursor;
            this.SetPanning(false);
            // Re-querying lets commands that depend on the measuring state update whether they are
            // enabled.
            CommandManager.InvalidateRequerySuggested();
        }

        #endregion


    }
}
