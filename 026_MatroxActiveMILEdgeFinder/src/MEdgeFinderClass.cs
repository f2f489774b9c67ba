/*
 * Gives managed code a handle on a COM edge-finder control whose logic lives entirely in the
 * registered COM object. ComImport with the Guid makes `new MEdgeFinderClass()` create that
 * object, and every member is an extern InternalCall stub, so the runtime marshals each call into
 * the object and no managed body runs. Methods are public and carry dispatch IDs. Properties exist
 * only as explicit implementations of IEdgeFinder and IEdgeFinderControl, so callers must cast to
 * one of those interfaces to read or set them. Both interface copies of a member forward to the
 * one COM instance. ComSourceInterfaces names IEdgeFinderEvents, so handlers added through
 * IEdgeFinderEvents_Event are wired to the object's connection point.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Matrox.ActiveMIL.EdgeFinder.IEdgeFinderEvents\x00\x00")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.GuidAttribute("DDB937A1-0D5C-48E4-B798-42FC14A150A9")]
    public partial class MEdgeFinderClass : IEdgeFinderControl, MEdgeFinder, IEdgeFinderEvents_Event, IEdgeFinder {
        
        /// <summary>
        /// Put half of a dispatch property: it shares DispId 2 with the parameterless overload
        /// below, so a late-bound caller sees one property rather than two methods. Despite its
        /// name, the `retval` string travels into the object as a BSTR. FHidden and FNonBrowsable
        /// keep it out of type-library browsers. A failing HRESULT from the object comes back as an
        /// exception, as for every stub here, because none of them uses PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Name_Deprecated([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);

        /// <summary>
        /// Get half of the same DispId 2 property. The BSTR the object returns is copied into a new
        /// .NET string and then freed by the marshaler; a null BSTR arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string Name_Deprecated();

        /// <summary>
        /// Takes no arguments and returns nothing, so any failure shows up only as the exception
        /// the runtime raises from the HRESULT. IsAllocated, reached through either interface,
        /// reports the resulting state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Allocate();

        /// <summary>
        /// Calling this runs the object's own routine under DispId 12. It does not release the
        /// runtime callable wrapper: the managed reference stays valid until
        /// Marshal.ReleaseComObject or garbage collection drops it, so members can still be called
        /// afterward.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Free();

        /// <summary>
        /// The enum argument crosses as its underlying integer, so a value cast from an int outside
        /// the declared constants is passed on unchecked. The VARIANT result is unpacked into a
        /// boxed object (an int, double, string, null and so on, depending on its variant type),
        /// and the caller must cast it to suit the constant it asked about.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object Inquire([System.Runtime.InteropServices.In()] EdgeInquireAndControlConstants ParamToInquire);

        /// <summary>
        /// ControlValue is packed into a VARIANT by its runtime type: a boxed int becomes VT_I4, a
        /// double VT_R8, a string VT_BSTR and null VT_EMPTY. The object receives exactly that
        /// variant type, so passing a double where it expects an integer depends on how the object
        /// converts it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Control([System.Runtime.InteropServices.In()] EdgeInquireAndControlConstants ControlType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlValue);

        /// <summary>
        /// When the argument is omitted, the caller's compiler bakes in 268435456 at the call site
        /// and passes it unchanged. Changing the default here only affects code compiled afterward
        /// against this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Modified([System.Runtime.InteropServices.In()] int ModificationType = 268435456);

        /// <summary>
        /// Omitted arguments default to every page, an empty caption, a zero parent handle and
        /// Reserved true. hWndParent is a 32-bit int, so a window handle held as IntPtr must be
        /// narrowed with ToInt32, which throws OverflowException in a 64-bit process when the
        /// handle value does not fit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ShowPropertyPages([System.Runtime.InteropServices.In()] EdgePropertyPagesConstants Pages = EdgePropertyPagesConstants.edgeAllPropertyPages, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", [System.Runtime.InteropServices.In()] int hWndParent = 0, [System.Runtime.InteropServices.In()] bool Reserved = true);

        /// <summary>
        /// The property name goes across as a BSTR and is matched only by the object, with no
        /// managed validation. The bool result is converted back from the COM boolean form. FHidden
        /// keeps it out of browsers but does not block calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool CanChangePropertyNow([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// Runs under DispId 30 with no inputs, so everything it works on must already be set on
        /// the object through the interface properties, such as Image or ImageName, before the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Calculate();

        /// <summary>
        /// Omitted arguments default to Index 1 and Cumulative true, and those values are compiled
        /// into the caller. The index is passed on as written: any range check happens inside the
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ApplyFilter([System.Runtime.InteropServices.In()] int Index = 1, [System.Runtime.InteropServices.In()] bool Cumulative = true);

        /// <summary>
        /// MaskImage is marshaled as an IDispatch pointer, so the argument must be a COM-visible
        /// object that exposes IDispatch or the call fails during marshaling. A null argument is
        /// sent as a null pointer, and how that is treated is left to the object. MaskSizeX and
        /// MaskSizeY expose sizes under matching names.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Mask([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object MaskImage);

        /// <summary>
        /// Takes no arguments under DispId 42, so it can only work from state the object already
        /// holds, such as the Results reached through either interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void CalculateFromResult();

        /// <summary>
        /// The file name is handed over as a BSTR with no managed check of path, existence or
        /// access. Any failure inside the object reaches the caller as an exception translated from
        /// the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Save counterpart of Load under DispId 44. It likewise passes the name as a BSTR, and any
        /// error comes from the object's HRESULT rather than from managed I/O.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The first argument is marshaled as IDispatch, so it must be a COM object exposing that
        /// interface. Operation crosses as its underlying integer, so out-of-range enum values
        /// reach the object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext, [System.Runtime.InteropServices.In()] EdgeGeneralDrawOperationConstants Operation);

        /// <summary>
        /// ArrayOfBytesOrFileName is an in/out VARIANT passed by reference. The caller's variable
        /// is packed, handed over, and then replaced with whatever variant the object leaves, so it
        /// may hold a different object after the call. StreamType tells the object how to read the
        /// variant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void LoadStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [System.Runtime.InteropServices.In()] EdgeStreamTypeConstants StreamType);

        /// <summary>
        /// Version is a plain double without the In attribute and is passed by value. The int
        /// result crosses directly. The FBindable flag sits on this method as written.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int StreamSize(double Version);

        /// <summary>
        /// The variable passed by reference is packed as a VARIANT and written back after the call,
        /// so a byte array or other value the object produces replaces the caller's variable. The
        /// omitted Version default, 2.68435456E+08, is numerically equal to the Modified default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SaveStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [System.Runtime.InteropServices.In()] EdgeStreamTypeConstants StreamType, [System.Runtime.InteropServices.In()] double Version = 2.68435456E+08D);

        /// <summary>
        /// Each of the five arguments is packed into its own VARIANT, so a managed array becomes a
        /// SAFEARRAY of its element type. No managed code checks that the five arrays have matching
        /// lengths; that rule, if any, is enforced by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void PutEdgeResults([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserChainIndexArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserXArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserYArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserAngleArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserMagnitudeArray);

        /// <summary>
        /// DispId -552 is the standard OLE dispatch ID for a control's About box, which lets
        /// containers find this method without knowing its name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void AboutBox();

        /// <summary>
        /// Read-only through IEdgeFinder: no setter is declared, so assigning it does not compile.
        /// Like every property here it is an explicit implementation, reachable only after a cast
        /// to the interface.
        /// </summary>
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.MilID {
            // Attributes on an accessor apply to that accessor alone, so the bindable flag and
            // InternalCall are repeated on each get and set.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Duplicate of MilID for IEdgeFinderControl. A caller holding either interface reaches the
        /// same COM instance.
        /// </summary>
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.MilID {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Explicit IEdgeFinder copy of the put half of Name_Deprecated. It carries no DispId here;
        /// calls through the interface reach the object through the interface's own slot.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Name_Deprecated([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);

        /// <summary>
        /// Explicit IEdgeFinder copy of the Name_Deprecated getter, with the same BSTR-to-string
        /// conversion as the public overload.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Name_Deprecated();

        /// <summary>
        /// Boolean property read and written through IEdgeFinder. The value is converted between
        /// the .NET bool and the COM boolean form on each access.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.AutomaticAllocation {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The In attribute marks the value as flowing only into the object; nothing is copied
            // back to the caller after the set.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of AutomaticAllocation, with the same get/set shape and
        /// marshaling as the IEdgeFinder version.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.AutomaticAllocation {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Boolean get/set property through IEdgeFinder. Each access is a separate cross-boundary
        /// call, so reading it just after a set returns whatever the object reports, not a managed
        /// cached value.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.PropertyValidation {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of PropertyValidation.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.PropertyValidation {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only flag through IEdgeFinder; the getter is the only accessor, so it can be
        /// observed but not forced from managed code.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.IsAllocated {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of IsAllocated, also get-only.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.IsAllocated {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Object-valued property marshaled as IDispatch in both directions and hidden from
        /// property browsers by FNonBrowsable. Reading it wraps the returned pointer in a runtime
        /// callable wrapper; the runtime reuses an existing wrapper when the same COM identity
        /// comes back.
        /// </summary>
        extern object Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.OwnerSystem {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            // The assigned object must expose IDispatch or marshaling fails before the object sees
            // the call; assigning null sends a null pointer.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of OwnerSystem, with identical IDispatch marshaling on get and
        /// set.
        /// </summary>
        extern object Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.OwnerSystem {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// String property through IEdgeFinder, carried as a BSTR. Assigning null passes a null
        /// BSTR, and the getter returns null when the object hands back a null BSTR.
        /// </summary>
        extern string Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.OwnerSystemName {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter's value is marshaled into a temporary BSTR that the marshaler frees after
            // the call.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of OwnerSystemName.
        /// </summary>
        extern string Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.OwnerSystemName {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Image get/set through IEdgeFinder using IDispatch marshaling. It is the same pattern as
        /// OwnerSystem, so it accepts any IDispatch-capable COM object or null.
        /// </summary>
        extern object Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Image {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            // The value crosses only into the object (In) as an IDispatch pointer. The object
            // receives the interface pointer rather than a copy of the image's contents.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of Image.
        /// </summary>
        extern object Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.Image {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// BSTR string property through IEdgeFinder, with the same null and conversion rules as
        /// OwnerSystemName.
        /// </summary>
        extern string Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ImageName {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ImageName.
        /// </summary>
        extern string Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ImageName {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Get-only sub-object typed as the EdgeResults interface and marshaled as a plain
        /// interface pointer. It cannot be replaced from managed code, only read.
        /// </summary>
        extern EdgeResults Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Results {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of Results, with the same interface-pointer marshaling.
        /// </summary>
        extern EdgeResults Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.Results {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Explicit IEdgeFinder copy of Allocate. Code that holds the interface type calls this
        /// rather than the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Allocate();

        /// <summary>
        /// Explicit IEdgeFinder copy of Free.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Free();

        /// <summary>
        /// Explicit IEdgeFinder copy of Inquire, with the same VARIANT result unpacking as the
        /// public version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Inquire([System.Runtime.InteropServices.In()] EdgeInquireAndControlConstants ParamToInquire);

        /// <summary>
        /// Explicit IEdgeFinder copy of Control; ControlValue is packed into a VARIANT the same
        /// way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Control([System.Runtime.InteropServices.In()] EdgeInquireAndControlConstants ControlType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlValue);

        /// <summary>
        /// An optional default written on an explicit interface implementation has no effect,
        /// because callers go through the interface, whose declaration supplies the defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Modified([System.Runtime.InteropServices.In()] int ModificationType = 268435456);

        /// <summary>
        /// Hidden, non-browsable string property through IEdgeFinder, marshaled as a BSTR in both
        /// directions.
        /// </summary>
        extern string Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ScriptText {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter passes the text in as a temporary BSTR; null becomes a null BSTR.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ScriptText.
        /// </summary>
        extern string Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ScriptText {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Get-only hidden property returning an IDispatch pointer wrapped as object. Late binding
        /// or a cast is needed to use it.
        /// </summary>
        extern object Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Script {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of Script.
        /// </summary>
        extern object Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.Script {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Explicit IEdgeFinder copy of ShowPropertyPages. The defaults written here do not apply
        /// to interface calls, and hWndParent is still a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ShowPropertyPages([System.Runtime.InteropServices.In()] EdgePropertyPagesConstants Pages = EdgePropertyPagesConstants.edgeAllPropertyPages, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", [System.Runtime.InteropServices.In()] int hWndParent = 0, [System.Runtime.InteropServices.In()] bool Reserved = true);

        /// <summary>
        /// Explicit IEdgeFinder copy of the hidden CanChangePropertyNow check.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.CanChangePropertyNow([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// Enum-typed get/set property through IEdgeFinder. The value crosses as its underlying
        /// integer, so any int cast to EdgeTypeConstants reaches the object unchecked.
        /// </summary>
        extern EdgeTypeConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.EdgeType {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's parameter carries In and Optional marking; the value still arrives as
            // the plain enum integer.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.Optional()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of EdgeType.
        /// </summary>
        extern EdgeTypeConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.EdgeType {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.Optional()]
            set;
        }

        /// <summary>
        /// Enum get/set through IEdgeFinder; MagnitudeType crosses as its underlying integer in
        /// both directions.
        /// </summary>
        extern EdgeMagnitudeTypeConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.MagnitudeType {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the integer value in only; nothing flows back to the caller.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of MagnitudeType.
        /// </summary>
        extern EdgeMagnitudeTypeConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.MagnitudeType {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Boolean get/set through IEdgeFinder, converted to and from the COM boolean form on each
        /// access.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ChainAllNeighbors {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ChainAllNeighbors.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ChainAllNeighbors {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Enum get/set through IEdgeFinder. Values outside the declared EdgeAccuracyConstants
        /// still marshal, since only the integer is sent.
        /// </summary>
        extern EdgeAccuracyConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Accuracy {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of Accuracy.
        /// </summary>
        extern EdgeAccuracyConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.Accuracy {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Enum get/set through IEdgeFinder for ForegroundValue, marshaled as the underlying
        /// integer.
        /// </summary>
        extern EdgeForegroundValueConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ForegroundValue {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ForegroundValue.
        /// </summary>
        extern EdgeForegroundValueConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ForegroundValue {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Boolean get/set through IEdgeFinder, marked bindable like the other simple-valued
        /// properties.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.FloatMode {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of FloatMode.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.FloatMode {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Get-only, non-browsable sub-object returned as the EdgeThreshold interface. Its settings
        /// are changed through the returned object, not by replacing the property.
        /// </summary>
        extern EdgeThreshold Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Threshold {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of Threshold.
        /// </summary>
        extern EdgeThreshold Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.Threshold {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Get-only sub-object returned as the EdgeExtractionFilter interface pointer; it has no
        /// setter on either interface.
        /// </summary>
        extern EdgeExtractionFilter Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ExtractionFilter {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ExtractionFilter.
        /// </summary>
        extern EdgeExtractionFilter Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ExtractionFilter {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Get-only sub-object returned as the EdgeFeatureList interface. Each read crosses into
        /// the object, so callers that use it repeatedly can hold the reference.
        /// </summary>
        extern EdgeFeatureList Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.FeatureList {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of FeatureList.
        /// </summary>
        extern EdgeFeatureList Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.FeatureList {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Get-only sub-object returned as the EdgeDerivativeImage interface pointer.
        /// </summary>
        extern EdgeDerivativeImage Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.SourceDerivativeImages {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of SourceDerivativeImages.
        /// </summary>
        extern EdgeDerivativeImage Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.SourceDerivativeImages {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Explicit IEdgeFinder copy of Calculate, taking no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Calculate();

        /// <summary>
        /// Get-only sub-object returned as the EdgeFillGapParameters interface.
        /// </summary>
        extern EdgeFillGapParameters Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.FillGapParameters {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of FillGapParameters.
        /// </summary>
        extern EdgeFillGapParameters Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.FillGapParameters {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Get-only sub-object returned as the EdgeDrawingParameters interface. Draw receives only
        /// an image or context and an operation, so any further drawing settings would have to live
        /// on the object itself.
        /// </summary>
        extern EdgeDrawingParameters Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.DrawingParameters {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of DrawingParameters.
        /// </summary>
        extern EdgeDrawingParameters Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.DrawingParameters {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Explicit IEdgeFinder copy of ApplyFilter. Interface callers get the defaults declared on
        /// IEdgeFinder, not the ones written here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ApplyFilter([System.Runtime.InteropServices.In()] int Index = 1, [System.Runtime.InteropServices.In()] bool Cumulative = true);

        /// <summary>
        /// Get-only sub-object returned as the EdgeFilters interface. ApplyFilter selects an entry
        /// by its Index argument.
        /// </summary>
        extern EdgeFilters Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Filters {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of Filters.
        /// </summary>
        extern EdgeFilters Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.Filters {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Enum get/set through IEdgeFinder; the chain approximation mode crosses as its integer
        /// value.
        /// </summary>
        extern EdgeChainApproximationConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ChainApproximation {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ChainApproximation.
        /// </summary>
        extern EdgeChainApproximationConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ChainApproximation {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Get-only sub-object returned as the EdgeImageFeature interface.
        /// </summary>
        extern EdgeImageFeature Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ImageFeature {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ImageFeature.
        /// </summary>
        extern EdgeImageFeature Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ImageFeature {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Get-only sub-object returned as the EdgeSortingKeys interface.
        /// </summary>
        extern EdgeSortingKeys Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.SortingKeys {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of SortingKeys.
        /// </summary>
        extern EdgeSortingKeys Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.SortingKeys {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Explicit IEdgeFinder copy of Mask; the argument still has to expose IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Mask([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object MaskImage);

        /// <summary>
        /// Read-only int through IEdgeFinder; with no setter, its value can only come from the
        /// object.
        /// </summary>
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.MaskSizeX {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of MaskSizeX.
        /// </summary>
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.MaskSizeX {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int through IEdgeFinder, the Y counterpart of MaskSizeX.
        /// </summary>
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.MaskSizeY {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of MaskSizeY.
        /// </summary>
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.MaskSizeY {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Int get/set through IEdgeFinder. No managed range check exists, so zero, negative or
        /// very large counts reach the object as given.
        /// </summary>
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.NumberOfFeretAngles {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of NumberOfFeretAngles.
        /// </summary>
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.NumberOfFeretAngles {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Explicit IEdgeFinder copy of CalculateFromResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.CalculateFromResult();

        /// <summary>
        /// Explicit IEdgeFinder copy of Load, passing the file name as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Explicit IEdgeFinder copy of Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Double get/set through IEdgeFinder, passed directly as an 8-byte floating-point value.
        /// NaN or negative values are not filtered on the managed side.
        /// </summary>
        extern double Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ApproximationTolerance {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ApproximationTolerance.
        /// </summary>
        extern double Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ApproximationTolerance {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Explicit IEdgeFinder copy of Draw, with the same IDispatch requirement on its first
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext, [System.Runtime.InteropServices.In()] EdgeGeneralDrawOperationConstants Operation);

        /// <summary>
        /// Boolean get/set through IEdgeFinder, converted to and from the COM boolean form.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ModelFinderCompatible {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ModelFinderCompatible.
        /// </summary>
        extern bool Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ModelFinderCompatible {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Enum get/set through IEdgeFinder; DetailLevel crosses as its underlying integer.
        /// </summary>
        extern EdgeDetailLevelConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.DetailLevel {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of DetailLevel.
        /// </summary>
        extern EdgeDetailLevelConstants Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.DetailLevel {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Double get/set through IEdgeFinder. The value is sent as is; its unit and any limits are
        /// defined by the object.
        /// </summary>
        extern double Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.TimeOut {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of TimeOut.
        /// </summary>
        extern double Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.TimeOut {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Get-only sub-object returned as the EdgeNearestNeighbors interface pointer.
        /// </summary>
        extern EdgeNearestNeighbors Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.NearestNeighbors {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of NearestNeighbors.
        /// </summary>
        extern EdgeNearestNeighbors Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.NearestNeighbors {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Explicit IEdgeFinder copy of LoadStream. The by-reference VARIANT is written back to the
        /// caller's variable after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.LoadStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [System.Runtime.InteropServices.In()] EdgeStreamTypeConstants StreamType);

        /// <summary>
        /// Explicit IEdgeFinder copy of StreamSize, taking Version by value as a double.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.StreamSize(double Version);

        /// <summary>
        /// Explicit IEdgeFinder copy of SaveStream. The in/out VARIANT is how the object returns
        /// the saved data to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.SaveStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [System.Runtime.InteropServices.In()] EdgeStreamTypeConstants StreamType, [System.Runtime.InteropServices.In()] double Version = 2.68435456E+08D);

        /// <summary>
        /// Read-only int through IEdgeFinder. Comparing two reads shows whether the object's count
        /// moved in between, with no managed copy held.
        /// </summary>
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ModificationCount {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ModificationCount.
        /// </summary>
        extern int Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ModificationCount {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Double get/set through IEdgeFinder, passed directly without managed checks for zero,
        /// negative or NaN values.
        /// </summary>
        extern double Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.ExtractionScale {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IEdgeFinderControl copy of ExtractionScale.
        /// </summary>
        extern double Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl.ExtractionScale {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Explicit IEdgeFinder copy of PutEdgeResults. Each managed array is packed into a VARIANT
        /// holding a SAFEARRAY before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.PutEdgeResults([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserChainIndexArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserXArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserYArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserAngleArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserMagnitudeArray);

        /// <summary>
        /// Explicit IEdgeFinder copy of AboutBox. It carries no DispId here, unlike the public
        /// method, which uses the standard About-box dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.EdgeFinder.IEdgeFinder.AboutBox();
    }
}
