/*
 * Declares the managed binding of a dual COM interface. Every accessor and method is an
 * InternalCall member of a ComImport interface, so no managed body runs and each call is forwarded
 * to the COM object behind it. Settings and results are held in that object. Nested settings
 * objects are reached through get-only properties that return further COM interfaces. Callers may
 * bind early through the vtable or late through IDispatch using the DispIds declared here, so both
 * member order and ids are part of the contract with the component.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface IID passed to QueryInterface. FDual with FDispatchable marks the
    /// interface callable both through its vtable and through IDispatch. Under ComImport the
    /// declaration order of members fixes the vtable layout, with each property getter and setter
    /// counted as its own slot, so inserting or reordering members breaks early-bound calls even
    /// when the DispIds stay correct.
    /// </summary>
    [ComImport, Guid("BC3877B8-124C-46AC-ACB5-61907CBA0671"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEdgeFinder
    {
        /// <summary>
        /// DispIds run from 1 to 56, written in a mix of decimal and hex (0x12 is 18, 0x1f is 31),
        /// and each is used once except 2. Late-bound callers resolve names to these numbers, so a
        /// changed id routes the call to a different member. FBindable marks a property as
        /// supporting data binding.
        /// </summary>
        [DispId(1)]
        int MilID { [DispId(1), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// This method and the getter below share DispId 2, so under IDispatch they act as one
        /// string property while C# sees two methods. FHidden and FNonBrowsable keep both out of
        /// browsing tools, and the value crosses as a BSTR.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// The returned BSTR is converted to a managed string by the interop marshaler, which then
        /// frees the native copy.
        /// </summary>
        [DispId(2), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();
        
        
        /// <summary>
        /// Boolean properties here carry no MarshalAs, so on this COM path they marshal as a
        /// two-byte VARIANT_BOOL rather than a four-byte Win32 BOOL.
        /// </summary>
        [DispId(3)]
        bool AutomaticAllocation { [DispId(3), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispId(4)]
        bool PropertyValidation { [DispId(4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispId(5)]
        bool IsAllocated { [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Object-valued properties such as this one and Image are marshaled as IDispatch pointers,
        /// so an assigned value must expose IDispatch. FNonBrowsable hides them from property
        /// browsers, while the paired Name string properties stay bindable.
        /// </summary>
        [DispId(6)]
        object OwnerSystem { [DispId(6), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get; [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        
        [DispId(7)]
        string OwnerSystemName { [DispId(7), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(8)]
        object Image { [DispId(8), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get; [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        
        [DispId(9)]
        string ImageName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Get-only properties returning interfaces, like this one, hand back a runtime-callable
        /// wrapper over a sub-object held by the COM object. Having no setter, the sub-object
        /// itself cannot be replaced through this interface.
        /// </summary>
        [DispId(10)]
        EdgeResults Results { [DispId(10), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        /// <summary>
        /// No member here uses PreserveSig, so a failing HRESULT from the COM object, here or
        /// anywhere below, is turned into a .NET exception instead of being returned.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void Allocate();
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void Free();
        
        /// <summary>
        /// The result comes back as a VARIANT (UnmanagedType.Struct on object), so its managed
        /// type, such as int, double or string, depends on the constant asked for, and the caller
        /// must check or cast it.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] EdgeInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// The value goes out as a VARIANT, converted from its managed type: an int becomes VT_I4
        /// and a double becomes VT_R8. The COM object decides whether that type suits the chosen
        /// constant.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void Control([In] EdgeInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// When the argument is omitted, C# inserts 268435456 at the call site. The default is
        /// therefore compiled into each caller, so changing it here affects only callers rebuilt
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void Modified([In] int ModificationType= 268435456);
        
        [DispId(16)]
        string ScriptText { [DispId(16), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(17)]
        object Script { [DispId(17), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get; }
        
        /// <summary>
        /// Every parameter has a default, so ShowPropertyPages() alone passes edgeAllPropertyPages,
        /// an empty caption, 0 for hWndParent and true for Reserved.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPropertyPages([In] EdgePropertyPagesConstants Pages=EdgePropertyPagesConstants.edgeAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption="", [In] int hWndParent=0, [In] bool Reserved=true);
        
        /// <summary>
        /// Hidden from browsing. The property name goes out as a BSTR, and the VARIANT_BOOL reply
        /// is converted to bool.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Enum-typed properties such as this one cross as their underlying integers. This setter's
        /// value is the only one in the interface also marked Optional.
        /// </summary>
        [DispId(20)]
        EdgeTypeConstants EdgeType { [TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; [DispId(20), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In, Optional] set; }
        
        [DispId(0x15)]
        EdgeMagnitudeTypeConstants MagnitudeType { [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x15), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispId(0x16)]
        bool ChainAllNeighbors { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispId(0x17)]
        EdgeAccuracyConstants Accuracy { [TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] get; [DispId(0x17), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispId(0x18)]
        EdgeForegroundValueConstants ForegroundValue { [DispId(0x18), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(0x18)] [param: In] set; }
        
        [DispId(0x19)]
        bool FloatMode { [TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In] set; }
        
        [DispId(0x1a)]
        EdgeThreshold Threshold { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        [DispId(0x1b)]
        EdgeExtractionFilter ExtractionFilter { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        [DispId(0x1c)]
        EdgeFeatureList FeatureList { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        [DispId(0x1d)]
        EdgeDerivativeImage SourceDerivativeImages { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        /// <summary>
        /// Calculate, like CalculateFromResult below, takes no arguments, so its inputs are
        /// whatever properties and sub-objects were set on the COM object before the call.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void Calculate();
        
        [DispId(0x1f)]
        EdgeFillGapParameters FillGapParameters { [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        [DispId(0x20)]
        EdgeDrawingParameters DrawingParameters { [DispId(0x20), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        /// <summary>
        /// Calling ApplyFilter() with no arguments passes Index 1 and Cumulative true.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyFilter([In] int Index=1, [In] bool Cumulative=true);
        
        [DispId(0x22)]
        EdgeFilters Filters { [DispId(0x22), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        [DispId(0x23)]
        EdgeChainApproximationConstants ChainApproximation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23), TypeLibFunc(TypeLibFuncFlags.FBindable)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In] set; }
        
        [DispId(0x24)]
        EdgeImageFeature ImageFeature { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        [DispId(0x25)]
        EdgeSortingKeys SortingKeys { [DispId(0x25), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        /// <summary>
        /// The mask image is passed as an IDispatch pointer. The read-only MaskSizeX and MaskSizeY
        /// below report sizes held by the COM object as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        void Mask([In, MarshalAs(UnmanagedType.IDispatch)] object MaskImage);
        
        [DispId(0x27)]
        int MaskSizeX { [DispId(0x27), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(40)]
        int MaskSizeY { [TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(40)] get; }
        
        [DispId(0x29)]
        int NumberOfFeretAngles { [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In] set; }
        
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateFromResult();
        
        /// <summary>
        /// The file name crosses as a BSTR and is opened by the COM object, not by .NET file APIs.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(0x2d)]
        double ApproximationTolerance { [DispId(0x2d), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x2d), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        /// <summary>
        /// The target is passed as IDispatch, so any object exposing IDispatch can be given,
        /// whether an image or a graphic context. Operation is sent as its integer value.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] EdgeGeneralDrawOperationConstants Operation);
        
        [DispId(0x2f)]
        bool ModelFinderCompatible { [DispId(0x2f), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In] set; }
        
        [DispId(0x30)]
        EdgeDetailLevelConstants DetailLevel { [DispId(0x30), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispId(0x31)]
        double TimeOut { [DispId(0x31), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In] set; }
        
        [DispId(50)]
        EdgeNearestNeighbors NearestNeighbors { [DispId(50), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        /// <summary>
        /// The first argument is an in/out VARIANT passed by reference. The caller's value is sent,
        /// and whatever the COM object leaves in it is copied back into the caller's variable,
        /// possibly with a different type.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] EdgeStreamTypeConstants StreamType);
        
        /// <summary>
        /// Version carries no In attribute, but as a by-value double it still travels only from
        /// caller to object.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        int StreamSize(double Version);
        
        /// <summary>
        /// Omitting Version passes 2.68435456E+08, numerically the same 268435456 used as
        /// Modified's default. As with LoadStream, the first argument is passed by reference and
        /// may come back holding a different value.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] EdgeStreamTypeConstants StreamType, [In] double Version=2.68435456E+08);
        
        /// <summary>
        /// Read-only integer kept by the COM object; callers can read it but not reset it through
        /// this interface.
        /// </summary>
        [DispId(0x36)]
        int ModificationCount { [DispId(0x36), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(0x37)]
        double ExtractionScale { [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] get; [DispId(0x37), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        /// <summary>
        /// Each of the five arrays crosses as its own VARIANT, so marshaling enforces neither an
        /// element type nor matching lengths. Any such check is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        void PutEdgeResults([In, MarshalAs(UnmanagedType.Struct)] object UserChainIndexArray, [In, MarshalAs(UnmanagedType.Struct)] object UserXArray, [In, MarshalAs(UnmanagedType.Struct)] object UserYArray, [In, MarshalAs(UnmanagedType.Struct)] object UserAngleArray, [In, MarshalAs(UnmanagedType.Struct)] object UserMagnitudeArray);
        
        /// <summary>
        /// -552 is the standard automation DISPID reserved for an About box, which containers
        /// invoke by that number rather than by name.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
