/*
 * Declares the COM surface of the code control. ICodeControl relists the ICode methods with their
 * dispatch ids, ICodeEvents describes the outgoing ResultsModified call, and the delegate gives
 * its .NET handler type. MCode joins control and events into the one type that new MCode() creates
 * through CoClass. Every method is InternalCall with MethodCodeType.Runtime, so none has a body
 * and the runtime forwards each call to the COM object. Defaults such as FileName = "" are filled
 * in at the call site when the caller omits the argument.
 */
namespace Matrox.ActiveMIL.Code
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The control interface of the code control, rebuilt from the members MCodeClass implements
    // (as the other control interfaces of this family, it declares again the ICode methods it
    // carries), its event source as the AxHost sink implements it, and the enums their members
    // name. No file gives the GUIDs of these interfaces, so they are not imported; enum values no
    // file gives are left out.
    [TypeLibType((short)4160)]
    public interface ICodeControl : ICode 
    {
        /// <summary>
        /// Name_Deprecated appears twice on dispatch id 2: this overload takes the value to store,
        /// and the next one returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), TypeLibFunc((short) 0x440)]
        new void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Name_Deprecated();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        new void Allocate();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        new void Free();

        /// <summary>
        /// The result is marshalled as a VARIANT, so it arrives as object and the caller casts it
        /// to the type of the inquired setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object Inquire([In] CodeInquireAndControlConstants ParamToInquire);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        new void Control([In] CodeInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);

        /// <summary>
        /// When ModificationType is omitted, the caller passes 0x10000000.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        new void Modified([In] int ModificationType = 0x10000000);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        new void ReadCode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        new void WriteCode([MarshalAs(UnmanagedType.BStr), In] string CodeString);

        /// <summary>
        /// Reports its two results through the out parameters X and Y instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        new void CalculateCodeSize([MarshalAs(UnmanagedType.BStr), In] string CodeString, out int X, out int Y);

        /// <summary>
        /// Every parameter is optional: a bare ShowPropertyPages() passes codeAllPropertyPages, an
        /// empty caption, window handle 0 and Reserved true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        new void ShowPropertyPages([In] CodePropertyPagesConstants Pages = CodePropertyPagesConstants.codeAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        new void Save([MarshalAs(UnmanagedType.BStr), In] string FileName = "");

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        new void Load([MarshalAs(UnmanagedType.BStr), In] string FileName = "");

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24), TypeLibFunc((short) 0x40)]
        new bool CanChangePropertyNow([MarshalAs(UnmanagedType.BStr), In] string PropertyName);

        /// <summary>
        /// ArrayOfBytesOrFileName is an in/out VARIANT: the caller boxes a byte array or a file
        /// name, and the call can write a value back into the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        new void LoadStream([In, MarshalAs(UnmanagedType.Struct), Out] ref object ArrayOfBytesOrFileName, [In] CodeStreamTypeConstants StreamType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27), TypeLibFunc((short) 4)]
        new int StreamSize(double Version);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        new void VerifyCode([MarshalAs(UnmanagedType.BStr), In] string StringToGrade);

        /// <summary>
        /// Version defaults to 2.68435456E+08, which is 0x10000000 as a double, the same number
        /// that Modified uses as its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        new void SaveStream([In, MarshalAs(UnmanagedType.Struct), Out] ref object ArrayOfBytesOrFileName, [In] CodeStreamTypeConstants StreamType, [In] double Version = 2.68435456E+08);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        new void AboutBox();
    }

    /// <summary>
    /// An IDispatch-only interface: the control reaches the sink's ResultsModified through dispatch
    /// rather than through a vtable slot.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)4096)]
    public interface ICodeEvents
    {
        [PreserveSig]
        void ResultsModified();
    }

    /// <summary>
    /// Handler type for ResultsModified; it takes no arguments, matching
    /// ICodeEvents.ResultsModified.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeEvents_ResultsModifiedEventHandler();

    public enum CodePropertyPagesConstants
    {
        // 0xFFFFFF: every page, the mask the wrapper's parameterless ShowPropertyPages passes.
        codeAllPropertyPages = 16777215
    }

    /// <summary>
    /// This enum has no named members, so a value is written as a cast such as
    /// (CodeInquireAndControlConstants)n; C# accepts any int for an enum.
    /// </summary>
    public enum CodeInquireAndControlConstants
    {
    }

    public enum CodeStreamTypeConstants
    {
    }

    public enum CodeTypeConstants
    {
    }

    public enum CodeSubTypeConstants
    {
    }

    public enum CodeHighLowConstants
    {
    }

    public enum CodeForegroundPixelValueConstants
    {
    }

    public enum CodeErrorCorrectionTypeConstants
    {
    }

    public enum CodeEncodingTypeConstants
    {
    }

    // The coclass interface.
    [ComImport, Guid("DAF83296-A796-11D1-9F0C-00608CC9F9FB"), CoClass(typeof(MCodeClass))]
    public interface MCode : ICodeControl, ICodeEvents_Event
    {
    }

    // Objects that the server returns and that no file of the first commit reaches into; no file
    // gives their GUIDs.
    public interface CodeResults
    {
    }

    /// <summary>
    /// Has no GUID and no members, so it can only name a type in signatures.
    /// </summary>
    public interface CodeTargetGrid
    {
    }

}
