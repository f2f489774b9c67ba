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
        public const long M_SIZE_BYTE = 5061L;

        // High-level data types of an inquire (see M_STRIP_HLVLDATATYPE and MilTypeMap)
        public const long M_TYPE_MIL_INT32 = 0x3000000000L;
        public const long M_TYPE_MIL_INT = 0x8000000000L;

        // Application controls
        public const long M_ERROR = 0x40000000L;
        public const long M_THREAD_CURRENT = 0x01000000L;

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
