/*
 * Wraps a COM calibration component so .NET code can create it and call it. Every member here is
 * extern with InternalCall and has no managed body, so each call is marshaled straight to the COM
 * object that the runtime creates from the class GUID. Along the way the runtime converts the
 * data: strings become BSTRs, object parameters become VARIANTs, images become IDispatch pointers,
 * and results and ref outputs are converted back. Most operations appear twice, as public virtual
 * methods and as explicit ICalibration members, and every property exists only as paired explicit
 * ICalibration and ICalibrationControl copies. The members here hold no managed state, so any
 * ordering rule, such as allocating before calibrating, is enforced inside the COM object and not
 * in this class.
 */
namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(38)))]
    [System.Runtime.InteropServices.GuidAttribute("A1592493-137D-11D3-AEC0-006008AB3788")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Matrox.ActiveMIL.Calibration.ICalibrationEvents\0\0")]
    public partial class MCalibrationClass : Matrox.ActiveMIL.Calibration.ICalibrationControl, Matrox.ActiveMIL.Calibration.MCalibration, Matrox.ActiveMIL.Calibration.ICalibrationEvents_Event, Matrox.ActiveMIL.Calibration.ICalibration {
        
        /// <summary>
        /// Sends a string to the COM object under DispId 2, the same id as the parameterless
        /// overload below, so the two form a put/get pair for one dispatch member. The string is
        /// marshaled as a BSTR despite the parameter name retval. TypeLibFunc 1088 is 1024 + 64,
        /// the FNonBrowsable and FHidden flags, so type-library browsers hide this member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        public virtual extern void Name_Deprecated([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);

        /// <summary>
        /// The getter half of the DispId 2 pair: the BSTR returned by the COM object is converted
        /// into a managed string. C# picks between the two overloads by argument count alone,
        /// because both share the same name and neither returns a value that could tell them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Name_Deprecated();

        /// <summary>
        /// Public virtual entry for DispId 15. A public member like this implements any interface
        /// member with a matching signature that is not implemented explicitly here, and the
        /// runtime dispatches the call through that COM interface. The explicit
        /// ICalibration.Allocate further down is a separate path used when the caller holds an
        /// ICalibration reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void Allocate();

        /// <summary>
        /// Counterpart of Allocate under DispId 16, with no arguments and no result. Any failure
        /// the COM object reports as an HRESULT reaches the caller as a .NET exception, which is
        /// how COM interop surfaces errors for methods without PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void Free();

        /// <summary>
        /// Generic read: the enum selects which parameter the COM object reports, passed as its
        /// integer value, and the VARIANT it returns is unmarshaled into a boxed managed value. The
        /// caller must cast the result to the type that parameter holds. For example, a VT_R8
        /// variant arrives as a boxed double, and casting it to int throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Inquire([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalInquireAndControlConstants ParamToInquire);

        /// <summary>
        /// Generic write that pairs with Inquire through the same CalInquireAndControlConstants
        /// type. ControlValue is boxed into a VARIANT by its runtime type: a C# int becomes VT_I4,
        /// a double VT_R8 and a string VT_BSTR. The COM object therefore sees the type the caller
        /// chose, so passing 1 and passing 1.0 send different variant types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void Control([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalInquireAndControlConstants ControlType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlValue);

        /// <summary>
        /// When ModificationType is omitted, the C# compiler writes the default 268435456 into the
        /// caller's code. Changing the default here has no effect on callers that are already
        /// compiled until they are rebuilt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void Modified([System.Runtime.InteropServices.InAttribute()] int ModificationType = 268435456);

        /// <summary>
        /// SourceImage is passed to the COM side as an IDispatch pointer, so it has to be an object
        /// that can be exposed through IDispatch. InvertYAxis is a bool with no MarshalAs, which
        /// COM interop sends as a VARIANT_BOOL. Omitting it sends false, the compiled-in default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void CalibrateGrid([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object SourceImage, [System.Runtime.InteropServices.InAttribute()] bool InvertYAxis = false);

        /// <summary>
        /// Takes no arguments and returns nothing, so whatever input it works on has to be set on
        /// the COM object beforehand through its other members. Only the COM side decides what
        /// happens if that input is absent, and it reports failure as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void CalibratePoints();

        /// <summary>
        /// Both images travel as IDispatch pointers in the order source, then destination, so
        /// swapping the two arguments compiles but reverses the roles. When omitted, interpolation
        /// defaults to calNearestNeighbor and overscan to calOverscanEnable. These defaults are
        /// baked into each call site by the compiler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void CorrectImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object SourceImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object DestinationImage, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalInterpolationModeConstants InterpolationMode = Matrox.ActiveMIL.Calibration.CalInterpolationModeConstants.calNearestNeighbor, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalOverscanModeConstants OverscanMode = Matrox.ActiveMIL.Calibration.CalOverscanModeConstants.calOverscanEnable);

        /// <summary>
        /// FileName is marshaled as a BSTR. The default written here is the one the compiler
        /// supplies when a caller omits the argument on this class's public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName = "");

        /// <summary>
        /// Mirror of Load under DispId 24, with the same BSTR marshaling and the same kind of
        /// compiled-in default file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName = "");

        /// <summary>
        /// Converts one point. X and Y go in by value, while ResultX and ResultY are In/Out refs,
        /// so C# requires the caller to initialize them and then copies back whatever the COM
        /// object writes. For example, with double rx = 0, ry = 0; calling
        /// ConvertCoordinatePixelToWorld(12.5, 40.0, ref rx, ref ry) leaves rx and ry holding the
        /// COM-computed values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void ConvertCoordinatePixelToWorld([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double ResultX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double ResultY);

        /// <summary>
        /// Inverse direction of the pixel-to-world conversion above, with the same signature and
        /// the same copy-back behavior for ResultX and ResultY. Passing the same variable for both
        /// outputs is legal C#, but the second value written back overwrites the first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void ConvertCoordinateWorldToPixel([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double ResultX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double ResultY);

        /// <summary>
        /// Converts a single scalar result rather than a point. ResultType tells the COM object
        /// which kind of measurement InputResult is, and the converted value comes back through the
        /// OutputResult ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void ConvertResultPixelToWorld([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalConvertResultTypeConstants ResultType, [System.Runtime.InteropServices.InAttribute()] double InputResult, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double OutputResult);

        /// <summary>
        /// Reverse of ConvertResultPixelToWorld under DispId 28. Its parameter order is the same,
        /// so code can switch direction by calling the other method without reordering arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void ConvertResultWorldToPixel([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalConvertResultTypeConstants ResultType, [System.Runtime.InteropServices.InAttribute()] double InputResult, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double OutputResult);

        /// <summary>
        /// Every parameter has a compiled-in default: all pages, caption "", hWndParent 0 and
        /// Reserved true. A bare ShowPropertyPages() call therefore sends all four defaults.
        /// hWndParent is a 32-bit int, so the caller passes a window handle as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void ShowPropertyPages([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalPropertyPagesConstants Pages = Matrox.ActiveMIL.Calibration.CalPropertyPagesConstants.calAllPropertyPages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", [System.Runtime.InteropServices.InAttribute()] int hWndParent = 0, [System.Runtime.InteropServices.InAttribute()] bool Reserved = true);

        /// <summary>
        /// TypeLibFunc 64 is FHidden. The COM object returns a VARIANT_BOOL, which interop converts
        /// to a .NET bool, telling the caller whether the property named by the BSTR argument may
        /// be set at this moment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        public virtual extern bool CanChangePropertyNow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// Batch form of the point conversion. SourceArrayX and SourceArrayY are marshaled as
        /// VARIANTs, so a boxed double[] travels as a SAFEARRAY of doubles. The result arrays come
        /// back through the ref objects as VARIANTs converted to managed objects, which the caller
        /// casts, for example to double[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern void ConvertCoordinateListPixelToWorld([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayY);

        /// <summary>
        /// World-to-pixel batch counterpart under DispId 34. It has the same VARIANT array
        /// marshaling, and the caller casts the two returned objects back to arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void ConvertCoordinateListWorldToPixel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayY);

        /// <summary>
        /// ArrayOfBytesOrFileName is an In/Out VARIANT ref, so the caller's variable is sent in and
        /// then replaced by whatever the COM object stores there. StreamType tells the COM side how
        /// to read that variant's content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void LoadStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalStreamTypeConstants StreamType);

        /// <summary>
        /// TypeLibFunc 4 is FBindable. Version has no attributes, and a by-value double is sent as
        /// input anyway. Unlike SaveStream, no default is declared, so every call must pass a
        /// version explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        public virtual extern int StreamSize(double Version);

        /// <summary>
        /// Like LoadStream, the first argument is an In/Out VARIANT, so after the call the caller's
        /// variable holds what the COM object wrote back. Version defaults to 268435456.0, the same
        /// numeric value as the Modified default, here compiled in as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern void SaveStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalStreamTypeConstants StreamType, [System.Runtime.InteropServices.InAttribute()] double Version = 268435456.0);

        /// <summary>
        /// Converts three parallel coordinate arrays between the two coordinate systems named by
        /// the enums, with Mode adjusting the conversion. Image travels as IDispatch. Each source
        /// array is a VARIANT, and each of the three result arrays comes back through its own ref
        /// object, which the caller casts to an array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void ConvertCoordinate3dList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Image, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalCoordinateSystemConstants SourceCoordinateSystem, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalCoordinateSystemConstants DestinationCoordinateSystem, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalConvertCoordinateSystemModeConstants Mode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayZ, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayZ);

        /// <summary>
        /// DispId -552 is the standard OLE dispatch id reserved for showing a control's about box.
        /// Late-bound hosts can therefore call it by that well-known id without reading the type
        /// library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Read-only integer exposed through explicit ICalibration implementation only. The class
        /// has no public MilID, so cal.MilID does not compile, while ((ICalibration)cal).MilID
        /// does.
        /// </summary>
        extern int Matrox.ActiveMIL.Calibration.ICalibration.MilID {
            // TypeLibFunc 4 is FBindable on this getter. The int comes back through the
            // ICalibration interface of the COM object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        /// <summary>
        /// A second explicit MilID, for ICalibrationControl. C# needs a separate declaration per
        /// interface when both are implemented explicitly, and the runtime reaches each one through
        /// its own COM interface.
        /// </summary>
        extern int Matrox.ActiveMIL.Calibration.ICalibrationControl.MilID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        /// <summary>
        /// Explicit ICalibration version of the hidden string-taking Name_Deprecated. Reaching it
        /// needs an ICalibration reference, whereas a call on the class itself binds to the public
        /// overload above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.Name_Deprecated(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);
        
        /// <summary>
        /// Explicit ICalibration getter for the hidden name. The returned BSTR is converted to a
        /// managed string just as in the public overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string Matrox.ActiveMIL.Calibration.ICalibration.Name_Deprecated();
        
        /// <summary>
        /// Boolean property on ICalibration, read and written as VARIANT_BOOL through COM interop.
        /// Both accessors carry FBindable (4).
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibration.AutomaticAllocation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            
            // The setter's value parameter is marked In, so it is only sent to the COM object and
            // nothing is copied back.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// The ICalibrationControl copy of AutomaticAllocation. It has the same accessors but is
        /// reached through a different interface cast.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibrationControl.AutomaticAllocation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Boolean property on ICalibration with a getter and a setter. A set goes straight to the
        /// COM object, and nothing here keeps the previous value.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibration.PropertyValidation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of PropertyValidation. Because the two copies are separate
        /// explicit members, a maintainer adding attributes to one must add them to the other for
        /// the interfaces to stay alike.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibrationControl.PropertyValidation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-only boolean from the COM object. It has no setter, so assigning it through
        /// ICalibration fails to compile.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibration.IsAllocated {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        /// <summary>
        /// ICalibrationControl copy of the read-only IsAllocated getter.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibrationControl.IsAllocated {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        /// <summary>
        /// Read-only boolean whose getter is flagged 1088, meaning hidden and non-browsable. Code
        /// can still call it through an ICalibration cast.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibration.IsCalibrated {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }

        /// <summary>
        /// ICalibrationControl copy of IsCalibrated, with the same hidden flags.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibrationControl.IsCalibrated {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }
        
        /// <summary>
        /// Enum-typed property: the value crosses COM as its integer, and reading it back gives
        /// CalCalibrationModeConstants even if the COM side returns a number with no named member.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalCalibrationModeConstants Matrox.ActiveMIL.Calibration.ICalibration.CalibrationMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of CalibrationMode, with the same enum marshaling.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalCalibrationModeConstants Matrox.ActiveMIL.Calibration.ICalibrationControl.CalibrationMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Boolean property on ICalibration, read and written as VARIANT_BOOL with FBindable
        /// accessors.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibration.TransformCacheEnabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            // Setter of TransformCacheEnabled. Its In value is only sent to the COM object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of TransformCacheEnabled.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibrationControl.TransformCacheEnabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Enum property typed CalOldConstants, with both accessors flagged 1088 (hidden,
        /// non-browsable), so designers and object browsers do not list it.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalOldConstants Matrox.ActiveMIL.Calibration.ICalibration.OutputCoordinateSystem {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
            // Hidden setter. The enum value is passed in by its integer value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of the hidden OutputCoordinateSystem property.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalOldConstants Matrox.ActiveMIL.Calibration.ICalibrationControl.OutputCoordinateSystem {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Returns a sub-object marshaled as a COM interface pointer, wrapped by the runtime in a
        /// runtime-callable wrapper typed ICalibrationResults. Calls on that wrapper go to COM as
        /// well. TypeLibFunc 1024 marks it non-browsable.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationResults Matrox.ActiveMIL.Calibration.ICalibration.Results {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ICalibrationControl path to the same kind of results interface.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationResults Matrox.ActiveMIL.Calibration.ICalibrationControl.Results {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only accessor for a grid sub-object returned as an interface pointer. The
        /// calibration object has no setter for it, so callers change the grid through the returned
        /// interface.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationGrid Matrox.ActiveMIL.Calibration.ICalibration.Grid {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ICalibrationControl copy of Grid.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationGrid Matrox.ActiveMIL.Calibration.ICalibrationControl.Grid {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only accessor returning an ICalibrationRelativeOrigin interface from the COM
        /// object, flagged non-browsable.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationRelativeOrigin Matrox.ActiveMIL.Calibration.ICalibration.RelativeOrigin {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ICalibrationControl copy of RelativeOrigin.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationRelativeOrigin Matrox.ActiveMIL.Calibration.ICalibrationControl.RelativeOrigin {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only accessor returning an ICalibrationToolPosition interface, marshaled as a plain
        /// interface pointer.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationToolPosition Matrox.ActiveMIL.Calibration.ICalibration.ToolPosition {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ICalibrationControl copy of ToolPosition.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationToolPosition Matrox.ActiveMIL.Calibration.ICalibrationControl.ToolPosition {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only accessor returning an ICalibrationPoints interface. Its contents can only be
        /// edited through that returned object.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationPoints Matrox.ActiveMIL.Calibration.ICalibration.CalibrationPoints {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ICalibrationControl copy of CalibrationPoints.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationPoints Matrox.ActiveMIL.Calibration.ICalibrationControl.CalibrationPoints {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Explicit ICalibration version of Allocate, used when the caller holds an ICalibration
        /// reference. It carries no DispIdAttribute of its own and is bound through the interface
        /// declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.Allocate();
        
        /// <summary>
        /// Explicit ICalibration version of Free.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.Free();
        
        /// <summary>
        /// Explicit ICalibration Inquire, with the same VARIANT-to-object result, so the caller
        /// still casts the returned value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object Matrox.ActiveMIL.Calibration.ICalibration.Inquire(
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// Explicit ICalibration Control, where the ControlValue VARIANT type again follows the
        /// runtime type of the boxed argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.Control(
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalInquireAndControlConstants ControlType, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// A default on an explicit interface implementation has no effect, since such a member can
        /// only be called through the interface. A call through ICalibration uses whatever default
        /// that interface declares, not the 268435456 written here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.Modified(
                    [System.Runtime.InteropServices.InAttribute()] int ModificationType = 268435456);
        
        /// <summary>
        /// Explicit ICalibration CalibrateGrid. As with Modified, the default false written here is
        /// ignored, and callers get the default from the ICalibration declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.CalibrateGrid(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object SourceImage, 
                    [System.Runtime.InteropServices.InAttribute()] bool InvertYAxis = false);
        
        /// <summary>
        /// Explicit ICalibration CalibratePoints, with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.CalibratePoints();
        
        /// <summary>
        /// Explicit ICalibration CorrectImage. The interpolation and overscan defaults written here
        /// are not used at call sites, so the interface's own defaults apply when arguments are
        /// omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.CorrectImage(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object SourceImage, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object DestinationImage, 
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalInterpolationModeConstants InterpolationMode = Matrox.ActiveMIL.Calibration.CalInterpolationModeConstants.calNearestNeighbor, 
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalOverscanModeConstants OverscanMode = Matrox.ActiveMIL.Calibration.CalOverscanModeConstants.calOverscanEnable);
        
        /// <summary>
        /// Explicit ICalibration Load. Its default file name has no effect for the same reason as
        /// the other explicit members' defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.Load(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName = "");
        
        /// <summary>
        /// Explicit ICalibration Save, with the same BSTR marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.Save(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName = "");
        
        /// <summary>
        /// Explicit ICalibration point conversion. ResultX and ResultY are copied back into the
        /// caller's variables after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.ConvertCoordinatePixelToWorld(
                    [System.Runtime.InteropServices.InAttribute()] double X, 
                    [System.Runtime.InteropServices.InAttribute()] double Y, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double ResultX, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double ResultY);
        
        /// <summary>
        /// Explicit ICalibration world-to-pixel point conversion with ref outputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.ConvertCoordinateWorldToPixel(
                    [System.Runtime.InteropServices.InAttribute()] double X, 
                    [System.Runtime.InteropServices.InAttribute()] double Y, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double ResultX, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double ResultY);
        
        /// <summary>
        /// Explicit ICalibration single-value conversion, with OutputResult returned through a ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.ConvertResultPixelToWorld(
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalConvertResultTypeConstants ResultType, 
                    [System.Runtime.InteropServices.InAttribute()] double InputResult, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double OutputResult);
        
        /// <summary>
        /// Explicit ICalibration reverse single-value conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.ConvertResultWorldToPixel(
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalConvertResultTypeConstants ResultType, 
                    [System.Runtime.InteropServices.InAttribute()] double InputResult, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double OutputResult);
        
        /// <summary>
        /// String property on ICalibration, hidden and non-browsable (1088). Both directions use
        /// BSTR marshaling.
        /// </summary>
        extern string Matrox.ActiveMIL.Calibration.ICalibration.ScriptText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            // Setter marked In with BStr marshaling, so the managed string is converted to a BSTR
            // and sent one way.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of ScriptText.
        /// </summary>
        extern string Matrox.ActiveMIL.Calibration.ICalibrationControl.ScriptText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only property that returns an IDispatch pointer as object. Callers reach its
        /// members late-bound, for example through dynamic, or by casting to a known interface.
        /// </summary>
        extern object Matrox.ActiveMIL.Calibration.ICalibration.Script {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// ICalibrationControl copy of the hidden Script getter.
        /// </summary>
        extern object Matrox.ActiveMIL.Calibration.ICalibrationControl.Script {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Explicit ICalibration ShowPropertyPages. Its four defaults here are ignored at call
        /// sites, so a caller through ICalibration gets that interface's defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.ShowPropertyPages(
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalPropertyPagesConstants Pages = Matrox.ActiveMIL.Calibration.CalPropertyPagesConstants.calAllPropertyPages, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", 
                    [System.Runtime.InteropServices.InAttribute()] int hWndParent = 0, 
                    [System.Runtime.InteropServices.InAttribute()] bool Reserved = true);
        
        /// <summary>
        /// Explicit ICalibration CanChangePropertyNow, flagged hidden. The VARIANT_BOOL result
        /// becomes a .NET bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        extern bool Matrox.ActiveMIL.Calibration.ICalibration.CanChangePropertyNow(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Explicit ICalibration batch pixel-to-world conversion. Source arrays go in as VARIANTs,
        /// and results come back through the ref objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.ConvertCoordinateListPixelToWorld(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayX, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayY, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayX, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayY);
        
        /// <summary>
        /// Explicit ICalibration batch world-to-pixel conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.ConvertCoordinateListWorldToPixel(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayX, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayY, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayX, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayY);
        
        /// <summary>
        /// Read/write property typed object but marshaled as IDispatch in both directions.
        /// Assigning a value that cannot be exposed as IDispatch fails during marshaling.
        /// </summary>
        extern object Matrox.ActiveMIL.Calibration.ICalibration.OwnerSystem {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;

            // Setter passing an IDispatch pointer in. The COM object now refers to that system
            // object through the pointer it was given.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of OwnerSystem, with the same IDispatch marshaling.
        /// </summary>
        extern object Matrox.ActiveMIL.Calibration.ICalibrationControl.OwnerSystem {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// String form of the owner system, read and written as a BSTR with FBindable accessors.
        /// </summary>
        extern string Matrox.ActiveMIL.Calibration.ICalibration.OwnerSystemName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            // Setter converting the managed string to a BSTR for the COM side.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of OwnerSystemName.
        /// </summary>
        extern string Matrox.ActiveMIL.Calibration.ICalibrationControl.OwnerSystemName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Explicit ICalibration LoadStream. The caller's variable is replaced by whatever the COM
        /// object writes into the In/Out VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.LoadStream(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, 
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalStreamTypeConstants StreamType);
        
        /// <summary>
        /// Explicit ICalibration StreamSize. Version is passed by value, and the int result is
        /// returned directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        extern int Matrox.ActiveMIL.Calibration.ICalibration.StreamSize(
                    double Version);
        
        /// <summary>
        /// Explicit ICalibration SaveStream. The Version default written here has no effect at call
        /// sites, so callers through ICalibration rely on that interface's own default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.SaveStream(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, 
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalStreamTypeConstants StreamType, 
                    [System.Runtime.InteropServices.InAttribute()] double Version = 268435456.0);
        
        /// <summary>
        /// Enum property selecting the calibration algorithm. The value crosses COM as an integer
        /// in both directions.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalCalibrationAlgorithmConstants Matrox.ActiveMIL.Calibration.ICalibration.CalibrationAlgorithm {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            // Setter passing the algorithm enum into the COM object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of CalibrationAlgorithm.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalCalibrationAlgorithmConstants Matrox.ActiveMIL.Calibration.ICalibrationControl.CalibrationAlgorithm {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Enum property for output units, with FBindable accessors.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalOutputUnitConstants Matrox.ActiveMIL.Calibration.ICalibration.OutputUnits {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of OutputUnits.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalOutputUnitConstants Matrox.ActiveMIL.Calibration.ICalibrationControl.OutputUnits {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-only accessor returning an ICalibrationCoordinateSystem interface. Unlike the other
        /// sub-object getters, which are flagged 1024, this one is flagged 4 (FBindable), so
        /// browsers show it.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationCoordinateSystem Matrox.ActiveMIL.Calibration.ICalibration.CoordinateSystem {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ICalibrationControl copy of CoordinateSystem.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.ICalibrationCoordinateSystem Matrox.ActiveMIL.Calibration.ICalibrationControl.CoordinateSystem {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Double property passed by value in both directions. A set sends the number unchanged,
        /// and any range check happens on the COM side, reaching the caller as an exception.
        /// </summary>
        extern double Matrox.ActiveMIL.Calibration.ICalibration.CCDAspectRatio {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of CCDAspectRatio.
        /// </summary>
        extern double Matrox.ActiveMIL.Calibration.ICalibrationControl.CCDAspectRatio {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Enum property choosing the calibration plane, marshaled as its integer value.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalCalibrationPlaneConstants Matrox.ActiveMIL.Calibration.ICalibration.CalibrationPlane {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of CalibrationPlane.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalCalibrationPlaneConstants Matrox.ActiveMIL.Calibration.ICalibrationControl.CalibrationPlane {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Boolean property sent as VARIANT_BOOL, with FBindable getter and setter.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibration.LinkToolAndCameraEnabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of LinkToolAndCameraEnabled.
        /// </summary>
        extern bool Matrox.ActiveMIL.Calibration.ICalibrationControl.LinkToolAndCameraEnabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Double-valued coefficient property, read and written by value through COM.
        /// </summary>
        extern double Matrox.ActiveMIL.Calibration.ICalibration.DistortionRadial1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of DistortionRadial1.
        /// </summary>
        extern double Matrox.ActiveMIL.Calibration.ICalibrationControl.DistortionRadial1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Double property read and written by value. No conversion happens on the managed side.
        /// </summary>
        extern double Matrox.ActiveMIL.Calibration.ICalibration.FocalLength {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of FocalLength.
        /// </summary>
        extern double Matrox.ActiveMIL.Calibration.ICalibrationControl.FocalLength {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Double property for the X coordinate, paired with PrincipalPointY below. Setting one
        /// does not set the other.
        /// </summary>
        extern double Matrox.ActiveMIL.Calibration.ICalibration.PrincipalPointX {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of PrincipalPointX.
        /// </summary>
        extern double Matrox.ActiveMIL.Calibration.ICalibrationControl.PrincipalPointX {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Y counterpart of PrincipalPointX, also a by-value double.
        /// </summary>
        extern double Matrox.ActiveMIL.Calibration.ICalibration.PrincipalPointY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of PrincipalPointY.
        /// </summary>
        extern double Matrox.ActiveMIL.Calibration.ICalibrationControl.PrincipalPointY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-only enum reporting status from the COM object. Comparing it to named constants
        /// works only for values the enum defines, and other integers still arrive as unnamed enum
        /// values.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalCalibrationStatusConstants Matrox.ActiveMIL.Calibration.ICalibration.CalibrationStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        /// <summary>
        /// ICalibrationControl copy of CalibrationStatus.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalCalibrationStatusConstants Matrox.ActiveMIL.Calibration.ICalibrationControl.CalibrationStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        /// <summary>
        /// Explicit ICalibration 3D list conversion, with the same ten parameters: image, two
        /// coordinate systems, mode, three VARIANT source arrays and three ref result arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.ConvertCoordinate3dList(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Image, 
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalCoordinateSystemConstants SourceCoordinateSystem, 
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalCoordinateSystemConstants DestinationCoordinateSystem, 
                    [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.Calibration.CalConvertCoordinateSystemModeConstants Mode, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayX, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayY, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceArrayZ, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayX, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayY, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultArrayZ);
        
        /// <summary>
        /// Enum property passed to and from COM as its integer value.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalForegroundPixelValueConstants Matrox.ActiveMIL.Calibration.ICalibration.ForegroundPixelValue {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ICalibrationControl copy of ForegroundPixelValue.
        /// </summary>
        extern Matrox.ActiveMIL.Calibration.CalForegroundPixelValueConstants Matrox.ActiveMIL.Calibration.ICalibrationControl.ForegroundPixelValue {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Explicit ICalibration AboutBox. A call on the class itself binds to the public DispId
        /// -552 method instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Calibration.ICalibration.AboutBox();
    }
}
