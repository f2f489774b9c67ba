namespace Matrox.TordeTra
{
    /// <summary>
    /// M_* constants that lines of the wrapper and of its callers use and that no other file
    /// defines. Values follow what the other files give or imply (MilTypeMap's data-type and
    /// buffer-type flags, DisplaySurface's inquire numbers, M_NUMBER = 1009 in the same series).
    /// </summary>
    public partial class MIL
    {
        // Buffer attributes and types
        public const long M_IMAGE = 0x00000004L;
        public const long M_GRAB = 0x00000010L;
        public const long M_PROC = 0x00000020L;
        public const long M_DISP = 0x00000040L;
        public const long M_UNSIGNED = 0x00000000L;
        public const long M_ALL_BANDS = -1L;

        // Inquire types (same series as M_NUMBER = 1009)
        public const long M_SIZE_BAND = 1005L;
        public const long M_TYPE = 1008L;
        public const long M_OWNER_SYSTEM = 1101L;
        public const long M_SIZE_X = 1536L;
        public const long M_SIZE_Y = 1537L;
        // Byte-size modifier of a string inquire: the same two-step pattern adds 0x50000000000
        // literally in MappInquire(StringBuilder) and MappFileOperation.
        public const long M_SIZE_BYTE = 0x0000050000000000L;

        // High-level data types of an inquire (see M_STRIP_HLVLDATATYPE and MilTypeMap)
        public const long M_TYPE_MIL_INT32 = 0x3000000000L;
        public const long M_TYPE_MIL_INT = 0x8000000000L;

        // Application controls
        public const long M_ERROR = 0x40000000L;
        public const long M_THREAD_CURRENT = 0x01000000L;

        public const long M_THROW_EXCEPTION = 11L;
        public const long M_PRINT_DISABLE = 0L;
        public const long M_PRINT_ENABLE = 1L;
        public const long M_UNHOOK = 0x04000000L;

        // Error types of MappGetError (MILExceptionInfo: M_ERROR_CODE = 2, M_GLOBAL_ERROR_CODE = 8,
        // M_MESSAGE = 0x20000000)
        public const long M_CURRENT = 2L;
        public const long M_GLOBAL = 8L;
        public const long M_CALL = 0x00100000L;
        public const long M_MESSAGE_FULL = 0x22000000L;

        // Timer (TimerBenchmarkLogger reads with 327680 and 327688 where the other copy names
        // M_TIMER_READ and M_TIMER_READ + M_TIMER_SYNCHRONOUS)
        public const long M_TIMER_READ = 327680L;
        public const long M_TIMER_SYNCHRONOUS = 8L;

        // Installed systems and boards
        public const long M_INSTALLED_SYSTEM_COUNT = 15100L;
        public static long M_SYSTEM_NAME_TYPE_n(long n) { return 15200L + n; }
        public static long M_SYSTEM_NAME_SIZE_TYPE_n(long n) { return 15300L + n; }
        public static long M_SYSTEM_DESCRIPTOR_TYPE_n(long n) { return 15400L + n; }
        public static long M_SYSTEM_DESCRIPTOR_SIZE_TYPE_n(long n) { return 15500L + n; }
        public const long M_SYSTEM_INDEX = 1301L;
        public const long M_LOCAL = 0x01000000L;
        public const long M_BOARD_SERIAL_NUMBER = 1302L;
        public const long M_BOARD_SERIAL_NUMBER_SIZE = 1303L;

        // Modbus (McomRead/McomWrite take the data object entry by name)
        public const long M_MODBUS = 2L;
        public const string M_HOLDING_REGISTER = "M_HOLDING_REGISTER";
        public const string M_INPUT_REGISTER = "M_INPUT_REGISTER";

        // Objects and displays (values of the named constants in Controls/*.cs)
        public const long M_OBJECT_TYPE = 136L;
        public const long M_FREE_OBJECT = 65536L;
        public const long M_MODIFIED_OBJECT_ID = 1769472L;
        public const long M_DISPLAY_TYPE = 10114L;
        public const long M_WPF = 1048576L;
        public const long M_DISP_SELECT_SURFACE = 1121L;
        public const long M_DISP_WINDOW_HANDLE = 3110L;
        public const long M_MOUSE_LEFT_BUTTON_DOWN = 56L;
        public const long M_MOUSE_RIGHT_BUTTON_DOWN = 57L;
        public const long M_MOUSE_LEFT_BUTTON_UP = 58L;
        public const long M_MOUSE_RIGHT_BUTTON_UP = 59L;
        public const long M_MOUSE_MOVE = 64L;
        public const long M_MOUSE_WHEEL = 65L;
        public const long M_MOUSE_MIDDLE_BUTTON_DOWN = 66L;
        public const long M_MOUSE_MIDDLE_BUTTON_UP = 67L;
        public const long M_KEY_DOWN = 68L;
        public const long M_KEY_UP = 69L;
        public const long M_MOUSE_LEFT_BUTTON_DOUBLE_CLICK = 71L;
        public const long M_MOUSE_LEAVE = 85L;
        public const long M_IM_VOLATILE = 0x00008000L;

        // Values used by the plug-ins (no file gives them: one distinct value each)
        public const long M_FALSE = 0L;
        public const long M_TRUE = 1L;
        public const long M_INVALID = -1L;
        public const long M_INFINITE = -1L;
        public const long M_ALL = 0x40000000L;
        public const long M_ANY = 0x11000000L;
        public const long M_SAME = -1L;
        public const long M_REVERSE = 4L;
        public const long M_SAME_OR_REVERSE = 5L;
        public const long M_CONTEXT = 0x08000000L;
        public const long M_GENERAL = 0x20000000L;
        public const long M_DELETE = 3L;
        public const long M_POLARITY = 4101L;
        public const long M_BACKGROUND_MODE = 12L;
        public const long M_TRANSPARENT = 0x01000059L;
        public const long M_INPUT_UNITS = 121L;
        public const long M_WORLD = 0x2000L;
        public const long M_X = 0x00000001L;
        public const long M_ALLOCATED_SIZE_X = 4200L;
        public const long M_ALLOCATED_SIZE_Y = 4201L;
        public const long M_ANGLE = 0x00000800L;
        public const long M_ANGLE_DELTA_NEG = 4202L;
        public const long M_ANGLE_DELTA_POS = 4203L;
        public const long M_ANGLE_REFERENCE = 4204L;
        public const long M_REFERENCE_ANGLE = 4205L;
        public const long M_BOX_INDEX = 4206L;
        public const long M_DRAW_BOX = 0x00000020L;
        public const long M_DRAW_EDGES = 0x00000040L;
        public const long M_DRAW_IMAGE = 0x00000002L;
        public const long M_DRAW_POSITION = 0x00000010L;
        public const long M_DRAW_SCALE_X = 4207L;
        public const long M_DRAW_SCALE_Y = 4208L;
        public const long M_LABEL_VALUE = 4209L;
        public const long M_NUMBER_OF_MODELS = 4210L;
        public const long M_POSITION_X = 0x00003400L;
        public const long M_POSITION_Y = 0x00004400L;
        public const long M_POSITION_DELTA_NEG_X = 4211L;
        public const long M_POSITION_DELTA_NEG_Y = 4212L;
        public const long M_POSITION_DELTA_POS_X = 4213L;
        public const long M_POSITION_DELTA_POS_Y = 4214L;
        public const long M_PREPROCESSED = 4215L;
        public const long M_SCALE = 0x00008010L;
        public const long M_SCALE_MAX_FACTOR = 4216L;
        public const long M_SCALE_MIN_FACTOR = 4217L;
        public const long M_SEARCH_ANGLE = 4218L;
        public const long M_SEARCH_ANGLE_DELTA_NEG = 4219L;
        public const long M_SEARCH_ANGLE_DELTA_POS = 4220L;
        public const long M_SEARCH_OFFSET_X_DELTA_NEG = 4221L;
        public const long M_SEARCH_OFFSET_X_DELTA_POS = 4222L;
        public const long M_SEARCH_OFFSET_Y_DELTA_NEG = 4223L;
        public const long M_SEARCH_OFFSET_Y_DELTA_POS = 4224L;
        public const long M_SEARCH_SCALE = 4225L;
        public const long M_SEARCH_SCALE_MAX = 4226L;
        public const long M_SEARCH_SCALE_MIN = 4227L;

        // Thread inquires
        public const long M_ALL_CORES = 0x2000L;
        public const long M_ALL_CORES_LIST_SIZE = 0x2001L;

        // Stream operations and types (M_INQUIRE_SIZE_BYTE is 2 in StreamUtilities)
        public const long M_LOAD = 1L;
        public const long M_RESTORE = 0x10L;
        public const long M_SAVE = 0x100L;
        public const long M_MEMORY = 5120L;
    }
}
