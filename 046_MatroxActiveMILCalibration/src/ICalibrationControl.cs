/*
 * Declares the managed view of a COM calibration object, so .NET code can drive it through the
 * runtime's COM interop. No member has a managed body: the runtime forwards each call to the
 * native object. The members cover allocating and freeing the object and setting its mode,
 * algorithm, plane and camera values. They also cover calibrating from an image or from points,
 * converting single coordinates, coordinate lists and scalar results between pixel and world
 * space, and correcting whole images. Calibration state is saved and restored through Load/Save
 * and the stream methods. Results, Grid, RelativeOrigin, ToolPosition, CalibrationPoints and
 * CoordinateSystem return further COM interfaces.
 */
namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to the native interface identifier, so the Guid
    /// must match the type library. For an imported interface the runtime assigns vtable slots in
    /// member declaration order, so reordering, removing or inserting members here would send
    /// early-bound calls to the wrong native method. The DispId values are what late-bound
    /// IDispatch callers use.
    /// </summary>
    [ComImport, TypeLibType((short) 4176), Guid("38706787-53D1-448A-86B6-B19DA6498B4A")]
    public interface ICalibrationControl : ICalibration
    {
        /// <summary>
        /// Only a getter is declared, so managed code can read this value but has no slot to assign
        /// it.
        /// </summary>
        [DispId(1)]
        int MilID
        {
        	[DispId(1), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4)]
        	get;
        }
        /// <summary>
        /// This method and the next share DispId 2 and form a put/get pair exposed as methods
        /// rather than a property. They still occupy two separate vtable slots, so their relative
        /// order matters. The string crosses as a BSTR.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440)]
        void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();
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
        /// Read-only, so the allocation state can only be changed through Allocate and Free, not by
        /// assignment.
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
        /// <summary>
        /// Enum values cross as their underlying integers, so the marshaler does not reject a
        /// number outside the declared constants.
        /// </summary>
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
        /// MarshalAs Interface types the returned pointer as ICalibrationResults rather than
        /// IDispatch, so calls on it are early-bound through that interface.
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
        /// <summary>
        /// The interface itself holds no state; whether allocation succeeded is read back from the
        /// native object through IsAllocated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void Allocate();
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Free();
        /// <summary>
        /// The answer comes back as a VARIANT converted to a managed object. Callers must cast or
        /// unbox it to the type that matches the parameter they asked for.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] CalInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// ControlValue is marshaled as a VARIANT, so its managed type decides what the native side
        /// receives. For example, a boxed int arrives as VT_I4 and a double as VT_R8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void Control([In] CalInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        /// <summary>
        /// When the argument is omitted, the C# compiler inserts 268435456 at the call site.
        /// Changing this default therefore reaches only callers that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void Modified([In] int ModificationType = 268435456);
        /// <summary>
        /// The image crosses as an IDispatch pointer, so the caller must pass an object the
        /// marshaler can expose through IDispatch. InvertYAxis is false when omitted.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CalibrateGrid([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] bool InvertYAxis = false);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CalibratePoints();
        /// <summary>
        /// If the caller omits the last two arguments, nearest-neighbour interpolation and overscan
        /// enabled are used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void CorrectImage([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In, MarshalAs(UnmanagedType.IDispatch)] object DestinationImage, [In] CalInterpolationModeConstants InterpolationMode = CalInterpolationModeConstants.calNearestNeighbor, [In] CalOverscanModeConstants OverscanMode = CalOverscanModeConstants.calOverscanEnable);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName = "");
        /// <summary>
        /// Converts one point per call. The results come back through the two ref doubles, which
        /// are marshaled in and out. For example, with double wx = 0, wy = 0, a call with (10, 20,
        /// ref wx, ref wy) leaves the converted point in wx and wy.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertCoordinatePixelToWorld([In] double X, [In] double Y, [In, Out] ref double ResultX, [In, Out] ref double ResultY);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertCoordinateWorldToPixel([In] double X, [In] double Y, [In, Out] ref double ResultX, [In, Out] ref double ResultY);
        /// <summary>
        /// ResultType tells the native side which kind of scalar InputResult is. The converted
        /// value is written back through OutputResult.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertResultPixelToWorld([In] CalConvertResultTypeConstants ResultType, [In] double InputResult, [In, Out] ref double OutputResult);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertResultWorldToPixel([In] CalConvertResultTypeConstants ResultType, [In] double InputResult, [In, Out] ref double OutputResult);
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
        /// Read-only and typed only as IDispatch, so members on the returned object are reached
        /// late-bound.
        /// </summary>
        [DispId(30)]
        object Script
        {
        	[DispId(30), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1088)]
        	[return: MarshalAs(UnmanagedType.IDispatch)]
        	get;
        }
        /// <summary>
        /// The parent window handle is passed as a 32-bit int. Every argument has a default, so a
        /// bare call shows the pages with the defaults listed here.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPropertyPages([In] CalPropertyPagesConstants Pages = CalPropertyPagesConstants.calAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        [DispId(0x20), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// Each source array crosses as a VARIANT, which wraps a managed array as a SAFEARRAY. The
        /// result arrays are ref VARIANTs so the native side can hand back arrays; the caller reads
        /// and casts them after the call. This avoids one interop round trip per point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        void ConvertCoordinateListPixelToWorld([In, MarshalAs(UnmanagedType.Struct)] object SourceArrayX, [In, MarshalAs(UnmanagedType.Struct)] object SourceArrayY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ResultArrayX, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object ResultArrayY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        void ConvertCoordinateListWorldToPixel([In, MarshalAs(UnmanagedType.Struct)] object SourceArrayX, [In, MarshalAs(UnmanagedType.Struct)] object SourceArrayY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ResultArrayX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ResultArrayY);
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
        /// The data crosses as a ref VARIANT, so the native side can both read it and write it
        /// back. StreamType tells it how to treat the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        void LoadStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] CalStreamTypeConstants StreamType);
        [DispId(0x26), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StreamSize(double Version);
        /// <summary>
        /// The default Version here is the same number as the Modified default and is likewise
        /// compiled into callers that omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] CalStreamTypeConstants StreamType, [In] double Version = 268435456.0);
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
        /// <summary>
        /// These camera values are plain doubles. This declaration sets no range, so any limits
        /// come from the native object.
        /// </summary>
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
        [DispId(50)]
        CalCalibrationStatusConstants CalibrationStatus
        {
        	[DispId(50), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
        	get;
        }
        /// <summary>
        /// Converts X, Y and Z arrays between the two named coordinate systems in one call. Image
        /// and Mode are passed along with them. All three result arrays come back through ref
        /// VARIANTs, the same way as in the two-dimensional list conversions.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertCoordinate3dList([In, MarshalAs(UnmanagedType.IDispatch)] object Image, [In] CalCoordinateSystemConstants SourceCoordinateSystem, [In] CalCoordinateSystemConstants DestinationCoordinateSystem, [In] CalConvertCoordinateSystemModeConstants Mode, [In, MarshalAs(UnmanagedType.Struct)] object SourceArrayX, [In, MarshalAs(UnmanagedType.Struct)] object SourceArrayY, [In, MarshalAs(UnmanagedType.Struct)] object SourceArrayZ, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ResultArrayX, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object ResultArrayY, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object ResultArrayZ);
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
        /// -552 is the standard dispatch ID for an About box, so containers that look for that ID
        /// can find this method.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
    }
}
