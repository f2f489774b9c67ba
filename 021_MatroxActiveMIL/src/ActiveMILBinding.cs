/*
 * Declares the managed side of a COM type library so .NET code can drive it: a creatable wrapper
 * class for a collection of digitizer user bits, plain enums whose numbers are passed straight
 * into COM calls, and dual interfaces for AVI file handling and application-wide control. None of
 * these members has a managed body; the runtime dispatches each call to the COM object. DispIds,
 * parameter types and declaration order must therefore match the registered type library. Several
 * enums reuse the same numbers under different names, so the numbers, not the names, are what
 * cross the COM boundary.
 */
namespace Matrox.ActiveMIL {
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Collections;

	/// <summary>
	/// Runtime-callable wrapper: with ComImport and the Guid, new creates the COM object.
	/// ClassInterface(0) is ClassInterfaceType.None, so no extra class interface is generated, and
	/// TypeLibType(2) is FCanCreate. DefaultMember("Item") together with DispId(0) on Item makes
	/// Item the default member, so late-bound callers can index the object without naming Item.
	/// </summary>
	[ComImport]
	[DefaultMember("Item")]
	[Guid("7E0CC4B6-8EEA-44DE-A066-78A47DCB7049")]
	[ClassInterface((short)0)]
	[TypeLibType((short)2)]
	public class DigitizerUserBitsClass : IDigitizerUserBits, DigitizerUserBits, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId 0 is DISPID_VALUE; the returned COM pointer is marshaled as an interface and
		/// surfaces as DigitizerUserBit.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DigitizerUserBit Item([In] int Index);
		/// <summary>
		/// The Value and Mode setters each take a Bits/Mask pair of 32-bit ints, while the getters
		/// take only a Mask and return an int, so one call addresses up to 32 bits.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetValueMask([In] int Bits, [In] int Mask);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetValueMask([In] int Mask);
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetModeMask([In] int Bits, [In] int Mask);
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetModeMask([In] int Mask);
		/// <summary>
		/// Two externs share DispId 10: the parameterless one reads and the one taking retval
		/// writes, forming one COM property split into methods. TypeLibFunc 1088 is FHidden |
		/// FNonBrowsable (64 + 1024).
		/// </summary>
		[TypeLibFunc((short)1088)]
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DigInterruptModeConstants InterruptMode_Deprecated();
		[TypeLibFunc((short)1088)]
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterruptMode_Deprecated([In] DigInterruptModeConstants retval);
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the returned COM enumerator into
		/// a .NET IEnumerator, which is what lets foreach walk the collection through IEnumerable.
		/// TypeLibFunc 64 is FHidden.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc((short)64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, Pub" +
			@"licKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
	public enum DispClearOverlayConstants
	{
		dispClearOverlayDefault = 0x10000000,
		dispTransparentColor = 0x41000060
	}
	public enum DispDataTypeConstants
	{
		dispSigned = 0x08000000,
		dispUnsigned = 0x00000000,
		dispFloat = 0x48000000
	}
	/// <summary>
	/// 0x10000000 recurs as the default value across these enums, e.g. dispClearOverlayDefault,
	/// dispDefaultWindow, dispDefaultInterpolationMode and dispDefaultSync.
	/// </summary>
	public enum DispDefaultConstants
	{
		dispDefault = 0x10000000
	}
	public enum DispDisplayTypeConstants
	{
		dispDefaultWindow = 0x10000000,
		dispUserWindow = 0x00000001,
		dispExternalWindow = 0x00000002,
		dispAuxiliary = 0x00010000,
		dispActiveMILWindow = 0x01000000
	}
	public enum DispEncoderFilterConstants
	{
		dispLowPass0 = 0x00000001,
		dispLowPass1 = 0x00000004,
		dispLowPass2 = 0x00000003,
		dispNotch = 0x00000002,
		dispDefaultEncoderFilter = 0x10000000
	}
	/// <summary>
	/// An enum cannot hold a string, so this constant sits on an abstract class that cannot be
	/// instantiated. A const is copied into each calling assembly at compile time, so changing it
	/// requires callers to rebuild.
	/// </summary>
	public abstract class DispFormatConstants
	{
		[MarshalAs(UnmanagedType.LPStr)]
		public const string dispDefaultFormat = "M_DEFAULT";
	}
	public enum DispInitializationFlagConstants
	{
		dispDefaultFlag = 0x10000000
	}
	public enum DispInquireAndControlConstants
	{
		dispColorMode = 1018,
		dispNativeControlID = 1017,
		dispPixelFormat = 1073744856,
		dispDirectDrawSurface = 9004,
		dispWindowUpdateOnPaint = 1073744905,
		/// <summary>
		/// The color selector numbers equal graColor, graRed, graGreen and graBlue, so the same
		/// values work for both display and graphics calls.
		/// </summary>
		dispColor = 0x00000100,
		dispRed = 0x00000008,
		dispGreen = 0x00000010,
		dispBlue = 0x00000020,
		/// <summary>
		/// The same numbers reappear as dispNoTearingOptimal/dispNoTearingDisable and as
		/// mPaletteWindows/mPaletteMIL (-9997 and -9999).
		/// </summary>
		dispEnable = -9997,
		dispDisable = -9999,
		dispInfinite = -1,
		dispEncoderFilter = 1073742854,
		dispEncoderPedestal = 1073742853,
		dispSelectVideoSource = 1073745034,
		dispKeepAuxiliaryDisplayAlive = 1073745031,
		dispKeepAuxiliaryUnderlayAlive = 1073745035,
		dispWindowAnnotations = 1073752380
	}
	public enum DispInterpolationModeConstants
	{
		dispDefaultInterpolationMode = 0x10000000,
		dispNearestNeighbor = 0x00000040,
		dispFast = 0x00002000
	}
	public enum DispMiscConstants
	{
		dispNonWindowed = 0x02000000,
		dispDualScreen = 0x00000003,
		dispVideoEncoder = 0x00008000,
		/// <summary>
		/// Composed value: 0x00008000 | 0x02000000 = 0x02008000, so it carries both the encoder bit
		/// and the non-windowed bit.
		/// </summary>
		dispVideoEncoderNonWindowed = dispVideoEncoder | dispNonWindowed,
	}
	public enum DispNoTearingModeConstants
	{
		dispNoTearingDisable = -9999,
		dispNoTearingOptimal = -9997,
		dispNoTearingGrabContinuousOnly = 0x00100000,
		dispNoTearingBasic = 0x00200000,
		dispNoTearingAdvanced = 0x00400000,
		dispNoTearingAdvancedNoSkip = 0x40402712,
		dispNoTearingAdvancedSkipNewest = 0x40402714,
		dispNoTearingAdvancedSkipOldest = 0x40402713
	}
	public enum DispNullConstants
	{
		dispNull = 0
	}
	/// <summary>
	/// Duplicate values inside this enum (mExternalWindow, mNever and mAutoScale are all 2;
	/// mDualScreen, mAlways and mBitShift are all 3; dispWindowDDrawSurface and
	/// dispWindowDirectDrawSurface are both 9004) mean Enum.ToString and Enum.GetName may return
	/// any of the names for a number. Compare values, not names.
	/// </summary>
	public enum DispOldConstants
	{
		mDefaultWindow = 0x10000000,
		mUserWindow = 0x00000001,
		mExternalWindow = 0x00000002,
		mNonWindowed = 0x02000000,
		mDualScreen = 0x00000003,
		mNever = 0x00000002,
		mAlways = 0x00000003,
		mEqualToColor = 0x00000004,
		mNotEqualToColor = 0x00000005,
		mPaletteMIL = -9999,
		mPaletteWindows = -9997,
		mDefaultViewMode = 0x10000000,
		mBitShift = 0x00000003,
		mAutoScale = 0x00000002,
		mMultiBytes = 0x00000001,
		dispWindowDDrawSurface = 9004,
		dispWindowDIBHeader = 9026,
		dispWindowDirectDrawSurface = 9004,
		dispOvelay = 0x20000080,
		dispUnderlay = 0x00800000,
		dispThreadPriority = 1019
	}
	public enum DispOverlayKeyModeConstants
	{
		dispKeyNever = 0x00000002,
		dispKeyAlways = 0x00000003,
		dispKeyEqualToColor = 0x00000004
	}
	/// <summary>
	/// Each page value is a distinct power of two, so pages combine with |: General | ROI gives 1 +
	/// 64 = 65. dispAllPropertyPages sets the low 24 bits, which include every page bit listed.
	/// </summary>
	public enum DispPropertyPagesConstants
	{
		dispGeneralPropertyPage = 1,
		dispAttributesPropertyPage = 2,
		dispWindowPropertyPage = 4,
		dispColorsPropertyPage = 8,
		dispLUTPropertyPage = 16,
		dispHistoryPropertyPage = 32,
		dispROIPropertyPage = 64,     
		dispAllPropertyPages = 0x00FFFFFF
	}
	public enum DispROIResetModeConstants
	{
		dispNoReset = 0,
		dispResetOnDefine = 1,
		/// <summary>
		/// dispResetOnBoth is 3, the OR of dispResetOnDefine (1) and dispResetOnStopDefine (2).
		/// </summary>
		dispResetOnStopDefine = 2,
		dispResetOnBoth = 3
	}
	public enum DispSelectedLUTConstants
	{
		dispPseudoColorLUT = 0x00800002,
		dispCustomLUT = 0x00000000
	}
	public enum DispSyncType
	{
		dispGreenSyncType = 0x00000010,
		dispSeparate = 0x00008000,
		dispNoSync = -9999,
		dispDefaultSync = 0x10000000
	}
	public enum DispSynchronizationModeConstants
	{
		dispAsynchronous = 0x00000002,
		dispSynchronous = 0x00000001
	}
	public enum DispVGAPixelFormatConstants
	{
		dispMono8Planar = 0x00040200,
		dispRGB15Packed = 0x00020600,
		dispRGB16Packed = 0x00020700,
		dispBGR24Packed = 0x00021000,
		dispRGB24Packed = 0x00020800,
		dispBGR32Packed = 0x00021100,
		dispRGB32Packed = 0x00020900
	}
	public enum DispViewModeConstants
	{
		dispDefaultViewMode = 0x10000000,
		dispBitShift = 0x00000003,
		dispAutoScale = 0x00000002,
		dispMultiBytes = 0x00000001,
		/// <summary>
		/// Same number as graTransparent and mTransparent.
		/// </summary>
		dispTransparent = 0x01000059,
		dispViewModeNull = 0x00000000
	}
	public enum DisplayErrorConstants
	{
		/// <summary>
		/// Codes count up from the base: errDisplayTypeUserWindow is 1000 + 1 = 1001 and
		/// errRemoteDisplayWindow is 1006. Append new codes at the next offset so existing numbers
		/// stay fixed.
		/// </summary>
		_errBeginningOfDisplayErrorCodes = 1000,
		errDisplayTypeUserWindow = _errBeginningOfDisplayErrorCodes + 1,
		errhWnd = _errBeginningOfDisplayErrorCodes + 2,
		errSystemCannotDisplay = _errBeginningOfDisplayErrorCodes + 3,
		errImageCannotDisplay = _errBeginningOfDisplayErrorCodes + 4,
		errUnsupportedInitializationFlag = _errBeginningOfDisplayErrorCodes + 5,
		errRemoteDisplayWindow = _errBeginningOfDisplayErrorCodes + 6
	}
	public enum GraBackgroundModeConstants
	{
		graOpaque = 0x01000058,
		graTransparent = 0x01000059
	}
	public enum GraDefaultConstants
	{
		graDefault = 0x10000000
	}
	public enum GraFontConstants
	{
		graDefaultSmall = 1,
		graDefaultMedium = 2,
		graDefaultLarge = 3
	}
	public enum GraInquireAndControlConstants
	{
		graColor = 0x00000100,
		graBackColor = 0x00000200,
		graRed = 0x00000008,
		graGreen = 0x00000010,
		graBlue = 0x00000020
	}
	/// <summary>
	/// Each member has the same number as its counterpart in GraFontConstants or
	/// GraBackgroundModeConstants, so casting between them keeps the value.
	/// </summary>
	public enum GraOldConstants
	{
		mDefaultSmall = 1,
		mDefaultMedium = 2,
		mDefaultLarge = 3,
		mOpaque = 0x01000058,
		mTransparent = 0x01000059
	}
	/// <summary>
	/// Powers of two as in the display pages: all four pages OR to 1 + 2 + 4 + 8 = 15, which lies
	/// inside graAllPropertyPages.
	/// </summary>
	public enum GraPropertyPagesConstants
	{
		graGeneralPropertyPage = 1,
		graROIPropertyPage = 2,
		graColorsPropertyPage = 4,
		graHistoryPropertyPage = 8,
		graAllPropertyPages = 0x00FFFFFF
	}
	public enum GraphicContextErrorConstants
	{
		/// <summary>
		/// This base is also 1000, equal to the display error base, so a number alone does not tell
		/// which enum it came from.
		/// </summary>
		_errBeginningOfGraphicContextErrorCodes = 1000
	}
	/// <summary>
	/// Dual interface (TypeLibType 4160 = FDispatchable | FDual). Save and Load move images in one
	/// call and are marked hidden. Read, Write and Close take no file name, so they act on the file
	/// that Open set up. Images travels as a VARIANT (UnmanagedType.Struct on object).
	/// </summary>
	[ComImport]
	[Guid("CCE2D6F6-8917-11D2-ACA9-0060972323A2")]
	[TypeLibType((short)4160)]
	public interface IAVIFileHandler
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)64)]
		void Save([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] AVIFileFormatConstants FileFormat, [MarshalAs(UnmanagedType.Struct), In] object Images, [In] double FrameRate, [In] bool AppendToFile);
		[TypeLibFunc((short)64)]
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] AVIFileFormatConstants FileFormat, [MarshalAs(UnmanagedType.Struct), In] object Images, [In] int StartImage, [In] int NumberOfFrames);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Open([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] AVIFileFormatConstants FileFormat, [In] AVIOpenOperationConstants OpenOperation);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Read([MarshalAs(UnmanagedType.Struct), In] object Images, [In] int StartImage, [In] int NumberOfFrames);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Write([MarshalAs(UnmanagedType.Struct), In] object Images, [In] double FrameRate);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
	}
	/// <summary>
	/// Members are declared in vtable order. For a ComImport interface, position rather than name
	/// picks the native slot, so inserting or reordering members makes calls reach the wrong native
	/// function.
	/// </summary>
	[ComImport]
	[Guid("E1208DE4-A783-11D0-9161-00A024D24992")]
	[TypeLibType((short)4160)]
	public interface IApplication
	{
		/// <summary>
		/// The setter and getter of the DispId 3 property are split into two hidden methods. The
		/// setter comes first, and that order fixes the slots.
		/// </summary>
		[DispId(3)]
		[TypeLibFunc((short)1088)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Name_Deprecated([MarshalAs(UnmanagedType.BStr), In] string retval);

		[DispId(3)]
		[TypeLibFunc((short)1088)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name_Deprecated();

		/// <summary>
		/// ControlFlag and the Inquire result are VARIANTs, so any boxable value goes in, and the
		/// caller casts the object that comes back.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Control([In] AppInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct), In] object ControlFlag);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] AppInquireAndControlConstants ParamToInquire);

		[DispId(8)]
		[TypeLibFunc((short)64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ControlThread([In] int ControlID, [In] AppControlThreadTypeConstants ControlType, [In] AppControlThreadValueConstants ControlValue);

		/// <summary>
		/// The default equals the 0x10000000 default used across the enums. C# bakes optional
		/// defaults into each call site at compile time.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Modified([In] int ModificationType = 0x10000000);

		/// <summary>
		/// Returns an IDispatch, so the result is late-bound; callers must cast it or use dynamic
		/// to reach its members.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateObject([MarshalAs(UnmanagedType.BStr), In] string ProgID, [In] bool Allocate);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowPropertyPages([In] AppPropertyPagesConstants Pages = AppPropertyPagesConstants.appAllPropertyPages, [MarshalAs(UnmanagedType.BStr), In] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

		[DispId(14)]
		[TypeLibFunc((short)64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanChangePropertyNow([MarshalAs(UnmanagedType.BStr)] string PropertyName);

		/// <summary>
		/// DispId -552 is DISPID_ABOUTBOX.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AboutBox();
	}
	/// <summary>
	/// Extends IApplication, but a ComImport interface does not reuse its base's vtable slots.
	/// Every base member is therefore redeclared with new, interleaved with this interface's
	/// properties in DispId order 1 to 22 and ending with AboutBox. TypeLibType 4176 adds FHidden
	/// (16) to FDispatchable | FDual.
	/// </summary>
	[ComImport]
	[Guid("03413D6F-6550-4F9A-BDA1-D5FB9B1E7B16")]
	[TypeLibType((short)4176)]
	public interface IApplicationControl : IApplication
	{
		[DispId(1)]
		bool ProcessingCompensation
		{
			// TypeLibFunc 4 is FBindable, marking the property as one that supports change
			// notification.
			[TypeLibFunc((short)4)]
			get;
			[TypeLibFunc((short)4)]
			[param: In]
			set;
		}

		[DispId(2)]
		bool MemoryCompensation
		{
			[TypeLibFunc((short)4)]
			get;
			[TypeLibFunc((short)4)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[TypeLibFunc((short)1088)]
		new void Name_Deprecated([MarshalAs(UnmanagedType.BStr), In] string retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[TypeLibFunc((short)1088)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string Name_Deprecated();

		[DispId(4)]
		AvailableSystems AvailableSystems
		{
			// Read-only object property marked FNonBrowsable (1024); the COM pointer is returned
			// as an interface.
			[TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		ApplicationTimer Timer
		{
			[TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		new void Control([In] AppInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct), In] object ControlFlag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object Inquire([In] AppInquireAndControlConstants ParamToInquire);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[TypeLibFunc((short)64)]
		new int ControlThread([In] int ControlID, [In] AppControlThreadTypeConstants ControlType, [In] AppControlThreadValueConstants ControlValue);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Modified([In] int ModificationType = 0x10000000);

		[DispId(10)]
		bool MultiThreadedEvents
		{
			// Hidden and non-browsable (1088), unlike the bindable properties around it.
			[TypeLibFunc((short)1088)]
			get;
			[TypeLibFunc((short)1088)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object CreateObject([MarshalAs(UnmanagedType.BStr), In] string ProgID, [In] bool Allocate);

		[DispId(12)]
		IGraphicContext DefaultGraphicContext
		{
			[TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ShowPropertyPages([In] AppPropertyPagesConstants Pages = AppPropertyPagesConstants.appAllPropertyPages, [MarshalAs(UnmanagedType.BStr), In] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

		[DispId(14)]
		[TypeLibFunc((short)64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool CanChangePropertyNow([MarshalAs(UnmanagedType.BStr)] string PropertyName);

		[DispId(15)]
		bool ResultsValidation
		{
			[TypeLibFunc((short)4)]
			get;
			[TypeLibFunc((short)4)]
			[param: In]
			set;
		}

		[DispId(16)]
		string ActiveMILImagesPath
		{
			[TypeLibFunc((short)4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Read-only; no setter is declared, so the value can only be read through this interface.
		/// </summary>
		[DispId(17)]
		double Version
		{
			[TypeLibFunc((short)4)]
			get;
		}

		[DispId(18)]
		NonPagedMemory NonPagedMemory
		{
			[TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(19)]
		int DirectXVersion
		{
			[TypeLibFunc((short)4)]
			get;
		}

		[DispId(20)]
		bool UseRemotePath
		{
			[TypeLibFunc((short)4)]
			get;
			[TypeLibFunc((short)4)]
			[param: In]
			set;
		}

		[DispId(21)]
		MultiProcesing MultiProcessing
		{
			[TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(22)]
		string ActiveMILContextsPath
		{
			[TypeLibFunc((short)4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// AboutBox occupies the last slot, so members added here must come after it to keep
		/// existing slot positions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		new void AboutBox();
	}
}
