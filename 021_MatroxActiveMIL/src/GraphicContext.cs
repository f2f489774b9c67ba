/*
 * Gives .NET code a typed, early-bound view of a COM graphic-context object, plus a second
 * interface that repeats it. Because the interfaces are ComImport and the members are
 * InternalCall, the runtime supplies every body. Each call goes through a runtime-callable wrapper
 * to the COM object's vtable, and the DispId values are used when the object is reached late-bound
 * through IDispatch. Strings cross as BSTRs, loosely typed values as VARIANTs, and object
 * references as IDispatch or interface pointers. IGraphicContextControl repeats the full member
 * list with the same ids, because a ComImport interface gets vtable slots only for members it
 * declares itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL
{
    /// <summary>
    /// The Guid is the IID the wrapper queries for when a COM object is cast to this interface.
    /// TypeLibType 0x1040 combines TypeLibTypeFlags.FDual and FDispatchable, so the interface is
    /// reachable both through its vtable and through IDispatch. Declaration order fixes the vtable
    /// slot each member uses after the IDispatch methods, so inserting, removing or reordering
    /// members sends calls to the wrong native function.
    /// </summary>
    [ComImport]
    [Guid("f2e7bde4-b006-11d0-9162-00a024d24992")]
    [TypeLibType((short)0x1040)]
    public interface IGraphicContext
    {
        /// <summary>
        /// TypeLibFunc 4 here and on the other accessors is FBindable, which only marks the
        /// property as bindable in the type-library metadata. It does not change how the managed
        /// call is dispatched.
        /// </summary>
        [DispId(1)]
        GraBackgroundModeConstants BackgroundMode { [DispId(1)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// FontScaleX and FontScaleY are independent doubles with no range check on the managed
        /// side. Any value, including zero or negative, reaches the COM object unchanged.
        /// </summary>
        [DispId(2)]
        double FontScaleX { [DispId(2)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(3)]
        double FontScaleY { [DispId(3)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// MilID has a getter only, so the id can be read but never assigned through this
        /// interface. It crosses as a plain 32-bit int.
        /// </summary>
        [DispId(4)]
        int MilID { [DispId(4)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(5)]
        GraFontConstants Font { [TypeLibFunc((short)4)] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The OLE_COLOR is carried as a raw uint. ComAliasName only preserves the type-library
        /// alias, so no conversion to or from System.Drawing.Color happens here.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(6)]
        uint BackgroundColor { [DispId(6)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(6)] [TypeLibFunc((short)4)] [param: ComAliasName("stdole.OLE_COLOR")] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ForegroundColor { [TypeLibFunc((short)4)] [DispId(7)] [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [DispId(7)] [param: ComAliasName("stdole.OLE_COLOR")] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Two methods share DispId 8. The one taking a string plays the setter role and the
        /// parameterless one the getter role of a single dispatch member. TypeLibFunc 0x440 is
        /// FNonBrowsable plus FHidden, which keeps the member out of type browsers.
        /// </summary>
        [DispId(8)]
        [TypeLibFunc((short)0x440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Name_Deprecated([MarshalAs(UnmanagedType.BStr)][In] string retval);
        /// <summary>
        /// The returned BSTR is copied into a managed string by the marshaller, which also frees
        /// the native BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x440)]
        string Name_Deprecated();

        /// <summary>
        /// COM-interop bool parameters and return values marshal as VARIANT_BOOL by default, so
        /// true crosses as -1 and false as 0.
        /// </summary>
        [DispId(9)]
        bool AutomaticAllocation { [DispId(9)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(10)]
        bool PropertyValidation { [DispId(10)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The getter returns an interface pointer wrapped as RegionOfInterestDouble. 0x404 is
        /// FNonBrowsable plus FBindable. Whether the returned object is shared with the context or
        /// is a fresh one is decided on the COM side.
        /// </summary>
        [DispId(11)]
        RegionOfInterestDouble DrawingRegion { [TypeLibFunc((short)0x404)] [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The property is typed as object, so the compiler checks nothing. The setter marshals its
        /// argument as an IDispatch pointer, and the getter hands back whatever dispatch object the
        /// context holds.
        /// </summary>
        [DispId(12)]
        object OwnerSystem { [DispId(12)] [TypeLibFunc((short)0x404)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [DispId(12)] [TypeLibFunc((short)0x404)] [param: MarshalAs(UnmanagedType.IDispatch)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// MarshalAs Struct means VARIANT, so Buffer can carry any VARIANT-compatible value, such
        /// as a number, a string or a SAFEARRAY.
        /// </summary>
        [DispId(13)]
        object Buffer { [DispId(13)] [TypeLibFunc((short)0x440)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [TypeLibFunc((short)0x440)] [param: MarshalAs(UnmanagedType.Struct)] [param: In] [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        double ForegroundShade { [DispId(14)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14)] [TypeLibFunc((short)4)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        double BackgroundShade { [DispId(15)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [param: In] [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// IsAllocated is read-only. The only calls in this interface that take part in allocation
        /// are Allocate and Free.
        /// </summary>
        [DispId(16)]
        bool IsAllocated { [TypeLibFunc((short)4)] [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The optional-parameter defaults are inserted by the C# compiler at the call site.
        /// Omitting them sends false and 0.0 explicitly, so the COM object never sees a missing
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void Rectangle([In] bool FillRegion = false, [In] double Angle = 0.0);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// Dot, Fill and LineSegment take no parameters, so whatever position or region they use is
        /// not passed through this interface.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Dot();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Fill();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void LineSegment();

        /// <summary>
        /// A null string marshals as a null BSTR, and an ordinary string is copied into a newly
        /// allocated BSTR for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void Text([In][MarshalAs(UnmanagedType.BStr)] string OutputString);

        /// <summary>
        /// Neither Allocate nor Free returns a status. A failing HRESULT from the COM object is
        /// raised by the wrapper as a managed exception, so errors surface through exceptions
        /// rather than return values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void Allocate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Free();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void Cross([In] double Angle = 0.0);

        /// <summary>
        /// The VARIANT result arrives as object, for example a boxed int, a double, a string, an
        /// array, or null for VT_EMPTY. Callers must cast or convert it according to the constant
        /// they asked about.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Inquire([In] GraInquireAndControlConstants ParamToInquire);

        /// <summary>
        /// ControlValue is marshalled as a VARIANT whose type follows the boxed value: an int
        /// becomes VT_I4, a double VT_R8, a string VT_BSTR and null VT_EMPTY. Passing the wrong CLR
        /// type therefore changes the VARIANT type the COM object receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void Control([In] GraInquireAndControlConstants ControlType, [In][MarshalAs(UnmanagedType.Struct)] object ControlValue);

        /// <summary>
        /// When the argument is omitted, the compiler passes 268435456 as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void Modified([In] int ModificationType = 268435456);

        /// <summary>
        /// When arguments are omitted, the call site supplies StartAngle 0.0, EndAngle 360.0 and
        /// FillRegion false.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Arc([In] double StartAngle = 0.0, [In] double EndAngle = 360.0, [In] bool FillRegion = false);

        /// <summary>
        /// TypeLibFunc 0x400 is FNonBrowsable alone. The value is exchanged as an IDispatch
        /// pointer, just like OwnerSystem.
        /// </summary>
        [DispId(30)]
        object Image { [TypeLibFunc((short)0x400)] [DispId(30)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short)0x400)] [param: MarshalAs(UnmanagedType.IDispatch)] [param: In] [DispId(30)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// ScriptText and Script are hidden and non-browsable (0x440). Script is read-only and
        /// returns an IDispatch object.
        /// </summary>
        [DispId(31)]
        string ScriptText { [TypeLibFunc((short)0x440)] [DispId(31)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short)0x440)] [DispId(31)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(32)]
        object Script { [TypeLibFunc((short)0x440)] [DispId(32)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// hWndParent is declared as int, so a window handle held as IntPtr must be narrowed
        /// explicitly to 32 bits before the call. Caption crosses as a BSTR, and Reserved is sent
        /// as true unless the caller overrides it.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPropertyPages([In] GraPropertyPagesConstants Pages = GraPropertyPagesConstants.graAllPropertyPages, [In][MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

        /// <summary>
        /// Sits alongside OwnerSystem as a separate BSTR property. Nothing in this declaration ties
        /// the two together.
        /// </summary>
        [DispId(34)]
        string OwnerSystemName { [DispId(34)] [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [DispId(34)] set; }

        [DispId(35)]
        string ImageName { [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(35)] get; [TypeLibFunc((short)4)] [DispId(35)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// TypeLibFunc 0x40 is FHidden. The property name goes in as a BSTR, and the answer comes
        /// back as a VARIANT_BOOL mapped to bool.
        /// </summary>
        [TypeLibFunc((short)0x40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        bool CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// Each array travels inside a VARIANT, so a managed double[] becomes a SAFEARRAY of VT_R8.
        /// Nothing here checks that the X and Y arrays have equal lengths; any mismatch is left to
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void Dots([In][MarshalAs(UnmanagedType.Struct)] object PosXArray, [In][MarshalAs(UnmanagedType.Struct)] object PosYArray);

        /// <summary>
        /// Four separately marshalled VARIANT arrays are passed. Matching their lengths and element
        /// types is the caller's job, since the interface enforces neither.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        void LineSegments([In][MarshalAs(UnmanagedType.Struct)] object StartXArray, [In][MarshalAs(UnmanagedType.Struct)] object StartYArray, [In][MarshalAs(UnmanagedType.Struct)] object EndXArray, [In][MarshalAs(UnmanagedType.Struct)] object EndYArray);

        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX dispatch id reserved for an object's about box.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    /// <summary>
    /// TypeLibType 0x1050 adds FHidden to FDual and FDispatchable. The C# inheritance from
    /// IGraphicContext gives this interface no native slots for the base members. Each base member
    /// is therefore redeclared here with new, in the same order and with the same DispIds, so its
    /// vtable matches the COM object's layout for this IID.
    /// </summary>
    [ComImport]
    [Guid("18b35c5e-772a-4049-b4d3-380bb4c72a5e")]
    [TypeLibType((short)0x1050)]
    public interface IGraphicContextControl : IGraphicContext
    {
        /// <summary>
        /// Reusing the base DispIds makes late-bound calls through either interface reach the same
        /// dispatch members.
        /// </summary>
        [DispId(1)]
        new GraBackgroundModeConstants BackgroundMode { [DispId(1)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(2)]
        new double FontScaleX { [DispId(2)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(3)]
        new double FontScaleY { [DispId(3)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(4)]
        new int MilID { [DispId(4)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        new GraFontConstants Font { [TypeLibFunc((short)4)] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(6)]
        new uint BackgroundColor { [DispId(6)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(6)] [TypeLibFunc((short)4)] [param: ComAliasName("stdole.OLE_COLOR")] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        [ComAliasName("stdole.OLE_COLOR")]
        new uint ForegroundColor { [TypeLibFunc((short)4)] [DispId(7)] [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [DispId(7)] [param: ComAliasName("stdole.OLE_COLOR")] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The DispId 8 pair is repeated in the same position as in the base interface so that the
        /// slots that follow stay aligned.
        /// </summary>
        [TypeLibFunc((short)0x440)]
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Name_Deprecated([In][MarshalAs(UnmanagedType.BStr)] string retval);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [TypeLibFunc((short)0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();
        [DispId(9)]
        new bool AutomaticAllocation { [DispId(9)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(10)]
        new bool PropertyValidation { [DispId(10)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(11)]
        new RegionOfInterestDouble DrawingRegion { [TypeLibFunc((short)0x404)] [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(12)]
        new object OwnerSystem { [DispId(12)] [TypeLibFunc((short)0x404)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [DispId(12)] [TypeLibFunc((short)0x404)] [param: MarshalAs(UnmanagedType.IDispatch)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(13)]
        new object Buffer { [DispId(13)] [TypeLibFunc((short)0x440)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [TypeLibFunc((short)0x440)] [param: MarshalAs(UnmanagedType.Struct)] [param: In] [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(14)]
        new double ForegroundShade { [DispId(14)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14)] [TypeLibFunc((short)4)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(15)]
        new double BackgroundShade { [DispId(15)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [param: In] [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(16)]
        new bool IsAllocated { [TypeLibFunc((short)4)] [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// From here to the end, the methods mirror the base interface one-for-one. A member added
        /// to IGraphicContext has to be added here at the matching position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        new void Rectangle([In] bool FillRegion = false, [In] double Angle = 0.0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        new void Clear();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Dot();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        new void Fill();

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void LineSegment();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Text([In][MarshalAs(UnmanagedType.BStr)] string OutputString);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Allocate();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Free();

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Cross([In] double Angle = 0.0);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        new object Inquire([In] GraInquireAndControlConstants ParamToInquire);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        new void Control([In] GraInquireAndControlConstants ControlType, [In][MarshalAs(UnmanagedType.Struct)] object ControlValue);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Modified([In] int ModificationType = 268435456);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        new void Arc([In] double StartAngle = 0.0, [In] double EndAngle = 360.0, [In] bool FillRegion = false);
        [DispId(30)]
        new object Image { [TypeLibFunc((short)0x400)] [DispId(30)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short)0x400)] [param: MarshalAs(UnmanagedType.IDispatch)] [param: In] [DispId(30)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(31)]
        new string ScriptText { [TypeLibFunc((short)0x440)] [DispId(31)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short)0x440)] [DispId(31)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(32)]
        new object Script { [TypeLibFunc((short)0x440)] [DispId(32)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// C# takes optional-parameter defaults from the static type a call is made through. These
        /// defaults must stay identical to the base declaration, or the same call would send
        /// different values depending on which interface variable is used.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowPropertyPages([In] GraPropertyPagesConstants Pages = GraPropertyPagesConstants.graAllPropertyPages, [In][MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        [DispId(34)]
        new string OwnerSystemName { [DispId(34)] [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [DispId(34)] set; }
        [DispId(35)]
        new string ImageName { [TypeLibFunc((short)4)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(35)] get; [TypeLibFunc((short)4)] [DispId(35)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x40)]
        new bool CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        new void Dots([In][MarshalAs(UnmanagedType.Struct)] object PosXArray, [In][MarshalAs(UnmanagedType.Struct)] object PosYArray);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        new void LineSegments([In][MarshalAs(UnmanagedType.Struct)] object StartXArray, [In][MarshalAs(UnmanagedType.Struct)] object StartYArray, [In][MarshalAs(UnmanagedType.Struct)] object EndXArray, [In][MarshalAs(UnmanagedType.Struct)] object EndYArray);

        /// <summary>
        /// AboutBox stays last in both interfaces, which keeps the two slot layouts identical.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void AboutBox();
    }
}
