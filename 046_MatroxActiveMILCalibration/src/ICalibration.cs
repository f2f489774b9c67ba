/*
 * Declares the managed view of a native COM calibration object, so every member call is routed by
 * the runtime to that object through its dispatch ID and no managed code runs behind it.
 * Properties expose settings, status flags and child objects such as results, grid, points and
 * coordinate system. Methods allocate and free the object, calibrate, correct images, convert
 * coordinates and results, and load or save state. Strings cross the boundary as BSTRs, loosely
 * typed values and arrays as VARIANTs, and images and the owner system as IDispatch pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.Calibration
{
	/// <summary>
	/// ComImport with this Guid binds the interface to an existing COM interface ID, so the order
	/// of members and their DispId values must stay exactly as declared to keep matching the native
	/// object.
	/// </summary>
	[Guid("A1592491-137D-11D3-AEC0-006008AB3788"), ComImport, TypeLibType((short)4160)]
	public interface ICalibration
	{
		/// <summary>
		/// Read-only integer identifier exposed by the native object; there is no setter, so it can
		/// only be read.
		/// </summary>
		[DispId(1)]
		int MilID
		{
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
		}

		/// <summary>
		/// This overload and the next share DispId 2: this one passes a string in and returns
		/// nothing, the next returns a string, together acting as the put and get halves of one
		/// dispatch property.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1088)]
		void Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);

		[DispId(2), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1088)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name_Deprecated();

		/// <summary>
		/// Read-write flag; the getter and setter share DispId 3 as one dispatch property.
		/// </summary>
		[DispId(3)]
		bool AutomaticAllocation
		{
			[DispId(3), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
			[DispId(3), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			[param: In]
			set;
		}

		[DispId(4)]
		bool PropertyValidation
		{
			[DispId(4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
			[DispId(4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			[param: In]
			set;
		}

		/// <summary>
		/// Read-only status flag with no setter, so callers can test it but only the native object
		/// changes it.
		/// </summary>
		[DispId(5)]
		bool IsAllocated
		{
			[DispId(5), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
		}

		[DispId(6)]
		bool IsCalibrated
		{
			[DispId(6), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1088)]
			get;
		}

		[DispId(7)]
		CalCalibrationModeConstants CalibrationMode
		{
			[DispId(7), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
			[DispId(7), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			[param: In]
			set;
		}

		[DispId(8)]
		bool TransformCacheEnabled
		{
			[DispId(8), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
			[DispId(8), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			[param: In]
			set;
		}

		/// <summary>
		/// Typed with the CalOldConstants enum, so assigned values are limited to that enum's
		/// members.
		/// </summary>
		[DispId(9)]
		CalOldConstants OutputCoordinateSystem
		{
			[DispId(9), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1088)]
			get;
			[DispId(9), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1088)]
			[param: In]
			set;
		}

		/// <summary>
		/// Child objects are returned as COM interface pointers and marshalled to the typed wrapper
		/// interfaces; each of these five properties is read-only.
		/// </summary>
		[DispId(10)]
		ICalibrationResults Results
		{
			[DispId(10), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(11)]
		ICalibrationGrid Grid
		{
			[DispId(11), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(12)]
		ICalibrationRelativeOrigin RelativeOrigin
		{
			[DispId(12), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(13)]
		ICalibrationToolPosition ToolPosition
		{
			[DispId(13), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(14)]
		ICalibrationPoints CalibrationPoints
		{
			[DispId(14), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
		void Allocate();

		[DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
		void Free();

		/// <summary>
		/// The VARIANT result is boxed into object, so the caller must cast it to the type that
		/// matches the inquired parameter.
		/// </summary>
		[DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] CalInquireAndControlConstants ParamToInquire);

		/// <summary>
		/// ControlValue is marshalled as a VARIANT, so the runtime type of the boxed value decides
		/// the variant type the native object receives.
		/// </summary>
		[DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
		void Control([In] CalInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlValue);

		/// <summary>
		/// Callers that omit ModificationType pass 268435456.
		/// </summary>
		[DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
		void Modified([In] int ModificationType = 268435456);

		/// <summary>
		/// SourceImage is passed as an IDispatch pointer; omitting InvertYAxis passes false.
		/// </summary>
		[DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
		void CalibrateGrid([In] [MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] [Optional] [DefaultParameterValue(false)] bool InvertYAxis);

		[DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
		void CalibratePoints();

		/// <summary>
		/// Both images travel as IDispatch pointers; omitting the last two arguments passes
		/// nearest-neighbor interpolation and overscan enabled.
		/// </summary>
		[DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
		void CorrectImage([In] [MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] [MarshalAs(UnmanagedType.IDispatch)] object DestinationImage, [In] CalInterpolationModeConstants InterpolationMode = CalInterpolationModeConstants.calNearestNeighbor, [In] CalOverscanModeConstants OverscanMode = CalOverscanModeConstants.calOverscanEnable);

		/// <summary>
		/// FileName is optional; callers that leave it out pass an empty string.
		/// </summary>
		[DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// X and Y go in by value; ResultX and ResultY are sent in and then overwritten, so the
		/// caller must pass variables and read the converted point from them afterwards.
		/// </summary>
		[DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertCoordinatePixelToWorld([In] double X, [In] double Y, [In] [Out] ref double ResultX, [In] [Out] ref double ResultY);

		[DispId(26), MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertCoordinateWorldToPixel([In] double X, [In] double Y, [In] [Out] ref double ResultX, [In] [Out] ref double ResultY);

		/// <summary>
		/// ResultType selects which kind of measurement InputResult is, and the converted scalar is
		/// written back into OutputResult.
		/// </summary>
		[DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertResultPixelToWorld([In] CalConvertResultTypeConstants ResultType, [In] double InputResult, [In] [Out] ref double OutputResult);

		[DispId(28), MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertResultWorldToPixel([In] CalConvertResultTypeConstants ResultType, [In] double InputResult, [In] [Out] ref double OutputResult);

		/// <summary>
		/// Read-write string property marshalled as BSTR in both directions.
		/// </summary>
		[DispId(29)]
		string ScriptText
		{
			[DispId(29), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1088)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(29), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1088)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Read-only; the returned object is an IDispatch pointer and can only be used late-bound.
		/// </summary>
		[DispId(30)]
		object Script
		{
			[DispId(30), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1088)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Every argument is optional: omitted values pass all pages, an empty caption, 0 for
		/// hWndParent and true for Reserved.
		/// </summary>
		[DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
		void ShowPropertyPages([In] [Optional] [DefaultParameterValue(CalPropertyPagesConstants.calAllPropertyPages)] CalPropertyPagesConstants Pages, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string Caption, [In] [Optional] [DefaultParameterValue(0)] int hWndParent, [In] [Optional] [DefaultParameterValue(true)] bool Reserved);

		/// <summary>
		/// The property is named by a string, so a misspelled name is not caught at compile time.
		/// </summary>
		[DispId(32), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)64)]
		bool CanChangePropertyNow([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

		/// <summary>
		/// Source and result arrays travel as VARIANTs; the two ref results are sent in and
		/// replaced, so callers read the converted X and Y arrays from their own variables after
		/// the call.
		/// </summary>
		[DispId(33), MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertCoordinateListPixelToWorld([In] [MarshalAs(UnmanagedType.Struct)] object SourceArrayX, [In] [MarshalAs(UnmanagedType.Struct)] object SourceArrayY, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ResultArrayX, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ResultArrayY);

		/// <summary>
		/// Mirror of the pixel-to-world list conversion, with identical marshalling of the four
		/// arrays.
		/// </summary>
		[DispId(34), MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertCoordinateListWorldToPixel([In] [MarshalAs(UnmanagedType.Struct)] object SourceArrayX, [In] [MarshalAs(UnmanagedType.Struct)] object SourceArrayY, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ResultArrayX, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ResultArrayY);

		/// <summary>
		/// Owner system as a late-bound IDispatch object; the next property exposes it by name as a
		/// BSTR.
		/// </summary>
		[DispId(35)]
		object OwnerSystem
		{
			[DispId(35), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1024)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[DispId(35), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[DispId(36)]
		string OwnerSystemName
		{
			[DispId(36), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(36), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The single ref VARIANT holds either a byte array or a file name, and StreamType tells
		/// the native side which one is meant.
		/// </summary>
		[DispId(37), MethodImpl(MethodImplOptions.InternalCall)]
		void LoadStream([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] CalStreamTypeConstants StreamType);

		/// <summary>
		/// Takes a Version like SaveStream, so the size can be queried for the same format version
		/// before saving.
		/// </summary>
		[DispId(38), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
		int StreamSize(double Version);

		/// <summary>
		/// Omitting Version passes 2.68435456E+08, the same number used as Modified's default,
		/// written as a double.
		/// </summary>
		[DispId(39), MethodImpl(MethodImplOptions.InternalCall)]
		void SaveStream([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] CalStreamTypeConstants StreamType, [In] [Optional] [DefaultParameterValue(2.68435456E+08)] double Version);

		/// <summary>
		/// Read-write enum settings follow, each with getter and setter under the same DispId.
		/// </summary>
		[DispId(40)]
		CalCalibrationAlgorithmConstants CalibrationAlgorithm
		{
			[DispId(40), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(40), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			[param: In]
			set;
		}

		[DispId(41)]
		CalOutputUnitConstants OutputUnits
		{
			[DispId(41), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
			[DispId(41), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			[param: In]
			set;
		}

		[DispId(42)]
		ICalibrationCoordinateSystem CoordinateSystem
		{
			[DispId(42), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Double-valued camera settings follow (aspect ratio here, then radial distortion, focal
		/// length and principal point), each read-write.
		/// </summary>
		[DispId(43)]
		double CCDAspectRatio
		{
			[DispId(43), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
			[DispId(43), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(44)]
		CalCalibrationPlaneConstants CalibrationPlane
		{
			[DispId(44), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(44), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(45)]
		bool LinkToolAndCameraEnabled
		{
			[DispId(45), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
			[DispId(45), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(46)]
		double DistortionRadial1
		{
			[DispId(46), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
			[DispId(46), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(47)]
		double FocalLength
		{
			[DispId(47), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(47), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(48)]
		double PrincipalPointX
		{
			[DispId(48), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(48), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(49)]
		double PrincipalPointY
		{
			[DispId(49), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(49), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Read-only status enum; only the native object changes it.
		/// </summary>
		[DispId(50)]
		CalCalibrationStatusConstants CalibrationStatus
		{
			[DispId(50), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Converts three parallel coordinate arrays from SourceCoordinateSystem to
		/// DestinationCoordinateSystem using Image and Mode; the three ref result VARIANTs are sent
		/// in and replaced with the converted X, Y and Z arrays.
		/// </summary>
		[DispId(51), MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertCoordinate3dList([In] [MarshalAs(UnmanagedType.IDispatch)] object Image, [In] CalCoordinateSystemConstants SourceCoordinateSystem, [In] CalCoordinateSystemConstants DestinationCoordinateSystem, [In] CalConvertCoordinateSystemModeConstants Mode, [In] [MarshalAs(UnmanagedType.Struct)] object SourceArrayX, [In] [MarshalAs(UnmanagedType.Struct)] object SourceArrayY, [In] [MarshalAs(UnmanagedType.Struct)] object SourceArrayZ, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ResultArrayX, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ResultArrayY, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ResultArrayZ);

		/// <summary>
		/// Read-write enum setting sharing DispId 52 between getter and setter.
		/// </summary>
		[DispId(52)]
		CalForegroundPixelValueConstants ForegroundPixelValue
		{
			[DispId(52), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
			get;
			[DispId(52), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// DispId -552 is the standard OLE dispatch ID for an About box, so generic COM hosts can
		/// invoke it without knowing this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
		void AboutBox();
	}
}
