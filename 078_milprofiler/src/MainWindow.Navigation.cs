using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using milprofiler.TimelineElements;

namespace milprofiler
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Puts the window into a pick mode for the second measuring point. The zoom tools are
        /// switched off, SetEndPointHandler is attached to PreviewMouseUp on both the thread list
        /// and the ruler, and panning is disabled. CancelSetMeasPoint undoes all of these steps.
        /// </summary>
        void MeasuringEndPointCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            //turn on second measuring point.
            ZoomRegionButton.IsChecked = false;
            // Both zoom buttons stay disabled for the whole pick; CancelSetMeasPoint re-enables
            // them but does not restore their checked state.
            ZoomRegionButton.IsEnabled = false;
            // The click handler is invoked by hand right after IsChecked was cleared, so it runs
            // against the unchecked state; it gets null event args because there is no real click.
            ZoomRegionButton_Click(sender, null);

            ZoomButton.IsChecked = false;
            ZoomButton.IsEnabled = false;
            ZoomButton_Click(sender, null);

            // CancelSetMeasPoint checks this flag to know that SetEndPointHandler must be
            // detached. The CanExecute handlers below read it to block the other measuring and
            // marker commands while the pick is pending.
            m_CurrentlySettingSecondMeasPoint = true;
            m_myDataContext.EmphasisSecondMeasuringPoint = true;
            //Add event handler for getting the second measurement point.
            this.ThreadsListView.PreviewMouseUp += new System.Windows.Input.MouseButtonEventHandler(SetEndPointHandler);
            this.ThreadsListView.Cursor = MeasurementCursor;
            this.TheRuler.PreviewMouseUp += new System.Windows.Input.MouseButtonEventHandler(SetEndPointHandler);
            this.TheRuler.Cursor = MeasurementCursor;
            SetPanning(false);
            // Forces WPF to re-run every CanExecute handler now, because the command system does
            // not observe the flag changes above by itself.
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        void AddAsMeasuringStartPointCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Takes a RulerMarker as the command parameter and copies its Position into the first
            // measuring point; a null or non-marker parameter is ignored.
            RulerMarker TheMarker = e.Parameter as RulerMarker;
            if (TheMarker != null)
            {
                m_myDataContext.FirstMeasuringPoint = TheMarker.Position;
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            }
        }

        void AddAsMeasuringEndPointCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Same as the start point command, but the marker's Position becomes the second
            // measuring point.
            RulerMarker TheMarker = e.Parameter as RulerMarker;
            if (TheMarker != null)
            {
                m_myDataContext.SecondMeasuringPoint = TheMarker.Position;
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            }
        }

        void ManualAddMarkerCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Starts a one-shot marker placement, in which the next mouse release on the thread
            // list goes to ManualAddMarkerHandler. Unlike the measuring mode, only the thread list
            // is hooked and the ruler is not. MeasuringStartPoint and MeasuringEndPoint CanExecute
            // test this flag.
            m_AddingManualMarker = true;
            //Add event handler for adding a manually placed marker at the right position when
            // the user clicks inside the trace window.
            this.ThreadsListView.PreviewMouseUp += new System.Windows.Input.MouseButtonEventHandler(ManualAddMarkerHandler);
            this.ThreadsListView.Cursor = AddMarkerCursor;
            SetPanning(false);
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Backs out of marker placement without adding anything. Removing a freshly built delegate
        /// works because delegate equality compares target and method, so this detaches the handler
        /// added in ManualAddMarkerCommand_Executed.
        /// </summary>
        private void CancelManualAddMarker()
        {
            //AddMarkeHandler did not complete, undo changes

            // Revert the mainwindow to its previous state 
            m_AddingManualMarker = false;
            this.ThreadsListView.PreviewMouseUp -= new System.Windows.Input.MouseButtonEventHandler(ManualAddMarkerHandler);
            this.ThreadsListView.Cursor = System.Windows.Input.Cursors.Arrow;
            SetPanning(true);
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Runs on the mouse release that follows ManualAddMarkerCommand_Executed. It detaches
        /// itself first, so each command places at most one marker. It then builds a manual marker
        /// at the data context's MousePosition.
        /// </summary>
        void ManualAddMarkerHandler(Object o, System.Windows.Input.MouseButtonEventArgs e)
        {
            m_AddingManualMarker = false;
            this.ThreadsListView.PreviewMouseUp -= new System.Windows.Input.MouseButtonEventHandler(ManualAddMarkerHandler);
            this.ThreadsListView.Cursor = System.Windows.Input.Cursors.Arrow;

            //Handling the manual add marker action
            RulerMarker TheMarker = new RulerMarker();
            TheMarker.Manual = true;
            TheMarker.Position = m_myDataContext.MousePosition;
            // The description is the resource format string filled with the marker's timestamp as
            // rendered by MathHelper.TimeStampToString.
            TheMarker.Description = String.Format(milprofiler.Properties.Resources.Window_MainWindow_Tooltip_DefaultMarkerTooltip, MathHelper.TimeStampToString(TheMarker.Position));
            try
            {
                // If the marker list rejects the marker with an ArgumentException, the marker is
                // dropped without notice and the window still returns to panning below.
                m_myDataContext.MarkerList.Add(TheMarker);
            }
            catch (ArgumentException)
            {
            }

            // Restores the panning that ManualAddMarkerCommand_Executed turned off.
            SetPanning(true);
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        void StopMeasuringCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // NaN in both points is the state with no measurement.
            // MeasuringEndPointCommand_CanExecute tests the first point for NaN, so the end point
            // command is disabled after this.
            m_myDataContext.SecondMeasuringPoint = Double.NaN;
            m_myDataContext.FirstMeasuringPoint = Double.NaN;
        }

        /// <summary>
        /// Cancel the setting of a measuring point.
        /// </summary>
        private void CancelSetMeasPoint()
        {
            // Removes the event handlers depending on the type of command
            if (m_CurrentlySettingFirstMeasPoint == true)
            {
                // Detaching depends on the flags because only the handler of the active mode was
                // attached. The flags are cleared only after this step, since clearing them first
                // would skip the removal.
                this.ThreadsListView.PreviewMouseUp -= new System.Windows.Input.MouseButtonEventHandler(SetStartPointHandler);
                this.TheRuler.PreviewMouseUp -= new System.Windows.Input.MouseButtonEventHandler(SetStartPointHandler);
            }
            if (m_CurrentlySettingSecondMeasPoint == true)
            {
                this.ThreadsListView.PreviewMouseUp -= new System.Windows.Input.MouseButtonEventHandler(SetEndPointHandler);
                this.TheRuler.PreviewMouseUp -= new System.Windows.Input.MouseButtonEventHandler(SetEndPointHandler);
            }

            // Revert the mainwindow to its previous state 
            m_CurrentlySettingFirstMeasPoint = false;
            m_CurrentlySettingSecondMeasPoint = false;
            // The emphasis is cleared for both points, whichever mode was active.
            m_myDataContext.EmphasisFirstMeasuringPoint = false;
            m_myDataContext.EmphasisSecondMeasuringPoint = false;
            ZoomRegionButton.IsEnabled = true;
            ZoomButton.IsEnabled = true;
            this.ThreadsListView.Cursor = System.Windows.Input.Cursors.Arrow;
            this.TheRuler.Cursor = System.Windows.Input.Cursors.Arrow;
            SetPanning(true);
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }
        /// <summary>
        /// Navigates to an element passed in the event args by selecting it and then recentering
        /// the view on it; a null element is ignored.
        /// </summary>
        void GotoElementCommand_Executed(Object sender, IdLifeNavigator.GotoElementsCommandEventArgs e)
        {
            TraceElement TheElement = e.Element;

            if (TheElement != null)
            {
                ChangeSelectedElement(TheElement);
                RecenterOnElement(TheElement);
            }
        }

        /// <summary>
        /// CanExecute stays at its default of false while no zoom object exists.
        /// </summary>
        private void UndoZoomCommand_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_Zoom != null)
            {
                e.CanExecute = m_Zoom.IsUndoPossible;
            }
        }
        /// <summary>
        /// Finds the closest element after RelativePosition, over all displayed timelines or only
        /// the one with a matching ThreadId. It returns true with NextElementPos set to the winning
        /// element's TraceId, which is compared here as a time position. NearestElement is the
        /// enclosing visible start element when a filter produced one, otherwise the winning
        /// element itself. On false, NearestElement is null and NextElementPos is NaN.
        /// </summary>
        private bool GetNextVisibileElementPosition(double ThreadId, double RelativePosition, out TraceElement NearestElement, out double NextElementPos)
        {
            TraceElement NextNearestArg = null;
            TraceElement NextStartArg = null;
            TraceElement TempElement = null;
            // The best distance starts at the end of the loaded range, so the first candidate must
            // lie closer to RelativePosition than that end, and each later candidate must beat the
            // best found so far.
            double NextElementPosition = m_myDataContext.LoadedEndTime;

            NearestElement = null;
            NextElementPos = Double.NaN;

            foreach (ThreadTimeline TargetThread in m_myDataContext.TimeLineList)
            {
                if (TargetThread.DisplayEnabled == false)
                {
                    continue;
                }

                // A ThreadId of zero means every displayed thread is searched.
                if (ThreadId != 0 && TargetThread.ThreadId != ThreadId)
                {
                    continue;
                }
                TraceCol curTrace = TargetThread.TheThread;

                TraceElement TempNextNearestArg = null;
                // With FilterOnly or FilterOther active, elements may be hidden. This block looks
                // for the visible start element that encloses RelativePosition, so that hidden
                // children one level below it can still be used as targets in the scan below.
                if (m_myDataContext.FilterInfo != null && (m_myDataContext.FilterInfo.FilterType == FilterType.FilterOnly || m_myDataContext.FilterInfo.FilterType == FilterType.FilterOther))
                {
                    //Need to search for a valid filtered element
                    // find the immediate element, as close as possible to the next
                    // position
                    TempNextNearestArg = curTrace.GetItemOrPrevious(RelativePosition);
                    if (TempNextNearestArg != null)
                    {
                        int i = curTrace.GetIndex(TempNextNearestArg.TraceId);
                        // Walks backwards over hidden elements and stops at index 0 or at a
                        // depth-0 element, whichever comes first. The element reached is kept only
                        // if it is a visible start.
                        while (i > 0 && TraceBlock.IsElementHidden(curTrace[i]) && curTrace[i].Depth != 0)
                        {
                            i--;
                        }

                        // must be a visible start element.
                        if (!TraceBlock.IsElementHidden(curTrace[i]) && curTrace[i].IsAStart)
                        {
                            TempNextNearestArg = curTrace[i];

                        }
                        else
                        {
                            // A hidden or non-start result means there is no usable enclosing
                            // start, so the plain search below is used instead.
                            TempNextNearestArg = null;
                        }
                    }
                }
                if (TempNextNearestArg != null)
                {
                    NextStartArg = TempNextNearestArg;
                }
                else
                {
                    // Without an enclosing visible start, the scan begins at the element at
                    // RelativePosition or the one after it, as returned by GetItemOrNext.
                    NextStartArg = curTrace.GetItemOrNext(RelativePosition);
                }

                if (NextStartArg != null)
                {
                    bool FoundORelement = false;
                    int TempCount = curTrace.Count;

                    // find the first element not hidden after the selected element;
                    int NextIndex = curTrace.GetIndex(NextStartArg.TraceId);
                    // Scans forward for the first element strictly after RelativePosition that is
                    // either visible, or hidden but exactly one level deeper than the enclosing
                    // start. If the end is reached without a match, FoundORelement stays false and
                    // this thread offers no candidate.
                    while (NextIndex < TempCount && FoundORelement == false)
                    {
                        NextStartArg = curTrace[NextIndex++];

                        // The comparison is strictly greater, so an element exactly at the current
                        // position is skipped and repeated commands keep moving forward.
                        if (NextStartArg.TraceId.CompareTo(RelativePosition) > 0)
                        {
                            if (!TraceBlock.IsElementHidden(NextStartArg))
                            {
                                FoundORelement = true;
                                break;
                            }
                            else if (TempNextNearestArg != null && TempNextNearestArg.Depth == (NextStartArg.Depth - 1))
                            {
                                //The there is an element limiting the depth that is in view, it's OK to use
                                // this element.
                                FoundORelement = true;
                                break;
                            }
                        }
                    }

                    // Keeps the candidate only if it is closer than the best so far. Example:
                    // RelativePosition 100 and LoadedEndTime 1000; thread A offers 130 (distance
                    // 30 < 900, taken), then thread B offers 115 (15 < 30, taken), so 115 wins. On
                    // a tie the earlier thread's candidate is kept.
                    if (Math.Abs(RelativePosition - NextElementPosition) > Math.Abs(RelativePosition - NextStartArg.TraceId) & FoundORelement)
                    {
                        NextElementPosition = NextStartArg.TraceId;
                        TempElement = NextStartArg;
                        // The enclosing start is stored together with the candidate, so both
                        // describe the same thread.
                        if (TempNextNearestArg != null)
                        {
                            NextNearestArg = TempNextNearestArg;
                        }
                        else
                        {
                            NextNearestArg = null;
                        }
                    }
                }
            }

            if (TempElement != null)
            {
                // When a filter supplied an enclosing visible start, that start becomes the
                // selection, while NextElementPos still holds the position of the element found by
                // the scan.
                if (NextNearestArg != null)
                {
                    NearestElement = NextNearestArg;
                }
                else
                {
                    NearestElement = TempElement;
                }
                NextElementPos = NextElementPosition;
                return true;
            }
            else
            {
                return false;
            }

        }
        void GotoNextElementCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Converts the view center to trace time. RelativeCenter is a fraction, and the span
            // term is EndTime minus StartTime plus twice TranslateOffset. Example: RelativeCenter
            // 0.5, StartTime 100, EndTime 300 and TranslateOffset 0 give 0.5 * 200 + 100 = 200.
            double CenterElement = (m_myDataContext.RelativeCenter) * (m_myDataContext.EndTime + m_myDataContext.TranslateOffset - m_myDataContext.StartTime + m_myDataContext.TranslateOffset) + m_myDataContext.StartTime;
            TraceElement NearestElement = null;
            double NextElementPosition = 0;
            // Searches all displayed threads. On success the zoom centers on the found position
            // and the selection is updated; otherwise nothing changes.
            if (GetNextVisibileElementPosition(0, CenterElement, out NearestElement, out NextElementPosition))
            {
                m_Zoom.CenterZoomOn(NextElementPosition);
                m_myDataContext.SelectedElement = NearestElement;
            }
        }
        /// <summary>
        /// Mirror of GetNextVisibileElementPosition that goes backwards. The filter case looks
        /// forward for the enclosing visible stop element, the scan walks down the indices for the
        /// first element strictly before RelativePosition, and the initial best is LoadedStartTime.
        /// The return values and the meaning of ThreadId zero are the same.
        /// </summary>
        private bool GetPreviousVisibileElementPosition(double ThreadId, double RelativePosition, out TraceElement NearestElement, out double PreviousElementPos)
        {
            TraceElement NextStartArg;
            TraceElement NextNearestArg = null;
            TraceElement TempElement = null;
            double PreviousElementPosition = m_myDataContext.LoadedStartTime;

            NearestElement = null;
            PreviousElementPos = Double.NaN;

            foreach (ThreadTimeline TargetThread in m_myDataContext.TimeLineList)
            {
                if (TargetThread.DisplayEnabled == false)
                {
                    continue;
                }

                if (ThreadId != 0 && TargetThread.ThreadId != ThreadId)
                {
                    continue;
                }
                TraceCol curTrace = TargetThread.TheThread;

                TraceElement TempNextNearestArg = null;
                if (m_myDataContext.FilterInfo != null && (m_myDataContext.FilterInfo.FilterType == FilterType.FilterOnly || m_myDataContext.FilterInfo.FilterType == FilterType.FilterOther))
                {
                    //Need to search for a valid filtered element
                    // find the immediate element, as close as possible to the next
                    // position
                    TempNextNearestArg = curTrace.GetItemOrNext(RelativePosition);
                    if (TempNextNearestArg != null)
                    {
                        int Count = curTrace.Count;
                        // Walks forward over hidden non-root elements, and the element reached is
                        // kept only if it is a visible stop.
                        int i = curTrace.GetIndex(TempNextNearestArg.TraceId);
                        // i can reach Count here, so it is checked before curTrace[i] is read
                        // below.
                        while (i < Count && TraceBlock.IsElementHidden(curTrace[i]) && curTrace[i].Depth != 0)
                        {
                            i++;
                        }

                        // must be a visible stop element.
                        if (i < Count && !TraceBlock.IsElementHidden(curTrace[i]) && curTrace[i].IsAStop)
                        {
                            TempNextNearestArg = curTrace[i];

                        }
                        else
                        {
                            TempNextNearestArg = null;
                        }
                    }
                }
                if (TempNextNearestArg != null)
                {
                    NextStartArg = TempNextNearestArg;
                }
                else
                {
                    // Without an enclosing stop, the scan begins at the element at
                    // RelativePosition or the one before it, as returned by GetItemOrPrevious.
                    NextStartArg = curTrace.GetItemOrPrevious(RelativePosition);
                }

                if (NextStartArg != null)
                {
                    bool FoundORelement = false;
                    // find the first element not hidden after the selected element;
                    int NextIndex = curTrace.GetIndex(NextStartArg.TraceId);
                    // Scans down towards index 0 for the first element strictly before
                    // RelativePosition that is visible, or hidden but exactly one level deeper
                    // than the enclosing stop.
                    while (NextIndex >= 0 && FoundORelement == false)
                    {
                        NextStartArg = curTrace[NextIndex--];
                        if (NextStartArg.TraceId.CompareTo(RelativePosition) < 0)
                        {
                            if (!TraceBlock.IsElementHidden(NextStartArg))
                            {
                                FoundORelement = true;
                                break;
                            }
                            else if (TempNextNearestArg != null && TempNextNearestArg.Depth == (NextStartArg.Depth - 1))
                            {
                                //The there is an element limiting the depth that is in view, it's OK to use
                                // this element.
                                FoundORelement = true;
                                break;
                            }
                        }
                    }

                    // Besides being found and being closer than the best so far, the candidate
                    // must lie strictly before RelativePosition. Example: RelativePosition 500 and
                    // LoadedStartTime 0; a candidate at 420 (distance 80 < 500) is kept over a
                    // later thread's candidate at 300 (200 > 80).
                    if (NextStartArg.TraceId.CompareTo(RelativePosition) < 0 && FoundORelement && Math.Abs(RelativePosition - PreviousElementPosition) > Math.Abs(RelativePosition - NextStartArg.TraceId))
                    {
                        TempElement = NextStartArg;
                        PreviousElementPosition = NextStartArg.TraceId;
                        if (TempNextNearestArg != null)
                        {
                            NextNearestArg = TempNextNearestArg;
                        }
                        else
                        {
                            NextNearestArg = null;
                        }
                    }
                }
            }

            if (TempElement != null)
            {
                if (NextNearestArg != null)
                {
                    NearestElement = NextNearestArg;
                }
                else
                {
                    NearestElement = TempElement;
                }
                PreviousElementPos = PreviousElementPosition;
                return true;
            }
            else
            {
                return false;
            }
        }
        void GotoPreviousElementCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Uses the same center formula as GotoNextElementCommand_Executed and searches every
            // displayed thread.
            double CenterElement = (m_myDataContext.RelativeCenter) * (m_myDataContext.EndTime + m_myDataContext.TranslateOffset - m_myDataContext.StartTime + m_myDataContext.TranslateOffset) + m_myDataContext.StartTime;
            TraceElement NearestElement = null;
            double PreviousElementPosition = 0;
            if (GetPreviousVisibileElementPosition(0, CenterElement, out NearestElement, out PreviousElementPosition))
            {
                m_Zoom.CenterZoomOn(PreviousElementPosition);
                m_myDataContext.SelectedElement = NearestElement;
            }
        }
        /// <summary>
        /// Finds the previous element within the thread selected in the list only. Nothing happens
        /// when no thread is selected or the selected one is hidden.
        /// </summary>
        void GotoPreviousElementInThreadCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            //We get a double in case this command is used by the search window
            double TargetPosition = 0;
            if (e.Parameter != null && e.Parameter is double)
            {
                TargetPosition = (double)e.Parameter;
            }
            else
            {
                // Without a double parameter, the search starts from the current view center.
                TargetPosition = (m_myDataContext.RelativeCenter) * (m_myDataContext.EndTime + m_myDataContext.TranslateOffset - m_myDataContext.StartTime + m_myDataContext.TranslateOffset) + m_myDataContext.StartTime;
            }

            // A selected item that is not a ThreadTimeline is treated the same as no selection.
            ThreadTimeline SelectedThread = this.ThreadsListView.SelectedItem as ThreadTimeline;
            if (SelectedThread == null)
            {
                return;
            }

            if (SelectedThread.DisplayEnabled == false)
            {
                return;
            }
            TraceElement NearestElement = null;
            double PreviousElementPosition = 0;
            // Passing the thread's id restricts the helper to that one timeline.
            if (GetPreviousVisibileElementPosition(SelectedThread.ThreadId, TargetPosition, out NearestElement, out PreviousElementPosition))
            {
                m_Zoom.CenterZoomOn(PreviousElementPosition);
                m_myDataContext.SelectedElement = NearestElement;
            }
        }

        /// <summary>
        /// Finds the next element within the selected thread. Unlike the previous-element variant,
        /// it ignores any command parameter and always starts from the view center.
        /// </summary>
        void GotoNextElementInThreadCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            double TargetPosition = (m_myDataContext.RelativeCenter) * (m_myDataContext.EndTime + m_myDataContext.TranslateOffset - m_myDataContext.StartTime + m_myDataContext.TranslateOffset) + m_myDataContext.StartTime;
            ThreadTimeline SelectedThread = this.ThreadsListView.SelectedItem as ThreadTimeline;
            if (SelectedThread == null)
            {
                return;
            }

            if (SelectedThread.DisplayEnabled == false)
            {
                return;
            }
            TraceElement NearestElement = null;
            double NextElementPosition = 0;
            if (GetNextVisibileElementPosition(SelectedThread.ThreadId, TargetPosition, out NearestElement, out NextElementPosition))
            {
                m_Zoom.CenterZoomOn(NextElementPosition);
                m_myDataContext.SelectedElement = NearestElement;
            }
        }
        /// <summary>
        /// Moves the view to the first marker that lies more than the MathHelper tolerance after
        /// the view center.
        /// </summary>
        void GotoNextMarkerCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            double CenterElement = (m_myDataContext.RelativeCenter) * (m_myDataContext.EndTime + m_myDataContext.TranslateOffset - m_myDataContext.StartTime + m_myDataContext.TranslateOffset) + m_myDataContext.StartTime;
            // The lookup starts from GetItemOrNext at the center, and the collection is then
            // walked by index from that marker.
            RulerMarker NextMarker = m_myDataContext.MarkerList.GetItemOrNext(CenterElement);
            int i;
            int Count = m_myDataContext.MarkerList.Count;
            if (NextMarker != null)
            {
                // Start from this one in the collection.  The next one may
                // not be the next one chronologically speaking.
                i = m_myDataContext.MarkerList.GetIndex(NextMarker.Position);
            }
            else
            {
                // There wasn't a marker after the current trace position. We want the first one.
                i = 0;
            }

            // Find the next marker in the marker list while it's not 
            // past the current trace position.
            while (NextMarker != null &&
                  i < Count &&
                  MathHelper.CompareDouble(CenterElement, NextMarker.Position) >= 0)
            {
                // Example: markers at 10, 20 and 30 with a center of 20. If the lookup returns the
                // marker at 20 (index 1), the loop reloads it, then loads 30 at index 2 and stops
                // because 30 is past the center, so the view centers on 30. If the lookup returns
                // null, the loop never runs and the view does not move.
                NextMarker = m_myDataContext.MarkerList[i];
                i++;
            }

            // The final check matters when the loop stopped by running out of markers, because the
            // last marker loaded may still be at or before the center; in that case the view stays
            // put.
            if (NextMarker == null)
            {
                // There weren't any markers after the current trace position, ignoring any that could
                // be within MathHelper.E from the current position, or identical to it.

            }
            else if (MathHelper.CompareDouble(CenterElement, NextMarker.Position) < 0)
            {
                // We found a marker that is grearter than the current trace position (by a margin
                // of greater than MathHelper.E)
                m_Zoom.CenterZoomOn(NextMarker.Position);
            }
        }
        /// <summary>
        /// Moves the view to the last marker that lies more than the MathHelper tolerance before
        /// the view center, walking the collection downwards from the marker at or after the
        /// center.
        /// </summary>
        void GotoPreviousMarkerCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            double CenterElement = (m_myDataContext.RelativeCenter) * (m_myDataContext.EndTime + m_myDataContext.TranslateOffset - m_myDataContext.StartTime + m_myDataContext.TranslateOffset) + m_myDataContext.StartTime;
            RulerMarker NextMarker = m_myDataContext.MarkerList.GetItemOrNext(CenterElement);
            int i;
            if (NextMarker != null)
            {
                // Search the collection backwards starting from the NextMarker, since
                // the prior one is not necessarily the last chronologically.
                i = m_myDataContext.MarkerList.GetIndex(NextMarker.Position);
            }
            else
            {
                // There wasn't a marker after the current trace position. We want the last one in the collection.
                i = m_myDataContext.MarkerList.Count - 1;
            }

            // Find the next marker in the marker list that's not past the current trace position.
            while (NextMarker == null ||
                  i >= 0 &&
                  MathHelper.CompareDouble(CenterElement, NextMarker.Position) <= 0)
            {
                // Because && binds tighter than ||, a null NextMarker always enters the body,
                // which then loads the last marker. Example: markers 10, 20 and 30 with center 25.
                // If the lookup returns 30 (index 2), the loop reloads 30, then loads 20 and stops
                // since 20 is below 25, so the view centers on 20. With center 35 the lookup
                // returns null and 30 is chosen.
                NextMarker = m_myDataContext.MarkerList[i];
                i--;
            }

            // The final comparison rejects the case where the walk passed index 0 while the marker
            // loaded was still at or after the center.
            if (NextMarker == null)
            {
                // There weren't any markers before the current trace position, ignoring any that could
                // be within MathHelper.EPSILON from the current position, or identical to it.
            }
            else if (MathHelper.CompareDouble(CenterElement, NextMarker.Position) > 0)
            {
                // We found a marker, smaller than the current trace position (by a margin
                // of greater than MathHelper.E)
                m_Zoom.CenterZoomOn(NextMarker.Position);
            }
        }
        /// <summary>
        /// This function loads a section (trace block) of the trace file for later analysis.
        /// </summary>
        /// <remarks>This function is the same as LoadOtherSectionCommand_Executed, but is faster</remarks>
        void LoadNextSectionCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Only a Yes answer proceeds. The rest reloads the same source with the memory window
            // moved forward, and keeps the session state across the CloseTrace call.
            if (System.Windows.MessageBox.Show(milprofiler.Properties.Resources.QuestionMessage_LoadNextSection, milprofiler.Properties.Resources.QuestionMessageBox_Title, System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {

                WorkerParameter TempWorkerParameter = new WorkerParameter();

                //Save the compression bit.
                OpenedTraceInfo TempFileInfo = new OpenedTraceInfo(ref m_OpenedFileInfo);

                //Avoid re-creation of the trace manager.
                TempWorkerParameter.SourceStream = m_OpenedFileInfo.MemStream;
                TempWorkerParameter.TheSourceTracer = m_OpenedFileInfo.SourceTracerType;
                TempWorkerParameter.filename = m_OpenedFileInfo.FileName;
                TempWorkerParameter.MemoryInfo = m_TraceMemoryInfo;

                //Indicates that we already have the whole thing in memory
                TempWorkerParameter.ReLoading = true;

                // Copies markers, filter, searches and thread layout into the current session
                // before it is serialized, so they are in the saved data when the trace is closed.
                InitializeSessionInfo();

                using (MemoryStream TempStream = new System.IO.MemoryStream())
                {
                    // The session is saved to a memory stream, the trace is closed, and the saved
                    // data is loaded into a new SessionManager. If loading back fails the new
                    // manager is reset; if saving fails the trace is closed and the existing
                    // manager is kept.
                    if (m_SessionManager.SaveSession(TempStream) == true)
                    {
                        // Rewinds the stream, so LoadSession reads from the start of the saved
                        // data.
                        TempStream.Seek(0, System.IO.SeekOrigin.Begin);
                        CloseTrace();

                        this.m_SessionManager = new SessionManager();

                        if (this.m_SessionManager.LoadSession(TempStream) == false)
                        {
                            this.m_SessionManager.ResetSession();
                        }
                    }
                    else
                    {
                        CloseTrace();
                    }
                }

                //Restore the "compression" bit
                this.m_OpenedFileInfo = TempFileInfo;

                // Moves the load window forward by 99.5% of the section size, so consecutive
                // sections overlap by 0.5%. Example: a SizeToLoad of 1,000,000 adds 995,000 to
                // SizeSkippedBefore, and the last 5,000 of the old section are loaded again. The
                // cast to long truncates any fraction.
                TempWorkerParameter.MemoryInfo.SizeSkippedBefore += (long)(TempWorkerParameter.MemoryInfo.SizeToLoad * 0.995);

                // The loading overlay, cancel button, taskbar progress and wait cursor are shown
                // only when LoadTrace reports that loading started; progress and completion arrive
                // through the two callbacks.
                if (this.m_TraceLoader.LoadTrace(TempWorkerParameter, myWorker_ProgressChanged, MyLoadWorker_LoadingComplete))
                {
                    loadingLabel.Text = milprofiler.Properties.Resources.LoadingStatusMessage_Loading;
                    cancelLoadingButton.Visibility = System.Windows.Visibility.Visible;
                    loadingBorder.Visibility = System.Windows.Visibility.Visible;
                    TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Normal;
                    mainGrid.Cursor = System.Windows.Input.Cursors.Wait;
                }
            }
        }

        /// <summary>
        /// This function loads a section (trace block) of the trace file for later analysis.
        /// </summary>
        /// <remarks>This function is the same as LoadNextSectionCommand_Executed, but might be slower because
        /// it loads the trace from the file</remarks>
        void LoadOtherSectionCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (System.Windows.MessageBox.Show(milprofiler.Properties.Resources.QuestionMessage_LoadOtherSection, milprofiler.Properties.Resources.QuestionMessageBox_Title, System.Windows.MessageBoxButton.YesNo,
                            MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                //Save the Open info in case of cancel or error.
                WorkerParameter TempWorkerParameter = new WorkerParameter();
                // The copy is taken before CloseTrace runs and is put back only if the dialog is
                // accepted with a non-empty file name.
                OpenedTraceInfo TempFileInfo = new OpenedTraceInfo(ref m_OpenedFileInfo);

                //Avoid re-creation of the trace manager.
                TempWorkerParameter.SourceStream = m_OpenedFileInfo.MemStream;
                TempWorkerParameter.TheSourceTracer = m_OpenedFileInfo.SourceTracerType;
                TempWorkerParameter.filename = m_OpenedFileInfo.FileName;
                TempWorkerParameter.MemoryInfo = m_TraceMemoryInfo;

                //Indicates that we already have the whole thing in memory
                TempWorkerParameter.ReLoading = true;

                InitializeSessionInfo();

                using (MemoryStream TempStream = new System.IO.MemoryStream())
                {
                    if (m_SessionManager.SaveSession(TempStream) == true)
                    {
                        TempStream.Seek(0, System.IO.SeekOrigin.Begin);
                        CloseTrace();

                        this.m_SessionManager = new SessionManager();

                        if (this.m_SessionManager.LoadSession(TempStream) == false)
                        {
                            this.m_SessionManager.ResetSession();
                        }
                    }
                    else
                    {
                        CloseTrace();
                    }
                }

                //Display the trace loading window, with ability to choose file.
                LoadTraceWindow TheWindow = new LoadTraceWindow();
                // The dialog receives the same worker parameter object whose filename is tested
                // after it closes. CloseTrace has already run at this point, whichever button is
                // pressed; on cancel or an empty file name nothing is reloaded and
                // m_OpenedFileInfo is not restored.
                TheWindow.InitializeLoadingInfo(TempWorkerParameter, this.m_TraceLoader, false, m_SessionManager);

                // if the user said ok we're done.
                if (TheWindow.ShowDialog() == true && TempWorkerParameter.filename != "")
                {
                    //Restore the "compression" bit
                    this.m_OpenedFileInfo = TempFileInfo;

                    if (this.m_TraceLoader.LoadTrace(TempWorkerParameter, myWorker_ProgressChanged, MyLoadWorker_LoadingComplete))
                    {
                        loadingLabel.Text = milprofiler.Properties.Resources.LoadingStatusMessage_Loading;
                        cancelLoadingButton.Visibility = System.Windows.Visibility.Visible;
                        loadingBorder.Visibility = System.Windows.Visibility.Visible;
                        TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Normal;
                        mainGrid.Cursor = System.Windows.Input.Cursors.Wait;
                    }
                }
            }
        }
        /// <summary>
        /// This function loads the previous section (trace block) of the trace file for later analysis.
        /// </summary>
        void LoadPreviousSectionCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (System.Windows.MessageBox.Show(milprofiler.Properties.Resources.QuestionMessage_LoadPreviousSection, milprofiler.Properties.Resources.QuestionMessageBox_Title, System.Windows.MessageBoxButton.YesNo,
                            MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                //Save the Open info in case of cancel or error.
                WorkerParameter TempWorkerParameter = new WorkerParameter();
                OpenedTraceInfo TempFileInfo = new OpenedTraceInfo(ref m_OpenedFileInfo);

                //Avoid re-creation of the trace manager.
                TempWorkerParameter.SourceStream = m_OpenedFileInfo.MemStream;
                TempWorkerParameter.TheSourceTracer = m_OpenedFileInfo.SourceTracerType;
                TempWorkerParameter.filename = m_OpenedFileInfo.FileName;
                TempWorkerParameter.MemoryInfo = m_TraceMemoryInfo;

                //Indicates that we already have the whole thing in memory
                TempWorkerParameter.ReLoading = true;

                InitializeSessionInfo();

                using (MemoryStream TempStream = new System.IO.MemoryStream())
                {
                    if (m_SessionManager.SaveSession(TempStream) == true)
                    {
                        TempStream.Seek(0, System.IO.SeekOrigin.Begin);
                        CloseTrace();

                        this.m_SessionManager = new SessionManager();

                        if (this.m_SessionManager.LoadSession(TempStream) == false)
                        {
                            this.m_SessionManager.ResetSession();
                        }
                    }
                    else
                    {
                        CloseTrace();
                    }
                }

                //Restore the "compression" bit
                this.m_OpenedFileInfo = TempFileInfo;

                // Only the backward load passes the current RealEndTime to the loader.
                TempWorkerParameter.RealEndTimeStamp = m_myDataContext.RealEndTime;
                // Moves the window back by the same 99.5% step that the forward load uses; for
                // example, a SizeToLoad of 1,000,000 subtracts 995,000 from SizeSkippedBefore.
                TempWorkerParameter.MemoryInfo.SizeSkippedBefore -= (long)(TempWorkerParameter.MemoryInfo.SizeToLoad * 0.995);

                if (this.m_TraceLoader.LoadTrace(TempWorkerParameter, myWorker_ProgressChanged, MyLoadWorker_LoadingComplete))
                {
                    loadingLabel.Text = milprofiler.Properties.Resources.LoadingStatusMessage_Loading;
                    cancelLoadingButton.Visibility = System.Windows.Visibility.Visible;
                    loadingBorder.Visibility = System.Windows.Visibility.Visible;
                    TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Normal;
                    mainGrid.Cursor = System.Windows.Input.Cursors.Wait;
                }
            }
        }
        /// <summary>
        /// Enabled only when a trace is loaded and data exists before the current section. While
        /// the data context is null, CanExecute stays at its default of false.
        /// </summary>
        void LoadPreviousSection_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null)
            {
                e.CanExecute = m_myDataContext.IsTraceLoaded && m_myDataContext.SectionAvailableBefore;
            }
        }
        /// <summary>
        /// Enabled only when a trace is loaded and data exists after the current section.
        /// </summary>
        void LoadNextSection_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null)
            {
                e.CanExecute = m_myDataContext.IsTraceLoaded && m_myDataContext.SectionAvailableAfter;
            }
        }
        /// <summary>
        /// Any loaded trace allows picking another section through the dialog.
        /// </summary>
        void LoadOtherSection_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null)
            {
                e.CanExecute = m_myDataContext.IsTraceLoaded;
            }
        }
        void CloseCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            CloseTrace();
        }


        /// <summary>
        /// Shared CanExecute for the commands that only need a loaded trace.
        /// </summary>
        void VariousTraceCommand_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null)
            {
                e.CanExecute = m_myDataContext.IsTraceLoaded;
            }
        }

        /// <summary>
        /// End point picking requires a first point that is already set, and no other pick or
        /// marker placement in progress.
        /// </summary>
        void MeasuringEndPointCommand_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null && m_myDataContext.IsTraceLoaded == true)
            {
                e.CanExecute = !Double.IsNaN(m_myDataContext.FirstMeasuringPoint) &&
                    m_CurrentlySettingFirstMeasPoint == false &&
                    m_CurrentlySettingSecondMeasPoint == false &&
                    m_AddingManualMarker == false;
            }
        }

        /// <summary>
        /// Start point picking has the same exclusions, but does not need an existing point.
        /// </summary>
        void MeasuringStartPointCommand_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null && m_myDataContext.IsTraceLoaded == true)
            {
                e.CanExecute = m_CurrentlySettingFirstMeasPoint == false && m_CurrentlySettingSecondMeasPoint == false && m_AddingManualMarker == false;
            }
        }

        /// <summary>
        /// The conditional operator binds after &amp;&amp;, so the result is simply a loaded trace
        /// with at least one marker.
        /// </summary>
        void MarkerNaviguationCommand_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null && m_myDataContext.IsTraceLoaded == true)
            {
                e.CanExecute = m_myDataContext.IsTraceLoaded &&
                    m_myDataContext.MarkerList.Count > 0 ? true : false;
            }
        }

        /// <summary>
        /// Manual marker placement is blocked only by a measuring pick in progress;
        /// m_AddingManualMarker is not tested here.
        /// </summary>
        void ManualAddMarker_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null && m_myDataContext.IsTraceLoaded == true)
            {
                e.CanExecute = m_CurrentlySettingFirstMeasPoint == false && m_CurrentlySettingSecondMeasPoint == false;
            }
        }

        /// <summary>
        /// Loading commands need a loader that exists and is idle.
        /// </summary>
        void LoadingCommands_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null)
            {
                e.CanExecute = m_TraceLoader != null && m_TraceLoader.IsLoading == false;
            }
        }

        /// <summary>
        /// Also requires a trace manager, which NewCommand_Executed hands to GenerateTraceWindow.
        /// </summary>
        void NewCommands_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null && m_TraceManager != null)
            {
                e.CanExecute = m_TraceLoader != null && m_TraceLoader.IsLoading == false;
            }
        }

        /// <summary>
        /// Saving is blocked while the print worker is busy.
        /// </summary>
        void SaveTraceCommand_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null)
            {
                e.CanExecute = m_myDataContext.IsTraceLoaded && (m_PrintTracesWorker.IsWorking == false);
            }
        }

        /// <summary>
        /// Buffer snapshots are enabled only when the opened source has the PrintBuffers tracer
        /// type.
        /// </summary>
        void SaveBufferSnapshotCommand_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (m_myDataContext != null)
            {
                e.CanExecute = m_myDataContext.IsTraceLoaded && (m_OpenedFileInfo.SourceTracerType.IsType(TracerType.PrintBuffers));
            }
        }

        /// <summary>
        /// Each row splitter carries its ThreadTimeline in Tag, and dragging changes that
        /// timeline's height by the vertical delta; a splitter without such a Tag is ignored.
        /// </summary>
        private void ThreadSplitter_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            ThreadTimeline TargetThread = (sender is System.Windows.Controls.GridSplitter) ? (sender as System.Windows.Controls.GridSplitter).Tag as ThreadTimeline : null;
            if (TargetThread != null)
            {
                TargetThread.ChangeHeight(e.VerticalChange);

                //No need to update a tracecol here: The tracecol wasn't updated; it's only the thread timeline.
            }
        }

        void NewCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Opening the generation window is refused while a load is running.
            if (m_TraceLoader.IsLoading)
            {
                return;
            }

            //If we have "show all traces only" we won't show the buffer (for now)
            bool ShowBuffers = true;
            // Builds one nullable category mask for each of 16 slots. Advanced mode uses one fixed
            // mask for every slot; otherwise the saved setting is used, falling back to
            // m_SupportedTraceTypes when a slot has no setting.
            ulong?[] DefaultTraceCategories = new ulong?[16];

            for (ulong i = 0; i < 16; i++)
            {
                if (((milProfilerApp)(System.Windows.Application.Current)).AdvancedMode)
                {
                    DefaultTraceCategories[i] = 0x800000FFFFFFFF0FUL;
                }
                else if (m_myDataContext.TheSettings.TraceCategories[i] == null)
                {
                    DefaultTraceCategories[i] = m_SupportedTraceTypes[i];
                }
                else
                {
                    DefaultTraceCategories[i] = m_myDataContext.TheSettings.TraceCategories[i];
                }
            }

            if (((milProfilerApp)(System.Windows.Application.Current)).AdvancedMode)
            {
                ShowBuffers = false;
            }

            // The overlay is made visible before the window opens. The window is shown modeless
            // with Show rather than ShowDialog, so its result comes back through
            // OnGenerateTraceComplete.
            this.WindowOverlay.Visibility = Visibility.Visible;

            GenerateTraceWindow.GenerateCompleteDelegate CallBack = OnGenerateTraceComplete;
            GenerateTraceWindow TempWindow = new GenerateTraceWindow(m_myDataContext.TheSettings, DefaultTraceCategories, ShowBuffers, m_TraceManager, CallBack);

            // Places the new window relative to this main window before it is shown.
            milprofiler.Helpers.Utilities.PositionRelativeToParent(this, TempWindow);
            TempWindow.Show();
        }

        /// <summary>
        /// DoWork body for a BackgroundWorker that fetches buffer data from the trace manager into
        /// the given OpenedTraceInfo's MemStream. e.Result is true when data is returned and false
        /// when GetTraceData gives null. It stays unset when there is no manager, no
        /// OpenedTraceInfo argument, or the source is not PrintBuffers. Progress is reported at 66
        /// and 99.
        /// </summary>
        void ReloadBuffer_Worker(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            OpenedTraceInfo SecondOpenedFileInfo = e.Argument as OpenedTraceInfo;
            (sender as System.ComponentModel.BackgroundWorker).ReportProgress(66);
            if (m_TraceManager != null && SecondOpenedFileInfo != null && SecondOpenedFileInfo.SourceTracerType.IsType(TracerType.PrintBuffers))
            {
                SecondOpenedFileInfo.MemStream = m_TraceManager.GetTraceData(SecondOpenedFileInfo.TraceBufferId);
                e.Result = SecondOpenedFileInfo.MemStream != null;
            }
            (sender as System.ComponentModel.BackgroundWorker).ReportProgress(99);
        }

        /// <summary>
        /// Snapshots the window's state into the current session so that it can be saved, and
        /// returns at once when there is no session manager.
        /// </summary>
        private void InitializeSessionInfo()
        {
            if (m_SessionManager == null)
            {
                return;
            }

            if (m_SearchWindow != null)
            {
                // The searches are copied only when a search window exists; otherwise the session
                // keeps its previous search details.
                this.m_SessionManager.CurrentSession.SearchDetails = m_SearchWindow.CurrentSearches;
            }

            // The marker list is rebuilt from scratch and holds only manual markers.
            this.m_SessionManager.CurrentSession.MarkerList = new MarkerCollection();

            foreach (RulerMarker TempMarker in this.m_myDataContext.MarkerList)
            {
                if (TempMarker.Manual == true)
                {
                    this.m_SessionManager.CurrentSession.MarkerList.Add(TempMarker);
                }
            }

            // With no FilterInfo the session's filter is left as it was, and NoFilter is stored as
            // null.
            if (this.m_myDataContext.FilterInfo != null)
            {
                if (this.m_myDataContext.FilterInfo.FilterType != FilterType.NoFilter)
                {
                    this.m_SessionManager.CurrentSession.Filter = this.m_myDataContext.FilterInfo;
                }
                else
                {
                    this.m_SessionManager.CurrentSession.Filter = null;
                }
            }

            //Update Session information with thread data
            SessionManager.ThreadDetail[] TempArray;
            List<SessionManager.ThreadDetail> TempList = new List<SessionManager.ThreadDetail>();
            // Adds one entry for each timeline in list order, holding its visibility, its id and
            // its current height.
            for (int i = 0; i < m_myDataContext.TimeLineList.Count; i++)
            {
                ThreadTimeline TargetTimeline = m_myDataContext.TimeLineList[i];
                SessionManager.ThreadDetail ThreadInfo = new SessionManager.ThreadDetail();
                ThreadInfo.DisplayEnabled = TargetTimeline.DisplayEnabled;
                ThreadInfo.ThreadId = TargetTimeline.ThreadId;
                // ChangeHeight(0) applies a zero change and is used here for its return value, the
                // height to store.
                ThreadInfo.WantedHeight = TargetTimeline.ChangeHeight(0);

                TempList.Insert(i, ThreadInfo);
            }

            //Keep the information of threads from the session that are not in the current trace.
            if (m_SessionManager.CurrentSession.ThreadInformation != null)
            {
                // Threads stored in the session but absent from the current trace are appended
                // after the current ones, matched by ThreadId, so their settings are not lost on
                // save.
                foreach (SessionManager.ThreadDetail CurThview in m_SessionManager.CurrentSession.ThreadInformation)
                {
                    bool Found = false;
                    foreach (SessionManager.ThreadDetail NewThView in TempList)
                    {
                        if (NewThView.ThreadId == CurThview.ThreadId)
                        {
                            Found = true;
                            break;
                        }
                    }

                    if (Found == false)
                    {
                        TempList.Add(CurThview);
                    }
                }
            }

            // An empty list leaves the stored thread information unchanged instead of replacing it
            // with an empty array.
            if (TempList.Count > 0)
            {
                TempArray = TempList.ToArray();
                m_SessionManager.CurrentSession.ThreadInformation = TempArray;
            }

            // Records the visible time range and a checksum computed from
            // TraceElement.HeaderToString().
            m_SessionManager.CurrentSession.StartPosition = this.m_myDataContext.StartTime;
            m_SessionManager.CurrentSession.EndPosition = this.m_myDataContext.EndTime;
            m_SessionManager.CurrentSession.HeaderChecksum = Helpers.ChecksumHelper.GenerateCheckSum(TraceElement.HeaderToString());
        }

    }
}
