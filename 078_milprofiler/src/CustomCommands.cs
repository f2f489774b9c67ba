/*
 * Builds the application's shared WPF routed commands once and hands out those same instances
 * through read-only static properties. Command bindings and input bindings match commands by
 * object identity, so every menu item, button or handler that refers to, say,
 * CustomCommands.ZoomIn reaches the single object created here. Some commands get a keyboard
 * gesture when they are built. The others can only be raised by an element or by code that
 * references them. Nothing in this type executes a command; that is left to whatever
 * CommandBinding handles it.
 */
using System.Windows.Input;

namespace milprofiler
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    class CustomCommands
    {
        /// <summary>
        /// Backing field for About. This field and every other one is assigned exactly once, in the
        /// static constructor, and never reassigned, so a getter always returns the same object.
        /// </summary>
        private static RoutedUICommand m_About;
        private static RoutedUICommand m_Clear;
        private static RoutedUICommand m_Abort;
        private static RoutedUICommand m_Edit;
        private static RoutedUICommand m_Export;
        private static RoutedUICommand m_Import;
        private static RoutedUICommand m_ShowValuesInHexadecimal;
        private static RoutedUICommand m_ClearHistory;
        private static RoutedUICommand m_ClearMarkers;
        private static RoutedUICommand m_ShowTextTrace;
        private static RoutedUICommand m_ShowColorInfo;
        private static RoutedUICommand m_ShowReleaseNotes;
        private static RoutedUICommand m_SaveSession;
        private static RoutedUICommand m_ExportToTextFile;
        private static RoutedUICommand m_ShowOptions;
        private static RoutedUICommand m_LoadNextSection;
        private static RoutedUICommand m_LoadOtherSection;
        private static RoutedUICommand m_LoadPreviousSection;
        private static RoutedUICommand m_UndoZoom;
        private static RoutedUICommand m_SingleZoomOut;
        private static RoutedUICommand m_SingleZoomIn;
        private static RoutedUICommand m_ResetZoom;

        /// <summary>
        /// The second group of fields is filled by the static constructor as well; a field left
        /// unassigned there would make its property return null.
        /// </summary>
        private static RoutedUICommand m_ManualAddMarker;
        private static RoutedUICommand m_AddMarker;
        private static RoutedUICommand m_RemoveMarker;
        private static RoutedUICommand m_ChangeMarkerDescription;
        private static RoutedUICommand m_GotoNextMarker;
        private static RoutedUICommand m_GotoPreviousMarker;
        private static RoutedUICommand m_GotoNextElement;
        private static RoutedUICommand m_GotoPreviousElement;
        private static RoutedUICommand m_GotoNextElementInThread;
        private static RoutedUICommand m_GotoPreviousElementInThread;
        private static RoutedUICommand m_GotoElement;
        private static RoutedUICommand m_MeasuringStartPoint;
        private static RoutedUICommand m_MeasuringEndPoint;
        private static RoutedUICommand m_StopMeasuring;
        private static RoutedUICommand m_AddAsMeasuringStartPoint;
        private static RoutedUICommand m_AddAsMeasuringEndPoint;
        private static RoutedUICommand m_ActivateAdvancedMode;
        private static RoutedUICommand m_CalculateGlobalStats;
        private static RoutedUICommand m_ReloadMemoryBuffer;

        /// <summary>
        /// Runs once, before any property is first read, and assigns every field. RoutedUICommand
        /// takes its display Text first and its Name second, then the owner type and an optional
        /// gesture collection. In the first few commands the two strings differ in spelling, for
        /// example Text "clearHistory" with Name "Clear History", so a lookup by Name must use the
        /// second argument.
        /// </summary>
        static CustomCommands()
        {
            // The Text string is what a MenuItem bound to the command shows as its header when the
            // item sets no Header of its own, so editing it changes visible labels.
            m_About = new RoutedUICommand("About", "About", typeof(CustomCommands));
            m_ShowColorInfo = new RoutedUICommand("ShowColor", "Show Color", typeof(CustomCommands));
            m_ShowReleaseNotes = new RoutedUICommand("ShowReleasesNotes", "Show Releases Notes", typeof(CustomCommands));
            m_ClearHistory = new RoutedUICommand("clearHistory", "Clear History", typeof(CustomCommands));
            m_ClearMarkers = new RoutedUICommand("clearMarkers", "Clear Markers", typeof(CustomCommands));
            m_ShowValuesInHexadecimal = new RoutedUICommand("showInHex", "Show In Hex", typeof(CustomCommands));

            // Each command gets its own gesture collection, passed to the constructor. The third
            // KeyGesture argument is only the display string shown beside menu items; matching
            // uses Key and ModifierKeys alone.
            InputGestureCollection gesturesClear = new InputGestureCollection();
            gesturesClear.Add(new KeyGesture(Key.C, ModifierKeys.Control, "Ctrl+C"));
            m_Clear = new RoutedUICommand("Clear", "Clear", typeof(CustomCommands), gesturesClear);

            InputGestureCollection gesturesEdit = new InputGestureCollection();
            // A KeyGesture matches only when the held modifiers are exactly the ones given, so
            // Ctrl+Shift+E, used below for ExportToTextFile, does not also raise Edit.
            gesturesEdit.Add(new KeyGesture(Key.E, ModifierKeys.Control, "Ctrl+E"));
            m_Edit = new RoutedUICommand("Edit", "Edit", typeof(CustomCommands), gesturesEdit);

            // Export and Import carry no gesture and are reached only through elements or code
            // that reference them.
            m_Export = new RoutedUICommand("Export", "Export", typeof(CustomCommands));

            m_Import = new RoutedUICommand("Import", "Import", typeof(CustomCommands));

            InputGestureCollection gesturesAbort = new InputGestureCollection();
            // Escape is given with no modifier and no display string. KeyGesture accepts a bare
            // key such as Escape, F5, the arrows or the keypad plus and minus, but rejects a bare
            // letter or digit, which is why every letter gesture here carries Ctrl.
            gesturesAbort.Add(new KeyGesture(Key.Escape));
            m_Abort = new RoutedUICommand("Abort", "Abort", typeof(CustomCommands), gesturesAbort);

            InputGestureCollection showTextTraceGestures = new InputGestureCollection();
            showTextTraceGestures.Add(new KeyGesture(Key.T, ModifierKeys.Control, "Ctrl+T"));
            // From here on the spaced phrase is the Text and the run-together word is the Name,
            // the reverse of the style used at the top of the constructor.
            m_ShowTextTrace = new RoutedUICommand("Show Text Trace", "ShowTextTrace", typeof(CustomCommands), showTextTraceGestures);

            // The three section-loading commands and SaveSession get no gesture.
            m_LoadNextSection = new RoutedUICommand("Load Next Section", "LoadNextSection", typeof(CustomCommands));
            m_LoadPreviousSection = new RoutedUICommand("Load Previous Section", "LoadPreviousSection", typeof(CustomCommands));
            m_LoadOtherSection = new RoutedUICommand("Load Other Section", "LoadOtherSection", typeof(CustomCommands));
            m_SaveSession = new RoutedUICommand("Save Session", "SaveSession", typeof(CustomCommands));

            InputGestureCollection exportTextGestures = new InputGestureCollection();
            // Control | Shift sets both flags, and a match then requires both keys to be held with
            // no other modifier.
            exportTextGestures.Add(new KeyGesture(Key.E, ModifierKeys.Control | ModifierKeys.Shift, "Ctrl+Shift+E"));
            m_ExportToTextFile = new RoutedUICommand("Export to Text File", "ExporttoTextFile", typeof(CustomCommands), exportTextGestures);

            m_ShowOptions = new RoutedUICommand("Options", "Options", typeof(CustomCommands));

            InputGestureCollection undoZoomGestures = new InputGestureCollection();
            // Ctrl+Z raises UndoZoom wherever a binding for that command is in scope.
            undoZoomGestures.Add(new KeyGesture(Key.Z, ModifierKeys.Control, "Ctrl+Z"));
            m_UndoZoom = new RoutedUICommand("Undo Zoom", "UndoZoom", typeof(CustomCommands), undoZoomGestures);

            InputGestureCollection singleZoomOutGestures = new InputGestureCollection();
            // Key.Subtract here and Key.Add below are the numeric keypad keys. The minus and plus
            // keys on the main row are OemMinus and OemPlus and do not raise these commands.
            singleZoomOutGestures.Add(new KeyGesture(Key.Subtract, ModifierKeys.None, "-"));
            m_SingleZoomOut = new RoutedUICommand("Zoom Out", "ZoomOut", typeof(CustomCommands), singleZoomOutGestures);

            InputGestureCollection singleZoomInGestures = new InputGestureCollection();
            singleZoomInGestures.Add(new KeyGesture(Key.Add, ModifierKeys.None, "+"));
            m_SingleZoomIn = new RoutedUICommand("Zoom In", "ZoomIn", typeof(CustomCommands), singleZoomInGestures);

            InputGestureCollection resetZoomGestures = new InputGestureCollection();
            // The same keypad minus key also resets the zoom, and the exact modifier match keeps
            // the two apart: bare minus zooms out, while Ctrl with minus resets.
            resetZoomGestures.Add(new KeyGesture(Key.Subtract, ModifierKeys.Control, "Ctrl+-"));
            m_ResetZoom = new RoutedUICommand("Reset Zoom", "ResetZoom", typeof(CustomCommands), resetZoomGestures);

            // GotoElement and the marker add, remove, rename and manual-add commands below have no
            // gesture.
            m_GotoElement = new RoutedUICommand("GotoElement", "GotoElement", typeof(CustomCommands));

            m_AddMarker = new RoutedUICommand("Add Marker", "Add Marker", typeof(CustomCommands));
            m_RemoveMarker = new RoutedUICommand("Remove Marker", "Remove Marker", typeof(CustomCommands));

            m_ChangeMarkerDescription = new RoutedUICommand("ChangeMarkerDescription", "ChangeMarkerDescription", typeof(CustomCommands));
            m_ManualAddMarker = new RoutedUICommand("Manual Add Marker", "Manual Add Marker", typeof(CustomCommands));

            InputGestureCollection nextMarkerGesture = new InputGestureCollection();
            // Navigation uses the arrow keys in three layers told apart by modifier. Alt moves
            // between markers, Ctrl moves between elements, and a bare arrow moves between
            // elements in the same thread.
            nextMarkerGesture.Add(new KeyGesture(Key.Right, ModifierKeys.Alt, "Alt+Right"));
            m_GotoNextMarker = new RoutedUICommand("Goto Next Marker", "GotoNextMarker", typeof(CustomCommands), nextMarkerGesture);

            InputGestureCollection previousMarkerGesture = new InputGestureCollection();
            previousMarkerGesture.Add(new KeyGesture(Key.Left, ModifierKeys.Alt, "Alt+Left"));
            m_GotoPreviousMarker = new RoutedUICommand("Goto Previous Marker", "GotoPreviousMarker", typeof(CustomCommands), previousMarkerGesture);

            InputGestureCollection nextElementGesture = new InputGestureCollection();
            nextElementGesture.Add(new KeyGesture(Key.Right, ModifierKeys.Control, "Ctrl+Right"));
            m_GotoNextElement = new RoutedUICommand("Goto Next Element", "GotoNextElement", typeof(CustomCommands), nextElementGesture);

            InputGestureCollection previousElementGesture = new InputGestureCollection();
            previousElementGesture.Add(new KeyGesture(Key.Left, ModifierKeys.Control, "Ctrl+Left"));
            m_GotoPreviousElement = new RoutedUICommand("Goto Previous Element", "GotoPreviousElement", typeof(CustomCommands), previousElementGesture);

            InputGestureCollection nextElementInThreadGesture = new InputGestureCollection();
            // A bare Right arrow raises GotoNextElementInThread, and Ctrl+Right raises
            // GotoNextElement; because matching is exact, both gestures can coexist.
            nextElementInThreadGesture.Add(new KeyGesture(Key.Right, ModifierKeys.None, "Right"));
            m_GotoNextElementInThread = new RoutedUICommand("Goto Next Element In thread", "GotoNextElementInThread", typeof(CustomCommands), nextElementInThreadGesture);

            InputGestureCollection previousElementInThreadGesture = new InputGestureCollection();
            previousElementInThreadGesture.Add(new KeyGesture(Key.Left, ModifierKeys.None, "Left"));
            m_GotoPreviousElementInThread = new RoutedUICommand("Goto Previous Element in Thread", "GotoPreviousElementInThread", typeof(CustomCommands), previousElementInThreadGesture);

            InputGestureCollection measuringStartGesture = new InputGestureCollection();
            // OemComma and OemPeriod are the main-row comma and period keys; with Ctrl they set
            // the start and end points of a measurement.
            measuringStartGesture.Add(new KeyGesture(Key.OemComma, ModifierKeys.Control, "Ctrl+,"));
            m_MeasuringStartPoint = new RoutedUICommand("Measuring Start Point", "MeasuringStartPoint", typeof(CustomCommands), measuringStartGesture);

            InputGestureCollection measuringEndGestures = new InputGestureCollection();
            measuringEndGestures.Add(new KeyGesture(Key.OemPeriod, ModifierKeys.Control, "Ctrl+."));
            m_MeasuringEndPoint = new RoutedUICommand("Measuring End Point", "MeasuringEndPoint", typeof(CustomCommands), measuringEndGestures);

            // Only the Ctrl+, and Ctrl+. measuring commands have keys. The add-as-start,
            // add-as-end and StopMeasuring commands have none.
            m_AddAsMeasuringEndPoint = new RoutedUICommand("Add As End Meas", "Add As End Meas", typeof(CustomCommands));
            m_AddAsMeasuringStartPoint = new RoutedUICommand("Add As Start Meas", "Add As Start Meas", typeof(CustomCommands));


            InputGestureCollection reloadGestures = new InputGestureCollection();
            // F5 is accepted without a modifier because function keys may stand alone in a
            // KeyGesture.
            reloadGestures.Add(new KeyGesture(Key.F5, ModifierKeys.None, "F5"));
            m_ReloadMemoryBuffer = new RoutedUICommand("ReloadMemoryBuffer", "ReloadMemoryBuffer", typeof(CustomCommands), reloadGestures);

            // "AD Mode" serves as both Text and Name.
            m_ActivateAdvancedMode = new RoutedUICommand("AD Mode", "AD Mode", typeof(CustomCommands));

            m_StopMeasuring = new RoutedUICommand("StopMeasuring", "StopMeasuring", typeof(CustomCommands));

            m_CalculateGlobalStats = new RoutedUICommand("CalculateGlobalStats", "CalculateGlobalStats", typeof(CustomCommands));
        }

        /// <summary>
        /// Every getter returns its field unchanged. The static constructor has run before any of
        /// them is read, so none returns null and repeated reads give the same object, which
        /// CommandBinding and InputBinding rely on to match.
        /// </summary>
        public static RoutedUICommand About
        {
            get { return m_About; }
        }

        public static RoutedUICommand Clear
        {
            get { return m_Clear; }
        }

        public static RoutedUICommand Edit
        {
            get { return m_Edit; }
        }

        public static RoutedUICommand Abort
        {
            get { return m_Abort; }
        }

        public static RoutedUICommand ShowValuesInHexadecimal
        {
            get { return m_ShowValuesInHexadecimal; }
        }

        public static RoutedUICommand LoadNextSection
        {
            get { return m_LoadNextSection; }
        }

        public static RoutedUICommand LoadPreviousSection
        {
            get { return m_LoadPreviousSection; }
        }

        public static RoutedUICommand LoadOtherSection
        {
            get { return m_LoadOtherSection; }
        }

        public static RoutedUICommand UndoZoom
        {
            get { return m_UndoZoom; }
        }

        /// <summary>
        /// ZoomOut and ZoomIn expose the fields m_SingleZoomOut and m_SingleZoomIn; code outside
        /// this class sees only the property names.
        /// </summary>
        public static RoutedUICommand ZoomOut
        {
            get { return m_SingleZoomOut; }
        }

        public static RoutedUICommand ZoomIn
        {
            get { return m_SingleZoomIn; }
        }

        public static RoutedUICommand ResetZoom
        {
            get { return m_ResetZoom; }
        }

        public static RoutedUICommand ChangeMarkerDescription
        {
            get { return m_ChangeMarkerDescription; }
        }

        public static RoutedUICommand AddMarker
        {
            get { return m_AddMarker; }
        }

        public static RoutedUICommand RemoveMarker
        {
            get { return m_RemoveMarker; }
        }

        public static RoutedUICommand ManualAddMarker
        {
            get { return m_ManualAddMarker; }
        }

        /// <summary>
        /// Gesture Alt+Right.
        /// </summary>
        public static RoutedUICommand GotoNextMarker
        {
            get { return m_GotoNextMarker; }
        }

        public static RoutedUICommand GotoPreviousMarker
        {
            get { return m_GotoPreviousMarker; }
        }

        public static RoutedUICommand GotoNextElement
        {
            get { return m_GotoNextElement; }
        }

        public static RoutedUICommand GotoPreviousElement
        {
            get { return m_GotoPreviousElement; }
        }

        /// <summary>
        /// Gesture bare Right arrow.
        /// </summary>
        public static RoutedUICommand GotoNextElementInThread
        {
            get { return m_GotoNextElementInThread; }
        }

        public static RoutedUICommand GotoPreviousElementInThread
        {
            get { return m_GotoPreviousElementInThread; }
        }

        public static RoutedUICommand ShowTextTrace
        {
            get { return m_ShowTextTrace; }
        }

        public static RoutedUICommand ClearHistory
        {
            get { return m_ClearHistory; }
        }

        public static RoutedUICommand ClearMarkers
        {
            get { return m_ClearMarkers; }
        }

        public static RoutedUICommand ShowColorInfo
        {
            get { return m_ShowColorInfo; }
        }

        public static RoutedUICommand ShowReleaseNotes
        {
            get { return m_ShowReleaseNotes; }
        }

        /// <summary>
        /// Gesture Ctrl+comma.
        /// </summary>
        public static RoutedUICommand MeasuringStartPoint
        {
            get { return m_MeasuringStartPoint; }
        }

        public static RoutedUICommand MeasuringEndPoint
        {
            get { return m_MeasuringEndPoint; }
        }

        public static RoutedUICommand StopMeasuring
        {
            get { return m_StopMeasuring; }
        }

        public static RoutedUICommand AddAsMeasuringStartPoint
        {
            get { return m_AddAsMeasuringStartPoint; }
        }

        public static RoutedUICommand AddAsMeasuringEndPoint
        {
            get { return m_AddAsMeasuringEndPoint; }
        }

        /// <summary>
        /// Gesture F5.
        /// </summary>
        public static RoutedUICommand ReloadMemoryBuffer
        {
            get { return m_ReloadMemoryBuffer; }
        }

        public static RoutedUICommand Export
        {
            get { return m_Export; }
        }
        public static RoutedUICommand Import
        {
            get { return m_Import; }
        }

        public static RoutedUICommand GotoElement
        {
            get { return m_GotoElement; }
        }

        public static RoutedUICommand ActivateAdvancedMode
        {
            get { return m_ActivateAdvancedMode; }
        }

        /// <summary>
        /// Gesture Ctrl+Shift+E.
        /// </summary>
        public static RoutedUICommand ExportToTextFile
        {
            get { return m_ExportToTextFile; }
        }

        public static RoutedUICommand ShowOptions
        {
            get { return m_ShowOptions; }
        }



        public static RoutedUICommand SaveSession
        {
            get { return m_SaveSession; }
        }

        /// <summary>
        /// CalculateGlobalStats has no gesture.
        /// </summary>
        public static RoutedUICommand CalculateGlobalStats
        {
            get { return m_CalculateGlobalStats; }
        }
    }
}
