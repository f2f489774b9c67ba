/*
 * Defines one search and the parts that carry it out: SearchInformation holds the queries, the
 * time range and the results; TraceFinder.Find scans its ElementSource on a background thread,
 * tests each element with Matches and fills ResultList. When the scan finishes, TraceFinder raises
 * SearchCompleted through the dispatcher captured when Find was called. SearchResultsWindow takes
 * a SearchInformation as its DataContext, shows ResultList and shows it again when the finder
 * completes. Its combo box writes a FilterInformation, or null for None, to
 * ProfilerDataContext.DataContext.FilterInfo. The small types at the end are a dialog answer, a
 * marker position and the index pane tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using milprofiler.Properties;

namespace milprofiler
{
    /// <summary>
    /// One search: its queries, the part of the trace searched, and its results.
    /// </summary>
    [Serializable]
    class SearchInformation
    {
        public List<SearchQuery> QueryList;
        /// <summary>
        /// When true, an element matches if any query matches; when false, every query must match.
        /// </summary>
        public bool AnyQuery;
        /// <summary>
        /// When true, Find keeps only elements that overlap StartTime..EndTime, with both ends
        /// inclusive.
        /// </summary>
        public bool InViewOnly;
        public double StartTime;
        public double EndTime;
        public string SearchTitle;
        public uint Index;
        public bool SearchStarted;
        public Dictionary<uint, bool> CollapsedThreads;

        [NonSerialized]
        public List<TraceElement> ElementSource;
        [NonSerialized]
        public TraceFinder Finder;
        /// <summary>
        /// Fields marked NonSerialized are not written by serialization, so a deserialized search
        /// has no element source and no finder.
        /// </summary>
        [NonSerialized]
        public List<TraceElement> ResultList = new List<TraceElement>();
    }

    /// <summary>
    /// Runs a search on a worker thread and collects the elements that match its queries (all
    /// of them, or any of them). SearchCompleted is raised on the thread that started it.
    /// </summary>
    class TraceFinder
    {
        public event EventHandler SearchCompleted;

        /// <summary>
        /// Volatile, so the worker thread sees a flag set by AbortFind from another thread.
        /// </summary>
        private volatile bool m_Abort;

        public void Find(SearchInformation info)
        {
            m_Abort = false;
            info.SearchStarted = true;
            // A new list is made on each call and stored before the thread starts, so a search
            // that is still running keeps filling its own older list.
            List<TraceElement> results = new List<TraceElement>();
            info.ResultList = results;
            // Captured here on the calling thread, because inside the lambda CurrentDispatcher
            // would belong to the worker thread.
            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;

            Thread thread = new Thread(() =>
            {
                foreach (TraceElement element in info.ElementSource)
                {
                    // Checked once per element; after an abort the thread returns early and
                    // SearchCompleted is never raised.
                    if (m_Abort)
                        return;
                    // A stop element that has its other end is skipped, so a paired interval is
                    // tested only through its other end.
                    if (element.IsAStop && element.OtherEnd != null)
                        continue;
                    // Overlap test: with a range of 10..20, an element spanning 5..12 is kept and
                    // one spanning 21..30 is skipped.
                    if (info.InViewOnly && (element.EndTime < info.StartTime || element.StartTime > info.EndTime))
                        continue;
                    // Starts true in all-mode and false in any-mode, so an empty query list
                    // matches everything or nothing. The loop stops at the first query that
                    // decides the result.
                    bool bMatch = !info.AnyQuery;
                    foreach (SearchQuery query in info.QueryList)
                    {
                        bool queryMatch = Matches(element, query);
                        if (info.AnyQuery && queryMatch) { bMatch = true; break; }
                        if (!info.AnyQuery && !queryMatch) { bMatch = false; break; }
                    }
                    if (bMatch)
                        results.Add(element);
                }
                dispatcher.BeginInvoke(new Action(() =>
                {
                    // The handler is read when the queued call runs, so subscribers added during
                    // the scan are notified too.
                    EventHandler handler = SearchCompleted;
                    if (handler != null)
                        handler(this, EventArgs.Empty);
                }));
            });
            // A background thread does not keep the process alive.
            thread.IsBackground = true;
            thread.Start();
        }

        public void AbortFind()
        {
            // Only sets the flag; the worker stops when it reaches its next element.
            m_Abort = true;
        }

        /// <summary>
        /// Whether an element is of the query's type, on its thread, and its feature compares as
        /// asked. Times (start, end, length, event) compare as numbers; other features compare
        /// the element's title (names) or its whole text.
        /// </summary>
        public static bool Matches(TraceElement element, SearchQuery query)
        {
            // A null Type accepts any category, and a negative ThreadId accepts any thread.
            if (query.Type != null && element.Type.Category != query.Type.Category)
                return false;
            if (query.ThreadId >= 0 && element.ThreadId != (uint)query.ThreadId)
                return false;

            double number;
            if (query.FeatureName == Resources.Search_Parameter_StartTime) number = element.StartTime;
            else if (query.FeatureName == Resources.Search_Parameter_EndTime) number = element.EndTime;
            else if (query.FeatureName == Resources.Search_Parameter_Length) number = element.Length;
            else if (query.FeatureName == Resources.Search_Parameter_EventTime) number = element.TraceId;
            else number = double.NaN;

            if (query.ComparisonType == "Numeric" || query.ComparisonType == "Range")
            {
                if (double.IsNaN(number))
                    return false;
                // The range includes both ends: with a range of 5..10, a value of 5 matches.
                if (query.ComparisonType == "Range" || query.ComparisonName == Resources.Search_Comparer_InRange)
                    return number >= query.NumberValueStart && number <= query.NumberValueEnd;
                if (query.ComparisonName == Resources.Search_Comparer_LessThan) return number < query.NumberValue;
                if (query.ComparisonName == Resources.Search_Comparer_Greaterthan) return number > query.NumberValue;
                if (query.ComparisonName == Resources.Search_Comparer_IsNot) return MathHelper.CompareDouble(number, query.NumberValue) != 0;
                // Any other comparer name counts as equality.
                return MathHelper.CompareDouble(number, query.NumberValue) == 0;
            }

            // Name features compare against the element's Title; every other feature compares
            // against its Content.
            bool byName = query.FeatureName == Resources.Search_Parameter_Name || query.FeatureName == Resources.Search_Parameter_Title
                || query.FeatureName == Resources.Search_Parameter_FunctionName;
            string text = byName ? element.Title : element.Content;
            // For name features, a non-empty combo value takes precedence over the typed text.
            string value = (byName && !string.IsNullOrEmpty(query.ComboValue)) ? query.ComboValue : query.TextValue;
            // Null becomes empty. With an empty value, Is matches only empty text, while Contains
            // and StartsWith match every element.
            text = text ?? "";
            value = value ?? "";

            if (query.ComparisonName == Resources.Search_Comparer_Is) return string.Equals(text, value, StringComparison.OrdinalIgnoreCase);
            if (query.ComparisonName == Resources.Search_Comparer_IsNot) return !string.Equals(text, value, StringComparison.OrdinalIgnoreCase);
            if (query.ComparisonName == Resources.Search_Comparer_StartsWith) return text.StartsWith(value, StringComparison.OrdinalIgnoreCase);
            if (query.ComparisonName == Resources.Search_Comparer_EndsWith) return text.EndsWith(value, StringComparison.OrdinalIgnoreCase);
            if (query.ComparisonName == Resources.Search_Comparer_DoesNotContains) return text.IndexOf(value, StringComparison.OrdinalIgnoreCase) < 0;
            // Any comparer name not handled above counts as Contains.
            return text.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    /// <summary>
    /// Window that lists the results of a search and sets how they act on the timelines
    /// (marked, shown alone, hidden, or not at all). Closing hides it; ForceClose closes it.
    /// </summary>
    class SearchResultsWindow : Window
    {
        private readonly MenuItem m_HistoryItem;
        private readonly ListBox m_Results = new ListBox();
        private readonly ComboBox m_FilterCombo = new ComboBox();
        private bool m_ForceClose;
        private bool m_Updating;

        public SearchResultsWindow(MenuItem historyItem)
        {
            m_HistoryItem = historyItem;
            Width = 500;
            Height = 400;
            ShowInTaskbar = false;

            // Each item's Tag holds its FilterType, which the selection handler reads back.
            foreach (FilterType type in new[] { FilterType.None, FilterType.Mark, FilterType.FilterOnly, FilterType.FilterOther })
                m_FilterCombo.Items.Add(new ComboBoxItem { Content = type.ToString(), Tag = type });
            // The selection is set before the handler is subscribed, so the initial choice does
            // not set a filter.
            m_FilterCombo.SelectedIndex = 0;
            m_FilterCombo.SelectionChanged += FilterCombo_SelectionChanged;

            m_Results.DisplayMemberPath = "Content";
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(m_FilterCombo, Dock.Top);
            panel.Children.Add(m_FilterCombo);
            panel.Children.Add(m_Results);
            Content = panel;

            DataContextChanged += (s, e) => Refresh();
            // Closing is cancelled and the window hidden, so it can be shown again; only
            // ForceClose lets it close for real.
            Closing += (s, e) =>
            {
                if (!m_ForceClose)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
        }

        private SearchInformation Info
        {
            get { return DataContext as SearchInformation; }
        }

        private void Refresh()
        {
            SearchInformation info = Info;
            if (info == null)
                return;
            Title = info.SearchTitle;
            // Each Refresh adds another handler to the finder. On completion, the handler sets the
            // result list as the ItemsSource again.
            if (info.Finder != null)
                info.Finder.SearchCompleted += (s, e) => m_Results.ItemsSource = info.ResultList;
            m_Results.ItemsSource = info.ResultList;
        }

        private void FilterCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (m_Updating || Info == null)
                return;
            FilterType type = (FilterType)((ComboBoxItem)m_FilterCombo.SelectedItem).Tag;
            FilterInformation filter = null;
            // With None, filter stays null, so the filter in force is cleared.
            if (type != FilterType.None)
            {
                filter = new FilterInformation();
                filter.FilterType = type;
                filter.SearchInfo = Info;
                filter.ResultsWindow = this;
                filter.Index = Info.Index;
            }
            // Writes to the shared data context, so the choice applies to the timelines beyond
            // this window.
            ProfilerDataContext.DataContext.FilterInfo = filter;
        }

        /// <summary>
        /// Shows the filter now in force (from the main window).
        /// </summary>
        public void UpdateFilter(FilterType type)
        {
            // While set, FilterCombo_SelectionChanged returns early, so showing the filter from
            // the main window does not write it back.
            m_Updating = true;
            foreach (ComboBoxItem item in m_FilterCombo.Items)
            {
                if ((FilterType)item.Tag == type)
                    m_FilterCombo.SelectedItem = item;
            }
            m_Updating = false;
        }

        public void ForceClose()
        {
            // The flag stops the Closing handler from cancelling this close.
            m_ForceClose = true;
            Close();
        }
    }

    /// <summary>
    /// Answer of a question dialog, and whether the user asked to keep it.
    /// </summary>
    public class QuestionDialogResult
    {
        public MessageBoxResult DialogResult { get; set; }
        public bool RememberMyChoice { get; set; }
    }

    /// <summary>
    /// Where the marker list stands after a change.
    /// </summary>
    public enum FirstOrLastMarker
    {
        Default,
        FirstMarker,
        LastMarker,
        NoMoreMarker
    }

    /// <summary>
    /// The tabs of the index pane.
    /// </summary>
    public static class SearchPane
    {
        public enum TabIndex
        {
            FUNCTIONS,
            IDS,
            USER_TRACES,
            THREAD_NAMES,
            MESSAGES,
            MARKERS,
            QUICK_LIST
        }
    }
}
