/*
 * Declares the managed COM interop surface for the ActiveMIL display control: a dual interface
 * whose properties and methods forward to the native control, the dispatch interface through which
 * the control raises events, delegate types shaped like those events, and an IUnknown callback
 * interface. No member has a managed body, so every call crosses into the COM object. Strings are
 * marshalled as BSTRs, object arguments as VARIANTs or IDispatch pointers, and colors as 32-bit
 * OLE_COLOR values. IDisplayControl and IEventHandler bind by vtable slot, so their member order
 * is part of the contract, while IDisplayEvents binds only by dispatch id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL
{
	/// <summary>
	/// Display Control Interface.
	/// </summary>
	[ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.Guid("561B97C6-DC6B-4A12-A9F6-55CBD05EF088")]
	public interface IDisplayControl : Matrox.ActiveMIL.IDisplay
	{
		/// <summary>
		/// Each property carries one DispId on the property and on both accessors, so late-bound
		/// callers get and put it through a single id. Early-bound calls use two separate vtable
		/// slots, getter first and setter second, assigned in declaration order. The value crosses
		/// as a BSTR: on set the marshaller builds one from the managed string, and on get it
		/// converts the returned BSTR to a string and frees the native copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		string Format {
		    [System.Runtime.InteropServices.DispId(1)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    get;
		    [System.Runtime.InteropServices.DispId(1)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// FBindable only marks the property in the type library as taking part in data binding; it
		/// does not change marshalling. The bool crosses as a VARIANT_BOOL, the default for COM
		/// interface members, so true is sent as -1 and false as 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		bool OverlapEnabled {
		    [System.Runtime.InteropServices.DispId(2)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(2)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// The In attribute on each setter only restates the copy direction from caller to control.
		/// A bool or int argument is copied that way regardless, so the attribute documents the
		/// direction rather than altering behaviour.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		bool MoveEnabled {
		    [System.Runtime.InteropServices.DispId(3)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(3)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// FHidden and FNonBrowsable keep this member out of object browsers and property grids,
		/// yet it still owns a getter slot and a setter slot in the vtable. Deleting or moving it
		/// would shift every later member and make early-bound calls land on the wrong native
		/// function.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		bool Display16To8_Deprecated {
		    [System.Runtime.InteropServices.DispId(4)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(4)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// The shift amount is a plain 32-bit int; the interface states no range and performs no
		/// check of its own. If the control rejects a value, the failing HRESULT is thrown as an
		/// exception because the member is not PreserveSig.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		int Display16To8Shift_Deprecated {
		    [System.Runtime.InteropServices.DispId(5)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(5)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(6)]
		bool OverlayDestructive_Deprecated {
		    [System.Runtime.InteropServices.DispId(6)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(6)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(7)]
		bool OverlayFlicker_Deprecated {
		    [System.Runtime.InteropServices.DispId(7)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(7)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Unlike the hidden members around it, this overlay flag is bindable and browsable, so
		/// designers and property grids list it alongside the other public settings.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		bool OverlayVisible {
		    [System.Runtime.InteropServices.DispId(8)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(8)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(9)]
		bool PaletteCollapse_Deprecated {
		    [System.Runtime.InteropServices.DispId(9)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(9)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(10)]
		int SnapX_Deprecated {
		    [System.Runtime.InteropServices.DispId(10)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(10)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(11)]
		int SnapY_Deprecated {
		    [System.Runtime.InteropServices.DispId(11)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(11)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(12)]
		int ThreadPriority_Deprecated {
		    [System.Runtime.InteropServices.DispId(12)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(12)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Getter and setter are independent native calls. Reading straight after a write returns
		/// whatever the control holds, and this declaration does not guarantee that equals the
		/// value written.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		bool UpdateEnabled {
		    [System.Runtime.InteropServices.DispId(13)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(13)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Read-only: only a getter is declared, so the property uses a single vtable slot, and
		/// assigning it from C# fails at compile time rather than at run time. DesktopSizeY, SizeX,
		/// SizeY, OffsetX and OffsetY follow the same pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		int DesktopSizeX {
		    [System.Runtime.InteropServices.DispId(14)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(15)]
		int DesktopSizeY {
		    [System.Runtime.InteropServices.DispId(15)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(16)]
		int SizeX {
		    [System.Runtime.InteropServices.DispId(16)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(17)]
		int SizeY {
		    [System.Runtime.InteropServices.DispId(17)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(18)]
		bool ResizeEnabled {
		    [System.Runtime.InteropServices.DispId(18)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(18)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(19)]
		bool AutomaticAllocation {
		    [System.Runtime.InteropServices.DispId(19)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(19)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(20)]
		int OffsetX {
		    [System.Runtime.InteropServices.DispId(20)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(21)]
		int OffsetY {
		    [System.Runtime.InteropServices.DispId(21)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		/// <summary>
		/// A getter-only hidden member occupies exactly one slot. It still counts when the runtime
		/// numbers the slots of every member declared after it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		bool OverlayKeySupported_Deprecated {
		    [System.Runtime.InteropServices.DispId(22)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		}

		/// <summary>
		/// Pan positions are 64-bit doubles passed by value, so fractional offsets reach the
		/// control unchanged. The declaration itself sets no bounds and no relation to the image
		/// size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		double PanX {
		    [System.Runtime.InteropServices.DispId(23)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(23)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(24)]
		double PanY {
		    [System.Runtime.InteropServices.DispId(24)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(24)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Zoom factors are doubles with no range in the declaration; setting ZoomX to 2.0 and
		/// ZoomY to 0.5 sends exactly those values. Whether unequal or nonpositive factors are
		/// accepted is decided by the control, and a refusal appears as an exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		double ZoomX {
		    [System.Runtime.InteropServices.DispId(25)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(25)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(26)]
		double ZoomY {
		    [System.Runtime.InteropServices.DispId(26)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(26)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// ComAliasName keeps the stdole OLE_COLOR alias from the type library, but managed code
		/// sees only a uint, not a System.Drawing.Color. Convert with ColorTranslator.ToOle and
		/// FromOle, casting between int and uint. For example, ToOle(Color.Red) yields 0x000000FF,
		/// because OLE_COLOR stores red in the low byte.
		/// </summary>
		[
		    System.Runtime.InteropServices.DispId(27),
		    System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")
		]
		uint OverlayKeyColor {
		    [System.Runtime.InteropServices.DispId(27)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		    get;
		    [System.Runtime.InteropServices.DispId(27)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR"), System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(28)]
		int OverlayKeyCondition_Deprecated {
		    [System.Runtime.InteropServices.DispId(28)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(28)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(29)]
		int PaletteMode_Deprecated {
		    [System.Runtime.InteropServices.DispId(29)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(29)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Getter only, hidden. The returned interface pointer is wrapped in a runtime callable
		/// wrapper that keeps the native object referenced until the wrapper is collected or
		/// released with Marshal.ReleaseComObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		IImage OverlayBuffer {
		    [System.Runtime.InteropServices.DispId(30)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(31)]
		bool OverlayWriting {
		    [System.Runtime.InteropServices.DispId(31)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(31)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(32)]
		bool FrameStartEvent {
		    [System.Runtime.InteropServices.DispId(32)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(32)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(33)]
		bool HardwareZoom {
		    [System.Runtime.InteropServices.DispId(33)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(33)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(34)]
		bool HardwarePan {
		    [System.Runtime.InteropServices.DispId(34)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(34)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// The depth comes back as a plain int. The interface does not tie it to DataType, so code
		/// that needs both values should read both.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		int DataDepth {
		    [System.Runtime.InteropServices.DispId(35)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		/// <summary>
		/// An enum without MarshalAs crosses as its underlying integer. A value from the control
		/// that has no named member in DispDataTypeConstants still arrives, cast to the enum,
		/// rather than failing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		DispDataTypeConstants DataType {
		    [System.Runtime.InteropServices.DispId(36)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(37)]
		bool DesktopLocked_Deprecated {
		    [System.Runtime.InteropServices.DispId(37)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(37)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(38)]
		int DeviceNumber {
		    [System.Runtime.InteropServices.DispId(38)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(38)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(39)]
		bool DirectWriting_Deprecated {
		    [System.Runtime.InteropServices.DispId(39)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(39)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// MarshalAs I4 states explicitly, in both the getter and the setter, that the enum travels
		/// as a 4-byte signed integer, the same width an int-based enum would use anyway.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		DispInitializationFlagConstants InitializationFlag {
		    [System.Runtime.InteropServices.DispId(40)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
		    get;
		    [System.Runtime.InteropServices.DispId(40)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Read-only int: only a getter is declared, so callers can observe this identifier but
		/// never assign it through this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		int MilID {
		    [System.Runtime.InteropServices.DispId(41)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(42)]
		int NumberOfBands {
		    [System.Runtime.InteropServices.DispId(42)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		/// <summary>
		/// FBindable combined with FNonBrowsable keeps the property bindable while hiding it from
		/// property browsers. The value is exchanged as a 32-bit int in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		int UserWindow {
		    [System.Runtime.InteropServices.DispId(43)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(43)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(44)]
		bool ReservedColorsOptimization_Deprecated {
		    [System.Runtime.InteropServices.DispId(44)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(44)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(45)]
		bool PropertyValidation {
		    [System.Runtime.InteropServices.DispId(45)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(45)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(46)]
		DispDisplayTypeConstants DisplayType {
		    [System.Runtime.InteropServices.DispId(46)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
		    get;
		    [System.Runtime.InteropServices.DispId(46)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(47)]
		IImage DirectBuffer_Deprecated {
		    [System.Runtime.InteropServices.DispId(47)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		/// <summary>
		/// Name_Deprecated is declared as two methods rather than a property: this one takes the
		/// new value and the next returns the current one. Both use DispId 48, so late-bound
		/// callers treat them as put and get of one member. They sit in two consecutive vtable
		/// slots in this order, so swapping the pair would send each call to the other's native
		/// entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(48), System.Runtime.InteropServices.TypeLibFunc((short)(1088))]
		void Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);

		/// <summary>
		/// Returns the value as a BSTR converted to a managed string. Because it is a method, not a
		/// property, calling it from C# needs the parentheses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(48), System.Runtime.InteropServices.TypeLibFunc((short)(1088))]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name_Deprecated();

		/// <summary>
		/// Each read is a fresh call into the control, and no managed field caches the result, so
		/// the value reflects the control's state at the moment of the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		bool IsAllocated {
		    [System.Runtime.InteropServices.DispId(49)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		}

		/// <summary>
		/// The returned pointer is wrapped as an ExternalWindow runtime callable wrapper. The
		/// runtime caches wrappers per COM identity, so repeated reads normally hand back the same
		/// managed object while the native object is alive.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		ExternalWindow ExternalWindow {
		    [System.Runtime.InteropServices.DispId(50)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		/// <summary>
		/// MarshalAs IDispatch means the setter accepts any managed object that can be passed as an
		/// IDispatch pointer, and the getter returns one as a plain object. The declaration does
		/// not restrict the type further, so an unsuitable object can only be refused by the
		/// control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		object OwnerSystem {
		    [System.Runtime.InteropServices.DispId(51)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		    get;
		    [System.Runtime.InteropServices.DispId(51)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch), System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Hidden and typed as a VARIANT through UnmanagedType.Struct. On set the marshaller
		/// converts the boxed managed value into a VARIANT: an int becomes VT_I4, and a COM object
		/// becomes VT_DISPATCH or VT_UNKNOWN. On get the VARIANT is converted back to the matching
		/// managed value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		object Buffer {
		    [System.Runtime.InteropServices.DispId(52)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		    get;
		    [System.Runtime.InteropServices.DispId(52)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Getter only: a caller cannot assign a different LUT object through this property. It can
		/// only read the one the control exposes, as an interface wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		LUT LUT {
		    [System.Runtime.InteropServices.DispId(53)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		/// <summary>
		/// Declared as a method carrying the same hidden flags value as the other method-style
		/// members. It returns the LUT as a wrapped interface pointer and is called with
		/// parentheses, unlike the LUT property above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short)(1088)), System.Runtime.InteropServices.DispId(54)]
		[return: MarshalAs(UnmanagedType.Interface)]
		LUT OverlayLUT_Deprecated();

		/// <summary>
		/// Allocate, Free and Update take no arguments and return nothing. Because none is
		/// PreserveSig, a failing HRESULT from the control is thrown as an exception, typically
		/// COMException, so callers catch exceptions rather than test a return code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(55)]
		void Allocate();

		/// <summary>
		/// Free occupies the vtable slot directly after Allocate. This declaration itself does not
		/// stop a call to Free before Allocate, or a second Free; any such rule rests with the
		/// control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(56)]
		void Free();

		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(57)]
		void Update();

		/// <summary>
		/// Pan sets both offsets in one call as doubles, whereas PanX and PanY each set one axis.
		/// For example, Pan(10.5, -3) passes 10.5 and -3.0 unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(58)]
		void Pan([In] double XOffset, [In] double YOffset);

		/// <summary>
		/// ControlType picks the setting, and ControlValue is marshalled as a VARIANT, so the boxed
		/// type the caller supplies decides the variant type: 5 sends VT_I4, 5.0 sends VT_R8 and a
		/// string sends VT_BSTR. This declaration does not check that the type suits the chosen
		/// constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(59)]
		void Control([In] Matrox.ActiveMIL.DispInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlValue);

		/// <summary>
		/// The VARIANT result is converted back to a managed object, so the caller must unbox to
		/// the exact runtime type the control produced. A VT_I4 result unboxes only as int;
		/// unboxing it as long throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(60)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] Matrox.ActiveMIL.DispInquireAndControlConstants ParamToInquire);

		/// <summary>
		/// When the argument is omitted, C# inserts the declared default at the call site, so
		/// Modified() and Modified(268435456) produce identical native calls. The int is passed by
		/// value without interpretation here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(61)]
		void Modified([In] int ModificationType = 268435456);

		/// <summary>
		/// Zoom sets both factors in one call and takes a bool that defaults to false when omitted,
		/// so Zoom(2, 2) sends Incremental as false. The declaration only passes the flag through;
		/// its effect is up to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(62)]
		void Zoom([In] double XFactor, [In] double YFactor, [In] bool Incremental = false);

		/// <summary>
		/// Image is typed object but marshalled as IDispatch, so anything assigned must be
		/// exposable as an IDispatch pointer. The getter returns an untyped wrapper that callers
		/// cast to the interface they need.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		object Image {
		    [System.Runtime.InteropServices.DispId(63)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		    get;
		    [System.Runtime.InteropServices.DispId(63)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch), System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Getter only and non-browsable: the overlay image comes back as an IImage wrapper.
		/// Callers work with it through IImage members and cannot replace it here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		IImage OverlayImage {
		    [System.Runtime.InteropServices.DispId(64)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(65)]
		IImage DirectImage_Deprecated {
		    [System.Runtime.InteropServices.DispId(65)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(66)]
		bool LUTEnabled {
		    [System.Runtime.InteropServices.DispId(66)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(66)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Same put-and-get pattern as Name_Deprecated: two methods share DispId 67, this one
		/// passes a bool in and the next returns it. Their relative order fixes which vtable slot
		/// each call uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(67), System.Runtime.InteropServices.TypeLibFunc((short)(1088))]
		void OverlayLUTEnabled_Deprecated([In] bool retval);

		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(67), System.Runtime.InteropServices.TypeLibFunc((short)(1088))]
		bool OverlayLUTEnabled_Deprecated();

		/// <summary>
		/// The view mode is an enum without MarshalAs, so it crosses as its underlying integer.
		/// ViewBitShift below is a separate int, and this declaration does not enforce any
		/// combination of the two.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		DispViewModeConstants ViewMode {
		    [System.Runtime.InteropServices.DispId(68)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(68)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(69)]
		int ViewBitShift {
		    [System.Runtime.InteropServices.DispId(69)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(69)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Hidden string property exchanged as a BSTR in both directions. The text is handed to the
		/// control as given, with no parsing or validation on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		string ScriptText {
		    [System.Runtime.InteropServices.DispId(70)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    get;
		    [System.Runtime.InteropServices.DispId(70)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Getter only, returning an IDispatch object typed as plain object. Its members are
		/// reached by casting to a known interface or through late binding such as dynamic.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		object Script {
		    [System.Runtime.InteropServices.DispId(71)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		    get;
		}

		/// <summary>
		/// Every parameter has a default, so ShowPropertyPages() alone is valid and sends
		/// dispAllPropertyPages, the declared default caption, a parent handle of 0 and Reserved as
		/// true. The parent window handle is passed as a 32-bit int without conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(72)]
		void ShowPropertyPages([In] Matrox.ActiveMIL.DispPropertyPagesConstants Pages = Matrox.ActiveMIL.DispPropertyPagesConstants.dispAllPropertyPages, [In] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

		/// <summary>
		/// The negative DispId is a stock dispatch id reserved by OLE Automation, so containers
		/// that ask for a control's window handle by that standard id reach this getter. BackColor
		/// and AboutBox use stock ids the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-515)]
		int hWnd {
		    [System.Runtime.InteropServices.DispId(-515)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		}

		/// <summary>
		/// Uses the same OLE_COLOR encoding as OverlayKeyColor, stored as a uint. System colours in
		/// OLE_COLOR have the high bit set, so convert with ColorTranslator.FromOle rather than
		/// treating the value as plain RGB.
		/// </summary>
		[
		    System.Runtime.InteropServices.DispId(-501),
		    System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")
		]
		uint BackColor {
		    [System.Runtime.InteropServices.DispId(-501)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		    get;
		    [System.Runtime.InteropServices.DispId(-501)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR"), System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Like ImageName below, the name crosses as a BSTR in both directions and is not checked
		/// on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		string OwnerSystemName {
		    [System.Runtime.InteropServices.DispId(73)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    get;
		    [System.Runtime.InteropServices.DispId(73)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(74)]
		string ImageName {
		    [System.Runtime.InteropServices.DispId(74)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    get;
		    [System.Runtime.InteropServices.DispId(74)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// ValueNames and Values are ref VARIANTs: the caller passes initial objects, and after the
		/// call each variable holds whatever the control wrote. If the control writes a VARIANT
		/// array, it arrives as a managed object array. The int is the method's return value, and a
		/// failing HRESULT is thrown rather than returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(75), System.Runtime.InteropServices.TypeLibFunc((short)(64))]
		int EnumeratePropertyValues([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ValueNames, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Values);

		/// <summary>
		/// Returns the control's bool answer for the named property. The name is passed as text, so
		/// the compiler does not catch a misspelled name, unlike with the typed properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(76), System.Runtime.InteropServices.TypeLibFunc((short)(64))]
		bool CanChangePropertyNow([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

		[System.Runtime.InteropServices.DispId(77)]
		DispSyncType SyncType {
		    [System.Runtime.InteropServices.DispId(77)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(77)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(78)]
		bool NoTearing {
		    [System.Runtime.InteropServices.DispId(78)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(78)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// When omitted, Color defaults to dispClearOverlayDefault, so ClearOverlay() is a complete
		/// call. The enum crosses as its underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(79)]
		void ClearOverlay([In] Matrox.ActiveMIL.DispClearOverlayConstants Color = Matrox.ActiveMIL.DispClearOverlayConstants.dispClearOverlayDefault);

		/// <summary>
		/// Hidden but read-write. Like the other enum-typed properties without MarshalAs, values
		/// outside the named constants pass through as raw integers and are not rejected on the
		/// managed side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		DispOverlayKeyModeConstants OverlayKeyMode {
		    [System.Runtime.InteropServices.DispId(80)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    get;
		    [System.Runtime.InteropServices.DispId(80)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(81)]
		bool FillDisplay {
		    [System.Runtime.InteropServices.DispId(81)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(81)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(82)]
		DispInterpolationModeConstants InterpolationMode {
		    [System.Runtime.InteropServices.DispId(82)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(82)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(83)]
		bool CenterDisplay {
		    [System.Runtime.InteropServices.DispId(83)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(83)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(84)]
		DispSelectedLUTConstants SelectedLUT {
		    [System.Runtime.InteropServices.DispId(84)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(84)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(85)]
		bool OverlayGDIEnabled {
		    [System.Runtime.InteropServices.DispId(85)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(85)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(86)]
		DispNoTearingModeConstants NoTearingMode {
		    [System.Runtime.InteropServices.DispId(86)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(86)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(87)]
		DispSynchronizationModeConstants UpdateSynchronizationMode {
		    [System.Runtime.InteropServices.DispId(87)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(87)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// Getter only: the region object is returned as an interface wrapper, and no new region
		/// object can be assigned through this property.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		DisplayRegionOfInterest RegionOfInterest {
		    [System.Runtime.InteropServices.DispId(88)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		/// <summary>
		/// The setter spells out MarshalAs VariantBool while the getter relies on the default. For
		/// COM interface members both resolve to VARIANT_BOOL, so the two accessors agree on the
		/// wire format.
		/// </summary>
		[System.Runtime.InteropServices.DispId(89)]
		bool ROIChangeEvent {
		    [System.Runtime.InteropServices.DispId(89)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(89)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool), System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(90)]
		bool ROIChangeEndEvent {
		    [System.Runtime.InteropServices.DispId(90)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(90)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool), System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(91)]
		DisplayRemote Remote {
		    [System.Runtime.InteropServices.DispId(91)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		[System.Runtime.InteropServices.DispId(92)]
		int UpdateRateDivider {
		    [System.Runtime.InteropServices.DispId(92)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(92)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		[System.Runtime.InteropServices.DispId(93)]
		bool ScaleDisplay {
		    [System.Runtime.InteropServices.DispId(93)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    get;
		    [System.Runtime.InteropServices.DispId(93)]
		    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		    [param: System.Runtime.InteropServices.In]
		    set;
		}

		/// <summary>
		/// The file name crosses as a BSTR and is handed to the control as given. No managed check
		/// of the file happens first, so any error about it comes back as an exception from this
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(94)]
		void LoadLUT([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// The last member of the dual interface, bound to a stock negative dispatch id. New
		/// members belong after it, because inserting one earlier would shift every later vtable
		/// slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(-552)]
		void AboutBox();
	}

	/// <summary>
	/// These delegates mirror the IDisplayEvents methods one to one, with matching parameters.
	/// ComVisible(false) keeps them out of any type library exported from this assembly, so they
	/// exist only for managed subscribers.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_FrameStartEventHandler();

	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_ClickEventHandler();

	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_DblClickEventHandler();

	/// <summary>
	/// Mouse handlers receive the button and shift state as shorts and the position as ints tagged
	/// with the stdole pixel aliases, so x and y are pixel coordinates.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// KeyCode is passed by ref, so a handler can change it and the code that raised the event sees
	/// the new value. Shift is input only.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

	/// <summary>
	/// KeyAscii is by ref for the same reason, and it is the only parameter, so a handler both
	/// reads and rewrites the character code through it.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_KeyPressEventHandler(ref short KeyAscii);

	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

	/// <summary>
	/// Scroll handlers get the range, current position, large step and an enabled flag in one call,
	/// so they have the full scroll state without a separate query.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_ScrollHorizontalEventHandler(int MinValue, int MaxValue, int Value, int LargeChangeValue, bool Enabled);

	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_ScrollVerticalEventHandler(int MinValue, int MaxValue, int Value, int LargeChangeValue, bool Enabled);

	/// <summary>
	/// Zoom handlers receive both factors as doubles, matching the parameters of the Zoom event.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_ZoomEventHandler(double XFactor, double YFactor);

	/// <summary>
	/// The device context handle arrives as a plain int. A handler that draws through
	/// System.Drawing must convert it, for example by passing new IntPtr(hDC) to Graphics.FromHdc.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_PaintEventHandler(int hDC);

	/// <summary>
	/// Both ROI delegates take no arguments, so a handler must read the region from the control,
	/// for example through RegionOfInterest, to learn its current state.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_ROIChangeEventHandler();

	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDisplayEvents_ROIChangeEndEventHandler();

	/// <summary>
	/// Display Control Events Interface.
	/// </summary>
	[ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.Guid("45BC0BC5-A6C5-11D0-BDD1-00608CC9F9FB")]
	public interface IDisplayEvents
	{
		/// <summary>
		/// IDisplayEvents is IDispatch-only, so the control raises each event through Invoke using
		/// the DispId alone. Member order here is irrelevant, but changing an id disconnects a
		/// handler from its event. PreserveSig makes the runtime use each signature as written
		/// instead of expecting an HRESULT wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(1)]
		void FrameStart();

		/// <summary>
		/// Scroll events carry five arguments in a fixed positional order, and Invoke matches them
		/// by position. Reordering the parameters would feed MinValue into MaxValue and so on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(2)]
		void ScrollHorizontal(int MinValue, int MaxValue, int Value, int LargeChangeValue, bool Enabled);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(3)]
		void ScrollVertical(int MinValue, int MaxValue, int Value, int LargeChangeValue, bool Enabled);

		/// <summary>
		/// Shares the name Zoom with the IDisplayControl method, but this is an incoming event with
		/// two doubles and DispId 4, while the method is an outgoing call with three arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(4)]
		void Zoom(double XFactor, double YFactor);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(5)]
		void Paint(int hDC);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(6)]
		void ROIChange();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(7)]
		void ROIChangeEnd();

		/// <summary>
		/// The mouse, click and key events use the negative stock event ids that OLE defines for
		/// standard control events, so containers that understand stock events can route them by
		/// id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(-606)]
		void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(-600)]
		void Click();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(-601)]
		void DblClick();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(-605)]
		void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(-607)]
		void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		/// <summary>
		/// By-ref short parameters travel through Invoke as VARIANTs passed by reference, so a
		/// managed sink that assigns KeyCode writes the new value back to the control's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(-602)]
		void KeyDown(ref short KeyCode, short Shift);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(-603)]
		void KeyPress(ref short KeyAscii);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(-604)]
		void KeyUp(ref short KeyCode, short Shift);
	}

	/// <summary>
	/// IUnknown-only interface: calls go straight through the vtable slots that follow the three
	/// IUnknown methods. OnEvent must therefore stay first and GetDebugInfo second, and neither is
	/// reachable by late binding.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.Guid("1FCA8841-EB6B-11D1-9A2D-00A024D24BF2"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public interface IEventHandler
	{
		/// <summary>
		/// EventObjectPtr is passed as IUnknown and wrapped for managed code. UserVarPtr is a raw
		/// IntPtr that the marshaller hands over unchanged, and nothing in this declaration
		/// dereferences or frees it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEvent([In] [MarshalAs(UnmanagedType.IUnknown)] object EventObjectPtr, [In] int EventType, [In] IntPtr UserVarPtr);

		/// <summary>
		/// Both values are outputs. The LPWStr string is read from a null-terminated UTF-16
		/// pointer, and the marshaller frees that memory with CoTaskMemFree, so an implementation
		/// must allocate it with CoTaskMemAlloc. OwnerClassPtr comes back as a raw pointer without
		/// conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDebugInfo([System.Runtime.InteropServices.Out] [MarshalAs(UnmanagedType.LPWStr)] out string OwnerClassNamePtr, [System.Runtime.InteropServices.Out] out IntPtr OwnerClassPtr);
	}
}
