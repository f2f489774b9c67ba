/*
 * Declares the managed contract for a COM code-reader control, so .NET code can configure it, run
 * reads and verification, and fetch results through runtime-generated interop. No member has a C#
 * body: every property accessor is marked InternalCall with MethodCodeType.Runtime, and each call
 * is forwarded to the COM object. Strings cross as BSTRs, object-typed settings as IDispatch
 * pointers and open-ended values as VARIANTs. The owner system and the image each appear twice,
 * once as an IDispatch object and once as a BSTR name.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Eventing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// ComImport plus this Guid makes the runtime bind to an existing COM interface instead of
    /// defining a new one. Early-bound calls go through slots that follow the order in which the
    /// members are declared, so adding, removing or reordering members moves later calls onto the
    /// wrong methods.
    /// </summary>
    [ComImport, Guid("637C867C-F0B9-454C-A0AA-492CDAC0D08A"), TypeLibType(0x1050)]
    public interface ICodeReaderControl : Matrox.ActiveMIL.CodeReader.ICodeReader
    {
        /// <summary>
        /// This property has only a getter, so the integer id can be read but not assigned from
        /// managed code.
        /// </summary>
        [DispId(1)]
        int MilID
        {
        	// The runtime supplies this accessor, and the same InternalCall and Runtime pair
        	// recurs on every accessor below. TypeLibFunc 4 sets the bindable flag, as it does on
        	// most scalar properties here.
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(1)]
        	get;
        }
        /// <summary>
        /// Two methods share DispId 2: this one sends a string in as a BSTR, and the next one
        /// returns a string. TypeLibFunc 0x440 combines the hidden and non-browsable flags, which
        /// keeps both methods out of type browsers.
        /// </summary>
        [DispId(2), TypeLibFunc(0x440)]
        void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), TypeLibFunc(0x440)]
        string Name_Deprecated();
        [DispId(3)]
        bool AutomaticAllocation
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(3)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(3)]
        	[param: In]
        	set;
        }
        [DispId(4)]
        bool PropertyValidation
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(4)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4), TypeLibFunc((short)4)]
        	[param: In]
        	set;
        }
        [DispId(5)]
        bool IsAllocated
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(5)]
        	get;
        }
        /// <summary>
        /// The property is typed object here but marshaled as IDispatch in both directions, so
        /// callers get a late-bound COM object back and must pass one in. TypeLibFunc 1024 marks it
        /// non-browsable, and OwnerSystemName below carries a BSTR name instead.
        /// </summary>
        [DispId(6)]
        object OwnerSystem
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), TypeLibFunc((short)1024)]
        	[return: MarshalAs(UnmanagedType.IDispatch)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), TypeLibFunc((short)1024)]
        	[param: In, MarshalAs(UnmanagedType.IDispatch)]
        	set;
        }
        [DispId(7)]
        string OwnerSystemName
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(7)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), TypeLibFunc((short)4)]
        	[param: In, MarshalAs(UnmanagedType.BStr)]
        	set;
        }
        /// <summary>
        /// Image has the same shape as OwnerSystem: it is an IDispatch object marked non-browsable,
        /// and ImageName below is its BSTR counterpart.
        /// </summary>
        [DispId(8)]
        object Image
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1024), DispId(8)]
        	[return: MarshalAs(UnmanagedType.IDispatch)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1024), DispId(8)]
        	[param: In, MarshalAs(UnmanagedType.IDispatch)]
        	set;
        }
        [DispId(9)]
        string ImageName
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), TypeLibFunc((short)4)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), TypeLibFunc((short)4)]
        	[param: In, MarshalAs(UnmanagedType.BStr)]
        	set;
        }
        /// <summary>
        /// Results has only a getter and is returned as an interface pointer, so callers can read
        /// the result collection but cannot assign a different one.
        /// </summary>
        [DispId(10)]
        CodeReaderResults Results
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1024), DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
        get;
        }
        [DispId(11)]
        void Allocate();
        [DispId(12)]
        void Free();
        /// <summary>
        /// The parameter is an enum selector, and the answer is marshaled as a VARIANT. The caller
        /// therefore gets a boxed value whose runtime type depends on the selector and must cast
        /// it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(13)]
        object Inquire([In] Matrox.ActiveMIL.CodeReader.CodeReaderInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// Control is the counterpart of Inquire: the enum picks the setting and the value travels
        /// as a VARIANT. At this layer, any boxed value the marshaler can turn into a VARIANT is
        /// accepted.
        /// </summary>
        [DispId(14)]
        void Control([In] Matrox.ActiveMIL.CodeReader.CodeReaderInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        /// <summary>
        /// A call that omits the argument sends 0x10000000, the default written into the optional
        /// parameter.
        /// </summary>
        [DispId(15)]
        void Modified([In] int ModificationType = 0x10000000);
        /// <summary>
        /// TypeLibFunc 1088 equals 0x440, the same hidden and non-browsable flags used on
        /// Name_Deprecated. Script below carries the same flags and has only a getter.
        /// </summary>
        [DispId(16)]
        string ScriptText
        {
        	[DispId(16), TypeLibFunc((short)1088), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        	[DispId(16), TypeLibFunc((short)1088), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        	[param: In, MarshalAs(UnmanagedType.BStr)]
        	set;
        }
        [DispId(17)]
        object Script
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1088), DispId(17)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
        }
        /// <summary>
        /// Every parameter is optional, so a bare call passes crAllPropertyPages, an empty caption,
        /// 0 for hWndParent and true for Reserved, as the declared defaults set them.
        /// </summary>
        [DispId(0x12)]
        void ShowPropertyPages([In] Matrox.ActiveMIL.CodeReader.CodeReaderPropertyPagesConstants Pages = Matrox.ActiveMIL.CodeReader.CodeReaderPropertyPagesConstants.crAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// TypeLibFunc 0x40 hides this method. It takes a property name as a BSTR and returns its
        /// answer as a bool.
        /// </summary>
        [DispId(0x13), TypeLibFunc(0x40)]
        bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        [DispId(20)]
        CodeReaderCodeModels CodeModels
        {
            [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
        get;
        }
        [DispId(21)]
        int ImageThreshold
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21), TypeLibFunc((short)4)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(21)]
        	[param: In]
        	set;
        }
        [DispId(22)]
        int MinimumContrast
        {
        	[DispId(22), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        	get;
        	[DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4)]
        	[param: In]
        	set;
        }
        [DispId(23)]
        int ScanlineHeight
        {
        	[DispId(23), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23), TypeLibFunc((short)4)]
        	[param: In]
        	set;
        }
        [DispId(24)]
        int ScanlineStep
        {
        	[DispId(24), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(24)]
        	[param: In]
        	set;
        }
        [DispId(25)]
        bool SearchAngleModeEnabled
        {
        	[DispId(25), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        	get;
        	[DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4)]
        	[param: In]
        	set;
        }
        /// <summary>
        /// SearchRegion has only a getter and returns an interface pointer, so callers cannot
        /// assign a different region through this property.
        /// </summary>
        [DispId(26)]
        RegionOfInterest SearchRegion
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1024), DispId(26)]
            [return: MarshalAs(UnmanagedType.Interface)]
        get;
        }
        [DispId(27)]
        CodeReaderSpeedConstants Speed
        {
        	[DispId(27), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(27)]
        	[param: In]
        	set;
        }
        /// <summary>
        /// 0x1c is 28, which fills the gap between Speed at 27 and Timeout at 29, so the hex and
        /// decimal DispIds here belong to one sequence. TypeLibFunc 4 marks this method bindable.
        /// </summary>
        [DispId(0x1c), TypeLibFunc(4)]
        int StreamSize([In] double Version);
        [DispId(29)]
        double Timeout
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(29)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(29)]
        	[param: In]
        	set;
        }
        [DispId(30)]
        int TotalNumberOfCodes
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(30)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30), TypeLibFunc((short)4)]
        	[param: In]
        	set;
        }
        [DispId(0x1f)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The first argument is a VARIANT passed by ref with In and Out, so the COM side reads it
        /// and may write a new value back into the caller's variable. StreamType is passed
        /// alongside it.
        /// </summary>
        [DispId(0x20)]
        void LoadStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] Matrox.ActiveMIL.CodeReader.CodeReaderStreamTypeConstants StreamType);
        [DispId(0x21)]
        void Read();
        [DispId(0x22)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// SaveStream uses the same by-ref VARIANT as LoadStream and adds a Version double, the
        /// same type that StreamSize takes.
        /// </summary>
        [DispId(0x23)]
        void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] Matrox.ActiveMIL.CodeReader.CodeReaderStreamTypeConstants StreamType, [In] double Version);
        [DispId(0x24)]
        void StopRead();
        [DispId(0x25)]
        void Verify([In, MarshalAs(UnmanagedType.BStr)] string StringToGrade);
        /// <summary>
        /// Aperture has only a getter, is returned as an interface pointer and is marked
        /// non-browsable by TypeLibFunc 1024.
        /// </summary>
        [DispId(38)]
        CodeReaderAperture Aperture
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(38), TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
        get;
        }
        [DispId(39)]
        int MinimumCalibratedReflectance
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(39), TypeLibFunc((short)4)]
        	get;
        	[DispId(39), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        	[param: In]
        	set;
        }
        [DispId(40)]
        int MaximumCalibratedReflectance
        {
        	[TypeLibFunc((short)4), DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40), TypeLibFunc((short)4)]
        	[param: In]
        	set;
        }
        [DispId(41)]
        double PixelSizeInMillimeters
        {
        	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(41)]
        	get;
        	[TypeLibFunc((short)4), DispId(41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        	[param: In]
        	set;
        }
        /// <summary>
        /// DispId -552 is the standard ActiveX dispatch id for an about box, so containers that
        /// look for that id can call this member.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
}
