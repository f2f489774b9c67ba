namespace Matrox.ActiveMIL
{
    /// <summary>
    /// COM-imported coclass: constructing it asks COM to create the native object for this Guid,
    /// and each method below is forwarded to that object rather than run in managed code. ComImport
    /// needs the Guid to be present. TypeLibTypeAttribute's 18 is the TypeLibTypeFlags combination
    /// FCanCreate plus FHidden. ClassInterfaceAttribute's 0 is ClassInterfaceType.None, so no class
    /// interface is generated and callers reach the object only through ITypeLibInfoServer or
    /// CoTypeLibInfoServer.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("236D8610-817F-11D3-87D8-00A024D24992")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(18)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class CoTypeLibInfoServerClass : Matrox.ActiveMIL.ITypeLibInfoServer, Matrox.ActiveMIL.CoTypeLibInfoServer
    {
        /// <summary>
        /// The imaging object is marshaled as a COM interface pointer. The name comes back as a
        /// native wide-character string, which the marshaler copies into a managed string and then
        /// frees with CoTaskMemFree, so the native side must allocate it with the COM task
        /// allocator. Because the parameter is out, no value is sent in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetObjectName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ObjectNamePtr);

        /// <summary>
        /// The count of items of the kind chosen by Item is written by the native side through an
        /// out int. EnumerateItems takes the same TypeLibInfoItems selector type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetObjectCounts([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, [global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.TypeLibInfoItems Item, out int CountPtr);

        /// <summary>
        /// Unlike GetObjectName, the name is passed by ref. The caller's current value goes in as a
        /// wide string, and whatever the native side leaves is copied back. C# requires the
        /// variable to be assigned first; a null reference is sent as a null pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemName([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, int ChildID, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] ref string ItemNamePtr);

        /// <summary>
        /// The help ID comes back through a ref uint. The caller's starting value is sent to the
        /// native side too, so assign it (for example 0) before the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemHelpID([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, int ChildID, ref uint ItemHelpIDPtr);

        /// <summary>
        /// Takes the same object and ChildID as GetItemTypeName, but returns a number through ref
        /// instead of a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemType([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, int ChildID, ref int ItemTypePtr);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemTypeName([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, int ChildID, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] ref string ItemTypeNamePtr);

        /// <summary>
        /// StringArrayPtr and CookieArrayPtr are raw IntPtr values passed by value. The marshaler
        /// does not allocate, copy or free anything for them: the caller owns that memory, must
        /// keep it valid for the call, and reads the contents itself. IntPtr.Zero is forwarded
        /// unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemList([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, int ChildID, System.IntPtr StringArrayPtr, System.IntPtr CookieArrayPtr);

        /// <summary>
        /// The double SearchValue is passed alongside ChildID. The resulting string travels by ref
        /// in both directions as a wide string, the same way as in GetItemName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemListString([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, int ChildID, double SearchValue, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] ref string ItemListNamePtr);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemFlags([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, int ChildID, ref uint ItemFlagsPtr);

        /// <summary>
        /// ItemIDPtr is ref, so the caller's value is sent and the server's value is copied back
        /// into the same variable. The server sets its meaning from one call to the next; nothing
        /// here checks it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumerateItems([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, Matrox.ActiveMIL.TypeLibInfoItems Item, ref int ItemIDPtr);

        /// <summary>
        /// These parameter methods are keyed by ItemID rather than ChildID. The count arrives as a
        /// pointer-sized value through ref IntPtr, with no conversion. Reading through it and any
        /// release are left to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemParameterCounts([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, int ItemID, ref System.IntPtr ParameterCountPtr);

        /// <summary>
        /// Index picks one parameter of the item. The result is again a raw pointer-sized value, so
        /// its layout and lifetime are not handled by the marshaler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemParameterInfo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, int ItemID, int Index, ref System.IntPtr ParameterInfoPtr);

        /// <summary>
        /// Returned through out, so unlike the ref getters no starting value is sent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemNature([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, int ItemID, out int ItemNaturePtr);

        /// <summary>
        /// Uses the same raw buffer pair as GetItemList, but the list is chosen by a type name
        /// instead of an object and child. The name is marshaled in as a wide string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTypeList([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string TypeNamePtr, System.IntPtr StringArrayPtr, System.IntPtr CookieArrayPtr);

        /// <summary>
        /// Both inputs are marked In, so they are marshaled only toward the native side. The member
        /// ID is returned through out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemMemberID([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Matrox.ActiveMIL.IMatroxImagingObject ObjectPtr, [global::System.Runtime.InteropServices.InAttribute()] int ItemID, out int ItemMemberIDPtr);
    }

    /// <summary>
    /// Factory coclass with its own Guid and the same flag values as CoTypeLibInfoServerClass. Its
    /// single method hands back CoTypeLibInfoServer objects, so such a server can come either from
    /// this factory or from constructing CoTypeLibInfoServerClass directly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("19F742E0-817D-11D3-87D8-00A024D24992")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(18)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class CoTypeLibInfoServerFactoryClass : Matrox.ActiveMIL.ITypeLibInfoServerFactory, Matrox.ActiveMIL.CoTypeLibInfoServerFactory
    {
        /// <summary>
        /// CoClassID is ref with In, so the 16-byte Guid is passed by reference but not copied
        /// back. The server is returned as an interface pointer and wrapped in a runtime callable
        /// wrapper. Marshal.ReleaseComObject frees it at a chosen point; otherwise the garbage
        /// collector releases it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateServerForCoClass([global::System.Runtime.InteropServices.InAttribute()] ref System.Guid CoClassID, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Matrox.ActiveMIL.CoTypeLibInfoServer ServerPtr);
    }
}

namespace Matrox.ActiveMIL
{
    /// <summary>
    /// The leading underscore member marks base 1100. The real codes run one by one from 1101 to
    /// 1204 with no gaps, so they stay clear of DigitizerErrorConstants, which spans 1000 to 1021.
    /// </summary>
    public enum CommonErrorConstants
    {
        /// <summary>
        /// A code minus this base gives its position in the list. For example, errNotAlloc 1103
        /// minus 1100 is 3.
        /// </summary>
        _errBeginningOfCommonErrorCodes = 1100,
        errAlreadyAlloc = 1101,
        errAlreadyFree = 1102,
        errNotAlloc = 1103,
        errNotFree = 1104,
        errNotAnObject = 1105,
        errNotASystem = 1106,
        errNotAnImage = 1107,
        errNotALUT = 1108,
        errInvalidName = 1109,
        errTypeMismatch = 1110,
        errMultipleFails = 1111,
        errMultipleErrors = 1112,
        errInvalidOwnerSystem = 1113,
        errInvalidParam1 = 1114,
        errInvalidParam2 = 1115,
        errInvalidParam3 = 1116,
        errInvalidParam4 = 1117,
        errInvalidParam5 = 1118,
        errInvalidParam6 = 1119,
        errInvalidParam7 = 1120,
        errImageNotAlloc = 1121,
        errNoImage = 1122,
        errOwnerSystemRequired = 1123,
        errNumberOfBands = 1124,
        errSize = 1125,
        errDataDepth = 1126,
        errDataType = 1127,
        errInvalidSearchRegion = 1128,
        errInvalidSearchRegionParams = 1129,
        errPropertyNotSupported = 1130,
        errInvalidStartEnd = 1131,
        errInvalidStartIndex = 1132,
        errInvalidEndIndex = 1133,
        errNoDestinationImage = 1134,
        errNoSourceImage = 1135,
        errUnsupportedDataDepth = 1136,
        errUnexpectedFailure = 1137,
        errInvalidIndex = 1138,
        errDataTypeAndDepthMismatch = 1139,
        errInsufficientArraySize = 1140,
        errInvalidArray = 1141,
        errUserArrayNot1Dimension = 1142,
        /// <summary>
        /// errResultsNotAvailable 1143 and errResultNotAvailable 1155 differ only by one letter but
        /// are separate values. A handler that tests one will not catch the other.
        /// </summary>
        errResultsNotAvailable = 1143,
        errInvalidUserArrayType = 1144,
        errInvalidImageFormat = 1145,
        errInvalidResultType = 1146,
        errInvalidResultDataType = 1147,
        errFeatureNotAvailable = 1148,
        errNotAnImageOrFile = 1149,
        errImageObjectNotAllocated = 1150,
        errInvalidImageFile = 1151,
        errUnableToInitScriptingEngine = 1152,
        errUnableToRunScriptingEngine = 1153,
        errErrorParsingScript = 1154,
        errResultNotAvailable = 1155,
        errInvalidGraphicContext = 1156,
        errInvalidDestinationImage = 1157,
        errInvalidGraphicContextImage = 1158,
        errInvalidSourceImage = 1159,
        errUnsupported = 1160,
        errPropertyNotFound = 1161,
        errRuntimeProperty = 1162,
        errObjectDisconnected = 1163,
        errErrorModified = 1164,
        errInvalidCoordinate = 1165,
        errStartMustBeSet = 1166,
        errInvalidResultSize = 1167,
        errInvalidPropPageSelected = 1168,
        errImpossibleToAddElement = 1169,
        errModelOutOfBound = 1170,
        errDrawInvalidOperation = 1171,
        errInvalidKernelFile = 1172,
        errInvalidStructuringElementFile = 1173,
        errInvalidMatrixFile = 1174,
        errInvalidLUTFile = 1175,
        errLUTNotIdentical = 1176,
        errSupportOldDisplayOnly = 1177,
        errSupportNewDisplayOnly = 1178,
        errPropertyNotSupportedInVersion = 1179,
        errNoValidLicense = 1180,
        errArraysNotTheSameSize = 1181,
        errNoMask = 1182,
        errInvalidImageInArray = 1183,
        errNotAnImageOrGraphicContext = 1184,
        errBand = 1185,
        errInvalidStreamType = 1186,
        errStreamOperationFailed = 1187,
        errInvalidTypeOfObjectInFirstParameter = 1188,
        errInvalidArrayType = 1189,
        errInvalidSystemType = 1190,
        errInvalidOperationForCurrentMode = 1191,
        errUnknownUserBitMode = 1192,
        errNotEnoughSpace = 1193,
        errControlMustBeAllocated = 1194,
        errTemporaryBufferAlloc = 1195,
        errInvalidPropertyValue = 1196,
        errCollectionFull = 1197,
        errPropertyDeprecated = 1198,
        errNotACalibration = 1199,
        errRemotePathNotSupported = 1200,
        errRemotePathRequired = 1201,
        /// <summary>
        /// errNotLUT 1202 is a separate value from errNotALUT 1108.
        /// </summary>
        errNotLUT = 1202,
        errGCNotAllocated = 1203,
        errInvalidUserLabel = 1204,
    }

    /// <summary>
    /// Several text items sit 30 below a matching length item: digVendor 7704 and digVendorLength
    /// 7734, digFormatSupported 7702 and digFormatSupportedLenght 7732. digMinimumValue and
    /// digMaximumValue are the single bits 2^25 and 2^26.
    /// </summary>
    public enum Dig1394SpecificConstants
    {
        digBrightness = 5100,
        /// <summary>
        /// The same 5104 appears as digGigEAutoExposure in DigGigEVisionSpecificConstants.
        /// </summary>
        digAutoExposure = 5104,
        digSharpness = 5108,
        digWhiteBalanceU = 5168,
        digWhiteBalanceV = 5172,
        digHue = 32768,
        digSaturation = 8192,
        digGamma = 6672,
        digShutter = 5120,
        digGain = 5124,
        digIris = 160,
        digFocus = 5132,
        digTemperature = 5136,
        digTargetTemperature = 5176,
        digZoom = 5144,
        digPan = 5148,
        digTilt = 5152,
        digOpticalFilter = 5156,
        digCaptureSize = 5160,
        digCaptureQuality = 5164,
        digMinimumValue = 33554432,
        digMaximumValue = 67108864,
        digSourceCompensation = 4324,
        digSerialNumber0 = 2099,
        digSerialNumber1 = 2100,
        digVendor = 7704,
        digVendorLength = 7734,
        digModel = 65536,
        digModelLength = 5325,
        digFormatSupported = 7702,
        digFormatSupportedLenght = 7732,
        digFormatSupportedNum = 5181,
    }

    /// <summary>
    /// The members are numbered 1 to 4 and 0 is not one of them, so a default-initialized field of
    /// this type holds no named value.
    /// </summary>
    public enum DigAudioEncodingFormatConstants
    {
        digAudioRaw16 = 1,
        digAudioADPCM = 2,
        digAudioMuLaw = 3,
        digAudioALaw = 4,
    }

    /// <summary>
    /// Only the endpoints of the 0 to 255 range are members. A value in between, such as
    /// (DigAudioVolumeConstants)128, is a plain cast that Enum.IsDefined reports as undefined.
    /// DigReferenceLevelConstants uses the same endpoints.
    /// </summary>
    public enum DigAudioVolumeConstants
    {
        digVolumeMinLevel = 0,
        digVolumeMaxLevel = 255,
    }

    /// <summary>
    /// Uses the recurring pair -9999 for disable and -9997 for enable, the same values as in
    /// DigWhiteBalanceModeConstants, DigUserFormatConstants and digEnable/digDisable in
    /// DigInquireAndControlConstants.
    /// </summary>
    public enum DigAutomaticInputGainConstants
    {
        digAutomaticInputGainDisable = -9999,
        digAutomaticInputGainEnable = -9997,
    }

    /// <summary>
    /// Each band is a distinct single bit. 8 | 16 | 32 is 56, which is not a member.
    /// </summary>
    public enum DigBandConstants
    {
        digRed = 8,
        digGreen = 16,
        digBlue = 32,
    }

    /// <summary>
    /// These are not independent bits: digBayerPatternRG 96 equals GB 32 plus BG 64. Compare them
    /// for equality, not with a bit mask. digBayerPatternNone 0 is what an uninitialized field
    /// holds.
    /// </summary>
    public enum DigBayerPatternConstants
    {
        digBayerPatternBG = 64,
        digBayerPatternGB = 32,
        digBayerPatternGR = 128,
        digBayerPatternRG = 96,
        digBayerPatternNone = 0,
    }

    /// <summary>
    /// digGrabExposureTimer1 and 2 (4151, 4152) share their values with digTimer1Trigger and
    /// digTimer2Trigger. digPixClk 27 equals digPixelClock.
    /// </summary>
    public enum DigCameraLinkSpecificConstants
    {
        digCameraControlOutput1Source = 5200,
        digCameraControlOutput2Source = 5201,
        digCameraControlOutput3Source = 5202,
        digCameraControlOutput4Source = 5203,
        digGrabExposureTimer1 = 4151,
        digGrabExposureTimer2 = 4152,
        /// <summary>
        /// digUserBit1 is digUserBit0 plus one. Both are negative because the top bit of the 32-bit
        /// int is set.
        /// </summary>
        digUserBit0 = -1610612736,
        digUserBit1 = -1610612735,
        digGrabExposure = 4150,
        digPixClk = 27,
        digUserBitCCA = 43,
        digUserBitCCB = 44,
    }

    /// <summary>
    /// The channels are single bits but not in order: Ch0 is 2^30, Ch1 2^29, Ch2 2^27, Ch3 2^24,
    /// Ch4 2^25, Ch5 2^26, and Ch6 to Ch15 step down from 2^23 to 2^14. Bit 2^28 is never used, so
    /// no combination of channels equals the 268435456 default found in other enums. digYC 9 and
    /// digChRGB 8 are plain numbers.
    /// </summary>
    public enum DigChannelConstants
    {
        digCh0 = 1073741824,
        digCh1 = 536870912,
        digCh2 = 134217728,
        digCh3 = 16777216,
        digCh4 = 33554432,
        digCh5 = 67108864,
        digCh6 = 8388608,
        digCh7 = 4194304,
        digCh8 = 2097152,
        digCh9 = 1048576,
        digCh10 = 524288,
        digCh11 = 262144,
        digCh12 = 131072,
        digCh13 = 65536,
        digCh14 = 32768,
        digCh15 = 16384,
        digYC = 9,
        digChRGB = 8,
    }

    /// <summary>
    /// digRGB 8 equals digChRGB and mRGB. Casting between these enums compiles without complaint,
    /// and nothing checks that the values are mixed correctly.
    /// </summary>
    public enum DigColorModeConstants
    {
        digMonochrome = 0,
        digComposite = 1,
        digRGB = 8,
        digExternalChrominance = 4137,
        digMonochromeViaRGB = 1024,
    }

    /// <summary>
    /// digFloat 1207959552 is 2^30 plus digSigned's 2^27, so a float value also carries the signed
    /// bit. digUnsigned 0 sets no bit.
    /// </summary>
    public enum DigDataTypeConstants
    {
        digSigned = 134217728,
        digUnsigned = 0,
        digFloat = 1207959552,
    }

    /// <summary>
    /// 268435456 (2^28) is the recurring default value. It also appears in
    /// DigExposureClockSourceConstants, DigGrabAutomaticInputGainComponentConstants,
    /// DigGrabInputGainAcquisitionPathConstants, DigInitializationFlagConstants,
    /// DigInputFilterConstants and DigSensorGainConstants.
    /// </summary>
    public enum DigDefaultConstants
    {
        digDefault = 268435456,
    }

    /// <summary>
    /// The timer, HSync and VSync values (1, 2, 22, 23) match digTimer1, digTimer2, digHSync and
    /// digVSync in DigSignalSourceConstants.
    /// </summary>
    public enum DigExposureClockSourceConstants
    {
        digSystemClock = 26,
        digPixelClock = 27,
        digHSyncClock = 22,
        digVSyncClock = 23,
        digTimer1Clock = 1,
        digTimer2Clock = 2,
        digDefaultClock = 268435456,
    }

    /// <summary>
    /// 12 and 13 are the same edge values as in DigSignalModeConstants and
    /// DigInterruptModeConstants.
    /// </summary>
    public enum DigExposureTriggerModeConstants
    {
        digEdgeRisingTrigger = 12,
        digEdgeFallingTrigger = 13,
    }

    /// <summary>
    /// Single bits from 2^21 to 2^25. DigOldConstants repeats them under names that start with m.
    /// </summary>
    public enum DigFocusModeConstants
    {
        digBisection = 8388608,
        digRefocus = 16777216,
        digScanAll = 4194304,
        digSmartScan = 2097152,
        digEvaluate = 33554432,
    }

    /// <summary>
    /// Holds a string constant, which an enum cannot. The class is abstract, so it cannot be
    /// instantiated. Because the member is const, its text is copied into each calling assembly at
    /// compile time, and a change here reaches them only when they are rebuilt.
    /// </summary>
    public abstract class DigFormatConstants
    {
        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public const string digDefaultFormat = "M_DEFAULT";
    }

    /// <summary>
    /// The enumeration forms add 2^30 to their base type: 1074003968 is 1073741824 + 262144
    /// (Integer), and 1082130432 is 1073741824 + 8388608 (String). Within this set, value &amp;
    /// 1073741824 is nonzero only for those two members.
    /// </summary>
    public enum DigGigEVisionFeatureTypeConstants
    {
        digGigEVisionCommand = 32768,
        digGigEVisionDouble = 1048576,
        digGigEVisionInteger = 262144,
        digGigEVisionIntegerEnumeration = 1074003968,
        digGigEVisionString = 8388608,
        digGigEVisionStringEnumeration = 1082130432,
    }

    /// <summary>
    /// Each text item has a length item 30 higher, for example digGigEVersion 7705 and
    /// digGigEVersionLength 7735. Specific info, serial number and user name follow the same rule.
    /// </summary>
    public enum DigGigEVisionSpecificConstants
    {
        digGigEFeatureBrowser = 6905,
        digGigEVersion = 7705,
        digGigEVersionLength = 7735,
        digGigESpecificInfo = 7706,
        digGigESpecificInfoLength = 7736,
        digGigESerialNumber = 7708,
        digGigESerialNumberLength = 7738,
        digGigEUserName = 7707,
        digGigEUserNameLength = 7737,
        digGigEMacAddress = 6701,
        digGigEIPAddress = 6702,
        digGigEAutoExposure = 5104,
        digGigECorruptedFrameError = 6924,
    }

    public enum DigGrabAutomaticInputGainComponentConstants
    {
        digDefaultComponent = 268435456,
        digChrominanceComponent = 262144,
        digLuminanceComponent = 131072,
    }

    /// <summary>
    /// Each value is its component plus 4242: luminance is 131072 + 4242 = 135314, and chrominance
    /// is 262144 + 4242 = 266386. DigInquireAndControlConstants repeats both numbers.
    /// </summary>
    public enum DigGrabAutomaticInputGainConstants
    {
        digAutomaticInputGainOnLuminance = 135314,
        digAutomaticInputGainOnChrominance = 266386,
    }

    public enum DigGrabDirectionConstants
    {
        digForward = 1,
        digReverse = 4,
    }

    /// <summary>
    /// -9999 is no frames, -9998 a single frame and -9997 all frames. -9999 and -9997 double as the
    /// recurring disable and enable values.
    /// </summary>
    public enum DigGrabFailCheckConstants
    {
        digAllFrames = -9997,
        digNoFrames = -9999,
        digSingleFrame = -9998,
    }

    /// <summary>
    /// Ch0 to Ch15 equal the DigChannelConstants bits. Chrominance reuses Ch11 (262144) and
    /// Luminance reuses Ch12 (131072), so ToString on those values may report either name.
    /// </summary>
    public enum DigGrabInputGainAcquisitionPathConstants
    {
        digDefaultAcquisitionPath = 268435456,
        digAcquisitionPathCh0 = 1073741824,
        digAcquisitionPathCh1 = 536870912,
        digAcquisitionPathCh2 = 134217728,
        digAcquisitionPathCh3 = 16777216,
        digAcquisitionPathCh4 = 33554432,
        digAcquisitionPathCh5 = 67108864,
        digAcquisitionPathCh6 = 8388608,
        digAcquisitionPathCh7 = 4194304,
        digAcquisitionPathCh8 = 2097152,
        digAcquisitionPathCh9 = 1048576,
        digAcquisitionPathCh10 = 524288,
        digAcquisitionPathCh11 = 262144,
        digAcquisitionPathCh12 = 131072,
        digAcquisitionPathCh13 = 65536,
        digAcquisitionPathCh14 = 32768,
        digAcquisitionPathCh15 = 16384,
        digAcquisitionPathChrominance = 262144,
        digAcquisitionPathLuminance = 131072,
    }

    /// <summary>
    /// Each value is an acquisition path plus 4019: Ch0 is 1073741824 + 4019 = 1073745843, and Ch15
    /// is 16384 + 4019 = 20403. Because of that reuse, digInputGainOnLuminance equals
    /// digInputGainOnCh12 (135091) and digInputGainOnChrominance equals digInputGainOnCh11
    /// (266163).
    /// </summary>
    public enum DigGrabInputGainConstants
    {
        digInputGainOnCh0 = 1073745843,
        digInputGainOnCh1 = 536874931,
        digInputGainOnCh2 = 134221747,
        digInputGainOnCh3 = 16781235,
        digInputGainOnCh4 = 33558451,
        digInputGainOnCh5 = 67112883,
        digInputGainOnCh6 = 8392627,
        digInputGainOnCh7 = 4198323,
        digInputGainOnCh8 = 2101171,
        digInputGainOnCh9 = 1052595,
        digInputGainOnCh10 = 528307,
        digInputGainOnCh11 = 266163,
        digInputGainOnCh12 = 135091,
        digInputGainOnCh13 = 69555,
        digInputGainOnCh14 = 36787,
        digInputGainOnCh15 = 20403,
        digInputGainOnLuminance = 135091,
        digInputGainOnChrominance = 266163,
    }

    public enum DigGrabModeConstants
    {
        digSynchronous = 1,
        digAsynchronous = 2,
        digAsynchronousQueued = 3,
    }

    public enum DigGrabStartModeConstants
    {
        digFieldStartOdd = 21,
        digFieldStartEven = 22,
        digFieldStart = 20,
    }

    /// <summary>
    /// 4 is skipped, so (DigGrabWaitConstants)4 has no name.
    /// </summary>
    public enum DigGrabWaitConstants
    {
        digGrabNextFrame = 1,
        digGrabNextField = 2,
        digGrabEnd = 3,
        digGrabFrameEnd = 5,
    }

    public enum DigInitializationFlagConstants
    {
        digDefaultFlag = 268435456,
        dig1394BandwidthPercentage = 2048,
    }

    /// <summary>
    /// The filter numbers are not in order: LowPass1 is 4 and LowPass2 is 3. digAllChannels
    /// 1879031808 is the OR of all sixteen channel bits: 2^30 + 2^29 + 2^27 + 2^26 + 2^25 + 2^24,
    /// plus 16760832 for the bits from 2^23 down to 2^14.
    /// </summary>
    public enum DigInputFilterConstants
    {
        digLowPass0 = 1,
        digLowPass1 = 4,
        digLowPass2 = 3,
        digBypass = 5,
        digDefaultInputFilter = 268435456,
        digAllChannels = 1879031808,
    }

    /// <summary>
    /// digGainN is 65536 + N for N from 0 to 4. DigSensorGainConstants and DigOldConstants use the
    /// same base.
    /// </summary>
    public enum DigInputGainConstants
    {
        digGain0 = 65536,
        digGain1 = 65537,
        digGain2 = 65538,
        digGain3 = 65539,
        digGain4 = 65540,
    }

    public enum DigInputModeConstants
    {
        digAnalog = 1,
        digDigital = 0,
    }

    /// <summary>
    /// Identifiers and plain values share this enum: digEnable and digDisable, and digAC 4 and
    /// digDC 2, sit beside IDs such as digInputFilter 5186. The gain members repeat values from the
    /// grab-gain enums. The encoder members put 2^30 on top of small numbers, for example
    /// 1073742850 is 1073741824 + 1026.
    /// </summary>
    public enum DigInquireAndControlConstants
    {
        digNativeControlID = 1017,
        digNativeCameraID = 4060,
        digNativeLastGrabOSBID = 4217,
        digGrabSamplingPosition = 4311,
        digEncoderMode = 1073742850,
        digEncoderFilter = 1073742854,
        digEncoderPedestal = 1073742853,
        digEnable = -9997,
        digDisable = -9999,
        digGrabAbort = 6643,
        digMasterThreadHandle = 4278,
        digMasterThreadID = 4279,
        digInputFilter = 5186,
        digSerialPortReadChar = 4706,
        digSerialPortWriteChar = 4705,
        digFastCameraLock = 13492,
        digCouplingMode = 4380,
        digAC = 4,
        digDC = 2,
        digLuminanceInputGain = 135091,
        digChromincanceInputGain = 266163,
        digLuminanceAutomaticInputGain = 135314,
        digChromincanceAutomaticInputGain = 266386,
        digCameraLockMode = 5306,
        digGrabExposureTimeMax = 6608,
        digSensorGain = 4404,
        digEffectiveDataDepth = 1039,
    }

    public enum DigInterpolationModeConstants
    {
        digNearestNeighbor = 64,
        digBilinear = 8,
        digAverage = 32,
    }

    public enum DigInterruptModeConstants
    {
        digInterruptOnEdgeRising = 12,
        digInterruptOnEdgeFalling = 13,
    }

    public enum DigLUTPaletteConstants
    {
        digLUTPalette0 = 0,
        digLUTPalette1 = 1,
        digLUTPalette2 = 2,
        digLUTPalette3 = 3,
    }

    /// <summary>
    /// Both members are -1, so ToString may return either name. A switch cannot list both, because
    /// the case labels would be duplicates.
    /// </summary>
    public enum DigMiscConstants
    {
        digFillDestination = -1,
        digInfinite = -1,
    }

    public enum DigMiscOperationConstants
    {
        digStop = 4,
        digStopAndWait = 5,
    }

    public enum DigMoveLensConstants
    {
        digChange = 99,
        digOnFocus = 100,
    }

    /// <summary>
    /// Many members share a value. 1 is mSynchronous, mTimer1, mTTL, mMono, mProgressive, mAnalog,
    /// mForward, mOddParity, mMaster and others. Looking up a name from a number is therefore
    /// ambiguous, and a switch can use each value only once.
    /// </summary>
    public enum DigOldConstants
    {
        mSynchronous = 1,
        mAsynchronous = 2,
        mAsynchronousQueued = 3,
        mFieldStartOdd = 21,
        mFieldStartEven = 22,
        mFieldStart = 20,
        mNull = 0,
        mSoftware = 20,
        mHardwarePort0 = 16,
        mHardwarePort1 = 17,
        mHardwarePort2 = 24,
        mHardwarePortCamera = 18,
        mHSync = 22,
        mVSync = 23,
        mTimer1 = 1,
        mTimer2 = 2,
        mContinuous = -1,
        mUserDefined = 21,
        mLevelLow = 14,
        mLevelHigh = 15,
        mEdgeRising = 12,
        mEdgeFalling = 13,
        mGain0 = 65536,
        mGain1 = 65537,
        mGain2 = 65538,
        mGain3 = 65539,
        mGain4 = 65540,
        mDisableUserFormat = -9999,
        mTTL = 1,
        mRS422 = 2,
        mLUTPalette0 = 0,
        mLUTPalette1 = 1,
        mLUTPalette2 = 2,
        mLUTPalette3 = 3,
        mStereo = 0,
        mMono = 1,
        mMonochrome = 0,
        mComposite = 1,
        mRGB = 8,
        mExternalChrominance = 4137,
        mMonochromeViaRGB = 1024,
        mInterlace = 0,
        mProgressive = 1,
        mLinescan = 2,
        mAnalog = 1,
        mDigital = 0,
        mCh0 = 1073741824,
        mCh1 = 536870912,
        mCh2 = 134217728,
        mCh3 = 16777216,
        mCh4 = 33554432,
        mCh5 = 67108864,
        mCh6 = 8388608,
        mCh7 = 4194304,
        mYC = 9,
        mChRGB = 8,
        mRegular = 131072,
        mAllFrames = -9997,
        mNoFrames = -9999,
        mSingleFrame = -9998,
        mGrabNextFrame = 1,
        mGrabNextField = 2,
        mGrabEnd = 3,
        mBisection = 8388608,
        mRefocus = 16777216,
        mScanAll = 4194304,
        mSmartScan = 2097152,
        mEvaluate = 33554432,
        mForward = 1,
        mReverse = 4,
        mNoParity = -9999,
        mOddParity = 1,
        mEvenParity = 2,
        /// <summary>
        /// These three m members each have a dig-named twin with the same value further down.
        /// </summary>
        mGrabFrameStartThreadID = 4314,
        mGrabFrameStartThreadHandle = 4313,
        mGrabSamplingPosition = 4311,
        mGrabPathOverride = 4239,
        mGrabPathPCI = 4241,
        mDisplayDigitizer = 64,
        mEncoder = 1073742849,
        mEncoderMode = 1073742850,
        mEncoderFilter = 1073742854,
        mEncoderPedestal = 1073742853,
        mEncoderRGBSync = 1073742855,
        mEncoderSyncSource = 1073742852,
        mMaster = 1,
        mSlave = 0,
        mFilterLowPassTypeA = 1,
        mFilterNotch = 2,
        mFilterExtended = 3,
        mFilterLowPassTypeB = 4,
        /// <summary>
        /// Thread identifiers mostly come in ID/handle pairs one apart, for example digGrabThreadID
        /// 4234 and digGrabThreadHandle 4233. The field-start and field-end members group
        /// differently: IDs 4080 to 4082, handles 4083 to 4085.
        /// </summary>
        digThreadPriority = 1019,
        digFieldStartThreadID = 4080,
        digFieldStartThreadHandle = 4083,
        digGrabFieldEndOddThreadID = 4081,
        digGrabFieldEndOddThreadHandle = 4084,
        digGrabFieldEndEvenThreadID = 4082,
        digGrabFieldEndEvenThreadHandle = 4085,
        digGrabThreadID = 4234,
        digGrabThreadHandle = 4233,
        digGrabStartThreadID = 4236,
        digGrabStartThreadHandle = 4235,
        digGrabEndThreadID = 4238,
        digGrabEndThreadHandle = 4237,
        digGrabFieldStartThreadID = 4249,
        digGrabFieldStartThreadHandle = 4248,
        digGrabFieldEndThreadID = 4260,
        digGrabFieldEndThreadHandle = 4259,
        digGrabFrameEndThreadID = 4262,
        digGrabFrameEndThreadHandle = 4261,
        digGrabFrameStartThreadID = 4314,
        digGrabFrameStartThreadHandle = 4313,
        digGrabPathOverride = 4239,
        digGrabPathPCI = 4241,
        digDisplayDigitizer = 64,
        digCameraPresentSensitivity = 5316,
    }

    public enum DigOperationConstants
    {
        digSequence = 8,
        digStart = 2,
    }

    public enum DigParityConstants
    {
        digNoParity = -9999,
        digOddParity = 1,
        digEvenParity = 2,
    }

    /// <summary>
    /// The pages are single bits from 1 to 16 and can be combined with |. digAllPropertyPages
    /// 16777215 is 2^24 − 1, which covers those five bits and more. The enum has no Flags
    /// attribute, so ToString on 3 returns "3".
    /// </summary>
    public enum DigPropertyPagesConstants
    {
        digGeneralPropertyPage = 1,
        digAttributesPropertyPage = 2,
        digEventsPropertyPage = 4,
        digLUTPropertyPage = 8,
        digHistoryPropertyPage = 16,
        digAllPropertyPages = 16777215,
    }

    public enum DigReferenceLevelConstants
    {
        digMinLevel = 0,
        digMaxLevel = 255,
    }

    public enum DigRotaryEncoderDirectionConstants
    {
        digRotaryEncoderDirectionForward = 1,
        digRotaryEncoderDirectionBackward = 2,
    }

    public enum DigScaleQualityConstants
    {
        digQualityLow = 1,
        digQualityHigh = 3,
    }

    public enum DigScanModeConstants
    {
        digInterlace = 0,
        digProgressive = 1,
        digLinescan = 2,
    }

    /// <summary>
    /// Disable uses the recurring -9999. Gain0 and Gain1 reuse 65536 and 65537 from
    /// DigInputGainConstants.
    /// </summary>
    public enum DigSensorGainConstants
    {
        digSensorGainDefault = 268435456,
        digSensorGainDisable = -9999,
        digSensorGain0 = 65536,
        digSensorGain1 = 65537,
    }

    public enum DigSignalModeConstants
    {
        digLevelLow = 14,
        digLevelHigh = 15,
        digEdgeRising = 12,
        digEdgeFalling = 13,
    }

    /// <summary>
    /// The hardware ports are not contiguous: ports 0 and 1 are 16 and 17, ports 2 and 3 are 24 and
    /// 25, and ports 4 to 15 run from 31 to 42. digContinuous -1 is the only negative member.
    /// </summary>
    public enum DigSignalSourceConstants
    {
        digNull = 0,
        digSoftware = 20,
        digHardwarePort0 = 16,
        digHardwarePort1 = 17,
        digHardwarePort2 = 24,
        digHardwarePort3 = 25,
        digHardwarePort4 = 31,
        digHardwarePort5 = 32,
        digHardwarePort6 = 33,
        digHardwarePort7 = 34,
        digHardwarePort8 = 35,
        digHardwarePort9 = 36,
        digHardwarePort10 = 37,
        digHardwarePort11 = 38,
        digHardwarePort12 = 39,
        digHardwarePort13 = 40,
        digHardwarePort14 = 41,
        digHardwarePort15 = 42,
        digHardwarePortCamera = 18,
        digRotaryEncoder = 45,
        digHSync = 22,
        digVSync = 23,
        digTimer1 = 1,
        digTimer2 = 2,
        digContinuous = -1,
        digUserDefined = 21,
    }

    public enum DigSoftwareTriggerTypeConstants
    {
        digGrabTrigger = 4200,
        digTimer1Trigger = 4151,
        digTimer2Trigger = 4152,
    }

    public enum DigSoundTypeConstants
    {
        digStereo = 0,
        digMono = 1,
    }

    public enum DigSynchronizationModeConstants
    {
        digAsynchronousMode = 2,
        digSynchronousMode = 1,
    }

    public enum DigUserBitModeConstants
    {
        digInput = 2,
        digOutput = 3,
    }

    /// <summary>
    /// digRS422 and digLVDS are both 2, so ToString on 2 may give either name. digOPTO is 0, the
    /// value of an uninitialized field.
    /// </summary>
    public enum DigUserFormatConstants
    {
        digDisableUserFormat = -9999,
        digEnableUserFormat = -9997,
        digTTL = 1,
        digRS422 = 2,
        digLVDS = 2,
        digOPTO = 0,
        digTriState = 3,
    }

    /// <summary>
    /// Outputs 0 to 3 have the same bit values as digCh0 to digCh3. Disabled is 0, with no bit set.
    /// </summary>
    public enum DigVideoOutputConstants
    {
        digVideoOutputDisabled = 0,
        digVideoOutput0 = 1073741824,
        digVideoOutput1 = 536870912,
        digVideoOutput2 = 134217728,
        digVideoOutput3 = 16777216,
    }

    public enum DigWhiteBalanceModeConstants
    {
        digWhiteBalanceEnable = -9997,
        digWhiteBalanceDisable = -9999,
    }

    /// <summary>
    /// digNo is 0, so a default-initialized field reads as digNo.
    /// </summary>
    public enum DigYesNoConstants
    {
        digYes = 1,
        digNo = 0,
    }

    /// <summary>
    /// Base 1000, followed by codes 1001 to 1021 in order, all below the common range.
    /// </summary>
    public enum DigitizerErrorConstants
    {
        _errBeginningOfDigitizerErrorCodes = 1000,
        errImageCannotGrab = 1001,
        errNoDigitizerOnSystem = 1002,
        errSystemCannotGrab = 1003,
        errInvalidReferenceChannel = 1004,
        errRequiresFullMIL = 1005,
        errCannotLoadFocusFunction = 1006,
        errInvalidFocusRegion = 1007,
        errCannotAssociateLut = 1008,
        errCouldNotMashallPointer = 1009,
        errInvalidHardwarePort = 1010,
        errInvalidGrabLineNumber = 1011,
        errInvalidGrabLineEndNumber = 1012,
        errUserBitsInterruptMode_Deprecated = 1013,
        errInvalidAcquisitionPath = 1014,
        errInvalidComponent = 1015,
        errInvalidFeatureType = 1016,
        errAudioPropertyNotSupported = 1017,
        errAudioMethodNotSupported = 1018,
        errAllocateAudioBuffer = 1019,
        errInvalidAudioBufferSize = 1020,
        errInvalidAudioBuffersystem = 1021,
    }
}
