/*
 * Declares COM interop contracts and the constant sets used with them, so managed code can call
 * native threading, type-library-info and imaging objects. The six interfaces are ComImport with
 * no managed bodies, and each method is InternalCall, so every call is routed through the
 * runtime's COM wrapper to the native object. The two collection interfaces expose an indexer,
 * add/remove methods and an enumerator that foreach can walk. The enums are plain integer values
 * passed to or returned from native calls; several share values with members of other enums, and
 * some are bit combinations of others.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

/// <summary>
/// Dual and dispatchable, so callers can bind early through the vtable or late through DispIds;
/// DefaultMember together with DispId 0 on Item makes Item the default member for late-bound
/// indexing. Declaration order fixes the vtable slots, so members must not be reordered.
/// </summary>
[ComImport]
[DefaultMember("Item")]
[Guid("988406B6-1987-472D-9715-1C575635409B")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IThreadingEvents : System.Collections.IEnumerable
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	[DispId(0)]
	ThreadingEvent Item([In] int Index);

	/// <summary>
	/// State and AutoReset are forwarded unchanged; the int result is whatever the native
	/// collection returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	int Add([In] ThrStateConstants State, [In] bool AutoReset);

	/// <summary>
	/// The argument is marshaled as IDispatch, so a managed object passed here is exposed to native
	/// code through a COM-callable wrapper.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	int AddFromExternalEvent([In][MarshalAs(UnmanagedType.IDispatch)] object Event);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	void Remove([In] int Index);

	/// <summary>
	/// FHidden only hides the method from type-library browsers; it stays callable from code.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	void RemoveAll();

	/// <summary>
	/// DispId -4 is the standard new-enum id; the custom marshaler wraps the native enumerator in
	/// an IEnumerator, which is what lets foreach walk the collection, and new hides the inherited
	/// IEnumerable.GetEnumerator.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	[DispId(-4)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	new System.Collections.IEnumerator GetEnumerator();
}

/// <summary>
/// Unlike the two collection interfaces it does not derive from IEnumerable, so it cannot be used
/// in foreach.
/// </summary>
[ComImport]
[Guid("CC58E725-F3D8-4F61-9E05-C7BBF31CF63E")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IThreadingThread
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(7)]
	void CommandsAbort();

	/// <summary>
	/// The result comes back as a VARIANT converted to object, so the caller must cast or unbox it
	/// to the type the chosen inquiry yields.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	[DispId(8)]
	object Inquire([In] ThrInquireAndControlConstants ParamToInquire);

	/// <summary>
	/// ControlValue is boxed into a VARIANT on the way out; for example, a boxed int travels as a
	/// 4-byte integer VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	void Control([In] ThrInquireAndControlConstants ControlType, [In][MarshalAs(UnmanagedType.Struct)] object ControlValue);
}

/// <summary>
/// Mirrors IThreadingEvents except that Add takes no arguments and Select is added, so the DispIds
/// differ: RemoveAll is 4 here but 5 there.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[DefaultMember("Item")]
[Guid("46236A18-6310-4E5E-A862-3E2D96B94759")]
public interface IThreadingThreads : System.Collections.IEnumerable
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(0)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ThreadingThread Item([In] int Index);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	int Add();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	void Remove([In] int Index);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	void RemoveAll();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	void Select([In] int Index);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	[DispId(-4)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	new System.Collections.IEnumerator GetEnumerator();
}

/// <summary>
/// IUnknown-only, so it has no late binding, and calls depend purely on vtable order. Without
/// PreserveSig, a failing HRESULT from any method is turned into an exception by the runtime, and
/// results arrive only through out parameters.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[Guid("0CE419F1-D2E3-11D1-9A2A-00A024D24BF2")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ITypeLibInfoClient
{
	/// <summary>
	/// For an out LPWStr, the marshaler copies the returned wide string into a managed string and
	/// frees the native buffer with CoTaskMemFree.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetObjectName([MarshalAs(UnmanagedType.LPWStr)] out string ObjectNamePtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetObjectCounts([In] TypeLibInfoItems Item, out int CountPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemName([In] int ItemID, [MarshalAs(UnmanagedType.LPWStr)] out string ItemNamePtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemHelpID([In] int ItemID, out uint ItemHelpIDPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemType([In] int ItemID, out int ItemTypePtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemTypeName([In] int ItemID, [MarshalAs(UnmanagedType.LPWStr)] out string ItemTypeNamePtr);

	/// <summary>
	/// The two IntPtr arguments are passed through as raw addresses with no conversion, so the
	/// memory they point to is handled entirely by the caller and the native side.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemList([In] int ItemID, [Out] IntPtr StringArrayPtr, [Out] IntPtr CookieArrayPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemListString([In] int ItemID, [In] double SearchValue, [MarshalAs(UnmanagedType.LPWStr)] out string ItemListNamePtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemFlags([In] int ItemID, out uint ItemFlagsPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void EnumerateItems([In] TypeLibInfoItems Item, out int ItemIDPtr);

	/// <summary>
	/// The count comes back as a raw pointer-sized value, not an int, and no marshaling is applied
	/// to it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemParameterCounts([In] int ItemID, out IntPtr ParameterCountPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemParameterInfo([In] int ItemID, [In] int Index, out IntPtr ParameterInfoPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemNature([In] int ItemID, out int ItemNaturePtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemMemberID([In] int ItemID, out int ItemMemberIDPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetTypeList([In][MarshalAs(UnmanagedType.LPWStr)] string TypeNamePtr, [Out] IntPtr StringArrayPtr, [Out] IntPtr CookieArrayPtr);
}

/// <summary>
/// Offers the same kinds of queries as ITypeLibInfoClient, but each method except GetTypeList takes
/// the imaging object as its first argument. Several use ref where the client uses out, so the
/// current value is also sent in. Its slot order differs from the client's, with GetItemMemberID
/// last, so the two must not be aligned with each other.
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("18BCBD40-817F-11D3-87D8-00A024D24992")]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface ITypeLibInfoServer
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetObjectName([In][MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, [MarshalAs(UnmanagedType.LPWStr)] out string ObjectNamePtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetObjectCounts([In][MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, [In] TypeLibInfoItems Item, out int CountPtr);

	/// <summary>
	/// With ref LPWStr the marshaler sends the current string in and replaces it with the returned
	/// string; a null managed string goes in as a null pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemName([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, int ChildID, [MarshalAs(UnmanagedType.LPWStr)] ref string ItemNamePtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemHelpID([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, int ChildID, ref uint ItemHelpIDPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemType([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, int ChildID, ref int ItemTypePtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemTypeName([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, int ChildID, [MarshalAs(UnmanagedType.LPWStr)] ref string ItemTypeNamePtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemList([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, int ChildID, IntPtr StringArrayPtr, IntPtr CookieArrayPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemListString([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, int ChildID, double SearchValue, [MarshalAs(UnmanagedType.LPWStr)] ref string ItemListNamePtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemFlags([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, int ChildID, ref uint ItemFlagsPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void EnumerateItems([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, TypeLibInfoItems Item, ref int ItemIDPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemParameterCounts([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, int ItemID, ref IntPtr ParameterCountPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemParameterInfo([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, int ItemID, int Index, ref IntPtr ParameterInfoPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemNature([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, int ItemID, out int ItemNaturePtr);

	/// <summary>
	/// The only method here with no imaging-object argument, which makes its signature match the
	/// client's GetTypeList.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetTypeList([MarshalAs(UnmanagedType.LPWStr)] string TypeNamePtr, IntPtr StringArrayPtr, IntPtr CookieArrayPtr);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetItemMemberID([In][MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, [In] int ItemID, out int ItemMemberIDPtr);
}

[ComImport]
[Guid("06BA4590-817D-11D3-87D8-00A024D24992")]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ITypeLibInfoServerFactory
{
	/// <summary>
	/// The Guid is passed by reference, so native code receives a pointer to the 16-byte value; the
	/// server comes back as an interface wrapped in a runtime-callable wrapper.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void CreateServerForCoClass([In] ref Guid CoClassID, [MarshalAs(UnmanagedType.Interface)] out CoTypeLibInfoServer ServerPtr);
}

public enum ImBandConstants
{
	/// <summary>
	/// -1 has every bit set, so it contains each band value below.
	/// </summary>
	imAllBands = -1,
	imRed = 8,
	imGreen = 0x10,
	imBlue = 0x20,
	imHue = 0x8000,
	imLuminance = 0x20000,
	imSaturation = 0x2000,
	/// <summary>
	/// imY, imU and imV reuse the values of imRed, imGreen and imBlue, so formatting one of these
	/// values may print either name.
	/// </summary>
	imY = 8,
	imU = 0x10,
	imV = 0x20
}

/// <summary>
/// The values are not independent bits: imBayerRG (0x60) equals imBayerGB (0x20) OR imBayerBG
/// (0x40). Compare them with equality, not flag tests.
/// </summary>
public enum ImBayerPatternConstants
{
	imBayerBG = 0x40,
	imBayerGB = 0x20,
	imBayerGR = 0x80,
	imBayerRG = 0x60
}

public enum ImCompressionTypeConstants
{
	imUncompressed,
	imJPEGLossless = 0x400000,
	/// <summary>
	/// 0xC00000 is imJPEGLossless OR imJPEGLossy; likewise imMPEG4 0x8C00000 is the two JPEG2000
	/// values OR-ed. A HasFlag test for a lossy value is therefore also true for these, so compare
	/// with equality.
	/// </summary>
	imJPEGLosslessInterlaced = 0xC00000,
	imJPEGLossy = 0x800000,
	imJPEGLossyInterlaced = 0x8000000,
	imJPEG2000Lossless = 0x8800000,
	imJPEG2000Lossy = 0x8400000,
	imMPEG4 = 0x8C00000
}

public enum ImConditionConstants
{
	imEqual = 3,
	imNotEqual = 4,
	/// <summary>
	/// Shares 0x10000000 with imDefault and several other default members in this document.
	/// </summary>
	imConditionDefault = 0x10000000
}

public enum ImControlFlagConstants
{
	imLogicalAddress = 0x10000,
	imRemoteLogicalAddress = 0x80000,
	imRemotePhysicalAddress = 0x400000,
	imPhysicalAddress = 0x40000000,
	imImageControl = 0x20000,
	imPitchInPixels = 0x20000000,
	imPitchInBytes = 0x8000000,
	imControlFlagDefault = 0x10000000
}

public enum ImDataTypeConstants
{
	imSigned = 0x8000000,
	/// <summary>
	/// Zero, so HasFlag(imUnsigned) is true for every value; test for unsigned by checking that the
	/// imSigned bit is clear.
	/// </summary>
	imUnsigned = 0x0,
	/// <summary>
	/// 0x48000000 contains the imSigned bit 0x8000000, so a float value also tests as signed.
	/// </summary>
	imFloat = 0x48000000
}

public enum ImDefaultConstants
{
	imDefault = 0x10000000
}

public enum ImDemosaicingAlgorithmConstants
{
	imBilinearInterpolation = 0x0,
	imAdaptive = 0x800,
	/// <summary>
	/// 0xC00 includes the imAdaptive bit 0x800.
	/// </summary>
	imAdaptiveWithColorCorrection = 0xC00,
	imAverage2x2 = 0x1000
}

/// <summary>
/// The non-default members are single bits (1, 2, 4, 8), so they can be OR-ed; imFPGADefault is 0.
/// </summary>
public enum ImFPGAMemoryLocationConstants
{
	imFPGADefault = 0x0,
	imFPGAFastMemory = 0x1,
	imFPGAMemoryBank0 = 0x2,
	imFPGAMemoryBank1 = 0x4,
	imFPGAMemoryBank2 = 0x8
}

public enum ImFileFormatConstants
{
	imMIL = 1,
	/// <summary>
	/// Equals imMIL OR 0x40000, the value of ImFormatConstants.imPlanar; imTIFFPlanar follows the
	/// same pattern with imTIFF.
	/// </summary>
	imMILPlanar = 0x40001,
	imTIFF = 4,
	imTIFFPlanar = 0x40004,
	imBMP = 0x40,
	/// <summary>
	/// The JPEG file-format values equal the matching ImCompressionTypeConstants values.
	/// </summary>
	imJPEGLosslessFileFormat = 0x400000,
	imJPEGLosslessInterlacedFileFormat = 0xC00000,
	imJPEGLossyFileFormat = 0x800000,
	imJPEGLossyInterlacedFileFormat = 0x8000000,
	imJPEGLossyRGBFileFormat = 0x1000000,
	imRaw = 2,
	imFileFormatDefault = 0x10000000,
	imJPEG2000LosslessFileFormat = 0x8800000,
	imJPEG2000LossyFileFormat = 0x8400000
}

public enum ImFormatConstants
{
	imFormatDefault = 0,
	imDirectX = 0x40000000,
	imGDI = 0x8,
	imDIB = 0x10,
	imPacked = 0x20000,
	imPlanar = 0x40000,
	imRGB15Packed = 0x20600,
	imRGB16Packed = 0x20700,
	imBGR24Packed = 0x21000,
	/// <summary>
	/// Composite formats carry a layout bit: 0x20800 contains imPacked 0x20000, and imRGB24Planar
	/// 0x40800 contains imPlanar 0x40000. imYUV16YUYV and imYUV16UYVY contain neither.
	/// </summary>
	imRGB24Packed = 0x20800,
	imRGB24Planar = 0x40800,
	imBGR32Packed = 0x21100,
	imRGB32Packed = 0x20900,
	imYUV9Planar = 0x41500,
	imYUV12Planar = 0x41600,
	imYUV16Planar = 0x41700,
	imYUV16Packed = 0x21700,
	imYUV24Planar = 0x41B00,
	imYUV16YUYV = 0x1C00,
	imYUV16UYVY = 0x1D00,
	imFlip = 0x10000,
	imNoFlip = 0x4000000,
	imRGB3Planar = 0x40D00,
	imRGB48Planar = 0x40B00,
	imRGB96Planar = 0x40C00,
	/// <summary>
	/// 0xFF00 covers bits 8 to 15, the byte where the composite format codes such as 0x0800 sit.
	/// </summary>
	imSingleBand = 0xFF00
}

public enum ImFrameTypeConstants
{
	imMpegPFrame,
	imMpegIFrame
}

public enum ImInquireAndControlConstants
{
	imDCAlloc = 9000,
	/// <summary>
	/// Takes 9001 implicitly from the member above it, so moving or inserting members here changes
	/// its value.
	/// </summary>
	imDCFree,
	imCurrentBufID = 5015,
	imModificationCount = 5010,
	imBitmapInformation = 9026,
	imDirectDrawSurface = 9004,
	imDCHandle = 9002,
	imDIBHandle = 9031,
	/// <summary>
	/// The only negative members in this enum.
	/// </summary>
	imEnable = -9997,
	imDisable = -9999,
	imAncestorOffsetX = 5005,
	/// <summary>
	/// Implicitly 5006, one more than imAncestorOffsetX.
	/// </summary>
	imAncestorOffsetY,
	imAncestorOffsetBand = 5008,
	imAncestorOffsetBit = 5038,
	imAssociatedAudioBufferID = 1108
}

public enum ImLocationConstants
{
	imLocationDefault = 0,
	imOnBoard = 0x80000,
	imOffBoard = 0x100000,
	imNonPaged = 0x200000,
	imPaged = 0x2000000,
	imOverlay = 0x80,
	imSingle = 0x1000000,
	imHostMemory = 0x8,
	imVideoMemory = 0x20,
	imNonPagedMappableMemory = 0x10,
	imFPGAAccessible = 0x40
}

public enum ImMiscConstants
{
	imInvalid = -1
}

public enum ImModifiedConstants
{
	imNativeMILUsed = 0x10000000,
	imContents = 1,
	imInCache = 0x1454
}

public enum ImNullConstants
{
	imNull = 0
}

/// <summary>
/// Repeats many values from the im-prefixed enums under other names and mixes in a few im-prefixed
/// members. Several names share a value, such as imWindowDDrawSurface and imWindowDirectDrawSurface
/// (9004).
/// </summary>
public enum ImOldConstants
{
	mMIL = 1,
	mMILPlanar = 0x40001,
	mTIFF = 4,
	mTIFFPlanar = 0x40004,
	mBMP = 0x40,
	mJPEGLosslessFileFormat = 0x400000,
	mJPEGLosslessInterlacedFileFormat = 0xC00000,
	mJPEGLossyFileFormat = 0x800000,
	mJPEGLossyInterlacedFileFormat = 0x8000000,
	mJPEGLossyRGBFileFormat = 0x1000000,
	mRaw = 2,
	mFileFormatDefault = 0x10000000,
	mFormatDefault = 0x0,
	mDirectDraw = 0x40000000,
	mDIB = 0x10,
	/// <summary>
	/// 0x10010 equals mDIB (0x10) OR mFlip (0x10000); mDIBNonFlipped is mDIB OR 0x4000000, the
	/// value of imNoFlip.
	/// </summary>
	mDIBFlipped = 0x10010,
	mDIBNonFlipped = 0x4000010,
	imDIBFlipped = 0x10010,
	imDIBNonFlipped = 0x4000010,
	mPacked = 0x20000,
	mPlanar = 0x40000,
	mRGB15Packed = 0x20600,
	mRGB16Packed = 0x20700,
	mBGR24Packed = 0x21000,
	mRGB24Packed = 0x20800,
	mRGB24Planar = 0x40800,
	mBGR32Packed = 0x21100,
	mRGB32Packed = 0x20900,
	mYUV9Planar = 0x41500,
	mYUV12Planar = 0x41600,
	mYUV16Planar = 0x41700,
	mYUV16Packed = 0x21700,
	mYUV16YUYV = 0x1C00,
	mYUV16UYVY = 0x1D00,
	mFlip = 0x10000,
	mLocationDefault = 0x0,
	mOnBoard = 0x80000,
	mOffBoard = 0x100000,
	mOverlay = 0x80,
	mNonPaged = 0x200000,
	mSingle = 0x1000000,
	mEqual = 3,
	mNotEqual = 4,
	mConditionDefault = 0x10000000,
	/// <summary>
	/// These parameter values match ImParameterConstants member for member, for example mSizeX and
	/// imSizeX are both 0x600.
	/// </summary>
	mSizeX = 0x600,
	mSizeY = 0x601,
	mLUTSizeX = 0x40600,
	mNumberOfBands = 0x3ED,
	mLUTNumberOfBands = 0x403ED,
	mDataDepth = 0x3EF,
	mDataType = 0x3F6,
	mAttribute = 0x3F5,
	mFileFormat = 0x3F7,
	mLUTPresent = 0x1770,
	mAspectRatio = 0x1771,
	mOverscan = 0x35,
	mOverscanReplaceValue = 0x36,
	mOffsetCenterX = 0x37,
	mOffsetCenterY = 0x38,
	mAbsoluteValue = 0x32,
	mSaturation = 0x2000,
	mNormalizationFactor = 0x34,
	mNumberOfFrames = 0x1773,
	mCompressionType = 0x13B5,
	mFrameRate = 0x1772,
	mLogicalAddress = 0x10000,
	mPhysicalAddress = 0x40000000,
	mPitchInPixel = 0x20000000,
	imPitchInPixel = 0x20000000,
	mPitchInBytes = 0x8000000,
	mControlFlagDefault = 0x10000000,
	mImage = 0x4,
	mLUT = 0x40000,
	mKernel = 0x400000,
	mStructuringElement = 0x8000000,
	mMaximum = 0x1000063,
	mMinimum = 0x1000064,
	mReplaceValueDefault = 0x10000000,
	mUncompressed = 0x0,
	mJPEGLossless = 0x400000,
	mJPEGLosslessInterlaced = 0xC00000,
	mJPEGLossy = 0x800000,
	mJPEGLossyInterlaced = 0x8000000,
	mNoPredictor = 0x0,
	mLeftPixel = 1,
	mAviMJPEG = 0x200,
	mAviDib = 0x100,
	mAviFileFormatDefault = 0x10000000,
	mAncestorOffsetX = 0x138D,
	mAncestorOffsetY = 0x138E,
	mAncestorOffsetBand = 0x1390,
	mAncestorOffsetBit = 0x13AE,
	imWindowDDrawSurface = 9004,
	imWindowDCAlloc = 9000,
	imWindowDCFree = 9001,
	imWindowDC = 9002,
	imWindowDIBHeader = 9026,
	imWindowDirectDrawSurface = 9004,
	imDirectDraw = 0x40000000
}

public enum ImOnBoardMemoryLocationConstants
{
	imFastMemory = 1,
	imShared = 2,
	imDefaultOnBoardMemoryLocation = 0
}

public enum ImParameterConstants
{
	imSizeX = 0x600,
	imSizeY = 0x601,
	/// <summary>
	/// imLUTSizeX and imLUTNumberOfBands are imSizeX and imNumberOfBands with 0x40000 added.
	/// </summary>
	imLUTSizeX = 0x40600,
	imNumberOfBands = 0x3ED,
	imLUTNumberOfBands = 0x403ED,
	imDataDepth = 0x3EF,
	imDataType = 0x3F6,
	imAttribute = 0x3F5,
	imFileFormat = 0x3F7,
	imLUTPresent = 0x1770,
	imAspectRatio = 0x1771,
	imNumberOfFrames = 0x1773,
	imFrameRate = 0x1772,
	imCompressionType = 0x13B5
}

public enum ImPredictorConstants
{
	/// <summary>
	/// Implicitly 0 and 1, matching mNoPredictor and mLeftPixel.
	/// </summary>
	imNoPredictor,
	imLeftPixel
}

public enum ImPropertyPagesConstants
{
	imGeneralPropertyPage = 1,
	imAttributesPropertyPage = 2,
	imLUTPropertyPage = 4,
	imHistoryPropertyPage = 8,
	/// <summary>
	/// 0xFFFFFF includes the four page bits (1|2|4|8 = 15) and many more bits besides.
	/// </summary>
	imAllPropertyPages = 0xFFFFFF
}

public enum ImRGBColorConstants
{
	imRGBColor = 0x40000000
}

public enum ImTransferModeConstants
{
	imOptimalMode = 0x10000000,
	imDirectXMode = 0x1000,
	imDirectXAsynchronousMode = 0x1002,
	/// <summary>
	/// The three DirectX modes share the 0x1000 base and differ only in the low two bits.
	/// </summary>
	imDirectXSynchronousMode = 0x1001,
	imDIBMode = 0x7C000,
	imActiveMILMode = 0x1000000,
	imDriverMethod = 0x2000000
}

public enum ImWhiteBalanceConstants
{
	imCalculate = 0x10,
	imNotUsed = 0x10000000,
	/// <summary>
	/// Zero, so it cannot be detected with a flag test.
	/// </summary>
	imUse = 0x0,
	imCalculateWithGammaCorrection = 0x1,
	imUseWithGammaCorrection = 0x2
}

public enum ImYesNoConstants
{
	imYes = 1,
	imNo = 0
}

/// <summary>
/// Only the first member has an explicit value; each later member is one more than the member
/// before it. Inserting, removing or reordering members shifts every code after that point.
/// </summary>
public enum ImageErrorConstants
{
	_errBeginningOfImageErrorCodes = 0x3E8,
	errDifferentSystem,
	errInsufficientMemory,
	errAutofitOnChild,
	errInvalidSize,
	errExternMilID,
	errClone,
	errGeneral,
	errSizeOrOffsetX,
	errSizeOrOffsetY,
	errInvalidValue,
	errInvalidImage,
	errInvalidParentImage,
	errInvalidSystem,
	errInvalidConditionImage,
	errInvalidParentObject,
	errInvalidSystemObject,
	errGrab,
	errDisplay,
	errProcess,
	errLocation,
	errOnBoardMemoryLocation,
	errFormat,
	errImageSize,
	errOffsetX,
	errOffsetY,
	errSizeX,
	errSizeY,
	errLUT,
	errNormalizationFactor,
	errAbsoluteValue,
	errSaturation,
	errOverscan,
	errOverscanReplaceValue,
	errOffsetCenterX,
	errOffsetCenterY,
	errCyclicDependency,
	errChildInheritedProperty,
	errInvalidPointer,
	errOpenClipboardFail,
	errCannotAllocateClone,
	errCannotCreateChild,
	errClipboard,
	errCompressionType,
	errCompressionTypeJPEG,
	errCompressionTypeJPEG2000,
	errBayerWhiteBalance,
	errNoGammaCorrectionExponentsSpecified,
	errNotAChild,
	errMappingToHostMemoryEnabledNotAvailable,
	errMapUnmapWrongBuffer,
	errInvalidImageDepth,
	errTableTypeNotSupported,
	/// <summary>
	/// By the implicit numbering this is 1000 + 53 = 1053.
	/// </summary>
	errInvalidAudioBuffer
}
