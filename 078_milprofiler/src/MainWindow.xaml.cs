using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Documents;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;
using System.Linq;

using System.Windows.Controls.Primitives;
using System.Windows.Input;

using Microsoft.Sample.Controls;

using System.Runtime.InteropServices;
using System.Windows.Media.Effects;

using Matrox.MilTraceManager;

namespace milprofiler
{
    /// <summary>
    /// Interaction logic for the main window.
    /// </summary>
    public partial class MainWindow : Window
    {
        /******************************
         *                            *
         *  Class UI Data Controller  *
         *                            *
         ******************************/
        #region Class UI Data Controller
            #region Private variables
                private bool DEBUG_MODE = false;

                //Length of a loading loop iteration in ms for MIL trace loading
                internal const int IDEAL_LENGTH_OF_A_LOADING_LOOP_IN_MS = 50;

                //Worker tasked to print traces in background
                private AsynchHelper m_PrintTracesWorker;

                //Keep a reference to the data context
                private ProfilerDataContext m_myDataContext;

                //Session Manager (used for Sessions .mprof saving/opening/merge)
                private SessionManager m_SessionManager = null;

                //Keep track of the currently loaded/opened text file (if any)
                private string m_TextTraceFilename = string.Empty;

                //Keep track of the currently opened/loaded file's informations
                private OpenedTraceInfo m_OpenedFileInfo;

                //Zoom Manager - to zoom in/out, svae the zoom levels and to warp the mouse
                private MapZoom m_Zoom;
                
                //Selection Rectangle (allows to redefine the zoom region to the selected zone)
                private List<RectangleSelectionGesture> m_RectZooms;

                //List of Panning Gestures (to allow panning over the whole trace display etc)
                private List<Pan> m_PanList;

                //Text Viewer window
                private TextTraceViewer m_TextViewWindow;

                //Trace loader, manages the loading screen's lifetime, the application's 'busy' mouse state
                //and the worker which loads the trace in a seperate thread so the UI can be updated
                private TraceLoader m_TraceLoader;

                //Where the currently opened Global Stats are stored
                //This 'manager' class stores the stats ready to be displayed by the UI when it's the right time
                private GlobalStatsManager m_GlobalStatsManager;

                //Storage for the currently opened/loaded trace's memory space usage
                private TraceMemoryInformation m_TraceMemoryInfo;
                //Stores the traces that are supported in the given Display style (we don't support display style mixing)
                private ulong?[] m_SupportedTraceTypes;

                //Requests Stream Generator
                private TraceManager m_TraceManager;

                /*Reference to this object is used to call Show/Hide from the MainViewModel (connects IdLife Navigator with Main Window)*/
                private IdLifeNavigator m_MilIdNavigator = null;
                //The below dictionary maintains both the current quick access menus and their parent TabItems
                //So if any of it's lists' selection is changed, we know which one to update in the Main View Model
                //
                //In other words, the TabItem is passed to the delegate as the sender, from there we can get the correct QuickAccessList
                private Dictionary<TabItem, ListView> QuickAccessLists = null;

                #region Cursors
                    //Save a copy of our various cursors in the Class for easy access later
                    public Cursor ZoomCursor;
                    public Cursor MeasurementCursor;
                    public Cursor ClosedHandCursor;
                    public Cursor AddMarkerCursor;
                #endregion

                //A link to the Search Window, to allow it to be reloaded
                private Hyperlink m_LinkToSearchWindow;

                /*Measuring tools state*/
                bool m_CurrentlySettingFirstMeasPoint = false;
                bool m_CurrentlySettingSecondMeasPoint = false;

                /*Add manual marker flag*/
                bool m_AddingManualMarker = false;

                //Keeping track of the current direction the 'statistics listview' is sorted
                private GridViewColumn m_GlobalStatsLastColumnClicked = null;
                //Another keeper inside the selected object stats gridview
                private GridViewColumn m_StatsGridLastColumnClicked = null;

                //Pop-up windows (always keep only one instance alive, to avoid leaking code/memory resources)
                private AboutWindow m_AboutWindow;
                private ColorInfoWindow m_ColorInfoWindow;
                private SearchWindow m_SearchWindow;

                //The last tab selected by the user
                private TabItem m_PreviouslySelectedTab = null;

                //Keep track of the currently highlighted TraceElement in ThreadsListView, to allow the Color Box's Color To be updated based on zoom
                private TraceElement m_LastHighlightedElement;

                //Just need this to deal with the statistics summary grid being selected during the current window activation
                //The behavior we want is on activation, this mouse click is ignored, after activation, processing resumes as usual
                bool m_IgnoreNextMouseClick = false;

                //The Stats help popoup used to display the meaning of the various statistics results
                private System.Windows.Controls.Primitives.Popup m_StatsHelpPopup = null;
            #endregion

            #region Named layout elements
                /// <summary>
                /// These internal fields follow the WPF naming pattern for elements declared in
                /// markup, so each field name has to stay identical to the element's name there.
                /// Renaming one side alone leaves the field unbound.
                /// </summary>
                internal System.Windows.Shell.TaskbarItemInfo taskBarItemInfo;
                internal DockPanel mainGrid;
                internal Menu mainMenu;
                internal MenuItem fileMenu;
                internal MenuItem newMenu;
                internal MenuItem loadMenu;
                internal MenuItem saveTraceMenu;
                internal MenuItem closeMenu;
                /// <summary>
                /// The reload button only has meaning for a trace read from a memory buffer. This
                /// menu item and its separator are kept as separate fields so that they can be
                /// handled together.
                /// </summary>
                internal MenuItem reloadMemoryBufferMenu;
                internal Separator MemoryTraceMenuSeparator;
                internal MenuItem generateTextMenu;
                internal MenuItem importTraceMenu;
                internal MenuItem exitMenu;
                internal MenuItem editMenu;
                internal MenuItem gotoMenu;
                internal MenuItem viewMenu;
                internal MenuItem viewTextTraceMenu;
                internal MenuItem viewSearchPaneMenu;
                internal MenuItem showTraceInfoMenu;
                internal ToolBar FileToolbar;
                internal ToolBar ZoomToolbar;
                internal ToggleButton ZoomRegionButton;
                internal ToggleButton ZoomButton;
                internal Button ZoomInButton;
                internal Button ZoomOutButton;
                internal Button UndoZoomButton;
                internal Button ResetZoomButton;
                internal ToolBar ToolsToolbar;
                internal Button MeasuringStartPointButton;
                internal Button MeasuringEndPointButton;
                internal Button StopMeasuringButton;
                internal Button ManulAddMarkerButton;
                internal ToolBar NavigationToolbar;
                internal Button GotoPreviousMarkerButton;
                internal Button GotoNextMarkerButton;
                internal ToolBar MemoryBufferToolbar;
                internal Run ReloadButtonTooltip;
                internal StatusBar statusBar1;
                internal Grid MasterResizeableGrid;
                internal Grid resizableGrid;
                internal Grid SideBarMainTabControl;
                internal Grid SideBar;
                internal RowDefinition QuickAccessTopRow;
                internal CheckBox ShowinViewCheckBox;
                internal Run ShowinViewCheckBoxText;
                internal TabControl indexTabs;
                /// <summary>
                /// Each index tab pairs a ListView holding the entries with a ListBox for the case
                /// where that index has nothing to list. The two members of a pair should be kept
                /// in step when either is changed.
                /// </summary>
                internal TabItem functionTab;
                internal ListView completeFunctionIndexView;
                internal ListBox FunctionListEmpty;
                internal TabItem idTab;
                internal ListView idIndexView;
                internal ListBox IdListEmpty;
                internal TabItem userTraceTab;
                internal ListView userTraceIndexView;
                internal ListBox emptyMessageIndex;
                internal TabItem threadNameTab;
                internal ListView threadNameIndexView;
                internal ListBox emptyThreadIndex;
                internal TabItem messagesTab;
                internal ListView messageIndexView;
                internal ListBox emptyUserMakerList;
                internal TabItem markersTab;
                internal ListView MarkerIndexView;
                internal Border EmptyMarkerBorder;
                internal ListBox emptyMarkerList;
                internal ListView SearchResults;
                internal GridSplitter SideBarSplitter;
                internal Grid StatisticsGrid;
                /// <summary>
                /// The three items set what the global statistics cover: the whole trace, only the
                /// span currently in view, or only the selected element.
                /// </summary>
                internal ComboBox StatisticsTargetComboBox;
                internal ComboBoxItem StatsTargetCompleteTrace;
                internal ComboBoxItem StatsTargetCurrentView;
                internal ComboBoxItem StatsTargetSelectedElement;
                internal CheckBox IncludeRemainingInStatsCheckBox;
                internal Button CalculateGlobalStatsButton;
                internal ListView GlobalStatsListView;
                /// <summary>
                /// m_GlobalStatsLastColumnClicked stores one of these seven columns to know the
                /// current sort direction. A click on the same column reverses the sort, and a
                /// click on a different column starts a new one.
                /// </summary>
                internal GridViewColumn GlobalStatsGridCol1;
                internal GridViewColumn GlobalStatsGridCol2;
                internal GridViewColumn GlobalStatsGridCol3;
                internal GridViewColumn GlobalStatsGridCol4;
                internal GridViewColumn GlobalStatsGridCol5;
                internal GridViewColumn GlobalStatsGridCol6;
                internal GridViewColumn GlobalStatsGridCol7;
                internal Run CurrentStatsCategoryName;
                internal Run CurrentStatsCount;
                internal DataGrid SelectedTypeStatsGrid;
                /// <summary>
                /// Template columns and text columns alternate across the eight positions. A
                /// column's kind decides whether its cell content comes from a template or from a
                /// plain text binding.
                /// </summary>
                internal DataGridTemplateColumn DataGridCol1;
                internal DataGridTextColumn DataGridCol2;
                internal DataGridTemplateColumn DataGridCol3;
                internal DataGridTextColumn DataGridCol4;
                internal DataGridTemplateColumn DataGridCol5;
                internal DataGridTextColumn DataGridCol6;
                internal DataGridTemplateColumn DataGridCol7;
                internal DataGridTextColumn DataGridCol8;
                internal ListView StatisticsSelectedItemGridView;
                /// <summary>
                /// m_StatsGridLastColumnClicked holds one of these five columns. It plays the same
                /// sort-direction role for the selected-object view that the global columns play
                /// for the global list.
                /// </summary>
                internal GridViewColumn StatsElementViewCol1;
                internal GridViewColumn StatsElementViewCol2;
                internal GridViewColumn StatsElementViewCol3;
                internal GridViewColumn StatsElementViewCol4;
                internal GridViewColumn StatsElementViewCol5;
                internal GridSplitter StatisticsSideBarSplitter;
                internal Grid MasterBorder;
                internal Grid RulerBorder;
                /// <summary>
                /// The ruler, the threads list and the overview all show the same timeline. The
                /// splitters between them only resize the areas; they do not change the time scale.
                /// </summary>
                internal RulerPanel TheRuler;
                internal ListBox ThreadsListView;
                internal GridSplitter WindowGridSplitter;
                internal GridSplitter OverviewGridSplitter;
                internal Border overviewSection;
                internal OverviewTimeline TheOverview;
                internal GridSplitter traceInfoGridSplitter;
                internal Border traceInfoVisual;
                internal RichTextBox TheRTB;
                internal Expander ArrayViewExpander;
                internal DataGrid ParamListView;
                /// <summary>
                /// The loading border, its label, the progress bar and the cancel button make up
                /// the loading screen. Its lifetime is managed by m_TraceLoader while a trace is
                /// being read in the background.
                /// </summary>
                internal Border loadingBorder;
                internal DockPanel loadingPanel;
                internal TextBlock loadingLabel;
                internal ProgressBar progressBar1;
                internal Button cancelLoadingButton;
                /// <summary>
                /// The overlay and the input box are separate fields so that the overlay can cover
                /// the window while the input box is shown. The Ok and Cancel buttons end that
                /// input.
                /// </summary>
                internal Grid WindowOverlay;
                internal Grid InputBox;
                internal Label inputBoxLabel;
                internal TextBox inputBoxText;
                internal Button inputBoxOkButton;
                internal Button inputBoxCancelButton;
            #endregion

            #region Private properties
                //Allows us to enable/disable mouse-wheel zoom input over the MapZoomed controls ...
                //Because sometimes, when scrolling with a touchpad, the mouse input is detected too slow
                //And the map/overview etc are moved when it shouldn't be
                private bool IsMouseWheelZoomAccepted { get; set; }
            #endregion
        #endregion
        
    } // End 'MainWindow' class definition
}
