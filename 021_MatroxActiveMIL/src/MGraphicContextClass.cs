#pragma warning disable 1591

namespace Matrox.ActiveMIL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// COM class import: the runtime creates the native coclass with this GUID, and every extern
    /// member forwards to it. ClassInterfaceType.None means no class interface is generated, so
    /// callers reach members through the listed interfaces. The FLicensed flag marks the coclass as
    /// licensed, so creating it can depend on the control's licensing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Matrox.ActiveMIL.IGraphicContextEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("F2E7BDE6-B006-11D0-9162-00A024D24992")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class MGraphicContextClass : IGraphicContextControl, MGraphicContext, IGraphicContextEvents_Event, IGraphicContext
    {
        
        /// <summary>
        /// Both Name_Deprecated overloads share DispId 8 because they are the put and get halves of
        /// one dispatch member. Despite its name, the string argument of this overload is the value
        /// being set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Name_Deprecated([In()] [MarshalAsAttribute(UnmanagedType.BStr)] string retval);
        
        /// <summary>
        /// Getter half of DispId 8. It is hidden and non-browsable, so designers and object
        /// browsers do not list it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string Name_Deprecated();
        
        /// <summary>
        /// With no arguments, this draws an unfilled rectangle at angle 0. Named optional
        /// parameters let COM late binding leave either argument out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void Rectangle([In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool FillRegion, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double Angle);
        
        /// <summary>
        /// DispId 18 takes no arguments. Whatever it clears, and with which colour, can only come
        /// from state already set on the native object through the interface properties further
        /// down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void Clear();
        
        /// <summary>
        /// DispId 19 passes no coordinates, so the position must already be held by the native
        /// object. Dots (DispId 37) is the array form, which carries positions explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void Dot();
        
        /// <summary>
        /// DispId 20 takes no arguments, like Clear and Dot, so its result depends entirely on the
        /// native object's current state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void Fill();
        
        /// <summary>
        /// DispId 21 is the single-segment form and passes no endpoints. LineSegments (DispId 38)
        /// passes endpoints explicitly as four arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void LineSegment();
        
        /// <summary>
        /// DispId 22. The managed string is copied into a newly allocated BSTR for the call, and
        /// that copy is released afterwards. A null string crosses as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void Text([In()] [MarshalAsAttribute(UnmanagedType.BStr)] string OutputString);
        
        /// <summary>
        /// Allocate and Free pair with the read-only IsAllocated and the AutomaticAllocation
        /// properties. The allocation state is held in the native object, not in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void Allocate();
        
        /// <summary>
        /// DispId 24 is the counterpart of Allocate (DispId 23). It takes no arguments, so what
        /// gets released is decided by native state, not by anything passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void Free();
        
        /// <summary>
        /// DispId 25. Cross() sends Angle = 0. The explicit IGraphicContext.Cross repeats the 0d
        /// default, so both routes make the same angle-0 call when Angle is left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void Cross([In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double Angle);
        
        /// <summary>
        /// Result comes back as a VARIANT and is unboxed to object. Its runtime type depends on the
        /// parameter inquired, so cast it only after checking it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern object Inquire([In()] GraInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// The value is marshalled as a VARIANT, so the boxed type must be one the native side
        /// accepts for this ControlType. Otherwise the COM call fails with an HRESULT that surfaces
        /// as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Control([In()] GraInquireAndControlConstants ControlType, [In()] [MarshalAsAttribute(UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// The default 268435456 is the same number as MILMiscOldConstants.mDefault. Omitting the
        /// argument therefore passes the library's default modification type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modified([In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute((int)268435456)] int ModificationType);
        
        /// <summary>
        /// The defaults 0 and 360 span a full turn, so Arc() with no arguments draws the complete
        /// unfilled arc. Passing only StartAngle keeps EndAngle at 360.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Arc([In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double StartAngle, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(360d)] double EndAngle, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool FillRegion);
        
        /// <summary>
        /// Every parameter is optional. An empty caption, a parent window handle of 0 and Reserved
        /// = true are sent when they are left out. hWndParent is a 32-bit int here, so a wider
        /// handle must be narrowed before it is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyPages([In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(GraPropertyPagesConstants.graAllPropertyPages)] GraPropertyPagesConstants Pages, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [ 
            MarshalAsAttribute(UnmanagedType.BStr)] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] string Caption, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int hWndParent, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool Reserved);
        
        /// <summary>
        /// Hidden helper that takes a property name as a BSTR. It lets a host ask the control
        /// before it tries to change that property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChangePropertyNow([In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Each array travels as one VARIANT, normally a SAFEARRAY, because object is marshalled
        /// with UnmanagedType.Struct. The X and Y arrays are passed separately, and each index
        /// pairs one X with one Y.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dots([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object PosXArray, [In()] [MarshalAsAttribute(UnmanagedType.Struct)] object PosYArray);
        
        /// <summary>
        /// Four parallel coordinate arrays, each passed as its own VARIANT. Segment i uses element
        /// i of every array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LineSegments([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object StartXArray, [In()] [MarshalAsAttribute(UnmanagedType.Struct)] object StartYArray, [In()] [MarshalAsAttribute(UnmanagedType.Struct)] object EndXArray, [In()] [MarshalAsAttribute(UnmanagedType.Struct)] object EndYArray);
        
        /// <summary>
        /// DispId -552 is the standard OLE dispatch identifier for AboutBox, which is how
        /// containers find this entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// This and the following properties are explicit IGraphicContext implementations. They are
        /// reachable only through an IGraphicContext reference, not through an MGraphicContextClass
        /// variable.
        /// </summary>
        extern GraBackgroundModeConstants IGraphicContext.BackgroundMode
        {
            // FBindable marks the property as data-bindable, so the control can raise
            // property-change notifications for it.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // This is the setter of the IGraphicContext twin. [param: In] applies to the hidden
            // value parameter, so the enum travels one way only, into the native object.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This is the IGraphicContextControl twin of the property above. An explicit
        /// implementation satisfies only the interface it names, so each interface needs its own
        /// declaration. Neither twin has a backing field, so every get or set is a separate COM
        /// call and nothing is cached.
        /// </summary>
        extern GraBackgroundModeConstants IGraphicContextControl.BackgroundMode
        {
            // FBindable on both accessors keeps this twin's type-library flags identical to the
            // IGraphicContext version.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The enum crosses as its underlying int. C# lets any int be cast to
            // GraBackgroundModeConstants, and this wrapper passes such a value to native code
            // unchanged.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// FontScaleX is a double on the IGraphicContext twin. Fractional values such as 1.5 cross
        /// without rounding, because the wrapper makes no integer conversion.
        /// </summary>
        extern double IGraphicContext.FontScaleX
        {
            // Each read is a fresh native call, so reading this inside a drawing loop costs one
            // COM round trip per read.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter takes the double through [In]. The wrapper passes any value unchanged,
            // including 0 and negative numbers.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This is the IGraphicContextControl twin of FontScaleX, with the same double type and
        /// bindable accessors.
        /// </summary>
        extern double IGraphicContextControl.FontScaleX
        {
            // The getter mirrors the IGraphicContext version but is reached only through an
            // IGraphicContextControl reference.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter is marked [In] like its twin, so both interfaces marshal the value the
            // same way.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// FontScaleY is the Y counterpart of FontScaleX, with the same double type and FBindable
        /// flags.
        /// </summary>
        extern double IGraphicContext.FontScaleY
        {
            // Like FontScaleX, the getter returns a plain double with no managed conversion.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Changing both X and Y takes two setter calls. Between them, the native object holds
            // one new factor and one old one.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This is the IGraphicContextControl twin of FontScaleY, declared separately for the same
        /// reason as the other twins.
        /// </summary>
        extern double IGraphicContextControl.FontScaleY
        {
            // Getter, bindable as in the IGraphicContext twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter with [In], matching the IGraphicContext twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-only identifier exposed by the native object. There is no setter, so it can only be
        /// read.
        /// </summary>
        extern int IGraphicContext.MilID
        {
            // Only a get accessor exists, so assigning MilID through IGraphicContext fails at
            // compile time, not at run time.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IGraphicContextControl twin of MilID. It is also get-only.
        /// </summary>
        extern int IGraphicContextControl.MilID
        {
            // The int comes straight from native code, with no managed mapping or caching.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Font is a GraFontConstants enum rather than a font object. Only the enum's values, or an
        /// int cast to it, can be passed.
        /// </summary>
        extern GraFontConstants IGraphicContext.Font
        {
            // The getter returns the enum. A number the enum does not name still comes back as
            // that number, and ToString then prints the digits.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter sends the enum across as its underlying integer, marked [In].
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of Font, with the same enum type.
        /// </summary>
        extern GraFontConstants IGraphicContextControl.Font
        {
            // Getter matching the IGraphicContext twin, bindable.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter matching the IGraphicContext twin, [In] and bindable.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR is carried as a 32-bit unsigned value, which is why uint is used rather than
        /// System.Drawing.Color. Convert with ColorTranslator when needed.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        extern uint IGraphicContext.BackgroundColor
        {
            // ComAliasName on the return tells type-library tools that the uint is an OLE_COLOR.
            // The runtime still marshals a plain 32-bit value.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter carries the same alias on its value parameter. The alias therefore
            // appears on the property, the getter return and the setter parameter alike.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of BackgroundColor, with the same OLE_COLOR alias on the
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        extern uint IGraphicContextControl.BackgroundColor
        {
            // The getter's return alias matches the IGraphicContext twin, so both report the same
            // type-library type.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter, [In] and aliased like its twin. Any uint passes through unchanged.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// The foreground colour uses the same uint OLE_COLOR form as BackgroundColor, so one
        /// conversion routine serves both.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        extern uint IGraphicContext.ForegroundColor
        {
            // The getter returns the 32-bit colour word as the native object reports it.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The wrapper accepts any uint, so the whole 32-bit range reaches native code.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of ForegroundColor, aliased the same way.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        extern uint IGraphicContextControl.ForegroundColor
        {
            // Getter with the OLE_COLOR return alias, as in the IGraphicContext twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter with [In] and the OLE_COLOR parameter alias, as in the IGraphicContext twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Explicit twin of the public Name_Deprecated setter. Both dispatch to the same native
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        extern void Matrox.ActiveMIL.IGraphicContext.Name_Deprecated([In()] [MarshalAsAttribute(UnmanagedType.BStr)] string retval);
        
        /// <summary>
        /// This is the explicit twin of the public Name_Deprecated getter, with the same hidden,
        /// non-browsable flags. The returned BSTR is copied into a managed string, and the
        /// marshaller then frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        extern string Matrox.ActiveMIL.IGraphicContext.Name_Deprecated();
        
        /// <summary>
        /// No MarshalAs is given, so this bool uses the COM default, VARIANT_BOOL, where true is -1
        /// and false is 0.
        /// </summary>
        extern bool IGraphicContext.AutomaticAllocation
        {
            // The getter returns the current native setting. IsAllocated, by contrast, has no
            // setter at all.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter. Only the flag crosses here, as an [In] VARIANT_BOOL.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of AutomaticAllocation, with the same bool type and flags.
        /// </summary>
        extern bool IGraphicContextControl.AutomaticAllocation
        {
            // Bindable getter, as in the IGraphicContext twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Bindable [In] setter, as in the IGraphicContext twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PropertyValidation is another VARIANT_BOOL flag, declared with the same bindable
        /// accessors as AutomaticAllocation.
        /// </summary>
        extern bool IGraphicContext.PropertyValidation
        {
            // Each read asks the native object, so the value reflects any change made through the
            // other interface's twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter sends the flag as [In]. Whatever validation it turns on happens in native
            // code.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of PropertyValidation.
        /// </summary>
        extern bool IGraphicContextControl.PropertyValidation
        {
            // Getter, bindable like its twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter, [In] and bindable like its twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Returned as a COM interface pointer and wrapped in a runtime callable wrapper. There is
        /// no setter, so the region object itself is changed rather than replaced.
        /// </summary>
        extern RegionOfInterestDouble IGraphicContext.DrawingRegion
        {
            // The getter is bindable yet non-browsable. Property browsers skip it, so code must
            // reach the region through this getter.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IGraphicContextControl twin of DrawingRegion. It is also get-only.
        /// </summary>
        extern RegionOfInterestDouble IGraphicContextControl.DrawingRegion
        {
            // Same Interface marshalling and flags as the IGraphicContext getter.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Marshalled as IDispatch, so any automation object can be assigned. Its type is checked
        /// by the native side, not by the compiler.
        /// </summary>
        extern object IGraphicContext.OwnerSystem
        {
            // The getter returns a plain object. Using it needs a cast to a known interface or
            // late binding, because nothing typed comes back.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter marshals the assigned object as IDispatch, and a null crosses as a null
            // pointer.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of OwnerSystem, with the same IDispatch marshalling.
        /// </summary>
        extern object IGraphicContextControl.OwnerSystem
        {
            // Getter, IDispatch-marshalled as in its twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter, IDispatch-marshalled as in its twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Buffer travels as a VARIANT and is hidden from browsers. Image and ImageName are the
        /// browsable routes to the target, as IDispatch and BSTR.
        /// </summary>
        extern object IGraphicContext.Buffer
        {
            // The getter returns the VARIANT content as object, and an empty VARIANT comes back as
            // null.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter boxes the value into a VARIANT, and null becomes an empty VARIANT.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of Buffer, also hidden and non-browsable.
        /// </summary>
        extern object IGraphicContextControl.Buffer
        {
            // Getter with the same VARIANT return marshalling.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter with the same VARIANT parameter marshalling.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Shade values are doubles, kept separate from the OLE_COLOR colour properties.
        /// </summary>
        extern double IGraphicContext.ForegroundShade
        {
            // Each read of ForegroundShade is a native call that returns the double unchanged.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter passes any double unchanged, so the accepted range is decided in native
            // code.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of ForegroundShade.
        /// </summary>
        extern double IGraphicContextControl.ForegroundShade
        {
            // Bindable getter, as in the IGraphicContext twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Bindable [In] setter, as in the IGraphicContext twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// BackgroundShade pairs with ForegroundShade, with the same double type and flags.
        /// </summary>
        extern double IGraphicContext.BackgroundShade
        {
            // Getter; each read is its own COM call.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter; the double is passed unchanged.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of BackgroundShade.
        /// </summary>
        extern double IGraphicContextControl.BackgroundShade
        {
            // Bindable getter, as in its twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Bindable [In] setter, as in its twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This is a get-only VARIANT_BOOL, so reading it before drawing probes native state
        /// without changing it.
        /// </summary>
        extern bool IGraphicContext.IsAllocated
        {
            // Bindable getter; -1 from native code becomes true and 0 becomes false.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IGraphicContextControl twin of IsAllocated, also get-only.
        /// </summary>
        extern bool IGraphicContextControl.IsAllocated
        {
            // Getter, bindable like its twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// These explicit interface methods mirror the public virtual ones above with the same
        /// signatures. Default values must stay identical in both places, or callers get different
        /// results depending on the reference type they use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Rectangle([In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool FillRegion, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double Angle);
        
        /// <summary>
        /// Explicit Clear. Unlike the public Clear with DispId 18, it carries no DispIdAttribute,
        /// and it is reached only through an IGraphicContext reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Clear();
        
        /// <summary>
        /// Explicit Dot, the interface route to the same call as public DispId 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Dot();
        
        /// <summary>
        /// Explicit Fill, mirroring public DispId 20, with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Fill();
        
        /// <summary>
        /// Explicit LineSegment, mirroring public DispId 21.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.LineSegment();
        
        /// <summary>
        /// Explicit Text. The string goes across as a BSTR copy, just as for public DispId 22.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Text([In()] [MarshalAsAttribute(UnmanagedType.BStr)] string OutputString);
        
        /// <summary>
        /// Explicit Allocate, mirroring public DispId 23.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Allocate();
        
        /// <summary>
        /// Explicit Free, mirroring public DispId 24.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Free();
        
        /// <summary>
        /// Explicit Cross. It has the same 0d default as the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Cross([In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double Angle);
        
        /// <summary>
        /// Explicit Inquire. Its return uses the same Struct (VARIANT) marshalling as public DispId
        /// 26, so the result type again depends on ParamToInquire.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        extern object IGraphicContext.Inquire([In()] GraInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// Explicit Control. ControlValue is boxed into a VARIANT as in public DispId 27.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Control([In()] GraInquireAndControlConstants ControlType, [In()] [MarshalAsAttribute(UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// Same 268435456 default as the public Modified. Keep the two in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Modified([In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute((int)268435456)] int ModificationType);
        
        /// <summary>
        /// Same 0, 360 and false defaults as the public Arc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Arc([In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double StartAngle, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(360d)] double EndAngle, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool FillRegion);
        
        /// <summary>
        /// Image on IGraphicContext is IDispatch-marshalled and FNonBrowsable. Unlike most
        /// properties here, it is not FBindable.
        /// </summary>
        extern object IGraphicContext.Image
        {
            // The getter returns a plain object through IDispatch.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter sends the object as IDispatch, and null crosses as a null pointer.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of Image, with the same flags.
        /// </summary>
        extern object IGraphicContextControl.Image
        {
            // Getter, IDispatch-marshalled as in its twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter, IDispatch-marshalled as in its twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// ScriptText is a BSTR string, while Script is a read-only IDispatch object. Both are
        /// hidden and non-browsable.
        /// </summary>
        extern string IGraphicContext.ScriptText
        {
            // The getter copies the returned BSTR into a managed string, and the native BSTR is
            // then freed.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter sends the string as a BSTR copy, marked [In].
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of ScriptText, also hidden and non-browsable.
        /// </summary>
        extern string IGraphicContextControl.ScriptText
        {
            // Getter with BSTR return marshalling.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter with BSTR parameter marshalling.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Script is get-only. The returned object comes through IDispatch, so its members are
        /// reached by late binding or a cast.
        /// </summary>
        extern object IGraphicContext.Script
        {
            // Getter, hidden and non-browsable.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IGraphicContextControl twin of Script.
        /// </summary>
        extern object IGraphicContextControl.Script
        {
            // Getter, with the same IDispatch return as its twin.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same defaults as the public ShowPropertyPages: all pages, an empty caption, handle 0 and
        /// Reserved true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.ShowPropertyPages([In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(GraPropertyPagesConstants.graAllPropertyPages)] GraPropertyPagesConstants Pages, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] string Caption, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int hWndParent, [In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool Reserved);
        
        /// <summary>
        /// OwnerSystemName takes a BSTR where OwnerSystem takes an IDispatch object. Unlike
        /// OwnerSystem, it is bindable but not marked non-browsable.
        /// </summary>
        extern string IGraphicContext.OwnerSystemName
        {
            // The getter copies the native BSTR into a managed string.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter sends the name as a BSTR, and null crosses as a null BSTR.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of OwnerSystemName.
        /// </summary>
        extern string IGraphicContextControl.OwnerSystemName
        {
            // Getter with BSTR return marshalling.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter with BSTR parameter marshalling.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ImageName is a bindable BSTR, whereas Image is an IDispatch object flagged only
        /// FNonBrowsable.
        /// </summary>
        extern string IGraphicContext.ImageName
        {
            // The getter copies the native BSTR into a managed string.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter sends the name as a BSTR copy.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IGraphicContextControl twin of ImageName.
        /// </summary>
        extern string IGraphicContextControl.ImageName
        {
            // Getter with BSTR return marshalling.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setter with BSTR parameter marshalling.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Explicit CanChangePropertyNow. Like the public one, it is flagged FHidden only, and its
        /// bool result comes back as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGraphicContext.CanChangePropertyNow([In()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Explicit Dots. Both arrays travel as VARIANTs, as in public DispId 37.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.Dots([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object PosXArray, [In()] [MarshalAsAttribute(UnmanagedType.Struct)] object PosYArray);
        
        /// <summary>
        /// Explicit LineSegments. The four arrays travel as VARIANTs, as in public DispId 38.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.LineSegments([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object StartXArray, [In()] [MarshalAsAttribute(UnmanagedType.Struct)] object StartYArray, [In()] [MarshalAsAttribute(UnmanagedType.Struct)] object EndXArray, [In()] [MarshalAsAttribute(UnmanagedType.Struct)] object EndYArray);
        
        /// <summary>
        /// Explicit AboutBox. It lacks the -552 DispId that the public AboutBox carries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicContext.AboutBox();
    }
    
    /// <summary>
    /// Several members share a value. mNo, mNone, mUnsigned, mVeryLow and mMinLevel are all 0.
    /// mSame, mInvalid, mFillDestination, mInfinite and mAllBands are all -1. mColor and
    /// mForegroundBlack are both 256. Because of this, ToString() and Enum.GetName return one of
    /// the matching names unpredictably, and switch statements cannot list two names with the same
    /// value.
    /// </summary>
    public enum MILMiscOldConstants
    {
        
        /// <summary>
        /// 268435456 is 0x10000000. It is the value used as the Modified default.
        /// </summary>
        mDefault = 268435456,
        
        /// <summary>
        /// 285212672 is 0x11000000, which is the mDefault bit plus 0x01000000.
        /// </summary>
        mAny = 285212672,
        
        /// <summary>
        /// 1073741824 is 0x40000000.
        /// </summary>
        mAll = 1073741824,
        
        /// <summary>
        /// -1 also appears under mInvalid, mFillDestination, mInfinite and mAllBands. The name
        /// alone therefore cannot be recovered from the number.
        /// </summary>
        mSame = -1,
        
        /// <summary>
        /// mEnable is -9997 and mDisable is -9999. They are two apart, so they do not form a 1/0
        /// pair and must be compared by name.
        /// </summary>
        mEnable = -9997,
        
        /// <summary>
        /// -9999. No member holds -9998.
        /// </summary>
        mDisable = -9999,
        
        /// <summary>
        /// mYes is 1, the same value as mContents, mInRange, mLow and mVertical. A 1 read back
        /// cannot tell these apart.
        /// </summary>
        mYes = 1,
        
        /// <summary>
        /// mNo is 0 while mYes is 1, so unlike mEnable and mDisable, these two line up with false
        /// and true.
        /// </summary>
        mNo = 0,
        
        /// <summary>
        /// 0 is also default(MILMiscOldConstants), so an unassigned field of this type reads back
        /// as one of the 0 names.
        /// </summary>
        mNone = 0,
        
        /// <summary>
        /// 134217728 is 0x08000000.
        /// </summary>
        mSigned = 134217728,
        
        /// <summary>
        /// OR-ing mUnsigned into a value leaves it unchanged, because it is 0. Only the mSigned bit
        /// 0x08000000 tells the two apart.
        /// </summary>
        mUnsigned = 0,
        
        /// <summary>
        /// 1207959552 is 0x48000000, numerically mAll | mSigned.
        /// </summary>
        mFloat = 1207959552,
        
        /// <summary>
        /// -1 has all 32 bits set in two's complement, so a mask test (x &amp; mInvalid) != 0
        /// matches any nonzero value.
        /// </summary>
        mInvalid = -1,
        
        /// <summary>
        /// -1, the same as mInvalid. mFillDisplay below is -2.
        /// </summary>
        mFillDestination = -1,
        
        /// <summary>
        /// -2 belongs to this member alone.
        /// </summary>
        mFillDisplay = -2,
        
        /// <summary>
        /// mInfinite is also -1, so once converted to a number it cannot be told from mInvalid.
        /// </summary>
        mInfinite = -1,
        
        /// <summary>
        /// 0, the low end of the 0 to 255 pair with mMaxLevel.
        /// </summary>
        mMinLevel = 0,
        
        /// <summary>
        /// mMinLevel 0 and mMaxLevel 255 bound an 8-bit range.
        /// </summary>
        mMaxLevel = 255,
        
        /// <summary>
        /// mContents is 1, equal to mYes.
        /// </summary>
        mContents = 1,
        
        /// <summary>
        /// 32768 is 0x8000, the same value as mOverscanEnable.
        /// </summary>
        mHue = 32768,
        
        /// <summary>
        /// 131072 is 0x20000.
        /// </summary>
        mLuminance = 131072,
        
        /// <summary>
        /// 65280 is 0xFF00, which sets the eight bits from bit 8 through bit 15.
        /// </summary>
        mSingleBand = 65280,
        
        /// <summary>
        /// 256 is 0x100, one more than mMaxLevel 255.
        /// </summary>
        mColor = 256,
        
        /// <summary>
        /// 64 is 0x40. mBilinear 8 and mBicubic 16 below also equal mRed and mGreen.
        /// </summary>
        mNearestNeighbor = 64,
        
        /// <summary>
        /// 8, the same value as mRed and mLessOrEqualTo.
        /// </summary>
        mBilinear = 8,
        
        /// <summary>
        /// 16, the same value as mGreen and m4Connected.
        /// </summary>
        mBicubic = 16,
        
        /// <summary>
        /// 128 is 0x80, the same value as mOverscanClear.
        /// </summary>
        mForegroundWhite = 128,
        
        /// <summary>
        /// Same value as mColor (256).
        /// </summary>
        mForegroundBlack = 256,
        
        /// <summary>
        /// 46080 is 0xB400.
        /// </summary>
        mCenter = 46080,
        
        /// <summary>
        /// 37888 is 0x9400. It differs from mCenter only in bit 0x2000, since 46080 - 37888 = 8192.
        /// </summary>
        mOrigin = 37888,
        
        /// <summary>
        /// -1 again. It is the fifth member with that value.
        /// </summary>
        mAllBands = -1,
        
        /// <summary>
        /// mRed, mGreen and mBlue are the single bits 8, 16 and 32.
        /// </summary>
        mRed = 8,
        
        /// <summary>
        /// 16, shared with mBicubic and m4Connected.
        /// </summary>
        mGreen = 16,
        
        /// <summary>
        /// 32, shared with m8Connected. mRed | mGreen | mBlue gives 8 + 16 + 32 = 56.
        /// </summary>
        mBlue = 32,
        
        /// <summary>
        /// mVeryHigh down to mVeryLow count 4, 3, 2, 1, 0, so comparisons with &lt; and &gt; follow
        /// the order of these names.
        /// </summary>
        mVeryHigh = 4,
        
        /// <summary>
        /// 3, shared with mEqualTo.
        /// </summary>
        mHigh = 3,
        
        /// <summary>
        /// 2, shared with mOutOfRange and mHorizontal.
        /// </summary>
        mMedium = 2,
        
        /// <summary>
        /// 1, shared with mYes, mContents, mInRange and mVertical.
        /// </summary>
        mLow = 1,
        
        /// <summary>
        /// 0, so mVeryLow is also the enum's default value.
        /// </summary>
        mVeryLow = 0,
        
        /// <summary>
        /// 32768 is 0x8000, equal to mHue.
        /// </summary>
        mOverscanEnable = 32768,
        
        /// <summary>
        /// 524288 is 0x80000. It is a separate bit from mOverscanEnable 0x8000, not its complement.
        /// </summary>
        mOverscanDisable = 524288,
        
        /// <summary>
        /// 128, equal to mForegroundWhite.
        /// </summary>
        mOverscanClear = 128,
        
        /// <summary>
        /// 512 is 0x200.
        /// </summary>
        mGrayscale = 512,
        
        /// <summary>
        /// 4096 is 0x1000.
        /// </summary>
        mBinary = 4096,
        
        /// <summary>
        /// The comparison codes run from 1 to 8 as consecutive integers, not bit flags, so they
        /// must not be OR-ed together.
        /// </summary>
        mOutOfRange = 2,
        
        /// <summary>
        /// mInRange 1 is declared after mOutOfRange 2, so declaration order does not follow the
        /// numbers.
        /// </summary>
        mInRange = 1,
        
        /// <summary>
        /// mEqualTo 3 and mNotEqualTo 4 share their values with mHigh and mVeryHigh.
        /// </summary>
        mEqualTo = 3,
        
        mNotEqualTo = 4,
        
        /// <summary>
        /// No other member shares 5, 6 or 7. The last code, 8, equals mRed and mBilinear.
        /// </summary>
        mGreaterThan = 5,
        
        mLessThan = 6,
        
        mGreaterOrEqualTo = 7,
        
        /// <summary>
        /// 8, shared with mRed and mBilinear.
        /// </summary>
        mLessOrEqualTo = 8,
        
        /// <summary>
        /// m8Connected is 32 and m4Connected is 16.
        /// </summary>
        m8Connected = 32,
        
        /// <summary>
        /// 16, shared with mGreen and mBicubic.
        /// </summary>
        m4Connected = 16,
        
        /// <summary>
        /// mHorizontal is 2 and mVertical is 1. OR-ed together they give 3, which is the value of
        /// mEqualTo and mHigh.
        /// </summary>
        mHorizontal = 2,
        
        /// <summary>
        /// 1, shared with mYes and the other 1-valued members.
        /// </summary>
        mVertical = 1,
        
        /// <summary>
        /// 13312 is 0x3400. Among these selectors, all but mAngles 0x800 and mLengths 0x2000 end in
        /// 0x400.
        /// </summary>
        mPositionsX = 13312,
        
        /// <summary>
        /// 17408 is 0x4400, exactly 0x1000 above mPositionsX.
        /// </summary>
        mPositionsY = 17408,
        
        /// <summary>
        /// 8192 is 0x2000, the same gap that separates mCenter from mOrigin.
        /// </summary>
        mLengths = 8192,
        
        /// <summary>
        /// 5120 is 0x1400.
        /// </summary>
        mScores = 5120,
        
        /// <summary>
        /// 2048 is 0x800.
        /// </summary>
        mAngles = 2048,
        
        /// <summary>
        /// 9216 is 0x2400, which is mLengths 0x2000 plus 0x400.
        /// </summary>
        mOrientations = 9216,
    }
}
