using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using milprofiler.Properties;
using Microsoft.Sample.Controls;
using System.Windows.Media.Animation;
using Microsoft.Win32;

namespace milprofiler
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        #region Event handlers

        /// <summary>
        /// Called when the AddMarker drop down is called. This asks for the context
        /// menu to know which element we are hovering on (and where on the timeline,
        /// which is passed on as a command parameter).
        /// </summary>
        private void AddMarkersRuler_ContextMenu_Opened(object sender, ContextMenuEventArgs e)
        {
            if (!(sender is FrameworkElement))
                return;
            ContextMenu ctx = (sender as FrameworkElement).ContextMenu;
            if (ctx != null)
            {
                // Every item is cast to MenuItem, so this menu must hold only MenuItems. Each item
                // gets the mouse position taken when the menu opened, so the command acts on that
                // point and not on where the mouse is when the item is clicked.
                foreach (System.Windows.Controls.MenuItem i in ctx.Items)
                    Wpf.Behaviours.SafeContextMenu.SetCommandParameter(i, m_myDataContext.MousePosition);
            }
        }

        /// <summary>
        /// Called when the context menu for the QuickAccess marker results is called
        /// This sets the needed parameter (selected item to be removed)
        /// </summary>
        private void QuickAccess_Markers_ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            if (sender is System.Windows.Controls.ContextMenu && (sender as System.Windows.Controls.ContextMenu).PlacementTarget is System.Windows.Controls.TextBlock)
            {
                foreach (Object o in (sender as System.Windows.Controls.ContextMenu).Items)
                {
                    // Separators and other non-MenuItem entries are skipped.
                    System.Windows.Controls.MenuItem i = o as System.Windows.Controls.MenuItem;
                    if (i == null)
                        continue;
                    Wpf.Behaviours.SafeContextMenu.SetCommandTarget(i, this);
                    // The parameter is the selection at opening time and is null when nothing is
                    // selected.
                    Wpf.Behaviours.SafeContextMenu.SetCommandParameter(i, SearchResults.SelectedItem);
                }
                // Marking the event handled keeps it from reaching other handlers further up the
                // route.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Called when the context menu for the QuickAccess elements is called
        /// This sets the needed parameter (selected item to be used to set a marker)
        /// and only displays the relevant data element (start vs stop)
        /// </summary>
        private void QuickAccess_Elements_ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            // Only handle our special case
            if (sender is System.Windows.Controls.ContextMenu && (sender as System.Windows.Controls.ContextMenu).PlacementTarget is BindableTextBlock)
            {
                // With no TraceElement selected the menu opens without being updated, so its items
                // keep the visibility, parameters and enabled state from the previous opening.
                TraceElement el = SearchResults.SelectedItem as TraceElement;
                if (el == null)
                    return;
                // A null value means no marker position is available; the matching menu item is
                // disabled instead of getting a parameter.
                double? n_start = null, n_stop = null;
                // A start uses its own TraceId as the start value and gets an end only when paired
                // with another end; a stop mirrors this; any other element gives only a start
                // value.
                if (el.IsAStart)
                {
                    n_start = el.TraceId;
                    if (el.OtherEnd != null)
                        n_stop = el.EndTime;
                }
                else if (el.IsAStop)
                {
                    n_stop = el.TraceId;
                    if (el.OtherEnd != null)
                        n_start = el.StartTime;
                }
                else
                {
                    n_start = el.TraceId;
                }
                System.Windows.Controls.MenuItem mi = null;
                foreach (Object o in (sender as System.Windows.Controls.ContextMenu).Items)
                {
                    mi = o as System.Windows.Controls.MenuItem;
                    if (mi == null)
                    {
                        if (o is System.Windows.Controls.Separator)
                            ((System.Windows.Controls.Separator)o).Visibility = Visibility.Visible;
                        continue;
                    }
                    Wpf.Behaviours.SafeContextMenu.SetCommandTarget(mi, this);
                    // Items are matched by their Name; any item whose name is not listed falls to
                    // the default case and is hidden.
                    switch (mi.Name)
                    {
                        case "AddStartMarker":
                            // Instant elements show only AddMarker, while elements with a duration
                            // show the start and end pair.
                            if (el.IsInstant)
                                mi.Visibility = Visibility.Collapsed;
                            else
                                mi.Visibility = Visibility.Visible;
                            mi.IsEnabled = true;
                            if (n_start != null)
                                Wpf.Behaviours.SafeContextMenu.SetCommandParameter(mi, n_start);
                            else
                                mi.IsEnabled = false;
                            break;
                        case "AddEndMarker":
                            if (el.IsInstant)
                                mi.Visibility = Visibility.Collapsed;
                            else
                                mi.Visibility = Visibility.Visible;
                            mi.IsEnabled = true;
                            if (n_stop != null)
                                Wpf.Behaviours.SafeContextMenu.SetCommandParameter(mi, n_stop);
                            else
                                mi.IsEnabled = false;
                            break;
                        case "AddMarker":
                            if (!el.IsInstant)
                                mi.Visibility = Visibility.Collapsed;
                            else
                                mi.Visibility = Visibility.Visible;
                            mi.IsEnabled = true;
                            if (n_start != null)
                                Wpf.Behaviours.SafeContextMenu.SetCommandParameter(mi, n_start);
                            else
                                mi.IsEnabled = false;
                            break;
                        case "ExportList":
                            mi.Visibility = Visibility.Visible;
                            break;
                        default:
                            mi.Visibility = Visibility.Collapsed;
                            break;
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Called when the selected index was changed from the index sidebar
        /// This scans the source dictionary and pulls the element objs, instead
        /// of using the string directly so we can later bind
        /// </summary>
        private void IndexView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A fresh list is built from AddedItems only, so the results show the entries added by
            // this change and not the whole selection.
            List<Object> all = null;
            all = new List<Object>();
            all.Clear();
            foreach (Object o in e.AddedItems)
            {
                Type t = o.GetType();
                // This is an exact type match: a pair whose value type is declared as anything
                // other than IList<TraceElement> or IList<RulerMarker> is not picked up.
                if (t == typeof(KeyValuePair<String, IList<TraceElement>>)) // Really, why can't just <Pair> not be constructed?
                {
                    all.AddRange(((KeyValuePair<String, IList<TraceElement>>)o).Value);
                }
                else if (t == typeof(KeyValuePair<String, IList<RulerMarker>>))
                {
                    all.AddRange(((KeyValuePair<String, IList<RulerMarker>>)o).Value);
                }
                else if (DEBUG_MODE)
                    throw new Exception("Unsupported type in the QuickAccess tab results list!!");
            }
            SearchResults.ItemsSource = all;
        }

        /// <summary>
        /// Updates the local variable sotring the currently selected/
        /// related element as well as update the timeline if we need to update
        /// a highlight
        /// </summary>
        /// <param name="element">The element that will become current (can be null)</param>
        private void ChangeSelectedElement(TraceElement element)
        {
            // count is only ever 0 or 1 and records whether a new highlight was applied; the
            // unhighlight and remember steps below depend on it.
            int count = 0;
            // A null or special element changes nothing: count stays 0, so the previous highlight
            // and m_LastHighlightedElement are kept as they are.
            if (element != null && !element.SpecialItem)
            {
                // Clears the reference when the new element stands for the same trace element as
                // the last one, so the unhighlight step below does not switch off the highlight
                // that was just set on it.
                if (element.ReprensentSameElement(m_LastHighlightedElement))
                    m_LastHighlightedElement = null;
                element.IsHighlighted = true;
                m_myDataContext.HighlightedStart = element.StartTime;
                m_myDataContext.HighlightedStop = element.EndTime;
                count++;
                // TimeLineList is indexed by ThreadId; only the element's own time span is
                // redrawn, and only when it is visible.
                m_myDataContext.TimeLineList[element.ThreadId].UpdateIfVisible(element.StartTime, element.EndTime);
                m_myDataContext.SelectedElement = element;
            }
            if (m_LastHighlightedElement != null && count != 0) // Unhighlight only if we are highlighting a different element or none, just update otherwise
            {
                m_LastHighlightedElement.IsHighlighted = false;
                m_myDataContext.TimeLineList[m_LastHighlightedElement.ThreadId].UpdateIfVisible(m_LastHighlightedElement.StartTime, m_LastHighlightedElement.EndTime);
            }
            // Remembered only when a new highlight was applied, so the next call can unhighlight
            // it.
            if (count != 0)
                m_LastHighlightedElement = element;
        }

        /// <summary>
        /// Called when the selected item is changed in the statistics area
        /// Highlights the element that pertains to the selection
        /// Typically bound to "Stats" function section in XAML
        /// </summary>
        public void SearchResult_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Scan for StatElements or TraceElements, depending on the selected elements
            foreach (object el in e.AddedItems)
            {
                // Only the first added item is used. A StatElement wrapper is replaced by its
                // Element; any other type gives null, which ChangeSelectedElement ignores.
                TraceElement trace_el = el as TraceElement;
                DataWrapper<StatElement> stat_wrapper = el as DataWrapper<StatElement>;
                if(stat_wrapper != null)
                    trace_el = (stat_wrapper as DataWrapper<StatElement>).Data.Element;
                ChangeSelectedElement(trace_el);
                break;
            }
        }

        // Called on certain elements in the Quick Access tab
        /// <summary>
        /// Called when the mouse is double clicked on a statistics element
        /// Makes the timeline recenter on the element. This uses the default
        /// behavior for statistics elements
        /// </summary>
        private void StatisticsSelectedItemGridView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            foreach (object el in (sender as System.Windows.Controls.ListView).SelectedItems)
            {
                if (el is DataWrapper<StatElement>)
                {
                    RecenterOnElement((el as DataWrapper<StatElement>).Data.Element);
                    break;
                }
            }
        }

        /// <summary>
        /// Called when the mouse is double clicked on a Quick Access elment
        /// Makes the timeline recenter on the element. This uses the default
        /// behavior for trace elements
        /// </summary>
        private void SearchResult_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            foreach (object el in (sender as System.Windows.Controls.ListBox).SelectedItems)
            {
                if (el is TraceElement) { RecenterOnElement(el as TraceElement); break; }
                // Markers have no span or selection; the view centers on their position at the
                // current zoom.
                if (el is RulerMarker) { m_Zoom.CenterZoomOn((el as RulerMarker).Position); break; }
            }
        }

        #region ThreadListView-Based Functions

        /// <summary>
        /// Works around a strange problem were the mouse release will often trigger
        /// a double click by defering the double click event to the MouseUp event
        /// so that we can change the source of the event
        /// </summary>
        private void ThreadListView_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-click navigation is off while either zoom mode is active.
            if (m_AllowDoubleClickRecenter)
            {
                CustomCommands.GotoPreviousElementInThread.Execute(m_myDataContext.MousePosition, (IInputElement)this);
                e.Handled = true;
                // The flag is cleared by the next PreviewMouseUp, which is swallowed so the
                // release does not act as a further click.
                m_IgnoreNextMouseClick = true;
            }
        }

        /// <summary>
        /// Allows the forwaring of the events to implement the DblClick timer.
        /// </summary>
        private void ThreadListView_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (m_IgnoreNextMouseClick)
            {
                m_IgnoreNextMouseClick = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recenters on the supplied element, typically used as a helper function
        /// </summary>
        public void RecenterOnElement(TraceElement element)
        {
            // element must not be null. Elements without another end, or when the setting is off,
            // are only centered on their start time.
            m_myDataContext.SelectedElement = element;
            // If the element has a stop and is large enough, just snap to it
            if (!element.IsInstant && element.OtherEnd != null && m_myDataContext.TheSettings.DoubleClickZoomsOnElement)
                m_Zoom.ZoomAround(element.StartTime, element.EndTime, 0.2);
            // If it was just a single element, center on it without zooming
            else
                m_Zoom.CenterZoomOn(element.StartTime);
        }

        /// <summary>
        /// Called when the selection is changed in the trace list view
        /// (This is separate from the statistics, despite the code looking similar)
        /// </summary>
        private void traceListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListView list = sender as ListView;
            if (list != null)
            {
                // Here items are wrapped TraceElements; this sets the selection but, unlike
                // ChangeSelectedElement, changes no highlight.
                DataWrapper<TraceElement> wrapper = list.SelectedItem as DataWrapper<TraceElement>;
                if (wrapper != null)
                {
                    TraceElement element = wrapper.Data;
                    if (element != null)
                        m_myDataContext.SelectedElement = element;
                }
            }
        }

        #endregion

        #region Zoom

        /// <summary>
        /// Enables/Disables panning
        /// </summary>
        /// <param name="Enabled">TRUE to enable, FALSE to disable</param>
        private void SetPanning(Boolean Enabled)
        {
            if (m_PanList != null)
            {
                foreach (Pan p in m_PanList)
                    p.PanEnabled = Enabled;
            }
        }

        /// <summary>
        /// Called when the zoom region button is clicked
        /// This enables/disables the zoom region function
        /// </summary>
        private void ZoomRegionButton_Click(object sender, RoutedEventArgs e)
        {
            if (ZoomRegionButton.IsChecked == true) // Enable zoom rectangle
            {
                // Unchecks the other zoom button before calling its handler, so that handler takes
                // its disable branch and does not call back into this one.
                ZoomButton.IsChecked = false;
                ZoomButton_Click(sender, null); // Disable map zoom
                // With no modifier needed, a plain drag draws the zoom rectangle; m_ZoomModifiers
                // is restored when the mode is turned off.
                m_Zoom.ZoomRegionModifiers = ModifierKeys.None;
                foreach (RectangleSelectionGesture rect in m_RectZooms)
                    rect.TemporaryModifierKeys = m_Zoom.ZoomRegionModifiers;
                SetPanning(false);
                ThreadsListView.Cursor = System.Windows.Input.Cursors.Cross;
                TheOverview.Cursor = System.Windows.Input.Cursors.Cross;
                TheOverview.PanningDisabled = true;
                TheOverview.ForceCursor = true;
                m_AllowDoubleClickRecenter = false;
            }
            else // Disable zoom rect
            {
                // The disable branch allows m_Zoom and m_RectZooms to be null.
                if (m_Zoom != null)
                    m_Zoom.ZoomRegionModifiers = m_ZoomModifiers;
                if (m_RectZooms != null)
                {
                    foreach (RectangleSelectionGesture rect in m_RectZooms)
                        rect.TemporaryModifierKeys = null;
                }
                SetPanning(true);
                ThreadsListView.Cursor = System.Windows.Input.Cursors.Arrow;
                TheOverview.Cursor = System.Windows.Input.Cursors.Arrow;
                TheOverview.ForceCursor = false;
                TheOverview.PanningDisabled = false;
                m_AllowDoubleClickRecenter = true;
            }
        }

        /// <summary>
        /// Called when the map zoom button is clicked
        /// This enables/disables the map zoom function
        /// </summary>
        private void ZoomButton_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)ZoomButton.IsChecked)
            {
                // Unchecks the region button first so its handler runs the disable branch; the two
                // modes are mutually exclusive.
                ZoomRegionButton.IsChecked = false;
                ZoomRegionButton_Click(sender, null); // Disable zoom rectangle
                IsMouseWheelZoomAccepted = false;
                m_AllowDoubleClickRecenter = false;
                SetPanning(false);
                ThreadsListView.Cursor = ZoomCursor;
                ThreadsListView.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(ThreadsListView_PreviewMouseLeftButtonUp);
                ThreadsListView.PreviewMouseRightButtonUp += new MouseButtonEventHandler(ThreadsListView_PreviewMouseRightButtonUp);
            }
            else
            {
                IsMouseWheelZoomAccepted = true;
                m_AllowDoubleClickRecenter = true;
                SetPanning(true);
                ThreadsListView.Cursor = System.Windows.Input.Cursors.Arrow;
                // Removal with a new delegate works because delegates compare equal by target and
                // method; removing a handler that was never added does nothing.
                ThreadsListView.PreviewMouseLeftButtonUp -= new MouseButtonEventHandler(ThreadsListView_PreviewMouseLeftButtonUp);
                ThreadsListView.PreviewMouseRightButtonUp -= new MouseButtonEventHandler(ThreadsListView_PreviewMouseRightButtonUp);
            }
        }

        /// <summary>
        /// Called when the mouse right button is released in the threadsListView
        /// Only active if the MapZoom function is activated
        /// Zooms out
        /// </summary>
        private void ThreadsListView_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled first keeps the click from also reaching the list.
            e.Handled = true;
            if (m_Zoom != null)
                m_Zoom.ZoomOut(m_myDataContext.MousePosition);
        }

        /// <summary>
        /// Called when the mouse left button is released in the threadsListView
        /// Only active if the MapZoom function is activated
        /// Zooms in
        /// </summary>
        private void ThreadsListView_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            if (m_Zoom != null)
                m_Zoom.ZoomIn(m_myDataContext.MousePosition);
        }

        #endregion

        #region Other

        /// <summary>
        /// Called when the user clicks on the statistics help button
        /// This pops a window explaining the different arguments associated with
        /// statistics functions
        /// </summary>
        private void StatsInfoButton_Click(object sender, RoutedEventArgs e)
        {
            // Activate Popup
            if (m_StatsHelpPopup == null)
            {
                // Create Popup
                m_StatsHelpPopup = new System.Windows.Controls.Primitives.Popup();
                // The popup is created once and reused, so the shared Border from the application
                // resources only ever gets this one parent.
                Border b = (Border)System.Windows.Application.Current.Resources["StatisticsHelpPopup"];
                m_StatsHelpPopup.Child = b;
                m_StatsHelpPopup.AllowsTransparency = true;
                Button close_b = (Button)LogicalTreeHelper.FindLogicalNode(b, "PopupCloseButton");
                if (close_b != null)
                    close_b.Click += (object send, RoutedEventArgs eve) =>
                    {
                        if (m_StatsHelpPopup != null)
                            m_StatsHelpPopup.IsOpen = false;
                    };
                else
                    m_StatsHelpPopup.StaysOpen = false;
            }
            // A click while the popup is already open leaves it open; it does not toggle.
            if (!m_StatsHelpPopup.IsOpen)
            {
                m_StatsHelpPopup.PlacementTarget = this;
                m_StatsHelpPopup.Placement = System.Windows.Controls.Primitives.PlacementMode.Center;
                m_StatsHelpPopup.IsOpen = true;
                m_StatsHelpPopup.Focus();
            }
        }

        /// <summary>
        /// Called when the user clicks on the show trace info button
        /// This pops a window showing a summary of the currently loaded
        /// trace as well as global information such as the initial header
        /// data
        /// </summary>
        private void showTraceInfoMenu_Click(object sender, RoutedEventArgs e)
        {
            TraceInformationWindow tiw = new TraceInformationWindow();
            StringBuilder sb = new StringBuilder();
            sb.Append(TraceElement.HeaderToString());
            sb.Append(TraceElement.M_TRACE_DATA_LICENSE_MODULE_USAGE.PrintLicensePackages(m_myDataContext.LicensePackages, m_myDataContext.Owner, true));
            if (m_myDataContext.LoadedAssemblies != null)
            {
                sb.Append("\n" + milprofiler.Properties.Resources.Window_Info_Loaded + ":\n");
                foreach (TraceElement e2 in m_myDataContext.LoadedAssemblies)
                {
                    // dataInfo is cast through object so the conversion compiles; an entry whose
                    // data is not initial DLL data throws here.
                    sb.AppendFormat("   {0} [{1}]\n", ((TraceElement.M_TRACE_DATA_INITIAL_DLL)(object)e2.dataInfo).DllPath, ((TraceElement.M_TRACE_DATA_INITIAL_DLL)(object)e2.dataInfo).DllVersion);
                }
            }
            // Section times are shown only when part of the trace lies outside the loaded range.
            if (m_myDataContext.SectionAvailableAfter || m_myDataContext.SectionAvailableBefore)
            {
                sb.AppendFormat("\n");
                sb.AppendFormat("{0}\n", milprofiler.Properties.Resources.Window_TextTrace_SectionsNotLoaded);
                // The label is left-aligned in 30 columns and the value right-aligned in 12 with
                // six decimals, e.g. 1.5 gives "    1.500000s".
                sb.AppendFormat(" {0,-30} : {1,12}s\n", milprofiler.Properties.Resources.Window_TextTrace_RealStart, m_myDataContext.RealStartTime.ToString("F6"));
                sb.AppendFormat(" {0,-30} : {1,12}s\n", milprofiler.Properties.Resources.Window_TextTrace_RealEnd, m_myDataContext.RealEndTime.ToString("F6"));
                sb.AppendFormat(" {0,-30} : {1,12}s\n", milprofiler.Properties.Resources.Window_TextTrace_LoadedStart, m_myDataContext.LoadedStartTime.ToString("F6"));
                sb.AppendFormat(" {0,-30} : {1,12}s\n", milprofiler.Properties.Resources.Window_TextTrace_LoadedEnd, m_myDataContext.LoadedEndTime.ToString("F6"));
                sb.AppendFormat("\n");
            }
            tiw.Details.Text = sb.ToString();
            tiw.ShowDialog();
        }

        /// <summary>
        /// Called when the user drops something on the window surface
        /// This allows drag and dropping of files
        /// </summary>
        private void Window_Drop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
            {
                string[] files = e.Data.GetData(System.Windows.DataFormats.FileDrop, true) as string[];
                // Only the first dropped file is opened; the loop always stops after it.
                for (int i = 0; i < files.Length; ++i)
                {
                    String filename = files[i];
                    System.Windows.Input.ApplicationCommands.Open.Execute(filename, this);
                    break;
                }
            }
        }

        /// <summary>
        /// Called when the selection is changed in the statistics combobox
        /// Updates the globalstatsmanager by calling an event
        /// </summary>
        private void StatisticsTargetComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Events that arrive before the stats manager exists are ignored.
            if (m_GlobalStatsManager != null)
                CustomCommands.CalculateGlobalStats.Execute(null, this);
        }

        /// <summary>
        /// Called when the state of the include/exclude remaining is changed
        /// Updates the GlobalStatsManager
        /// </summary>
        private void IncludeRemainingInStatsCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // As with the combobox, nothing is recalculated until the stats manager exists.
            if (m_GlobalStatsManager != null)
                CustomCommands.CalculateGlobalStats.Execute(null, this);
        }

        #endregion

        #endregion
    }
}
