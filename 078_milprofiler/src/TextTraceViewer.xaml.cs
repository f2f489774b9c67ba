/*
 * A WPF window that lists trace elements wrapped in DataWrapper and passes user actions to its
 * owning MainWindow, held in MommyWindow. A double-click recenters the parent on a selected
 * element, and selection changes are unwrapped and forwarded to the parent's search handler. If
 * the user closes the window, the Closing handler tells the parent to hide the text trace. Fermer
 * clears MommyWindow before closing, so a close the parent starts does not call back into it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;

namespace milprofiler
{
    /// <summary>
    /// Interaction logic for TextTraceViewer.xaml
    /// </summary>
    public partial class TextTraceViewer : Window
    {
        /// <summary>
        /// Set by both Fermer and the Closing handler, so a later call to Fermer does nothing
        /// instead of calling Close again.
        /// </summary>
        private bool m_AlreadyClosing = false;
        public MainWindow MommyWindow = null;

        public TextTraceViewer()
        {
            InitializeComponent();
        }
        //----------------------------------------------------------------------------------------
        private void WindowClose_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }
        //----------------------------------------------------------------------------------------
        public void Fermer()
        {
            if (!m_AlreadyClosing)
            {
                m_AlreadyClosing = true;
                MommyWindow = null;
                Close();
            }
        }
        //----------------------------------------------------------------------------------------
        private void TextTraceWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            m_AlreadyClosing = true;
            DataContext = null;
            if (MommyWindow != null)
            {
                // The parent is copied to a local and the field is cleared first. If
                // ShowTextTrace(false) calls back into Fermer or closes this window, there is then
                // no parent left to notify, which stops the call from looping back.
                MainWindow lParent = MommyWindow;
                MommyWindow = null;
                lParent.ShowTextTrace(false);
            }
        }
        //----------------------------------------------------------------------------------------
        private void TextView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only the first selected item is used. The loop breaks after it, or at once if there
            // is no parent.
            foreach (DataWrapper<TraceElement> lWrap in (sender as System.Windows.Controls.ListView).SelectedItems)
            {
                if (MommyWindow == null)
                    break;
                MommyWindow.RecenterOnElement(lWrap.Data);
                break;
            }
        }
        //----------------------------------------------------------------------------------------
        public void ShowElementInList(int Index)
        {
            Action lActionEnd = () =>
            {
                if ((traceListView != null) && (traceListView.Items.Count > 1))
                {
                    traceListView.ScrollIntoView(traceListView.Items[traceListView.Items.Count - 1]);
                }

            };
            Action lActionIndex = () =>
            {
                if ((traceListView != null) && (traceListView.Items.Count > 0))
                {
                    traceListView.ScrollIntoView(traceListView.Items[Index]);
                }

            };

            // Both actions are queued at Background priority and run in order. The list first
            // scrolls to its last item, then back to Index. The first action skips lists with
            // fewer than two items.
            this.Dispatcher.BeginInvoke(lActionEnd, System.Windows.Threading.DispatcherPriority.Background);

            this.Dispatcher.BeginInvoke(lActionIndex, System.Windows.Threading.DispatcherPriority.Background);
        }
        //----------------------------------------------------------------------------------------
        private void TextView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var lRemovedList = new List<TraceElement>();
            var lAddedList = new List<TraceElement>();
            foreach (DataWrapper<TraceElement> lWrap in e.AddedItems)
                lAddedList.Add(lWrap.Data);
            foreach (DataWrapper<TraceElement> lWrap in e.RemovedItems)
                lRemovedList.Add(lWrap.Data);
            // Event args are rebuilt with the unwrapped TraceElement objects, so the parent gets
            // raw data instead of DataWrapper items. The removed list comes before the added list,
            // as the constructor expects.
            var lE = new SelectionChangedEventArgs(System.Windows.Controls.Primitives.Selector.SelectionChangedEvent, lRemovedList, lAddedList);
            if (MommyWindow != null)
                MommyWindow.SearchResult_SelectionChanged(sender, lE);
        }
        //----------------------------------------------------------------------------------------
    }
}
