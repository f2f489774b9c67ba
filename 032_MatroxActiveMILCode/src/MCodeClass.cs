/*
 * Wraps a COM control class for .NET: `new MCodeClass()` asks COM to create the coclass registered
 * under the Guid below. Every member is an extern whose body the runtime supplies by forwarding
 * the call to that COM object. The public virtual methods carry dispatch ids and serve callers
 * holding an MCodeClass reference. The explicit ICode members, which include all the properties,
 * serve callers holding an ICode reference. Events reach .NET through ICodeEvents_Event, bound to
 * the ICodeEvents source interface named in ComSourceInterfaces. No managed field is declared
 * here, so every read, write and call goes to the COM object.
 */
namespace Matrox.ActiveMIL.Code
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("DAF83296-A796-11D1-9F0C-00608CC9F9FB"), TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("Matrox.ActiveMIL.Code.ICodeEvents\0\0")]
    public partial class MCodeClass : ICodeControl, MCode, ICodeEvents_Event, ICode
    {
        /// <summary>
        /// Both Name_Deprecated overloads share dispatch id 2: this one passes a string in as a
        /// BSTR through the parameter named retval, and the next one returns a string. TypeLibFunc
        /// 0x440 is FHidden | FNonBrowsable in TypeLibFuncFlags, so object browsers hide the
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), TypeLibFunc((short) 0x440)]
        public virtual extern void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Name_Deprecated();
        /// <summary>
        /// Like every extern here, this runs inside the COM object; a failing HRESULT from it
        /// surfaces in .NET as an exception raised by the interop layer, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern void Allocate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void Free();
        /// <summary>
        /// The result is marshaled as a VARIANT (UnmanagedType.Struct on object), so the managed
        /// value is whatever boxed type the COM side placed in it. The caller must cast according
        /// to the constant it asked for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Inquire([In] CodeInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// ControlValue goes out as a VARIANT, so the marshaler turns a boxed int, double, bool or
        /// string into the matching VARIANT type before the control sees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern void Control([In] CodeInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        /// <summary>
        /// The C# compiler copies the default 0x10000000 into each call site that omits the
        /// argument, so changing it here only affects callers that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        public virtual extern void Modified([In] int ModificationType = 0x10000000);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern void ReadCode();
        /// <summary>
        /// The string is marshaled as a BSTR; a null string reaches the control as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern void WriteCode([MarshalAs(UnmanagedType.BStr), In] string CodeString);
        /// <summary>
        /// Both sizes come back only through the out parameters X and Y, so the caller must supply
        /// two int variables and the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        public virtual extern void CalculateCodeSize([MarshalAs(UnmanagedType.BStr), In] string CodeString, out int X, out int Y);
        /// <summary>
        /// hWndParent is a 32-bit int, so a window handle held as IntPtr must be narrowed by the
        /// caller. Omitted arguments give all property pages, an empty caption, parent 0 and
        /// Reserved true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        public virtual extern void ShowPropertyPages([In] CodePropertyPagesConstants Pages = CodePropertyPagesConstants.codeAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// Omitting FileName sends an empty BSTR, not a null one; Load below does the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        public virtual extern void Save([MarshalAs(UnmanagedType.BStr), In] string FileName = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        public virtual extern void Load([MarshalAs(UnmanagedType.BStr), In] string FileName = "");
        /// <summary>
        /// TypeLibFunc 0x40 is FHidden, so the member is left out of browsers but stays callable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24), TypeLibFunc((short) 0x40)]
        public virtual extern bool CanChangePropertyNow([MarshalAs(UnmanagedType.BStr), In] string PropertyName);
        /// <summary>
        /// The first argument is a VARIANT passed by reference in both directions, so the control
        /// may replace the caller's object. After the call, the caller's variable holds whatever
        /// the control wrote back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        public virtual extern void LoadStream([In, MarshalAs(UnmanagedType.Struct), Out] ref object ArrayOfBytesOrFileName, [In] CodeStreamTypeConstants StreamType);
        /// <summary>
        /// TypeLibFunc 4 is FBindable in TypeLibFuncFlags; the same flag marks most of the ICode
        /// properties below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27), TypeLibFunc((short) 4)]
        public virtual extern int StreamSize(double Version);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        public virtual extern void VerifyCode([MarshalAs(UnmanagedType.BStr), In] string StringToGrade);
        /// <summary>
        /// The first argument is in/out, like LoadStream's. The default Version 2.68435456E+08 is
        /// numerically 268435456, the same value as Modified's 0x10000000 default, written as a
        /// double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        public virtual extern void SaveStream([In, MarshalAs(UnmanagedType.Struct), Out] ref object ArrayOfBytesOrFileName, [In] CodeStreamTypeConstants StreamType, [In] double Version = 2.68435456E+08);
        /// <summary>
        /// Dispatch id -552 is DISPID_ABOUTBOX, the standard OLE dispatch id that containers use
        /// for a control's About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Explicit ICode members can only be called through an ICode reference, for example
        /// ((ICode)code).MilID; MilID has a getter only.
        /// </summary>
        extern int ICode.MilID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// Unlike the public overloads above, these explicit versions carry no DispId attribute,
        /// but they keep the same BSTR marshaling and hidden flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440)]
        extern void ICode.Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ICode.Name_Deprecated();
        /// <summary>
        /// Both accessors are marked FBindable, and the setter's value goes in by value only
        /// ([param: In]).
        /// </summary>
        extern bool ICode.AutomaticAllocation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern bool ICode.PropertyValidation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern bool ICode.IsAllocated { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// OwnerSystem is marshaled as IDispatch both ways. An object assigned here must therefore
        /// be exposed to COM with an IDispatch implementation, and the getter hands back a COM
        /// wrapper typed as object. Image below follows the same pattern.
        /// </summary>
        extern object ICode.OwnerSystem { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.IDispatch), In] set; }
        extern object ICode.Image { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.IDispatch), In] set; }
        /// <summary>
        /// Getter only; the interface pointer is marshaled as a typed CodeResults wrapper, so no
        /// cast from object is needed.
        /// </summary>
        extern CodeResults ICode.Results { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern CodeTypeConstants ICode.CodeType { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern CodeEncodingTypeConstants ICode.EncodingType { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern CodeErrorCorrectionTypeConstants ICode.ErrorCorrectionType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern CodeHighLowConstants ICode.Speed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// Hidden and non-browsable (0x440), like the other deprecated-looking members, but still
        /// readable and writable through ICode.
        /// </summary>
        extern double ICode.PixelAspectRatio { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern int ICode.TargetStringLength { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern CodeForegroundPixelValueConstants ICode.ForegroundPixelValue { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Getter only: the property returns a CodeTargetGrid interface and cannot be replaced
        /// through this property.
        /// </summary>
        extern CodeTargetGrid ICode.TargetGrid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern int ICode.ImageThreshold { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Getter only: it returns a RegionOfInterest interface marshaled as
        /// UnmanagedType.Interface.
        /// </summary>
        extern RegionOfInterest ICode.SearchRegion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// From here, the explicit ICode methods repeat the public methods' signatures and
        /// marshaling. Callers through ICode reach these members, and callers through MCodeClass
        /// reach the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.Allocate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.Free();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICode.Inquire([In] CodeInquireAndControlConstants ParamToInquire);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.Control([In] CodeInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct), In] object ControlValue);
        /// <summary>
        /// A default on an explicit interface implementation is never applied by C# callers. A call
        /// through ICode takes its default from ICode's own declaration, so this value has no
        /// effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.Modified([In] int ModificationType = 0x10000000);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.ReadCode();
        /// <summary>
        /// Same BSTR marshaling as the public WriteCode: a null string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.WriteCode([MarshalAs(UnmanagedType.BStr), In] string CodeString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.CalculateCodeSize([MarshalAs(UnmanagedType.BStr), In] string CodeString, out int X, out int Y);
        /// <summary>
        /// ScriptText is hidden and non-browsable and moves text as a BSTR in both directions.
        /// Script below is a getter-only IDispatch object.
        /// </summary>
        extern string ICode.ScriptText { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        extern object ICode.Script { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.ShowPropertyPages([In] CodePropertyPagesConstants Pages = CodePropertyPagesConstants.codeAllPropertyPages, [MarshalAs(UnmanagedType.BStr), In] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// Both name properties move a BSTR in both directions; assigning null sends a null BSTR.
        /// </summary>
        extern string ICode.OwnerSystemName { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        extern string ICode.ImageName { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        extern bool ICode.UsePresearch { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern bool ICode.EscapeSequence { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// The default "" is ignored for C# callers of an explicit implementation, as with Modified
        /// above; ICode's declaration decides what an omitted FileName becomes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.Save([MarshalAs(UnmanagedType.BStr), In] string FileName = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.Load([In, MarshalAs(UnmanagedType.BStr)] string FileName = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        extern bool ICode.CanChangePropertyNow([MarshalAs(UnmanagedType.BStr), In] string PropertyName);
        extern bool ICode.ScanReverse { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// The reference VARIANT is in/out here too, so the caller's variable can be changed by the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.LoadStream([In, MarshalAs(UnmanagedType.Struct), Out] ref object ArrayOfBytesOrFileName, [In] CodeStreamTypeConstants StreamType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)]
        extern int ICode.StreamSize(double Version);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.VerifyCode([MarshalAs(UnmanagedType.BStr), In] string StringToGrade);
        /// <summary>
        /// ScanlineStep and ScanlineHeight are plain 32-bit ints marked FBindable. Any range check
        /// on them happens inside the COM object, not in this wrapper.
        /// </summary>
        extern int ICode.ScanlineStep { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern int ICode.ScanlineHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// Timeout is a double passed by value; the unit is whatever the COM object uses, since
        /// nothing here converts it.
        /// </summary>
        extern double ICode.Timeout { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern CodeSubTypeConstants ICode.SubType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// Version's default here is ignored for callers through ICode, for the same reason as
        /// Modified's default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.SaveStream([In, MarshalAs(UnmanagedType.Struct), Out] ref object ArrayOfBytesOrFileName, [In] CodeStreamTypeConstants StreamType, [In] double Version = 2.68435456E+08);
        /// <summary>
        /// Hidden and non-browsable through 0x440, yet it still has both a getter and a setter.
        /// </summary>
        extern int ICode.CharacterFormat_Deprecated { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern bool ICode.CheckFinderPatternEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// The explicit AboutBox has no DispId here; calls through ICode rely on ICode's own
        /// declaration to reach the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICode.AboutBox();
    }
}
