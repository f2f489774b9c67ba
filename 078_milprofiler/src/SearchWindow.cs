/*
 * Builds and runs searches over profiler trace elements: the user picks a trace category, a
 * feature of that category, a comparison and a value, collects these as SearchQuery rows, and runs
 * them together as one search. Two lookup tables filled in the constructor drive the editor.
 * Categories map to feature items whose Tag names a comparison family, and each family maps to the
 * comparisons offered, so a selection in one combo refills the next and finally decides which
 * value input is visible. Running a search copies the rows into a SearchInformation, starts a
 * TraceFinder, opens a SearchResultsWindow and adds a history menu entry; the history keeps at
 * most five entries, most recent first. Closing only hides the window unless ForceClose was
 * called, in which case every search is aborted and its results window closed.
 */
#nullable disable
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace milprofiler
{
    /// <summary>
    /// Interaction logic for SearchWindow.xaml
    /// </summary>
    public partial class SearchWindow : Window
    {
        /// <summary>
        /// When false, closing the window hides it instead, and clearing the history asks for
        /// confirmation while a filter is active; ForceClose sets it to true for the final
        /// shutdown.
        /// </summary>
        bool m_ForceClose = false;

        /// <summary>
        /// Maps the ToString text of a trace category to the feature items offered for it. Each
        /// item's Tag is a key of m_ComparisonList ("Text", "Numeric", "TextConstainsOnly" or
        /// "TextContainsIs"), so a Tag spelled any other way breaks the lookup in
        /// FeatureNameCombo_SelectionChanged.
        /// </summary>
        Dictionary<string, List<ComboBoxItem>> m_SearchCriteriaList;
        /// <summary>
        /// Maps a comparison family name to the comparison items shown for it. Only the in-range
        /// item carries a Tag ("Range"); AddButton_Click stores it as the query's comparison type
        /// and ShowCorrectValueField uses it to show the range inputs.
        /// </summary>
        Dictionary<string, List<ComboBoxItem>> m_ComparisonList;

        /// <summary>
        /// Rows being edited for the next search. The list box shows this collection directly, and
        /// FindCommand_Executed copies each row, so edits made after a search has run do not reach
        /// that search.
        /// </summary>
        ObservableCollection<SearchQuery> m_SearchQueryList;

        /// <summary>
        /// One results window per search still in the history, in the order the searches were
        /// added. AddSearch and ClearHistoryCommand_Executed keep it in step with the HistoryMenu
        /// entries whose Tag is the same window.
        /// </summary>
        List<SearchResultsWindow> m_ResultsWindow;
        /// <summary>
        /// Shared profiler data: trace types, threads, function names, timelines, the chronological
        /// element list that is searched, and the active filter.
        /// </summary>
        ProfilerDataContext m_myDataContext;

        /// <summary>
        /// Last number handed out to a search. It is incremented before use, so the first search is
        /// #1. Restoring saved searches raises it to the highest restored index, so new searches do
        /// not reuse a number.
        /// </summary>
        uint m_SearchNumber = 0;

        /// <summary>
        /// Fills both lookup tables, then populates the trace type, thread, function and match
        /// combos from the data context. Every table must be complete before the trace type combo
        /// gets a selection, because selecting a category reads m_SearchCriteriaList and then
        /// m_ComparisonList.
        /// </summary>
        internal SearchWindow(ProfilerDataContext TheDataContext)
        {
            InitializeComponent();
            // The window binds to the shared data context, and the same object is also kept in a
            // field for the code below.
            DataContext = TheDataContext;

            m_myDataContext = TheDataContext;

            // Starts with no searches; only AddSearch adds windows here.
            m_ResultsWindow = new List<SearchResultsWindow>();

            m_SearchQueryList = new ObservableCollection<SearchQuery>();
            // An empty binding path binds ItemsSource to the DataContext itself, which is the
            // observable query collection, so rows that are added or removed appear in the list
            // without further code.
            SearchQueryList.DataContext = m_SearchQueryList;
            SearchQueryList.SetBinding(ItemsControl.ItemsSourceProperty, "");

            // Each block below creates a new TraceTypes from a numeric value and stores its
            // feature list under that value's ToString text. Categories from the data whose text
            // has no entry here are left out of the trace type combo.
            m_SearchCriteriaList = new Dictionary<string, List<ComboBoxItem>>();

            //Setup the parameter fields
            ComboBoxItem cbi = null;
            List<ComboBoxItem> ValueList = null;
            TraceElement.TraceTypes TheTypeFlag = null;

            // The order in which items are added is the order shown in the feature combo, and
            // index 0 is the feature selected first when the category is picked.
            TheTypeFlag = new TraceElement.TraceTypes(257UL);
            ValueList = new List<ComboBoxItem>();
            // The Content text is also what a query keeps as its FeatureName, and
            // SearchQueryList_SelectionChanged finds the item again by comparing that text.
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Name; cbi.Tag = "Text"; ValueList.Add(cbi);
            // Parameter features accept only contains and does-not-contain comparisons through the
            // "TextConstainsOnly" family; that key is matched exactly, spelling included, against
            // the comparison table below.
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ParametersIn; cbi.Tag = "TextConstainsOnly"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ParametersOut; cbi.Tag = "TextConstainsOnly"; ValueList.Add(cbi);
            // "TextContainsIs" offers is and is-not comparisons in addition to the contains pair.
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ReturnValue; cbi.Tag = "TextContainsIs"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            // Dictionary.Add throws an ArgumentException for a key that is already present, so two
            // blocks whose TraceTypes give the same ToString text would stop the window from being
            // constructed.
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(8193UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_FullPath; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(16384UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Title; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ReturnString; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(2049UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ErrorMessage; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_FunctionName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ErrorCode; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            // The three sub-message and three sub-code features share resource texts and differ
            // only by the appended number, for example the resource text followed by " 2". The
            // query stores that composed text.
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_SubMessage + " 1"; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_SubMessage + " 2"; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_SubMessage + " 3"; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_SubCode + " 1"; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_SubCode + " 2"; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_SubCode + " 3"; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(32768UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_FunctionName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(65536UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_HookType; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventId; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(131072UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(4097UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(8192UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_FatalExit; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ReturnValue; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(1025UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Tag; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_UserTraceValue; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_UserTraceString; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(2097153UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Tag; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ThreadNameValue; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ThreadNameString; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(16385UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_RemainingId; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_RemainingType; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_RemainingName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(513UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Type; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventId; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_UserData; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_HookHandler; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ReturnValue; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(260UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(259UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(16387UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(32771UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(65539UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(131075UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(262147UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(515UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(1027UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(2051UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(8195UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(4099UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Type; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Value; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String1; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String2; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String3; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String4; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ValueEnd; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String1End; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String2End; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String3End; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String4End; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(258UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_LoopName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_LoopCount; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_AdditionalInfo; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(514UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StepType; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StepName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_AdditionalInfo; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(1026UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StepName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_FlowchartName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_AdditionalInfo; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(2050UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_OperatorViewName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_PublishingGroup; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_UpdatePoint; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_AdditionalInfo; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(8194UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ElementType; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_OperatorViewName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ElementName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(32770UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_AnnotationName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_OperatorViewName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_DisplayName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(16386UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_InteractionType; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_OperatorViewName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ElementName; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_AdditionalInfo; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(65538UL);
            ValueList = new List<ComboBoxItem>();
            // Here the Type feature uses the "Text" family, while other categories tag a feature
            // with the same label as "Numeric". The family always comes from each item's own Tag,
            // never from its label.
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Type; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(262146UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ErrorType; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ErrorMessage; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(131074UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Type; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Message; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(4098UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Type; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Value; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String1; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String2; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String3; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String4; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_ValueEnd; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String1End; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String2End; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String3End; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_String4End; cbi.Tag = "Text"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            TheTypeFlag = new TraceElement.TraceTypes(4096UL);
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Type; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EventTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_StartTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_EndTime; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Parameter_Length; cbi.Tag = "Numeric"; ValueList.Add(cbi);
            m_SearchCriteriaList.Add(TheTypeFlag.ToString(), ValueList);

            //Comparison
            m_ComparisonList = new Dictionary<string, List<ComboBoxItem>>();

            // Comparison families. The item order sets which comparison is preselected, because
            // FeatureNameCombo_SelectionChanged always selects index 0.
            string ComparisonType = "Text";
            ValueList = new List<ComboBoxItem>();
            // Every feature that names a family shares that family's item instances. WPF lets an
            // element have only one logical parent, so the comparison combo is cleared before a
            // family is loaded into it.
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_Contains; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_DoesNotContains; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_Is; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_IsNot; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_StartsWith; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_EndsWith; ValueList.Add(cbi);
            m_ComparisonList.Add(ComparisonType, ValueList);

            ComparisonType = "Numeric";
            ValueList = new List<ComboBoxItem>();
            // Numeric comparisons. Only the last one takes two values, a start and an end.
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_Is; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_IsNot; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_LessThan; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_Greaterthan; ValueList.Add(cbi);
            // The other items have no Tag, so AddButton_Click falls back to the feature's Tag for
            // them. "Range" is the only comparison type that differs from its family name.
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_InRange; cbi.Tag = "Range"; ValueList.Add(cbi);
            m_ComparisonList.Add(ComparisonType, ValueList);

            ComparisonType = "TextConstainsOnly";
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_Contains; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_DoesNotContains; ValueList.Add(cbi);
            m_ComparisonList.Add(ComparisonType, ValueList);

            ComparisonType = "TextContainsIs";
            ValueList = new List<ComboBoxItem>();
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_Contains; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_DoesNotContains; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_Is; ValueList.Add(cbi);
            cbi = new ComboBoxItem(); cbi.Content = milprofiler.Properties.Resources.Search_Comparer_IsNot; ValueList.Add(cbi);
            m_ComparisonList.Add(ComparisonType, ValueList);

            //Build the trace type combo
            List<TraceElement.TraceTypes> QuickList = new List<TraceElement.TraceTypes>();
            // Several trace types can share one category. The list keeps each category once, and
            // only when m_SearchCriteriaList has features for its text.
            foreach (TraceElement.TraceTypes TypeItem in m_myDataContext.TraceTypeList)
            {
                TraceElement.TraceTypes TheCategory = TypeItem.Category;
                if (!QuickList.Contains(TheCategory))
                {
                    // A category without a criteria entry never reaches the combo, so
                    // TraceTypeCombo_SelectionChanged only ever looks up keys that exist.
                    if (m_SearchCriteriaList.ContainsKey(TheCategory.ToString()))
                    {
                        QuickList.Add(TheCategory);
                    }
                }
            }

            // Sorted by display text with the default string comparer, so the combo follows the
            // current culture's alphabetical order of category names.
            IEnumerable<TraceElement.TraceTypes> TheCategoryList = QuickList.OrderBy(x => x.ToString());

            int CodeIndex = 0;
            foreach (TraceElement.TraceTypes Item in TheCategoryList)
            {
                // Content shows the category text, which also serves as the dictionary key. Tag
                // keeps the category object itself, which AddButton_Click stores in the query.
                ComboBoxItem cb = new ComboBoxItem();
                cb.Content = Item.ToString();
                cb.Tag = Item;
                // Items.Add returns the position of the new entry; it is recorded when the entry
                // is the default category.
                int ResultIndex = TraceTypeCombo.Items.Add(cb);
                // The entry whose category value is 257UL becomes the default selection. If there
                // is no such entry, CodeIndex stays 0 and the first category in alphabetical order
                // is selected.
                if ((ulong)Item.Category == 257UL)
                {
                    CodeIndex = ResultIndex;
                }
            }

            // Selecting an entry here is what lets TraceTypeCombo_SelectionChanged fill the
            // feature list, so the editor starts with a feature, a comparison and a value input
            // already chosen.
            TraceTypeCombo.SelectedIndex = CodeIndex;

            //Add in the threads
            {
                ComboBoxItem cb = new ComboBoxItem();
                cb.Content = "(" + milprofiler.Properties.Resources.Search_ParameterDetails_AnyThread + ")";
                // Tag -1 marks "any thread", and AddButton_Click copies it into the query's
                // ThreadId. Real threads are tagged with their ID cast to int, so every Tag in
                // this combo is an int and can be unboxed the same way.
                cb.Tag = -1;
                // Items.Add returns the new index, so this makes the any-thread entry the default.
                ThreadCombo.SelectedIndex = ThreadCombo.Items.Add(cb);
            }
            foreach (uint Item in m_myDataContext.ThreadsList.Keys)
            {
                ComboBoxItem cb = new ComboBoxItem();
                // MathHelper.ThreadToString formats the ID for display only; matching always uses
                // the Tag.
                cb.Content = milprofiler.Properties.Resources.Search_ParameterDetails_ThreadId + ": " + MathHelper.ThreadToString(Item);
                // The uint ID is cast to int in the default unchecked context, so IDs above
                // int.MaxValue become negative. SearchQueryList_SelectionChanged compares the Tag
                // as int as well, so a stored query still finds its thread.
                cb.Tag = (int)Item;
                ThreadCombo.Items.Add(cb);
            }

            //Fill functions
            foreach (string Item in m_myDataContext.FunctionIndex.Complete.Keys)
            {
                // Function names fill the value combo used when the Name feature of the function
                // trace type is chosen. The query keeps the combo's text, not an index.
                ComboBoxItem cb = new ComboBoxItem();
                cb.Content = Item;
                ValueCombo.Items.Add(cb);
            }

            // Preselects the first function. With no functions, the combo stays without a
            // selection.
            ValueCombo.SelectedIndex = 0;

            ComboBoxItem any = new ComboBoxItem();
            any.Content = milprofiler.Properties.Resources.Search_MatchRestriction_Any;
            // "Any" is the default. FindCommand_Executed chooses between any and all by comparing
            // this combo's text with the Any resource, so these entries must keep the resource
            // texts.
            MatchCombo.SelectedIndex = MatchCombo.Items.Add(any);
            ComboBoxItem all = new ComboBoxItem();
            all.Content = milprofiler.Properties.Resources.Search_MatchRestriction_All;
            MatchCombo.Items.Add(all);
        }

        //CLOSING
        private void WindowClose_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Goes through SearchWindow_Closing, which turns this into a hide unless ForceClose
            // has set the flag.
            Close();
        }
        public void ForceClose()
        {
            // The flag must be set before Close, so that SearchWindow_Closing lets the window
            // close and clears the history without asking.
            m_ForceClose = true;
            Close();
        }

        private void ClearCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Removes only the rows being edited. Searches that have already run keep their own
            // copies.
            if (m_SearchQueryList != null)
            {
                m_SearchQueryList.Clear();
            }
        }

        private void FindCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Find needs at least one query row.
            e.CanExecute = ((m_SearchQueryList != null) && (m_SearchQueryList.Count > 0));
            if (e.CanExecute == true)
            {
                // When searching only the current view, at least one thread timeline must be
                // displayed; with all of them hidden, the command stays disabled.
                if (  CurrentViewCheckbox.IsChecked == true)
                {
                    e.CanExecute = m_myDataContext.TimeLineList.Where(ttl => ttl.DisplayEnabled).Count() > 0;
                }
            }
        }

        private void ClearHistoryCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled only while at least one search is in the history.
            e.CanExecute = ((m_ResultsWindow != null) && (m_ResultsWindow.Count > 0));
        }

        private void ClearHistoryCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_ResultsWindow != null)
            {
                // Confirmation is asked only when a filter is active and the window is not being
                // force-closed. Any answer but OK returns and leaves the filter, the searches and
                // the menu untouched.
                if (m_myDataContext.FilterInfo != null)
                {
                    if (!m_ForceClose)
                    {
                        //Ask for validation about clearing all the history
                        if (MessageBox.Show(milprofiler.Properties.Resources.QuestionMessage_ClearFilter, milprofiler.Properties.Resources.QuestionMessageBox_Title, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                        {
                            return;
                        }
                    }
                }

                // The filter is dropped before the results windows are closed.
                m_myDataContext.FilterInfo = null;

                // Each search is aborted before its window is closed, so no finder keeps running
                // for a window that is gone.
                foreach (SearchResultsWindow Item in m_ResultsWindow)
                {
                    if (Item.DataContext is SearchInformation)
                    {
                        (Item.DataContext as SearchInformation).Finder.AbortFind();
                    }
                    // Windows are force-closed rather than hidden, since the list that holds them
                    // is emptied next.
                    Item.ForceClose();
                }

                // After this, CurrentSearches returns an empty list and the ClearHistory command
                // is disabled.
                m_ResultsWindow.Clear();

                // Entries are gathered first because removing from HistoryMenu.Items while
                // enumerating it would throw an InvalidOperationException.
                Stack<MenuItem> ToRemove = new Stack<MenuItem>();

                foreach (object Item in HistoryMenu.Items)
                {
                    if (Item is MenuItem)
                    {
                        // Only entries made by AddSearch carry a Tag (their results window), so
                        // menu items without a Tag, such as the two fixed items AddSearch allows
                        // for, stay.
                        if ((Item as MenuItem).Tag != null)
                        {
                            ToRemove.Push(Item as MenuItem);
                        }
                    }
                }

                foreach (MenuItem Item in ToRemove)
                {
                    HistoryMenu.Items.Remove(Item);
                    // Unsubscribing means the removed entries no longer call back into this window
                    // when clicked.
                    Item.Click -= HistoryLink_Click;
                }

                ToRemove.Clear();
            }
        }

        //Search Control
        internal List<SearchInformation> CurrentSearches
        {
            get
            {
                // Rebuilds the list from the results windows on every read, in the order they were
                // added; windows whose DataContext is not a SearchInformation are skipped.
                List<SearchInformation> Searches = new List<SearchInformation>();
                if (m_ResultsWindow != null)
                {
                    foreach (SearchResultsWindow ResultsWindow in m_ResultsWindow)
                    {
                        if (ResultsWindow.DataContext is SearchInformation)
                        {
                            Searches.Add(ResultsWindow.DataContext as SearchInformation);
                        }
                    }
                }
                return Searches;
            }
            // Replaces the whole history. Existing searches are cleared through the ClearHistory
            // command, which may ask for confirmation while a filter is active; then each given
            // search is re-added without being run or shown.
            set
            {
                //Clear the history
                CustomCommands.ClearHistory.Execute(null, this);

                //Add the searches
                if (value != null)
                {
                    foreach (SearchInformation SearchInfo in value)
                    {
                        // Keeps the counter at the largest restored index, so with restored
                        // indexes 2 and 7 the next search run here is #8.
                        m_SearchNumber = Math.Max(m_SearchNumber, SearchInfo.Index);
                        // With showWindow false, AddSearch neither starts the finder nor shows the
                        // window, but it still creates the history entry and still applies the
                        // five-entry cap.
                        AddSearch(SearchInfo, false);
                    }

                }
            }
        }

        /// <summary>
        /// Links a saved filter to the restored search with the same Index. It shows that search's
        /// results window and returns true, or returns false when no search matches.
        /// </summary>
        internal bool InitializeFilterFromSession(FilterInformation filter)
        {
            foreach (SearchResultsWindow ResultsWindow in m_ResultsWindow)
            {
                // Windows without a SearchInformation are skipped.
                SearchInformation info = ResultsWindow.DataContext as SearchInformation;
                if (info != null)
                {
                    if (info.Index == filter.Index)
                    {
                        // The filter gets the search and its window before the window is shown.
                        // AddSearch reads filter.ResultsWindow to spare that entry from eviction,
                        // but only once the filter becomes FilterInfo.
                        filter.SearchInfo = info;
                        filter.ResultsWindow = ResultsWindow;
                        ResultsWindow.Show();
                        // Declared as null first so the lambda can refer to itself and
                        // unsubscribe, making it run only once.
                        EventHandler SearchCompletedFunction = null;
                        SearchCompletedFunction = (o, arg) =>
                        {
                            info.Finder.SearchCompleted -= SearchCompletedFunction;
                            // The data context receives the filter only after the finder raises
                            // SearchCompleted; until then FilterInfo keeps its previous value.
                            m_myDataContext.FilterInfo = filter;
                        };
                        info.Finder.SearchCompleted += SearchCompletedFunction;
                        // Only the first search with a matching Index is linked.
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Wires a search into the window. It gives the search the chronological element list and a
        /// new TraceFinder, creates its results window and history entry, and evicts the least
        /// recently used entry when five already exist. With showWindow true the search starts and
        /// the window opens at once; restored searches pass false.
        /// </summary>
        private void AddSearch(SearchInformation SearchInfo, bool showWindow)
        {
            //Fill the minimum search information
            SearchInfo.ElementSource = m_myDataContext.ChronologicalList;
            // Every call creates a new finder, so no two searches share one.
            SearchInfo.Finder = new TraceFinder();
            if (showWindow)
            {
                SearchInfo.Finder.Find(SearchInfo);
            }

            MenuItem HistoryItem = new MenuItem();

            // The results window receives its history entry when it is created.
            SearchResultsWindow ResultsWindow = new SearchResultsWindow(HistoryItem);
            m_ResultsWindow.Add(ResultsWindow);

            // The window reads its search through DataContext; the other methods also find the
            // search of a window through DataContext.
            ResultsWindow.DataContext = SearchInfo;
            if (showWindow)
            {
                ResultsWindow.Show();
            }

            // History entries are counted as the menu's items minus the two fixed ones. For
            // example, the fixed items plus five entries give Count 7, so ExportsToRemove is 5; a
            // Count below 2 is clamped to 0.
            int ExportsToRemove = HistoryMenu.Items.Count;
            ExportsToRemove = ((ExportsToRemove - 2) >= 0) ? ExportsToRemove - 2 : 0;//Ignore Clear History and Separator

            //Check if the max number of results windows is reached
            //5 is the number chosen as maximum historic item
            if (ExportsToRemove >= 5)
            {
                // Entries sit at the top, most recently used first, so index ExportsToRemove - 1
                // is the least recently used entry; with five entries that is Items[4].
                if (HistoryMenu.Items[ExportsToRemove - 1] is MenuItem)
                {
                    MenuItem Removing = HistoryMenu.Items[ExportsToRemove - 1] as MenuItem;
                    SearchResultsWindow WindowToClose = Removing.Tag as SearchResultsWindow;
                    if (m_myDataContext.FilterInfo != null)
                    {
                        // The entry whose window backs the active filter is spared, and the entry
                        // above it is evicted instead (Items[3] in the five-entry example).
                        if (m_myDataContext.FilterInfo.ResultsWindow == WindowToClose)
                        {
                            Removing = HistoryMenu.Items[ExportsToRemove - 2] as MenuItem;
                            WindowToClose = Removing.Tag as SearchResultsWindow;
                        }
                    }

                    if (WindowToClose != null)
                    {
                        // The search is aborted, its window is dropped from m_ResultsWindow and
                        // force-closed, so the list and the menu stay in step.
                        if (WindowToClose.DataContext is SearchInformation)
                        {
                            (WindowToClose.DataContext as SearchInformation).Finder.AbortFind();
                            m_ResultsWindow.Remove(WindowToClose);
                            WindowToClose.ForceClose();
                            WindowToClose = null;
                        }
                    }

                    // The evicted entry is unsubscribed and removed, so once the new entry is
                    // pushed the history again holds five entries.
                    Removing.Click -= HistoryLink_Click;
                    HistoryMenu.Items.Remove(Removing);
                }
            }

            HistoryItem.IsChecked = false;
            // This header is replaced by a numbered one in PushMenuToTop.
            HistoryItem.Header = SearchInfo.SearchTitle;
            // The Tag links the entry to its results window; ClearHistoryCommand_Executed, the
            // eviction above and HistoryLink_Click all rely on it.
            HistoryItem.Tag = ResultsWindow;
            HistoryItem.Click += HistoryLink_Click;

            // The new entry goes to the top, so it becomes number 1 and the last candidate for
            // eviction.
            PushMenuToTop(HistoryItem);
        }

        private void FindCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Builds a new search from the current editor state.
            SearchInformation SearchInfo = new SearchInformation();

            //Create and populate the query
            SearchInfo.QueryList = new List<SearchQuery>();
            foreach (SearchQuery Query in m_SearchQueryList)
            {
                // Each row is cloned, so later edits or removals in the editor do not change this
                // search.
                SearchInfo.QueryList.Add(Query.Clone() as SearchQuery);
            }

            // Any versus all is decided by comparing the displayed text with the Any resource
            // string.
            SearchInfo.AnyQuery = MatchCombo.Text == milprofiler.Properties.Resources.Search_MatchRestriction_Any;
            // The check box is read through .Value, which assumes it is checked or unchecked and
            // not in an indeterminate state.
            SearchInfo.InViewOnly = CurrentViewCheckbox.IsChecked.Value;
            // The data context's start and end times at this moment are copied into the search.
            SearchInfo.StartTime = m_myDataContext.StartTime;
            SearchInfo.EndTime = m_myDataContext.EndTime;
            // Pre-increment: with the counter at 3, the title ends in " #4" and Index is 4.
            SearchInfo.SearchTitle = milprofiler.Properties.Resources.Window_SearchResults_Title + " #" + (++m_SearchNumber).ToString();
            SearchInfo.Index = m_SearchNumber;

            SearchInfo.SearchStarted = false;//Set it to no to force the search execution

            //Populate the timeline informations
            SearchInfo.CollapsedThreads = new Dictionary<uint, bool>();

            // Records, for each thread timeline, whether it is hidden (true) or displayed (false),
            // keyed by ThreadId. Dictionary.Add throws if two timelines share a ThreadId.
            foreach (ThreadTimeline TheTimeline in m_myDataContext.TimeLineList)
            {
                SearchInfo.CollapsedThreads.Add(TheTimeline.ThreadId, !TheTimeline.DisplayEnabled);
            }

            // Passing true starts the finder and shows the results window right away.
            AddSearch(SearchInfo, true);
        }

        private void HistoryLink_Click(object sender, RoutedEventArgs e)
        {
            // Senders that are not menu items, and menu items whose Tag is not a results window,
            // are ignored.
            if (!(sender is MenuItem))
            {
                return;
            }

            MenuItem HistMenuItem = sender as MenuItem;

            if (!(HistMenuItem.Tag is SearchResultsWindow))
            {
                return;
            }

            // The entry is moved first, so the clicked search becomes number 1 and moves furthest
            // from eviction.
            PushMenuToTop(HistMenuItem);

            (HistMenuItem.Tag as SearchResultsWindow).Show();
            (HistMenuItem.Tag as SearchResultsWindow).Focus();
        }

        private void PushMenuToTop(MenuItem m)
        {
            //move the selected item on top
            if (HistoryMenu.Items.Contains(m))
            {
                // Removing first keeps the entry from appearing twice. A new entry is not yet in
                // the menu, so it is only inserted.
                HistoryMenu.Items.Remove(m);
            }

            // Index 0 is the top, so entries run from most to least recently used, with the fixed
            // items below them.
            HistoryMenu.Items.Insert(0, m);//push to top


            {//updates the titles of the menu items so they are numbered from 1
                // Renumbers every entry from 1. The leading underscore makes the digit the entry's
                // access key in a WPF menu. Items without a results window, such as the fixed
                // items, are skipped and use no number.
                int NumericValue = 1;
                foreach (object item in HistoryMenu.Items)
                {
                    MenuItem MenuEntry = item as MenuItem;
                    if (MenuEntry != null)
                    {
                        SearchResultsWindow ResultsWindw = MenuEntry.Tag as SearchResultsWindow;
                        if (ResultsWindw != null)
                        {
                            SearchInformation SearchInf = ResultsWindw.DataContext as SearchInformation;
                            if (SearchInf != null)
                            {
                                // For example, a new entry for a search titled with " #4", pushed
                                // above two others, reads "_1 " plus its title, and the older
                                // entries become "_2" and "_3".
                                MenuEntry.Header = "_" + (NumericValue++).ToString() + " " + SearchInf.SearchTitle;
                            }
                        }
                    }
                }
            }

        }

        private void SearchWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Unless forced, the close is cancelled and the window hidden, so queries, history and
            // running searches are kept for the next time it is shown.
            if (!m_ForceClose)
            {
                Hide();
                e.Cancel = true;
            }
            else
            {
                //Force all searches to end
                CustomCommands.ClearHistory.Execute(null, this);
            }
        }

        #region Combo Events
        private void TraceTypeCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The feature list is emptied before the checks below, so it stays empty when the
            // selection cannot be read.
            FeatureNameCombo.Items.Clear();

            ComboBox Combo = sender as ComboBox;
            if (Combo == null)
            {
                return;
            }

            // The combo holds ComboBoxItem entries whose Content is the category's ToString text,
            // which is also its m_SearchCriteriaList key.
            string Value = Combo.SelectedItem as string;
            if (Value == null && Combo.SelectedItem is ComboBoxItem)
            {
                Value = (Combo.SelectedItem as ComboBoxItem).Content as string;
            }
            else
            {
                return;
            }

            // The indexer throws KeyNotFoundException for text that is not a key; the constructor
            // adds only categories that have one.
            foreach (ComboBoxItem Item in m_SearchCriteriaList[Value])
            {
                FeatureNameCombo.Items.Add(Item);
            }

            // Selecting the first feature lets FeatureNameCombo_SelectionChanged load its
            // comparisons.
            FeatureNameCombo.SelectedIndex = 0;
        }

        //Deal with input element
        private enum ValueItem
        {
            /// <summary>
            /// None is reported only when none of the four inputs is visible; setting it throws.
            /// </summary>
            None,
            ValueComboBox,
            NumericValueTextBox,
            TextValueTextBox,
            ValueRangePanel
        }
        /// <summary>
        /// Reads and switches the visible value input. The getter checks four controls in a fixed
        /// order and reports the first visible one. The setter does nothing when that already
        /// matches; otherwise it shows exactly one control and collapses the other three.
        /// </summary>
        [Obfuscation(Exclude = true)]
        private ValueItem ValueInputField
        {
            get
            {
                if (ValueCombo.Visibility == Visibility.Visible) return ValueItem.ValueComboBox;
                if (NumericValueTextBox.Visibility == Visibility.Visible) return ValueItem.NumericValueTextBox;
                if (TextValueTextBox.Visibility == Visibility.Visible) return ValueItem.TextValueTextBox;
                if (RangeValuePanel.Visibility == Visibility.Visible) return ValueItem.ValueRangePanel;
                return ValueItem.None;
            }
            set
            {
                // The comparison uses the getter, so if two controls were visible at once, only
                // the first in the getter's order counts.
                if (ValueInputField == value) return;
                switch (value)
                {
                    case ValueItem.ValueComboBox:
                        ValueCombo.Visibility = Visibility.Visible;
                        RangeValuePanel.Visibility = Visibility.Collapsed;
                        TextValueTextBox.Visibility = Visibility.Collapsed;
                        NumericValueTextBox.Visibility = Visibility.Collapsed;
                        break;
                    case ValueItem.ValueRangePanel:
                        ValueCombo.Visibility = Visibility.Collapsed;
                        RangeValuePanel.Visibility = Visibility.Visible;
                        TextValueTextBox.Visibility = Visibility.Collapsed;
                        NumericValueTextBox.Visibility = Visibility.Collapsed;
                        break;
                    case ValueItem.TextValueTextBox:
                        ValueCombo.Visibility = Visibility.Collapsed;
                        RangeValuePanel.Visibility = Visibility.Collapsed;
                        TextValueTextBox.Visibility = Visibility.Visible;
                        NumericValueTextBox.Visibility = Visibility.Collapsed;
                        break;
                    case ValueItem.NumericValueTextBox:
                        ValueCombo.Visibility = Visibility.Collapsed;
                        RangeValuePanel.Visibility = Visibility.Collapsed;
                        TextValueTextBox.Visibility = Visibility.Collapsed;
                        NumericValueTextBox.Visibility = Visibility.Visible;
                        break;
                    default:
                        // None, or any value outside the four cases, throws, so callers always
                        // pass one of the four concrete inputs.
                        throw new Exception("An unhandled case has occurred: This is an unknown Value Input field in the search dialog");
                }
            }
        }

        private void ShowCorrectValueField()
        {
            // Chooses the value input for the current trace type, feature and comparison. The
            // rules are applied in order: the function combo, then the range panel, then the
            // numeric box, then the text box.
            string Criteria = FeatureNameCombo.SelectedItem as string;
            string ValueType = null;
            if (FeatureNameCombo.SelectedItem is ComboBoxItem)
            {
                if (Criteria == null)
                {
                    Criteria = (FeatureNameCombo.SelectedItem as ComboBoxItem).Content as string;
                }
                // The feature's Tag is its comparison family; a null Tag later falls through to
                // the text box.
                ValueType = (FeatureNameCombo.SelectedItem as ComboBoxItem).Tag as string;

            }

            string tracetype = TraceTypeCombo.SelectedItem as string;
            if (tracetype == null)
            {
                if (TraceTypeCombo.SelectedItem is ComboBoxItem)
                {
                    tracetype = (TraceTypeCombo.SelectedItem as ComboBoxItem).Content as string;
                }
            }

            // Nothing changes until both a trace type and a feature can be read, so the previously
            // visible input stays.
            if (tracetype == null)
            {
                return;
            }

            if (Criteria == null)
            {
                return;
            }

            // The Name feature of the function trace type always uses the function combo, whatever
            // the comparison. Both sides are compared as display texts against the resources.
            if (Criteria == milprofiler.Properties.Resources.Search_Parameter_Name && tracetype == milprofiler.Properties.Resources.TraceElement_TraceType_Function)
            {
                ValueInputField = ValueItem.ValueComboBox;
                return;
            }

            // The range panel takes priority over numeric input: Start Time with the in-range
            // comparison shows the range panel, while Start Time with Is shows the numeric box.
            if (ComparisonCombo.SelectedItem is ComboBoxItem && (ComparisonCombo.SelectedItem as ComboBoxItem).Tag as string == "Range")
            {
                ValueInputField = ValueItem.ValueRangePanel;
                return;
            }

            // Every non-numeric family ("Text", "TextConstainsOnly", "TextContainsIs") uses the
            // text box.
            if (ValueType == "Numeric")
            {
                ValueInputField = ValueItem.NumericValueTextBox;
            }
            else
            {
                ValueInputField = ValueItem.TextValueTextBox;
            }
        }

        private void FeatureNameCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Cleared first, so no stale comparisons remain when the checks below return, and so
            // the shared comparison items leave this combo before they are added again.
            ComparisonCombo.Items.Clear();
            
            ComboBox Combo = sender as ComboBox;
            if (Combo == null)
            {
                return;
            }

            ComboBoxItem value = Combo.SelectedItem as ComboBoxItem;
            if (value == null)
            {
                return;
            }

            // Only feature items tagged with a family name can be loaded.
            if (!(value.Tag is string))
            {
                return;
            }

            // The feature's Tag picks the family; a Tag that is not one of the four keys throws
            // KeyNotFoundException.
            foreach (ComboBoxItem Item in m_ComparisonList[value.Tag as string])
            {
                ComparisonCombo.Items.Add(Item);
            }

            // Selecting the first comparison may also raise ComparisonCombo_SelectionChanged.
            // Running ShowCorrectValueField again gives the same result, since the setter ignores
            // an unchanged choice.
            ComparisonCombo.SelectedIndex = 0;

            ShowCorrectValueField();
        }

        private void ComparisonCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Switching to or from the in-range comparison changes which input is shown.
            ShowCorrectValueField();
        }
        #endregion

        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            // Builds a row from the editor. The trace type, feature, comparison and thread combos
            // each need a selected ComboBoxItem, or the casts below throw a
            // NullReferenceException.
            SearchQuery Query = new SearchQuery();

            // The query keeps the category object from the Tag, not its display text.
            Query.Type = (TraceTypeCombo.SelectedItem as ComboBoxItem).Tag as TraceElement.TraceTypes;
            Query.FeatureName = (FeatureNameCombo.SelectedItem as ComboBoxItem).Content as string;
            Query.ComparisonName = (ComparisonCombo.SelectedItem as ComboBoxItem).Content as string;
            // ComparisonType is "Range" for the in-range comparison and otherwise the feature's
            // family: Length with Less Than gives "Numeric", and Length with In Range gives
            // "Range".
            Query.ComparisonType = (ComparisonCombo.SelectedItem as ComboBoxItem).Tag as string;
            if (Query.ComparisonType == null)
            {
                Query.ComparisonType = (FeatureNameCombo.SelectedItem as ComboBoxItem).Tag as string;
            }
            // Every value field is captured whichever input is visible, so the row also keeps the
            // last entries of hidden controls.
            Query.ComboValue = ValueCombo.Text;
            // TryParse uses the current culture and sets the field to 0 when the text does not
            // parse, so an empty or invalid box stores 0 instead of failing.
            double.TryParse(NumericValueTextBox.Text, out Query.NumberValue);
            double.TryParse(ValueStartTextBox.Text, out Query.NumberValueStart);
            double.TryParse(ValueEndTextBox.Text, out Query.NumberValueEnd);
            Query.TextValue = TextValueTextBox.Text;
            // -1 for any thread, otherwise the thread ID as an int.
            Query.ThreadId = (int)(ThreadCombo.SelectedItem as ComboBoxItem).Tag;
            // The list box updates through the binding set in the constructor.
            m_SearchQueryList.Add(Query);
        }

        private void RemoveButton_Click(object sender, RoutedEventArgs e)
        {
            // Selected rows are copied to a stack first, since removing them from the collection
            // changes SelectedItems while it is being enumerated.
            Stack<SearchQuery> ToRemove = new Stack<SearchQuery>();

            foreach (SearchQuery ItemOnLib in SearchQueryList.SelectedItems)
            {
                ToRemove.Push(ItemOnLib);
            }

            foreach (SearchQuery ItemToRemove in ToRemove)
            {
                m_SearchQueryList.Remove(ItemToRemove);
            }

            ToRemove.Clear();
        }

        private void SearchQueryList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Loads the selected row back into the editor in cascade order: trace type, feature,
            // comparison, then thread. Each selection refills the next combo through the handlers
            // above, so each later search looks in a list that matches the row. The first value
            // not found stops the restore and leaves the remaining fields as they were.
            SearchQuery SelectedQuery = SearchQueryList.SelectedItem as SearchQuery;
            bool found = false;
            // When the selection is cleared, for example after rows are removed, the editor is
            // left as it is.
            if (SelectedQuery == null) return;
            foreach (ComboBoxItem cbi in TraceTypeCombo.Items)
            {
                // The type is matched through ToString, the same text the trace type combo shows.
                if (cbi.Content as string == SelectedQuery.Type.ToString())
                {
                    TraceTypeCombo.SelectedIndex = TraceTypeCombo.Items.IndexOf(cbi);
                    found = true; 
                    break;
                }
            }
            if (!found) return;

            found = false;
            foreach (ComboBoxItem cbi in FeatureNameCombo.Items)
            {
                // Features are matched by the display text the row stored, including any appended
                // number.
                if (cbi.Content as string == SelectedQuery.FeatureName)
                {
                    FeatureNameCombo.SelectedIndex = FeatureNameCombo.Items.IndexOf(cbi);
                    found = true;
                    break;
                }
            }
            if (!found) return;

            found = false;
            foreach (ComboBoxItem cbi in ComparisonCombo.Items)
            {
                // Comparisons are matched by display text as well. Both in-range and plain
                // comparisons are found this way, because the row's ComparisonType is not
                // consulted.
                if (cbi.Content as string == SelectedQuery.ComparisonName)
                {
                    ComparisonCombo.SelectedIndex = ComparisonCombo.Items.IndexOf(cbi);
                    found = true;
                    break;
                }
            }
            if (!found) return;

            found = false;
            foreach (ComboBoxItem cbi in ThreadCombo.Items)
            {
                // Every thread entry's Tag is an int, -1 included, so the unboxing cast holds for
                // all of them.
                if ((int)cbi.Tag == SelectedQuery.ThreadId)
                {
                    ThreadCombo.SelectedIndex = ThreadCombo.Items.IndexOf(cbi);
                    found = true;
                    break;
                }
            }
            if (!found) return;

            // Numbers are written back with default ToString formatting, which the current-culture
            // TryParse in AddButton_Click reads again.
            NumericValueTextBox.Text = SelectedQuery.NumberValue.ToString();
            ValueCombo.Text = SelectedQuery.ComboValue;
            ValueStartTextBox.Text = SelectedQuery.NumberValueStart.ToString();
            ValueEndTextBox.Text = SelectedQuery.NumberValueEnd.ToString();
            // All value fields are restored, not just the visible one, matching how
            // AddButton_Click captured them.
            TextValueTextBox.Text = SelectedQuery.TextValue;
        }
    }
}
