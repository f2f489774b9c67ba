/*
 * Declares the managed face of an existing dual COM display interface, so .NET code can reach the
 * object either through its vtable or by DispId through IDispatch. Nothing here runs code. Each
 * property accessor and method forwards a call to whatever COM object answers for this interface,
 * and the attributes fix how each value crosses the boundary: strings as BSTR, object values as
 * VARIANT or IDispatch, typed objects as interface pointers. The members cover lifetime (Allocate,
 * Free, Update), geometry (size, offset, pan, zoom), overlay, LUT and synchronization settings,
 * and generic Control/Inquire calls. Because the interface is imported, the order of members is
 * the vtable layout and each DispId is the late-bound contract, so neither may change on its own.
 */
namespace Matrox.ActiveMIL {
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as an existing COM contract
    /// identified by that IID. A cast of a COM object to IDisplay triggers a QueryInterface for the
    /// IID and throws InvalidCastException if the object does not answer. InterfaceIsDual means the
    /// first seven vtable slots belong to IUnknown and IDispatch, so declared members start at slot
    /// 7. TypeLibType restates the dual, dispatchable flags for type-library export.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.Guid("45BC0BC4-A6C5-11D0-BDD1-00608CC9F9FB"),
        System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual),
        System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)
    ]
    public interface IDisplay {
        /// <summary>
        /// Format is the first declared member, so its getter takes vtable slot 7 and its setter
        /// slot 8, after QueryInterface, AddRef, Release (0–2) and the four IDispatch methods
        /// (3–6). Every later accessor is numbered by position from here. Inserting, removing or
        /// reordering any member above another shifts the other member's slot, and early-bound
        /// calls then land on the wrong native method. The DispId on the property and on both
        /// accessors must agree for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        string Format {
            // Receives a BSTR from the COM side and converts it to a managed string. The marshaler
            // then frees the native BSTR, so the caller owns only the managed copy.
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The value goes in as a temporary BSTR built for the call and released after it.
            // Because the parameter is In only, nothing the callee does to that buffer flows back
            // to the caller's string.
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// OverlapEnabled takes slots 9 (get) and 10 (set), following Format's pair. FBindable on
        /// both accessors marks it in the type library as a property that supports change
        /// notification, which containers use for data binding.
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
        /// Settable bool with a bindable getter and setter. For COM interfaces the runtime passes
        /// bool as a 2-byte VARIANT_BOOL by default, so no MarshalAs is needed here.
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
        /// FHidden and FNonBrowsable keep this property out of object browsers and property grids,
        /// but it remains a real vtable slot pair and a valid DispId 4. Deleting it would move
        /// every member after it down two slots and break early-bound callers compiled against the
        /// COM layout.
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
        /// Hidden int property paired with the bool at DispId 4. An int here is a 4-byte signed
        /// value passed straight through without conversion.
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

        /// <summary>
        /// Hidden bool pair at DispId 6. It must stay in place to hold the slot positions of all
        /// later members.
        /// </summary>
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

        /// <summary>
        /// Another hidden bool pair, DispId 7. Visibility is controlled only by the TypeLibFunc
        /// flags, not by the member name.
        /// </summary>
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
        /// Bindable, browsable bool at DispId 8. It sits between hidden members, so its slots
        /// depend on those hidden declarations staying where they are.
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

        /// <summary>
        /// Hidden bool pair at DispId 9, kept for layout and late-bound reach.
        /// </summary>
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

        /// <summary>
        /// Hidden int pair at DispId 10. It is declared separately from SnapY, and each takes its
        /// own two slots.
        /// </summary>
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

        /// <summary>
        /// Hidden int pair at DispId 11, directly after its X counterpart.
        /// </summary>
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

        /// <summary>
        /// Hidden int pair at DispId 12. The value crosses as a plain 4-byte integer, and the
        /// interface applies no range check on the managed side.
        /// </summary>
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
        /// Bindable bool at DispId 13 with both accessors. It is the last settable member before a
        /// run of read-only size properties.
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
        /// Read-only: only a getter is declared, so it occupies a single vtable slot and an
        /// assignment from C# does not compile. Adding a setter here would insert a slot and shift
        /// everything after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        int DesktopSizeX {
            [System.Runtime.InteropServices.DispId(14)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// Read-only int at DispId 15, one slot. It is the Y partner of DesktopSizeX.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        int DesktopSizeY {
            [System.Runtime.InteropServices.DispId(15)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// Read-only int at DispId 16, one slot. The interface exposes no setter for the display's
        /// size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        int SizeX {
            [System.Runtime.InteropServices.DispId(16)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// Read-only int at DispId 17, one slot, paired with SizeX.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        int SizeY {
            [System.Runtime.InteropServices.DispId(17)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// Settable bindable bool at DispId 18, two slots.
        /// </summary>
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

        /// <summary>
        /// Settable bindable bool at DispId 19. It sits just before the read-only offset pair.
        /// </summary>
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

        /// <summary>
        /// Read-only int at DispId 20, one slot. Unlike PanX and PanY, which are double and
        /// settable, the offsets are int and have no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        int OffsetX {
            [System.Runtime.InteropServices.DispId(20)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// Read-only int at DispId 21, one slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        int OffsetY {
            [System.Runtime.InteropServices.DispId(21)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// Hidden, read-only bool at DispId 22. It has a single getter slot, unlike most of the
        /// hidden members, which have pairs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        bool OverlayKeySupported_Deprecated {
            [System.Runtime.InteropServices.DispId(22)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Settable double at DispId 23. Doubles are blittable 8-byte values passed unchanged. The
        /// Pan method further down takes both axes in one call under a different DispId.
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

        /// <summary>
        /// Settable double at DispId 24, Y partner of PanX.
        /// </summary>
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
        /// Settable double at DispId 25. The Zoom method at DispId 62 takes both factors plus an
        /// incremental flag in a single call.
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

        /// <summary>
        /// Settable double at DispId 26, Y partner of ZoomX.
        /// </summary>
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
        /// ComAliasName only records in the type library that this uint is an stdole OLE_COLOR. It
        /// does not change marshaling: the 32-bit value passes through as a uint in both
        /// directions.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(27),
            System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")
        ]
        uint OverlayKeyColor {
            // The return alias attribute mirrors the property-level alias for type-library export.
            // The getter still returns the raw uint.
            [System.Runtime.InteropServices.DispId(27)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            get;
            // The setter's parameter carries the same alias and is In only. The value is copied to
            // the callee and nothing comes back.
            [System.Runtime.InteropServices.DispId(27)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR"), System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Hidden int pair at DispId 28, kept for layout.
        /// </summary>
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

        /// <summary>
        /// Hidden int pair at DispId 29, kept for layout.
        /// </summary>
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
        /// Hidden, get-only. MarshalAs Interface returns a raw interface pointer that the runtime
        /// wraps as IImage, which involves a QueryInterface for IImage's IID. A null pointer from
        /// the callee surfaces as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        IImage OverlayBuffer {
            [System.Runtime.InteropServices.DispId(30)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Bindable settable bool at DispId 31, placed after the hidden OverlayBuffer getter.
        /// </summary>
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

        /// <summary>
        /// Bindable settable bool at DispId 32. Declaring it only sets a value through COM and does
        /// not subscribe the caller to anything here.
        /// </summary>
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

        /// <summary>
        /// Hidden and non-browsable although its name has no _Deprecated suffix. Browsers skip it
        /// purely because of these flags, while it stays fully callable.
        /// </summary>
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

        /// <summary>
        /// Hidden settable bool at DispId 34, laid out like HardwareZoom.
        /// </summary>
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
        /// Read-only int at DispId 35, one slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        int DataDepth {
            [System.Runtime.InteropServices.DispId(35)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// Read-only enum at DispId 36. Without a MarshalAs, the enum crosses as its underlying
        /// integer, so a value the COM side returns outside the named constants still arrives as
        /// that number cast to the enum type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        DispDataTypeConstants DataType {
            [System.Runtime.InteropServices.DispId(36)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// Hidden bool pair at DispId 37, kept for layout.
        /// </summary>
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

        /// <summary>
        /// Bindable settable int at DispId 38. The value is passed as is, and the interface itself
        /// applies no range check.
        /// </summary>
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

        /// <summary>
        /// Hidden bool pair at DispId 39, kept for layout.
        /// </summary>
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
        /// Both accessors state MarshalAs I4, pinning the enum to a 4-byte signed integer across
        /// the boundary whatever its managed underlying type.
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
        /// Read-only int at DispId 41, one slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        int MilID {
            [System.Runtime.InteropServices.DispId(41)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// Read-only int at DispId 42, one slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        int NumberOfBands {
            [System.Runtime.InteropServices.DispId(42)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// FNonBrowsable without FHidden keeps it out of property grids but listed in object
        /// browsers. The window handle is carried as a 32-bit int in both directions.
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

        /// <summary>
        /// Hidden bool pair at DispId 44, kept for layout.
        /// </summary>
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

        /// <summary>
        /// Bindable settable bool at DispId 45. CanChangePropertyNow, near the end of the
        /// interface, is a separate hidden query taking a property name.
        /// </summary>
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

        /// <summary>
        /// Like InitializationFlag, both accessors force the enum to a 4-byte I4.
        /// </summary>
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

        /// <summary>
        /// Hidden get-only IImage at DispId 47, one slot, returned as an interface pointer wrapped
        /// for managed use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        IImage DirectBuffer_Deprecated {
            [System.Runtime.InteropServices.DispId(47)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Declared as a plain method rather than a property accessor, and it shares DispId 48 with
        /// the next method. For early binding they are two consecutive slots, this string-taking
        /// one first. C# sees them as overloads told apart only by their parameter lists. The
        /// parameter named retval is an input BSTR.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(48),
            System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)
        ]
        void Name_Deprecated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string retval);

        /// <summary>
        /// Return form under the same DispId 48. The returned BSTR becomes a managed string and the
        /// native copy is freed by the marshaler.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(48),
            System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)
        ]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Name_Deprecated();

        /// <summary>
        /// Read-only bool at DispId 49, one slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        bool IsAllocated {
            [System.Runtime.InteropServices.DispId(49)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;
        }

        /// <summary>
        /// Read-only at DispId 50. The property and its type share the name ExternalWindow, which
        /// C# resolves by context. The value comes back as an interface pointer wrapped for managed
        /// use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        ExternalWindow ExternalWindow {
            [System.Runtime.InteropServices.DispId(50)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Both directions use IDispatch pointers, so the getter yields a late-bindable object
        /// typed only as object. Anything assigned must be exposable as IDispatch, such as another
        /// object already obtained from COM.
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
        /// Hidden object marshaled as a VARIANT. On the setter, the managed value picks the VARIANT
        /// type: an int goes as VT_I4, a string as VT_BSTR and null as VT_EMPTY. On the getter, the
        /// VARIANT's type picks the managed type of the returned object.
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
        /// Read-only at DispId 53, with a property named like its type. The runtime wraps the
        /// returned interface pointer as LUT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        LUT LUT {
            [System.Runtime.InteropServices.DispId(53)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A hidden plain method, not a property, returning a LUT interface pointer. It takes one
        /// vtable slot between the LUT getter and Allocate.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(54),
            System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)
        ]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LUT OverlayLUT_Deprecated();

        /// <summary>
        /// Takes and returns nothing. As with every member here, a failing HRESULT from the COM
        /// side is turned into a managed exception (typically COMException) instead of being
        /// returned, because PreserveSig is not set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        void Allocate();

        /// <summary>
        /// Parameterless call at DispId 56. A failure surfaces as an exception in the same way as
        /// Allocate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        void Free();

        /// <summary>
        /// Parameterless call at DispId 57.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        void Update();

        /// <summary>
        /// Both offsets pass by value as 8-byte doubles. The call is separate from the PanX and
        /// PanY properties and has its own DispId and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        void Pan([System.Runtime.InteropServices.In] double XOffset, [System.Runtime.InteropServices.In] double YOffset);

        /// <summary>
        /// ControlType crosses as the enum's integer, and ControlValue is marshaled as a VARIANT
        /// whose type comes from the managed value passed. For example, 5 arrives as VT_I4, 5.0 as
        /// VT_R8 and true as VT_BOOL, so the same number can reach the callee in different forms.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        void Control([
                System.Runtime.InteropServices.In] DispInquireAndControlConstants ControlType,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlValue);

        /// <summary>
        /// The result VARIANT becomes a boxed managed value of the matching type. For instance,
        /// VT_I4 becomes a boxed int and VT_BSTR becomes a string, so the caller must cast to the
        /// exact type that comes back; unboxing a boxed int as double throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Inquire([System.Runtime.InteropServices.In] DispInquireAndControlConstants ParamToInquire);

        /// <summary>
        /// The default is compiled into each call site. Modified() sends 268435456, and changing
        /// this default later has no effect on callers until they are recompiled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        void Modified([System.Runtime.InteropServices.In] int ModificationType = 268435456);

        /// <summary>
        /// Incremental defaults to false at each call site, so Zoom(2.0, 2.0) passes false. Callers
        /// that want the other behaviour must pass true explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        void Zoom([System.Runtime.InteropServices.In] double XFactor, [System.Runtime.InteropServices.In] double YFactor, [System.Runtime.InteropServices.In] bool Incremental = false);

        /// <summary>
        /// Settable object at DispId 63 carried as IDispatch both ways. Non-browsable but not
        /// hidden.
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
        /// Read-only IImage at DispId 64. Unlike the hidden OverlayBuffer, it is non-browsable
        /// only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        IImage OverlayImage {
            [System.Runtime.InteropServices.DispId(64)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Hidden get-only IImage at DispId 65, one slot, kept for layout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        IImage DirectImage_Deprecated {
            [System.Runtime.InteropServices.DispId(65)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Bindable settable bool at DispId 66, two slots.
        /// </summary>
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
        /// Like Name_Deprecated, a set-shaped method and a get-shaped method share one DispId, here
        /// 67. This one takes the bool as input and occupies the earlier of the two slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        void OverlayLUTEnabled_Deprecated([System.Runtime.InteropServices.In] bool retval);

        /// <summary>
        /// Get form under DispId 67, returning bool as a VARIANT_BOOL by COM default.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(67),
            System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)
        ]
        bool OverlayLUTEnabled_Deprecated();

        /// <summary>
        /// Bindable settable enum at DispId 68. It has no explicit I4 marshaling, so the enum's
        /// underlying integer is passed directly.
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

        /// <summary>
        /// Bindable settable int at DispId 69. The shift count passes unchecked, and the interface
        /// itself sets no valid range.
        /// </summary>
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
        /// Hidden string property using BSTR both ways, with the same ownership as Format: the
        /// getter's native copy is freed and the setter's temporary is released after the call.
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
        /// Hidden read-only object returned as an IDispatch pointer, usable only through late
        /// binding or a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        object Script {
            [System.Runtime.InteropServices.DispId(71)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// All four parameters are optional, with defaults compiled into call sites.
        /// ShowPropertyPages() sends dispAllPropertyPages, the default caption literal, 0 for the
        /// parent handle and true for Reserved. The parent window handle is an int, matching hWnd
        /// and UserWindow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        void ShowPropertyPages([System.Runtime.InteropServices.In] DispPropertyPagesConstants Pages = DispPropertyPagesConstants.dispAllPropertyPages, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Caption = "", [System.Runtime.InteropServices.In] int hWndParent = 0, [System.Runtime.InteropServices.In] bool Reserved = true);

        /// <summary>
        /// DispId -515 is the standard OLE DISPID_HWND, so containers and tools looking for a
        /// control's stock window-handle property find it under that id. Read-only, one slot,
        /// returned as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-515)]
        int hWnd {
            [System.Runtime.InteropServices.DispId(-515)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// DispId -501 is the standard OLE DISPID_BACKCOLOR stock property, so hosts that set stock
        /// colors reach it by that id. The color travels as a uint aliased to OLE_COLOR, as with
        /// OverlayKeyColor.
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
        /// Bindable settable string at DispId 73, BSTR both ways. It is distinct from OwnerSystem,
        /// which carries an IDispatch object rather than a name.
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

        /// <summary>
        /// Bindable settable string at DispId 74, BSTR both ways, next to the IDispatch-based Image
        /// property at DispId 63.
        /// </summary>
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
        /// Hidden only (FHidden without FNonBrowsable). PropertyName goes in as a BSTR, while
        /// ValueNames and Values are VARIANTs passed by reference In and Out. C# requires both to
        /// be assigned before the call, for example to null, which goes in as VT_EMPTY; whatever
        /// the callee writes replaces the caller's variables on return. The int result comes back
        /// directly.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(75),
            System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)
        ]
        int EnumeratePropertyValues([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ValueNames, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Values);

        /// <summary>
        /// Hidden query taking a property name as a BSTR and returning a bool. Like every member, a
        /// failing HRESULT becomes an exception rather than a false result.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(76),
            System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)
        ]
        bool CanChangePropertyNow([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// Bindable settable enum at DispId 77, passed as its underlying integer.
        /// </summary>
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

        /// <summary>
        /// Hidden bool pair at DispId 78. NoTearingMode at DispId 86 is a separate, browsable enum
        /// property.
        /// </summary>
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
        /// Color defaults to dispClearOverlayDefault at the call site, so ClearOverlay() sends that
        /// constant's integer value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        void ClearOverlay([System.Runtime.InteropServices.In] DispClearOverlayConstants Color = DispClearOverlayConstants.dispClearOverlayDefault);

        /// <summary>
        /// Hidden settable enum at DispId 80, kept in place for slot layout.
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

        /// <summary>
        /// Bindable settable bool at DispId 81.
        /// </summary>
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

        /// <summary>
        /// Bindable settable enum at DispId 82, passed as its integer.
        /// </summary>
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

        /// <summary>
        /// Bindable settable bool at DispId 83.
        /// </summary>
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

        /// <summary>
        /// Bindable settable enum at DispId 84. It is declared separately from the LUT getter and
        /// the LUTEnabled flag, each with its own DispId.
        /// </summary>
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

        /// <summary>
        /// Bindable settable bool at DispId 85.
        /// </summary>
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

        /// <summary>
        /// Browsable enum counterpart to the hidden NoTearing bool. Each keeps its own DispId and
        /// slots.
        /// </summary>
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

        /// <summary>
        /// Bindable settable enum at DispId 87, sitting apart from SyncType at DispId 77.
        /// </summary>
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
        /// Read-only, non-browsable. Returns an interface pointer that the runtime wraps as
        /// DisplayRegionOfInterest.
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        DisplayRegionOfInterest RegionOfInterest {
            [System.Runtime.InteropServices.DispId(88)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The setter names VariantBool explicitly, while the getter relies on the COM default for
        /// bool. Both therefore move a 2-byte VARIANT_BOOL, so the pair stays consistent.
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

        /// <summary>
        /// Same marshaling as ROIChangeEvent: an explicit VariantBool on the setter and the default
        /// on the getter.
        /// </summary>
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

        /// <summary>
        /// Read-only, non-browsable interface getter wrapped as DisplayRemote.
        /// </summary>
        [System.Runtime.InteropServices.DispId(91)]
        DisplayRemote Remote {
            [System.Runtime.InteropServices.DispId(91)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Bindable settable int at DispId 92. The interface checks no range, so zero or a negative
        /// value is passed on as given.
        /// </summary>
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

        /// <summary>
        /// Bindable settable bool at DispId 93.
        /// </summary>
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
        /// The file name goes in as a temporary BSTR freed after the call. Any failure inside the
        /// COM call, such as an unreadable file, arrives as a managed exception from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        void LoadLUT([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, which hosts call to show a control's
        /// About box. As the last member it takes the final vtable slot, so new members can only be
        /// appended after it without shifting earlier slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        void AboutBox();

    }
}
