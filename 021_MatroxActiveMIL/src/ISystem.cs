/*
 * Declares the managed view of a COM system object so .NET code can call it through a runtime
 * callable wrapper; no managed class implements it. Casting a COM object to ISystem makes the
 * runtime ask that object for the interface identified by the Guid. After that, each property
 * accessor and method call is forwarded to the matching slot of the native function table, taken
 * in declaration order. Late-bound callers reach the same members by DispId instead. The members
 * are board and system facts to read, settings to read and write, and operations such as Allocate,
 * Free, Inquire and Control that pass enums and VARIANTs across the boundary. No state is kept on
 * the managed side: every value read or written lives in the COM object.
 */
namespace Matrox.ActiveMIL {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime that these members are slots of a native interface, not managed
    /// code. The position of every member below is therefore part of the contract, including get
    /// before set inside a property. Adding, removing or reordering a member shifts every later
    /// call onto the wrong native function. FDual with FDispatchable records that the interface can
    /// be reached both through the table and through IDispatch by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("6D9F7F72-9658-11D0-BDB5-00608CC9F9FB")]
    public interface ISystem {
        
        /// <summary>
        /// DispIds rise from 1 to 58 in the same sequence as the declarations; 17 is used twice and
        /// the last member is the exception. A new member therefore needs both a DispId and a
        /// position that line up with the native type library. BoardType is get-only, and its enum
        /// value comes back from the object as the underlying integer, without any check that it is
        /// a defined constant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        SysBoardTypeConstants BoardType {
            // InternalCall means the runtime supplies the body and routes the call through the
            // wrapper, so this accessor cannot be given managed code. FBindable is the
            // type-library flag for data binding. No member sets PreserveSig, so a failing HRESULT
            // from the object surfaces as an exception, not as a return value.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The revision comes back as a signed 32-bit int. The interface applies no range or
        /// meaning to it; whatever the object reports is returned as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int BoardRevision {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int RGBModuleNumber {
            // FHidden and FNonBrowsable only keep this accessor out of object browsers and
            // property grids. It stays fully callable from code, so hiding here is not removal,
            // and the slot must stay where it is.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// For COM interfaces, bool crosses the boundary as VARIANT_BOOL by default. The native
        /// side therefore sees true as -1 and false as 0, not the 1 and 0 of a Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool AutomaticAllocation {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The In attribute on the setter value means data flows only toward the object. If the
            // object adjusts the value it stores, the caller learns that only by reading the
            // getter again; if it refuses the value, the call throws.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Get-only: there is no setter slot, so assigning this property through the interface does
        /// not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool DCFSupported {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool DualScreenMode {
            // Hidden and non-browsable like RGBModuleNumber, and get-only. Tooling will not list
            // it, but code can still read it.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// One of the few int members with a setter. The interface does no range check on the
        /// number. A value the object cannot use is caught only when the object returns a failure,
        /// which arrives as an exception from the assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int DeviceNumber {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A read-write bool that is bindable and visible. It is marshaled as VARIANT_BOOL in both
        /// directions like the other bool properties here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool PropertyValidation {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Enum values travel as their underlying integer. A cast such as
        /// (SysInitializationFlagConstants)99 still compiles and reaches the object unchecked, so
        /// only the object can reject an undefined value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        SysInitializationFlagConstants InitializationFlag {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only. The interface offers no way to assign this identifier, so callers get
        /// whatever value the object reports at the moment of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int MilID {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both accessors are hidden and non-browsable, yet the setter is still callable from code.
        /// Tooling will not offer this value, but a program can change it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        bool MMXEnabled {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Counts are returned as signed 32-bit ints. A loop such as for (i = 0; i &lt; count; i++)
        /// runs zero times when the object reports 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int NumberOfDigitizers {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Hidden and get-only. The int is returned as reported, without any check against the
        /// other counts on this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int NumberOfDisplays {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only and bindable. Like the other counts, the value is produced by the object on
        /// each read, not cached on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int NumberOfProcessors {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The value is typed as a signed 32-bit int. Any value at or above 2^31 therefore reads
        /// back negative: 0x80000000 arrives as -2147483648. Reinterpret it with
        /// unchecked((uint)value) before doing unsigned arithmetic on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int PhysicalAddressOverlay {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same typing as PhysicalAddressOverlay, so the same sign reinterpretation applies to
        /// large values. It has its own DispId and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int PhysicalAddressUnderlay {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The two Name_Deprecated overloads share DispId 17. This one sends a BSTR to the object
        /// and returns nothing; the next one returns a BSTR. C# tells them apart by signature,
        /// late-bound callers reach a single dispatch member, and each keeps its own table slot in
        /// this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Name_Deprecated([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);
        
        /// <summary>
        /// A BStr return makes the marshaler build a managed string from the native BSTR and free
        /// the native copy. The caller never handles the native memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Name_Deprecated();
        
        /// <summary>
        /// A read-write string. Both directions go through BSTR marshaling, so the managed string
        /// is copied into a native BSTR for the setter and copied back out for the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string SystemDescriptor {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Hidden and non-browsable, with both accessors kept. Its getter and setter slots must
        /// stay between SystemDescriptor and ProcessingSystemType even though tooling does not show
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string ProcessingSystem_Deprecated {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Uses the same enum type as SystemType further down, but it has its own DispId, 20
        /// against 39, and its own slot. Reading one never calls the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        SysSystemTypeConstants ProcessingSystemType {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// UnmanagedType.Interface returns the object's interface pointer wrapped in another
        /// runtime callable wrapper. The child wrapper's lifetime is managed by the runtime, and
        /// Marshal.ReleaseComObject can release it before garbage collection if needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        Matrox.ActiveMIL.GrabInDisplay GrabInDisplay {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only and bindable. It lets callers check the object's state before calling Allocate
        /// or Free. The interface itself enforces no order between these calls, and any refusal
        /// from the object surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool IsAllocated {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Free is declared before Allocate and must stay there. The slot position, not the name,
        /// decides which native function a call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Free();
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any settings the allocation depends on have to
        /// be assigned through the properties before the call, because they cannot be passed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Allocate();
        
        /// <summary>
        /// The result is a VARIANT marshaled to object, so its runtime type depends on what the
        /// object puts in it. A VT_I4 arrives as a boxed int, a VT_BSTR as a string. Check or
        /// convert the result instead of assuming a type from the enum constant passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Inquire([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// ControlFlag is converted to a VARIANT according to its runtime type. A boxed int becomes
        /// VT_I4, a long becomes VT_I8, a string becomes VT_BSTR and a bool becomes VT_BOOL.
        /// Passing 5L instead of 5 therefore changes the variant type the object receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Control([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysInquireAndControlConstants ControlType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlFlag);
        
        /// <summary>
        /// The default 268435456, which is 0x10000000, is compiled into every call site that omits
        /// the argument. Changing it here affects those callers only after they are rebuilt, and
        /// late-bound callers do not see it at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Modified([System.Runtime.InteropServices.InAttribute()] int ModificationType = 268435456);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        bool CompressionSupported {
            // Hidden and get-only. The type library omits it from browsers, but code can still
            // read it.
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Paired get and set, both hidden and non-browsable, declared in that order. It works like
        /// MMXEnabled: it is invisible to tooling but writable from code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        bool SSEEnabled {
            [System.Runtime.InteropServices.DispIdAttribute(29)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(29)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A hidden read-write string marshaled as BSTR in both directions. It shares nothing with
        /// Script beyond being declared next to it; each has its own DispId and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        string ScriptText {
            [System.Runtime.InteropServices.DispIdAttribute(30)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(30)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        object Script {
            // Although typed as object, this getter is marshaled as IDispatch. The runtime hands
            // back a late-bound wrapper whose members are reached through dynamic or reflection,
            // not through a compiled interface.
            [System.Runtime.InteropServices.DispIdAttribute(31)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// All four parameters are optional, and their defaults are compiled into each calling
        /// site. hWndParent is a 32-bit int, so a window handle held as IntPtr has to be narrowed
        /// with ToInt32 before it can be passed, which throws in a 64-bit process if the value does
        /// not fit. Pages is an enum whose default is the all-pages constant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyPages([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysPropertyPagesConstants Pages = Matrox.ActiveMIL.SysPropertyPagesConstants.sysAllPropertyPages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", [System.Runtime.InteropServices.InAttribute()] int hWndParent = 0, [System.Runtime.InteropServices.InAttribute()] bool Reserved = true);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        Matrox.ActiveMIL.SystemUserBits UserBits {
            // Hidden and non-browsable, and returned as an interface pointer. Code can reach the
            // user-bit object here even though browsers do not list it.
            [System.Runtime.InteropServices.DispIdAttribute(33)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-write, bindable bool. Like the other bool members, it crosses the boundary as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        bool UserBitChangedEvent {
            [System.Runtime.InteropServices.DispIdAttribute(34)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(34)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The property name travels as a BSTR, so a misspelled name is not caught at compile time;
        /// how an unknown name is answered is decided by the object. This method is flagged FHidden
        /// only, without FNonBrowsable, unlike most hidden members here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanChangePropertyNow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Hidden and get-only. It is returned as a signed int, like the other counts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        int NumberOfCRTControllers {
            [System.Runtime.InteropServices.DispIdAttribute(36)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Declared far from AllocationOverscanEnabled, with DispIds 37 and 57. Moving them
        /// together would reorder the slots, so related members have to stay in their current
        /// positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        int AllocationOverscanSize {
            [System.Runtime.InteropServices.DispIdAttribute(37)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(37)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        bool FastOverscanImage {
            // Getter and setter are both hidden and non-browsable. Tooling will not expose this
            // value, but code can read and write it.
            [System.Runtime.InteropServices.DispIdAttribute(38)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(38)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        SysSystemTypeConstants SystemType {
            // Get-only, and it returns the same enum type as ProcessingSystemType through a
            // separate dispatch member.
            [System.Runtime.InteropServices.DispIdAttribute(39)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        string SystemName {
            // Unlike SystemDescriptor, this string has no setter. The value is copied out of a
            // BSTR on each read.
            [System.Runtime.InteropServices.DispIdAttribute(40)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        Matrox.ActiveMIL.SystemSerialPorts SerialPorts {
            // Flagged FNonBrowsable but not FHidden. Property grids skip it, while object browsers
            // may still list it. It returns a child wrapper over an interface pointer.
            [System.Runtime.InteropServices.DispIdAttribute(41)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        bool AsynchronousCallSupport {
            // Read-only and bindable. Like the other bool getters, it is marshaled as
            // VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(42)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        bool MultithreadSupport {
            // Hidden and non-browsable, and get-only. The value is still readable from code.
            [System.Runtime.InteropServices.DispIdAttribute(43)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        Matrox.ActiveMIL.SystemWatchdog Watchdog {
            // Non-browsable but not hidden. It returns an interface-pointer wrapper in the same
            // way as SerialPorts and Information.
            [System.Runtime.InteropServices.DispIdAttribute(44)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// In this single-bit form, Bit is passed as uint and the result is an enum value. The
        /// WithMask pair below uses a signed int mask and plain int values, so their results are
        /// not interchangeable with this one without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Matrox.ActiveMIL.SysUserBitValueConstants InquireUserBits([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [System.Runtime.InteropServices.InAttribute()] uint Bit);
        
        /// <summary>
        /// Uses the same operation and bit types as InquireUserBits, plus an enum value. The three
        /// arguments are marshaled in only, and nothing is returned, so the caller reads the effect
        /// back through InquireUserBits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ControlUserBits([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [System.Runtime.InteropServices.InAttribute()] uint Bit, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitValueConstants Value);
        
        /// <summary>
        /// Mask is a signed int, so a mask with the top bit set must be written in C# as
        /// unchecked((int)0x80000000). For example, 0x0000000C covers bits 2 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int InquireUserBitsWithMask([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [System.Runtime.InteropServices.InAttribute()] int Mask);
        
        /// <summary>
        /// Mask and Value are independent ints. With Mask 0x0C and Value 0x04, the arguments carry
        /// bits 2 and 3 in the mask and only bit 2 in the value. How the object combines the two is
        /// decided on its side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ControlUserBitsWithMask([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [System.Runtime.InteropServices.InAttribute()] int Mask, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// A method, not a property, because it takes a type argument. The count comes back as a
        /// signed int, and the FBindable flag is applied to the method itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int UserBitsCount([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitTypeConstants UserBitType);
        
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        string SerialNumber {
            // Read-only, and marshaled from a BSTR into a new managed string on each read.
            [System.Runtime.InteropServices.DispIdAttribute(50)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        Matrox.ActiveMIL.SystemInformation Information {
            // Non-browsable and get-only. It returns a child wrapper over an interface pointer,
            // like the other sub-object getters.
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        SysLocationConstants Location {
            // Read-only enum. The returned integer is not checked against the defined
            // SysLocationConstants values.
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        int NativeClusterNumber {
            // Read-only and bindable, returned as a signed 32-bit int.
            [System.Runtime.InteropServices.DispIdAttribute(53)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-write int. The setter passes the value in only, and the interface does not validate
        /// it, so a value the object refuses shows up as an exception from the assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        int DefaultPitchByte {
            [System.Runtime.InteropServices.DispIdAttribute(54)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(54)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        Matrox.ActiveMIL.SystemStreams Streams {
            // Non-browsable sub-object getter. Each read goes through the wrapper to the object,
            // so callers may keep the returned reference instead of reading it repeatedly.
            [System.Runtime.InteropServices.DispIdAttribute(55)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        bool IsAcceleratorPresent {
            // Read-only, bindable bool, marshaled as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(56)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        bool AllocationOverscanEnabled {
            // Read-write bool, bindable in both accessors. Its position, DispId 57, is fixed next
            // to Remote, not next to AllocationOverscanSize.
            [System.Runtime.InteropServices.DispIdAttribute(57)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(57)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        Matrox.ActiveMIL.SystemRemote Remote {
            // The last numbered sub-object getter. It is non-browsable and returns an
            // interface-pointer wrapper.
            [System.Runtime.InteropServices.DispIdAttribute(58)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispId -552 is the standard OLE dispatch ID for an about box, so containers that look
        /// for that ID find this method. It is also the final slot, so anything added after it has
        /// to match the native layout too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
