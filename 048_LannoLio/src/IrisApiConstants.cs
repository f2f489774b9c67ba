namespace Matrox.DesignAssistant.Core.Utilities
{
    /// <summary>
    /// Store ids and value types of the camera's store API, as LannoLio's Program and BCStoreAPI
    /// use them. The VT_ values are the COM VARENUM codes; the store ids are the stand-in camera's
    /// (stubs/IrisCamera), which uses this same file.
    /// </summary>
    public static class IrisApiConstants
    {
        public const int VT_I2 = 2;
        public const int VT_I4 = 3;
        public const int VT_BSTR = 8;
        public const int VT_BOOL = 11;
        public const int VT_I1 = 16;
        public const int VT_UI1 = 17;
        public const int VT_UI2 = 18;
        public const int VT_UI4 = 19;
        public const int VT_ARRAY = 0x2000;

        // Flags or-ed into a store id to ask for the store's size or type instead of its value.
        public const uint STOREAPI_ID_SIZE_REQUEST = 0x80000000;
        public const uint STOREAPI_ID_TYPE_REQUEST = 0x40000000;

        // Boot parameters: a flush of BOOT_BASE_ID saves all of them.
        public const uint BOOT_BASE_ID = 0x00010000;
        public const uint BOOT_BOOTLOADIPADDR_ID = BOOT_BASE_ID + 1;
        public const uint BOOT_BOOTLOADSUBNETMASK_ID = BOOT_BASE_ID + 2;
        public const uint BOOT_BOOTLOADUSEDHCP_ID = BOOT_BASE_ID + 3;
        public const uint BOOT_BOOTLOADUSEAUTOMATICNETNAME_ID = BOOT_BASE_ID + 4;
        public const uint BOOT_COMPORTPOSTMSGENABLE_ID = BOOT_BASE_ID + 5;
        public const uint BOOT_BOOTLOADDOWNLOADENABLE_ID = BOOT_BASE_ID + 6;
        public const uint BOOT_COMPORTMODEBAUDDIVISOR_ID = BOOT_BASE_ID + 7;
    }
}
