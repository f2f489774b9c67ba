using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL
{
	/// <summary>
	/// Dual COM interface: calls may bind through the vtable or through IDispatch, so member order
	/// and DispIds must stay as the type library declares them.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	[Guid("B6AD39D7-75EF-4E93-BAEA-63A0ED163B7B")]
	[ComImport]
	public interface IImageControl : IImage
	{
		/// <summary>
		/// Setter half of a property pair; both halves share DispId 8, so the two methods must keep
		/// the same DispId and stay adjacent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[DispId(8)]
		void Name_Deprecated([In][MarshalAs(UnmanagedType.BStr)] string retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name_Deprecated();

		/// <summary>
		/// Queries a file on disk rather than this image's own buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		int FileInquire([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] ImParameterConstants ParamToInquire);

		/// <summary>
		/// Returns a VARIANT, so the caller must cast the result to the type the inquired parameter
		/// yields.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] ImInquireAndControlConstants ParamToInquire);

		/// <summary>
		/// An empty file name is passed through unchanged as an empty BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		void Allocate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		void Control([In] ImInquireAndControlConstants ControlType, [In][MarshalAs(UnmanagedType.Struct)] object ControlValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		void Clear([In] int Color = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		void Free();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		void CopyClip([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int OffsetX, [In] int OffsetY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		void CopyConditional([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In][MarshalAs(UnmanagedType.IDispatch)] object ConditionImage, [In] ImConditionConstants Condition, [In] double ConditionValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		void CopyMask([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int MaskValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(41)]
		int CreateWithExternMilID([In] int ExternMilID, [In][MarshalAs(UnmanagedType.BStr)] string ExternName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName = "", [In] bool AdjustImage = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(43)]
		void Copy([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBandConstants Band = ImBandConstants.imAllBands);

		/// <summary>
		/// UserArray is passed by reference as a VARIANT so the callee can fill it or replace it.
		/// SizeX and SizeY default to -1, and OffsetX and OffsetY default to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(44)]
		void Get([In][Out][MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] ImFormatConstants Format = ImFormatConstants.imPlanar, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int OffsetX = 0, [In] int OffsetY = 0, [In] int SizeX = -1, [In] int SizeY = -1);

		/// <summary>
		/// Same defaults as Get: offsets of 0 and sizes of -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(45)]
		void Put([In][MarshalAs(UnmanagedType.Struct)] object UserArray, [In] ImFormatConstants Format = ImFormatConstants.imPlanar, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int OffsetX = 0, [In] int OffsetY = 0, [In] int SizeX = -1, [In] int SizeY = -1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		int GetLine([In][Out][MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);

		/// <summary>
		/// The default Pitch is 268435456 (0x10000000), a marker value that differs from any
		/// ordinary row pitch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		void AssignMemory([In][MarshalAs(UnmanagedType.Struct)] object UserArray, [In] ImControlFlagConstants ControlFlag, [In] int Pitch = 268435456);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(48)]
		int PutLine([In][MarshalAs(UnmanagedType.Struct)] object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);

		/// <summary>
		/// Every argument has a default: a ModificationType of 268435456 and -1 for each offset and
		/// size.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(49)]
		void Modified([In] int ModificationType = 268435456, [In] int OffsetX = -1, [In] int OffsetY = -1, [In] int SizeX = -1, [In] int SizeY = -1);

		/// <summary>
		/// Returns an IDispatch object, so the caller must cast it to the wanted interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		void CopyRegion([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBandConstants SourceBand, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateChildImage([In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		void CopyToClipboard();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(57)]
		void PasteFromClipboard([In] bool AdjustImage = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(60)]
		void ShowPropertyPages([In] ImPropertyPagesConstants Pages = ImPropertyPagesConstants.imAllPropertyPages, [In][MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(65)]
		void Bayer([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBayerPatternConstants BayerPattern, [In] ImWhiteBalanceConstants WhiteBalance = ImWhiteBalanceConstants.imNotUsed);

		/// <summary>
		/// Setter half of an indexed property keyed by band. The value parameter is named retval,
		/// and its getter shares DispId 66.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(66)]
		void WhiteBalanceCoefficients([In] ImBandConstants Band, [In] float retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(66)]
		float WhiteBalanceCoefficients([In] ImBandConstants Band);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(68)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		bool CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);

		/// <summary>
		/// Setter half of an indexed property keyed by band. Its getter shares DispId 72.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(72)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		void GammaCorrectionExponents([In] ImBandConstants Band, [In] float retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(72)]
		float GammaCorrectionExponents([In] ImBandConstants Band);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(80)]
		void ClearRegion([In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int Color = 0, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);

		/// <summary>
		/// The source and destination rectangles are given separately, so sizes may differ between
		/// them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		void Compose([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int KeyingColor = 0, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(82)]
		void SwapBytes([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(83)]
		int GetArc([In][Out][MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int XCenter, [In] int YCenter, [In] int XRadius, [In] int YRadius, [In] int StartAngle, [In] int EndAngle);

		/// <summary>
		/// Scale defaults to false, and the source and destination rectangles are given separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(85)]
		void CopyRegionEx([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] bool Scale = false, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(89)]
		void AlphaBlend([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band, [In] int AlphaBlendingValue, [In][MarshalAs(UnmanagedType.IDispatch)] object OverlayImage, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(92)]
		void LoadLUT([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// DispId -552 is the standard OLE dispatch id for AboutBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
	}
}
