namespace Matrox.ActiveMIL
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass wrapper: "new MDisplayClass()" creates the COM object through the class GUID, so
    /// the component must be registered on the machine. ClassInterface value 0 means no class
    /// interface is generated; every call goes through the listed interfaces. The
    /// double-null-terminated ComSourceInterfaces string names IDisplayEvents as the event source,
    /// which is what lets IDisplayEvents_Event expose .NET events.
    /// </summary>
    [ComImport, ClassInterface((short) 0), ComSourceInterfaces("Matrox.ActiveMIL.IDisplayEvents\0\0"), Guid("E9502373-9624-11D0-BDB4-00608CC9F9FB"), TypeLibType((short) 0x26)]
    public partial class MDisplayClass : IDisplayControl, MDisplay, IDisplayEvents_Event, IDisplay
    {
        /// <summary>
        /// Name_Deprecated appears twice with the same DispId 0x30: the overload taking a string is
        /// the property setter and the parameterless one is the getter, split into methods because
        /// the type library marks them as hidden. TypeLibFunc 0x440 flags the member as hidden and
        /// non-browsable, so designers and IntelliSense do not list it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440), DispId(0x30)]
        public virtual extern void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30), TypeLibFunc((short) 0x440)]
        public virtual extern string Name_Deprecated();
        /// <summary>
        /// Returns an interface pointer, not a copy; changes made through the returned LUT act on
        /// the display's own overlay table.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36), TypeLibFunc((short) 0x440)]
        public virtual extern LUT OverlayLUT_Deprecated();
        /// <summary>
        /// Allocation, freeing and updating run in the native component; each extern with
        /// InternalCall has no managed body, and failures surface as COMException carrying the
        /// HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
        public virtual extern void Allocate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        public virtual extern void Free();
        /// <summary>
        /// Redraws the display from its current source; while UpdateEnabled is false, changes to
        /// the source may not appear until this is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)]
        public virtual extern void Update();
        /// <summary>
        /// Offsets are doubles, so subpixel pan values pass through unchanged to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        public virtual extern void Pan([In] double XOffset, [In] double YOffset);
        /// <summary>
        /// ControlValue is marshalled as a VARIANT (UnmanagedType.Struct), so any boxed int,
        /// double, bool or string is accepted at compile time; the native side decides which
        /// VARIANT types are valid for each ControlType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        public virtual extern void Control([In] DispInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        /// <summary>
        /// Result comes back as a VARIANT unboxed to object; callers must cast to the type that
        /// matches ParamToInquire.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern object Inquire([In] DispInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// The default 0x10000000 is the value the type library declares for a call with no
        /// argument; pass an explicit ModificationType only when a narrower notification is wanted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)]
        public virtual extern void Modified([In] int ModificationType = 0x10000000);
        /// <summary>
        /// When Incremental is false the factors replace the current zoom; when true they are
        /// applied relative to it, so Zoom(2, 2, true) twice from 1.0 gives 4.0 on each axis.
        /// </summary>
        // Implemented for IDisplayControl only: on the class the name Zoom is the event of IDisplayEvents_Event.
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)]
        extern void IDisplayControl.Zoom([In] double XFactor, [In] double YFactor, [In] bool Incremental = false);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440), DispId(0x43)]
        public virtual extern void OverlayLUTEnabled_Deprecated([In] bool retval);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43), TypeLibFunc((short) 0x440)]
        public virtual extern bool OverlayLUTEnabled_Deprecated();
        /// <summary>
        /// Defaults mirror the type library: all pages, no caption, hWndParent 0 meaning no owner
        /// window. hWndParent is a 32-bit int, so a window handle from a 64-bit process must fit in
        /// 32 bits to be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48)]
        public virtual extern void ShowPropertyPages([In] DispPropertyPagesConstants Pages = DispPropertyPagesConstants.dispAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// ValueNames and Values are in/out VARIANTs; pass them by ref and read the arrays they
        /// hold after the call. The int return is the count reported by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b), TypeLibFunc((short) 0x40)]
        public virtual extern int EnumeratePropertyValues([In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ValueNames, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Values);
        /// <summary>
        /// Lets a caller test whether setting PropertyName would be accepted in the current state,
        /// for example while allocated, instead of catching the exception from the setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(0x4c)]
        public virtual extern bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// Color defaults to dispClearOverlayDefault, leaving the choice of clear colour to the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f)]
        public virtual extern void ClearOverlay([In] DispClearOverlayConstants Color = DispClearOverlayConstants.dispClearOverlayDefault);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5e)]
        public virtual extern void LoadLUT([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, which containers call to show the
        /// control's About dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Explicit IDisplay implementations below: these members are reachable only through an
        /// IDisplay reference (or the MDisplay interface), not through an MDisplayClass variable.
        /// TypeLibFunc 4 marks them bindable, meaning the component raises change notifications for
        /// them.
        /// </summary>
        extern string IDisplay.Format
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            set;
        }

        extern string IDisplayControl.Format
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            set;
        }

        extern bool IDisplay.OverlapEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.OverlapEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplay.MoveEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.MoveEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplay.Display16To8_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.Display16To8_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplay.Display16To8Shift_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplayControl.Display16To8Shift_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplay.OverlayDestructive_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.OverlayDestructive_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplay.OverlayFlicker_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.OverlayFlicker_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplay.OverlayVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.OverlayVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplay.PaletteCollapse_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.PaletteCollapse_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplay.SnapX_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplayControl.SnapX_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplay.SnapY_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplayControl.SnapY_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplay.ThreadPriority_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplayControl.ThreadPriority_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplay.UpdateEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.UpdateEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only: desktop and display sizes are reported by the hardware or window and cannot
        /// be set from here.
        /// </summary>
        extern int IDisplay.DesktopSizeX
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IDisplayControl.DesktopSizeX
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IDisplay.DesktopSizeY
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IDisplayControl.DesktopSizeY
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IDisplay.SizeX
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IDisplayControl.SizeX
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IDisplay.SizeY
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IDisplayControl.SizeY
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IDisplay.ResizeEnabled
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.ResizeEnabled
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// When true the component allocates itself as soon as its required properties are set;
        /// when false Allocate must be called explicitly before use.
        /// </summary>
        extern bool IDisplay.AutomaticAllocation
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.AutomaticAllocation
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only offsets; move the view with Pan or PanX and PanY instead.
        /// </summary>
        extern int IDisplay.OffsetX
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IDisplayControl.OffsetX
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IDisplay.OffsetY
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IDisplayControl.OffsetY
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IDisplay.OverlayKeySupported_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
        }

        extern bool IDisplayControl.OverlayKeySupported_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
        }

        extern double IDisplay.PanX
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern double IDisplayControl.PanX
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern double IDisplay.PanY
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern double IDisplayControl.PanY
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern double IDisplay.ZoomX
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern double IDisplayControl.ZoomX
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern double IDisplay.ZoomY
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern double IDisplayControl.ZoomY
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// ComAliasName stdole.OLE_COLOR keeps the 32-bit OLE colour type in the signature; the
        /// value is a packed uint, not a System.Drawing.Color, so convert with ColorTranslator when
        /// needed.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IDisplay.OverlayKeyColor
        {
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IDisplayControl.OverlayKeyColor
        {
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        extern int IDisplay.OverlayKeyCondition_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplayControl.OverlayKeyCondition_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplay.PaletteMode_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplayControl.PaletteMode_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern IImage IDisplay.OverlayBuffer
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IImage IDisplayControl.OverlayBuffer
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IDisplay.OverlayWriting
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.OverlayWriting
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplay.FrameStartEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.FrameStartEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplay.HardwareZoom
        {
            [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.HardwareZoom
        {
            [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplay.HardwarePan
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.HardwarePan
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplay.DataDepth
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IDisplayControl.DataDepth
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern DispDataTypeConstants IDisplay.DataType
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern DispDataTypeConstants IDisplayControl.DataType
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IDisplay.DesktopLocked_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.DesktopLocked_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern int IDisplay.DeviceNumber
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern int IDisplayControl.DeviceNumber
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplay.DirectWriting_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.DirectWriting_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern DispInitializationFlagConstants IDisplay.InitializationFlag
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern DispInitializationFlagConstants IDisplayControl.InitializationFlag
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Native identifier of the allocated display, for passing to lower-level library calls
        /// that take an ID.
        /// </summary>
        extern int IDisplay.MilID
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IDisplayControl.MilID
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IDisplay.NumberOfBands
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IDisplayControl.NumberOfBands
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        /// <summary>
        /// TypeLibFunc 0x404 adds the non-browsable flag to bindable. The window handle is an int,
        /// so on a 64-bit process only handles that fit in 32 bits round-trip.
        /// </summary>
        extern int IDisplay.UserWindow
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x404)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x404)]
            [param: In]
            set;
        }

        extern int IDisplayControl.UserWindow
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x404)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x404)]
            [param: In]
            set;
        }

        extern bool IDisplay.ReservedColorsOptimization_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.ReservedColorsOptimization_Deprecated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplay.PropertyValidation
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.PropertyValidation
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern DispDisplayTypeConstants IDisplay.DisplayType
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern DispDisplayTypeConstants IDisplayControl.DisplayType
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern IImage IDisplay.DirectBuffer_Deprecated
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
        }

        extern IImage IDisplayControl.DirectBuffer_Deprecated
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
        extern void IDisplay.Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
        extern string IDisplay.Name_Deprecated();
        extern bool IDisplay.IsAllocated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }
        extern bool IDisplayControl.IsAllocated
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern ExternalWindow IDisplay.ExternalWindow
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern ExternalWindow IDisplayControl.ExternalWindow
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        /// <summary>
        /// Marshalled as IDispatch, so any automation object can be assigned; the component checks
        /// at run time that it is a system it can use.
        /// </summary>
        extern object IDisplay.OwnerSystem
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        extern object IDisplayControl.OwnerSystem
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Buffer is a VARIANT and can hold different kinds of source; read it back as object and
        /// test its type.
        /// </summary>
        extern object IDisplay.Buffer
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object IDisplayControl.Buffer
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern LUT IDisplay.LUT
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern LUT IDisplayControl.LUT
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
        extern LUT IDisplay.OverlayLUT_Deprecated();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.Allocate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.Free();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.Pan([In] double XOffset, [In] double YOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.Control([In] DispInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct), In] object ControlValue);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IDisplay.Inquire([In] DispInquireAndControlConstants ParamToInquire);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.Modified([In] int ModificationType = 0x10000000);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.Zoom([In] double XFactor, [In] double YFactor, [In] bool Incremental = false);
        /// <summary>
        /// Image is set as an IDispatch, so assigning a non-automation object fails at the COM
        /// boundary rather than at compile time.
        /// </summary>
        extern object IDisplay.Image
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [param: MarshalAs(UnmanagedType.IDispatch), In]
            set;
        }
        extern object IDisplayControl.Image
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [param: MarshalAs(UnmanagedType.IDispatch), In]
            set;
        }

        extern IImage IDisplay.OverlayImage
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IImage IDisplayControl.OverlayImage
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IImage IDisplay.DirectImage_Deprecated
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IImage IDisplayControl.DirectImage_Deprecated
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IDisplay.LUTEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.LUTEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.OverlayLUTEnabled_Deprecated([In] bool retval);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
        extern bool IDisplay.OverlayLUTEnabled_Deprecated();
        extern DispViewModeConstants IDisplay.ViewMode
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }
        extern DispViewModeConstants IDisplayControl.ViewMode
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Used with ViewMode to pick which bits of data deeper than 8 bits are shown; the meaning
        /// of the shift depends on the selected mode.
        /// </summary>
        extern int IDisplay.ViewBitShift
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern int IDisplayControl.ViewBitShift
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern string IDisplay.ScriptText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IDisplayControl.ScriptText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern object IDisplay.Script
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
        }

        extern object IDisplayControl.Script
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.ShowPropertyPages([In] DispPropertyPagesConstants Pages = DispPropertyPagesConstants.dispAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// Native window handle, read-only and non-browsable; valid only while the control has a
        /// window.
        /// </summary>
        extern int IDisplay.hWnd
        {
            [TypeLibFunc((short) 0x404), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern int IDisplayControl.hWnd
        {
            [TypeLibFunc((short) 0x404), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Packed OLE colour like OverlayKeyColor; the same conversion rules apply.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IDisplay.BackColor
        {
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IDisplayControl.BackColor
        {
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Naming the owner system by string and setting OwnerSystem directly are two routes to the
        /// same binding; set only one before allocation.
        /// </summary>
        extern string IDisplay.OwnerSystemName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IDisplayControl.OwnerSystemName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IDisplay.ImageName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        extern string IDisplayControl.ImageName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        extern int IDisplay.EnumeratePropertyValues([In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [MarshalAs(UnmanagedType.Struct), In, Out] ref object ValueNames, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Values);
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IDisplay.CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        extern DispSyncType IDisplay.SyncType
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }
        extern DispSyncType IDisplayControl.SyncType
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// NoTearing is kept hidden for compatibility; NoTearingMode below is the browsable
        /// setting.
        /// </summary>
        extern bool IDisplay.NoTearing
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.NoTearing
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.ClearOverlay([In] DispClearOverlayConstants Color = DispClearOverlayConstants.dispClearOverlayDefault);
        extern DispOverlayKeyModeConstants IDisplay.OverlayKeyMode
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }
        extern DispOverlayKeyModeConstants IDisplayControl.OverlayKeyMode
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IDisplay.FillDisplay
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.FillDisplay
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern DispInterpolationModeConstants IDisplay.InterpolationMode
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern DispInterpolationModeConstants IDisplayControl.InterpolationMode
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplay.CenterDisplay
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.CenterDisplay
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern DispSelectedLUTConstants IDisplay.SelectedLUT
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern DispSelectedLUTConstants IDisplayControl.SelectedLUT
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplay.OverlayGDIEnabled
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.OverlayGDIEnabled
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern DispNoTearingModeConstants IDisplay.NoTearingMode
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern DispNoTearingModeConstants IDisplayControl.NoTearingMode
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern DispSynchronizationModeConstants IDisplay.UpdateSynchronizationMode
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern DispSynchronizationModeConstants IDisplayControl.UpdateSynchronizationMode
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Returns the live region-of-interest object owned by the display; keep the display alive
        /// while the reference is used.
        /// </summary>
        extern DisplayRegionOfInterest IDisplay.RegionOfInterest
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            get;
        }

        extern DisplayRegionOfInterest IDisplayControl.RegionOfInterest
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            get;
        }

        /// <summary>
        /// Enables raising the ROI change event during interaction; ROIChangeEndEvent controls the
        /// event raised once the change finishes. Both default to whatever the component sets, so
        /// subscribers must turn them on.
        /// </summary>
        extern bool IDisplay.ROIChangeEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.ROIChangeEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IDisplay.ROIChangeEndEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IDisplayControl.ROIChangeEndEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Remote viewing settings live on this separate object; the display itself only exposes
        /// it.
        /// </summary>
        extern DisplayRemote IDisplay.Remote
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            get;
        }

        extern DisplayRemote IDisplayControl.Remote
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            get;
        }

        /// <summary>
        /// Divides the update rate, so a value of 2 with a 60 Hz source refreshes about 30 times
        /// per second.
        /// </summary>
        extern int IDisplay.UpdateRateDivider
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern int IDisplayControl.UpdateRateDivider
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Setter is declared before the getter here; the order of accessors does not change the
        /// COM vtable, which follows the interface declaration.
        /// </summary>
        extern bool IDisplay.ScaleDisplay
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IDisplayControl.ScaleDisplay
        {
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// FileName is resolved by the native component in its own process, so relative paths
        /// depend on that process's working directory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.LoadLUT([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.AboutBox();
    }
}
