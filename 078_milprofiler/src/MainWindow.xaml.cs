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


            #region Private properties
                //Allows us to enable/disable mouse-wheel zoom input over the MapZoomed controls ...
                //Because sometimes, when scrolling with a touchpad, the mouse input is detected too slow
                //And the map/overview etc are moved when it shouldn't be
                private bool IsMouseWheelZoomAccepted { get; set; }
            #endregion
        #endregion
        
    } // End 'MainWindow' class definition
}
