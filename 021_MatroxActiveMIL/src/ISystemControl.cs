/*
 * Declares how managed code calls a COM dual interface that exposes readable and writable
 * settings, sub-objects returned as interface pointers, and calls for allocating, freeing,
 * inquiring, controlling, user bits and property pages. Every member has a dispatch id, assigned
 * here in ascending order from 1 to 58 and then -552. Each call goes through the runtime-callable
 * wrapper to the COM object, which holds all state. Declaration order also fixes each member's
 * vtable slot for early-bound calls, so moving, adding or removing a member shifts every later
 * slot and routes calls to the wrong COM method.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The Guid is the interface id the wrapper asks the COM object for when it is cast to this
	/// type, so it must match the COM side exactly. TypeLibType 4176 is 0x1050, the sum of the
	/// TypeLibTypeFlags FDispatchable (0x1000), FDual (0x40) and FHidden (0x10). With no
	/// InterfaceType attribute, the interface is treated as dual.
	/// </summary>
	[Guid("B3886F72-0A70-4B52-A95E-DF84F2DC0B8B"), ComImport, TypeLibType(4176)]
	public interface ISystemControl : ISystem
	{
		/// <summary>
		/// Read-only: only a getter is declared, so each read is a fresh call to the COM object and
		/// managed code cannot assign it. The enum result is not checked against its named members,
		/// so a value the COM side returns outside them still arrives, as an unnamed
		/// SysBoardTypeConstants value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		SysBoardTypeConstants BoardType {
		    // InternalCall marks an accessor with no managed body; the runtime forwards the call
		    // to the COM object, and a failing HRESULT comes back as a managed exception.
		    // FBindable only describes the property in the type library.
		    [System.Runtime.InteropServices.DispIdAttribute(1)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-only int. Nothing is cached on the managed side, so two reads are two COM calls and
		/// can differ if the COM object changes the value in between.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		int BoardRevision {
		    [System.Runtime.InteropServices.DispIdAttribute(2)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// FHidden and FNonBrowsable on the getter keep this property out of object browsers and
		/// property grids that honour those flags; managed code can still read it normally.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		int RGBModuleNumber {
		    [System.Runtime.InteropServices.DispIdAttribute(3)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-write: the getter and setter both carry dispatch id 4, the way COM pairs a
		/// property's get and put under one id, and a late-bound caller picks one by the invoke
		/// kind.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		bool AutomaticAllocation {
		    [System.Runtime.InteropServices.DispIdAttribute(4)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		    // The In attribute on the value makes it a one-way argument into the COM object;
		    // nothing is copied back into the caller's variable.
		    [System.Runtime.InteropServices.DispIdAttribute(4)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    set;
		}

		/// <summary>
		/// Read-only bool with no setter declared, so this interface offers no way to change it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		bool DCFSupported {
		    [System.Runtime.InteropServices.DispIdAttribute(5)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Hidden, non-browsable and read-only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		bool DualScreenMode {
		    [System.Runtime.InteropServices.DispIdAttribute(6)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-write int under dispatch id 7. The setter passes any int, with no range check on
		/// the managed side, so any validation happens in the COM object.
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
		/// Read-write bool whose getter and setter are bindable, unlike hidden read-write
		/// properties such as MMXEnabled.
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
		/// Read-write enum. The setter accepts any value of the enum's underlying type, including
		/// casts that match no named SysInitializationFlagConstants member, and passes it on
		/// unchanged.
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

		[System.Runtime.InteropServices.DispIdAttribute(10)]
		int MilID {
		    [System.Runtime.InteropServices.DispIdAttribute(10)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Both accessors are hidden and non-browsable, so the property stays usable from code
		/// while tools that honour the flags leave it out.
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
		/// Read-only int; the getter is the only accessor, so the value can be read but not set
		/// through this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		int NumberOfDigitizers {
		    [System.Runtime.InteropServices.DispIdAttribute(12)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Hidden and read-only, like NumberOfCRTControllers further down.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		int NumberOfDisplays {
		    [System.Runtime.InteropServices.DispIdAttribute(13)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(14)]
		int NumberOfProcessors {
		    [System.Runtime.InteropServices.DispIdAttribute(14)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-only and hidden. The value is a signed 32-bit int, so a result with bit 31 set
		/// reads as negative: for example, 0x80000000 arrives as -2147483648, and
		/// unchecked((uint)value) gives it back as 2147483648.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		int PhysicalAddressOverlay {
		    [System.Runtime.InteropServices.DispIdAttribute(15)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Same shape as the property above: hidden, read-only and signed 32-bit, under dispatch id
		/// 16.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		int PhysicalAddressUnderlay {
		    [System.Runtime.InteropServices.DispIdAttribute(16)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// This method and the next share dispatch id 17 and TypeLibFunc 1088, which is FHidden
		/// (0x40) plus FNonBrowsable (0x400). They are declared as two methods rather than a
		/// property. This one sends the string in as a BStr and returns nothing.
		/// </summary>
		[DispId(17), TypeLibFunc((short)1088)]
		void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);

		/// <summary>
		/// This is the reading half of dispatch id 17. C# tells it apart from the method above only
		/// by its empty parameter list, and the BStr it returns becomes a managed string. Each
		/// method still takes its own vtable slot, in this order.
		/// </summary>
		[DispId(17), TypeLibFunc((short)1088)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name_Deprecated();

		/// <summary>
		/// Read-write string marshaled as a BStr in both directions. The getter converts the
		/// returned BStr to a managed string, and the setter converts the managed string to a BStr
		/// for the call.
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
		/// Hidden, non-browsable read-write string under dispatch id 19, marshaled as a BStr both
		/// ways like SystemDescriptor.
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
		/// Read-only SysSystemTypeConstants under dispatch id 20. SystemType at id 39 has the same
		/// enum type but is a separate COM member, so the two reads are independent calls.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		SysSystemTypeConstants ProcessingSystemType {
		    [System.Runtime.InteropServices.DispIdAttribute(20)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Hidden read-only property whose getter returns a COM interface pointer, marshaled as
		/// Interface and wrapped as a GrabInDisplay runtime-callable wrapper.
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
		/// Read-only bool under dispatch id 22, read afresh from the COM object on each access.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		bool IsAllocated {
		    [System.Runtime.InteropServices.DispIdAttribute(22)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Free and Allocate take and return nothing. Because PreserveSig is not applied, a failing
		/// HRESULT from either becomes a managed exception instead of a return value.
		/// </summary>
		[DispId(23)]
		void Free();
		
		[DispId(24)]
		void Allocate();
		
		/// <summary>
		/// ParamToInquire selects the setting, and the result comes back as a VARIANT converted to
		/// object. Its managed type (boxed int, double, string, array and so on) follows whatever
		/// the COM object put in it, so check the type before casting.
		/// </summary>
		[DispId(25)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] SysInquireAndControlConstants ParamToInquire);
		
		/// <summary>
		/// ControlFlag is marshaled as a VARIANT whose type follows the boxed managed value: a
		/// boxed int is sent as VT_I4, a boxed double as VT_R8 and a string as VT_BSTR. The same
		/// number passed as 1 or as 1.0 therefore reaches the COM object as different types.
		/// </summary>
		[DispId(26)]
		void Control([In] SysInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlFlag);
		
		/// <summary>
		/// The default 268435456 is a C# optional-parameter value, compiled into every call site
		/// that omits the argument; changing it here affects only callers rebuilt afterwards.
		/// </summary>
		[DispId(27)]
		void Modified([In] int ModificationType = 268435456);

		/// <summary>
		/// Hidden, read-only bool under dispatch id 28.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		bool CompressionSupported {
		    [System.Runtime.InteropServices.DispIdAttribute(28)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Hidden read-write bool; both accessors carry the same hidden flags, as with MMXEnabled.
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
		/// Hidden read-write string under dispatch id 30, marshaled as a BStr in both directions.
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

		/// <summary>
		/// Returns the COM object as an IDispatch pointer typed only as object, so managed code can
		/// reach its members only late-bound, through dynamic or reflection. There is no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		object Script {
		    [System.Runtime.InteropServices.DispIdAttribute(31)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		
		/// <summary>
		/// Every parameter is optional, with defaults compiled into callers: all property pages, an
		/// empty Caption, hWndParent 0 and Reserved true. hWndParent is a 32-bit int, so a window
		/// handle held as IntPtr has to be narrowed, for example with ToInt32(), which throws
		/// OverflowException when the handle does not fit in 32 bits.
		/// </summary>
		[DispId(32)]
		void ShowPropertyPages([In] SysPropertyPagesConstants Pages = SysPropertyPagesConstants.sysAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

		/// <summary>
		/// Hidden read-only getter returning an interface pointer wrapped as SystemUserBits.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		Matrox.ActiveMIL.SystemUserBits UserBits {
		    [System.Runtime.InteropServices.DispIdAttribute(33)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-write bool under dispatch id 34, bindable in both accessors. Nothing in this
		/// declaration connects it to the UserBitChanged method of ISystemEvents.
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
		/// PropertyName is passed as a BStr and matched by the COM object. Nothing on the managed
		/// side checks it against the member names declared here, so a misspelt name still
		/// compiles. TypeLibFunc 64 is FHidden alone.
		/// </summary>
		[DispId(35), TypeLibFunc((short)64)]
		bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);

		/// <summary>
		/// Hidden, read-only int under dispatch id 36.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		int NumberOfCRTControllers {
		    [System.Runtime.InteropServices.DispIdAttribute(36)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-write int. AllocationOverscanEnabled at dispatch id 57 is a separate bool, so
		/// setting one does not write the other through this interface.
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

		/// <summary>
		/// Hidden read-write bool, flagged the same way on both accessors.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		bool FastOverscanImage {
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

		/// <summary>
		/// Read-only enum, a separate COM member from ProcessingSystemType although both return
		/// SysSystemTypeConstants.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		SysSystemTypeConstants SystemType {
		    [System.Runtime.InteropServices.DispIdAttribute(39)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-only string with no setter, unlike SystemDescriptor; the getter returns a BStr
		/// converted to a managed string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		string SystemName {
		    [System.Runtime.InteropServices.DispIdAttribute(40)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Only FNonBrowsable is set, so property browsers skip it even though it is not marked
		/// hidden. The getter returns an interface pointer wrapped as SystemSerialPorts.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		Matrox.ActiveMIL.SystemSerialPorts SerialPorts {
		    [System.Runtime.InteropServices.DispIdAttribute(41)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-only bool under dispatch id 42; MultithreadSupport below is a separate, hidden
		/// member.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		bool AsynchronousCallSupport {
		    [System.Runtime.InteropServices.DispIdAttribute(42)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(43)]
		bool MultithreadSupport {
		    [System.Runtime.InteropServices.DispIdAttribute(43)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-only getter returning an interface pointer wrapped as SystemWatchdog; like
		/// SerialPorts, it is non-browsable but not hidden.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		Matrox.ActiveMIL.SystemWatchdog Watchdog {
		    [System.Runtime.InteropServices.DispIdAttribute(44)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Bit is an unsigned uint, while the mask methods below take signed ints. The result is a
		/// SysUserBitValueConstants value that is not checked against the enum's named members.
		/// </summary>
		[DispId(45)]
		SysUserBitValueConstants InquireUserBits([In] SysUserBitOperationConstants UserBitOperation, [In] uint Bit);
		
		/// <summary>
		/// Takes the same operation and bit as InquireUserBits plus a SysUserBitValueConstants
		/// Value; all three arguments are one-way inputs.
		/// </summary>
		[DispId(46)]
		void ControlUserBits([In] SysUserBitOperationConstants UserBitOperation, [In] uint Bit, [In] SysUserBitValueConstants Value);

		/// <summary>
		/// Mask is a signed int, so a mask with bit 31 set must be written as a negative number,
		/// for example unchecked((int)0x80000000), which is -2147483648; a mask of 0x0000000F is
		/// simply 15.
		/// </summary>
		[DispId(47)]
		int InquireUserBitsWithMask([In] SysUserBitOperationConstants UserBitOperation, [In] int Mask);

		/// <summary>
		/// Mask and Value are both signed ints, so the same bit-31 rule applies to each of them.
		/// </summary>
		[DispId(48)]
		void ControlUserBitsWithMask([In] SysUserBitOperationConstants UserBitOperation, [In] int Mask, [In] int Value);

		/// <summary>
		/// TypeLibFunc 4 is FBindable, set here on a method rather than on a property accessor.
		/// </summary>
		[DispId(49), TypeLibFunc((short)4)]
		int UserBitsCount([In] SysUserBitTypeConstants UserBitType);

		/// <summary>
		/// Read-only BStr, converted to a managed string on each read.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		string SerialNumber {
		    [System.Runtime.InteropServices.DispIdAttribute(50)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Non-browsable read-only getter returning an interface pointer wrapped as
		/// SystemInformation.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		Matrox.ActiveMIL.SystemInformation Information {
		    [System.Runtime.InteropServices.DispIdAttribute(51)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-only enum under dispatch id 52, not checked against the named members of
		/// SysLocationConstants.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		SysLocationConstants Location {
		    [System.Runtime.InteropServices.DispIdAttribute(52)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(53)]
		int NativeClusterNumber {
		    [System.Runtime.InteropServices.DispIdAttribute(53)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Read-write int; like DeviceNumber, the setter sends any int without a managed-side range
		/// check.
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

		/// <summary>
		/// Non-browsable getter returning an interface pointer wrapped as SystemStreams.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		Matrox.ActiveMIL.SystemStreams Streams {
		    [System.Runtime.InteropServices.DispIdAttribute(55)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(56)]
		bool IsAcceleratorPresent {
		    [System.Runtime.InteropServices.DispIdAttribute(56)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(57)]
		bool AllocationOverscanEnabled {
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

		/// <summary>
		/// Non-browsable getter returning an interface pointer wrapped as SystemRemote.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		Matrox.ActiveMIL.SystemRemote Remote {
		    [System.Runtime.InteropServices.DispIdAttribute(58)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}

		/// <summary>
		/// Dispatch id -552 is the standard DISPID_ABOUTBOX that COM containers look up to show a
		/// control's about box. It is declared last, so it holds the final vtable slot.
		/// </summary>
		[DispId(-552)]
		void AboutBox();
	}
}
