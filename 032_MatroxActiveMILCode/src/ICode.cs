/*
 * Declares a managed view of a native COM interface so .NET code can drive a native object through
 * the runtime's interop layer; no managed class implements it. Every member has an InternalCall
 * marking and a dispatch id, and the runtime turns each call into a COM call on the wrapped
 * object. Along the way it converts strings to BSTRs, object-typed values to VARIANTs or IDispatch
 * pointers, and enum, int, double and bool values as declared. Most members are get/set property
 * pairs holding settings, and a smaller set of methods act on the native object as a whole. No
 * state is held on the managed side: every read or write goes straight to the native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.Code
{
/// <summary>
/// ComImport with this GUID makes the runtime ask the native object for exactly this interface
/// identifier when a COM object is cast to ICode, so the GUID must match the native one character
/// for character. TypeLibType 4160 combines the dispatchable and dual flags, so the interface can
/// be called through its vtable as well as by dispatch id.
/// </summary>
[ComImport()]
[GuidAttribute("DAF83294-A796-11D1-9F0C-00608CC9F9FB")]
[TypeLibType(4160)]
public interface ICode
{
    /// <summary>
    /// The runtime maps members to vtable slots in declaration order, after the slots IDispatch
    /// itself defines. Reordering, inserting or removing any member, including the hidden and
    /// deprecated ones, shifts every later slot and makes calls land on the wrong native function.
    /// </summary>
    [DispId(1)]
    int MilID
    {
        // TypeLibFunc 4 is the bindable flag, used on most plain settings here. It is type-library
        // metadata and does not change how the call is made.
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(1)]
        get;
    }
    /// <summary>
    /// This member and the next share dispatch id 2, forming a put/get pair declared as methods
    /// rather than as a property. Flag 1088 combines hidden and non-browsable, so type-library
    /// browsers do not list them.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), TypeLibFunc(1088), DispId(2)]
    void Name_Deprecated([MarshalAs(UnmanagedType.BStr)] [In]  string retval);
    /// <summary>
    /// C# picks between the two overloads by argument count: a call with no argument reads the
    /// value as a BSTR converted to string, and a call with one string writes it.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), TypeLibFunc(1088), DispId(2)]
    [return:  MarshalAs(UnmanagedType.BStr)]
    string Name_Deprecated();
    [DispId(3)]
    bool AutomaticAllocation
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(3)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispId(3)]
        [param: In]
        set;
    }
    [DispId(4)]
    bool PropertyValidation
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(4)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispId(4)]
        [param: In]
        set;
    }
    [DispId(5)]
    bool IsAllocated
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [TypeLibFuncAttribute(4)]
        get;
    }
    /// <summary>
    /// Although typed as object, the value is marshalled as an IDispatch pointer. Anything assigned
    /// must therefore be a COM object exposing IDispatch, or null, which is passed as a null
    /// pointer.
    /// </summary>
    [DispId(6)]
    object OwnerSystem
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1024)]
        [DispIdAttribute(6)]
        [return:  MarshalAs(UnmanagedType.IDispatch)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1024)]
        [DispIdAttribute(6)]
        [param: MarshalAs(UnmanagedType.IDispatch)]
        [param: In]
        set;
    }
    /// <summary>
    /// Marshalled the same way as OwnerSystem: an IDispatch pointer going in and out, hidden from
    /// browsing by flag 1024.
    /// </summary>
    [DispId(7)]
    object Image
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1024)]
        [DispIdAttribute(7)]
        [return:  MarshalAs(UnmanagedType.IDispatch)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1024)]
        [DispId(7)]
        [param: MarshalAs(UnmanagedType.IDispatch)]
        [param: In]
        set;
    }
    /// <summary>
    /// Read-only, and returned as an interface pointer wrapped in a runtime callable wrapper typed
    /// as CodeResults. Callers can obtain the object this way but cannot replace it through this
    /// interface.
    /// </summary>
    [DispId(8)]
    CodeResults Results
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1024)]
        [DispIdAttribute(8)]
        [return:  MarshalAs(UnmanagedType.Interface)]
        get;
    }
    [DispId(9)]
    CodeTypeConstants CodeType
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(9)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispId(9)]
        [param: In]
        set;
    }
    [DispId(10)]
    CodeEncodingTypeConstants EncodingType
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(10)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispId(10)]
        [param: In]
        set;
    }
    [DispId(11)]
    CodeErrorCorrectionTypeConstants ErrorCorrectionType
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(11)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispId(11)]
        [param: In]
        set;
    }
    [DispId(12)]
    CodeHighLowConstants Speed
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        [TypeLibFuncAttribute(4)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        [TypeLibFuncAttribute(4)]
        [param: In]
        set;
    }
    /// <summary>
    /// Flag 1088 makes this property hidden and non-browsable, like the other members carrying that
    /// value.
    /// </summary>
    [DispId(13)]
    double PixelAspectRatio
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1088)]
        [DispIdAttribute(13)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1088)]
        [DispId(13)]
        [param: In]
        set;
    }
    [DispId(14)]
    int TargetStringLength
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(14)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(14)]
        [param: In]
        set;
    }
    [DispId(15)]
    CodeForegroundPixelValueConstants ForegroundPixelValue
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        [TypeLibFuncAttribute(4)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(15)]
        [param: In]
        set;
    }
    /// <summary>
    /// Another read-only interface-typed property: callers change settings on the returned object
    /// rather than assigning a new one here.
    /// </summary>
    [DispId(16)]
    CodeTargetGrid TargetGrid
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1024)]
        [DispIdAttribute(16)]
        [return:  MarshalAs(UnmanagedType.Interface)]
        get;
    }
    [DispId(17)]
    int ImageThreshold
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        [TypeLibFuncAttribute(4)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(17)]
        [param: In]
        set;
    }
    [DispId(18)]
    RegionOfInterest SearchRegion
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        [TypeLibFuncAttribute(1024)]
        [return:  MarshalAs(UnmanagedType.Interface)]
        get;
    }
    /// <summary>
    /// No member uses PreserveSig, so a failure HRESULT from the native side surfaces as an
    /// exception, typically a COMException, rather than as a return value.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(19)]
    void Allocate();
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(20)]
    void Free();
    /// <summary>
    /// The result is a VARIANT converted to object. Its runtime type depends on what the native
    /// side places in the VARIANT, so callers must check or convert it before use.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(21)]
    [return:  MarshalAs(UnmanagedType.Struct)]
    object Inquire([In]  CodeInquireAndControlConstants ParamToInquire);
    /// <summary>
    /// ControlValue is passed as a VARIANT built from the boxed value's runtime type, for example a
    /// boxed int or double. Whether that type suits ControlType is decided by the native side.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(22)]
    void Control([In]  CodeInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct)] [In]  object ControlValue);
    /// <summary>
    /// The default 268435456 is compiled into each caller that omits the argument. Changing it here
    /// only affects callers rebuilt against this declaration.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(23)]
    void Modified([In]  int ModificationType = 268435456);
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(24)]
    void ReadCode();
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(25)]
    void WriteCode([MarshalAs(UnmanagedType.BStr)] [In]  string CodeString);
    /// <summary>
    /// Both dimensions come back through out parameters from a single call, so callers must supply
    /// two int variables; their values are whatever the native side writes.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(26)]
    void CalculateCodeSize([MarshalAs(UnmanagedType.BStr)] [In]  string CodeString, [Out]  out int X, [Out]  out int Y);
    [DispId(27)]
    string ScriptText
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1088)]
        [DispIdAttribute(27)]
        [return:  MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1088)]
        [DispId(27)]
        [param: MarshalAs(UnmanagedType.BStr)]
        [param: In]
        set;
    }
    /// <summary>
    /// Read-only and marshalled as an IDispatch pointer, hidden and non-browsable like ScriptText
    /// above.
    /// </summary>
    [DispId(28)]
    object Script
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1088)]
        [DispIdAttribute(28)]
        [return:  MarshalAs(UnmanagedType.IDispatch)]
        get;
    }
    /// <summary>
    /// The optional parameters let a caller write ShowPropertyPages() to get codeAllPropertyPages,
    /// an empty caption, a parent handle of 0 and Reserved set to true. These defaults, too, are
    /// fixed at the caller's compile time.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(29)]
    void ShowPropertyPages([In]  CodePropertyPagesConstants Pages = CodePropertyPagesConstants.codeAllPropertyPages, [MarshalAs(UnmanagedType.BStr)] [In]  string Caption = "", [In]  int hWndParent = 0, [In]  bool Reserved = true);
    [DispId(30)]
    string OwnerSystemName
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(30)]
        [return:  MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispId(30)]
        [param: MarshalAs(UnmanagedType.BStr)]
        [param: In]
        set;
    }
    [DispId(31)]
    string ImageName
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(31)]
        [return:  MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispId(31)]
        [param: MarshalAs(UnmanagedType.BStr)]
        [param: In]
        set;
    }
    [DispId(32)]
    bool UsePresearch
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(32)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        [TypeLibFuncAttribute(4)]
        [param: In]
        set;
    }
    [DispId(33)]
    bool EscapeSequence
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(33)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispId(33)]
        [param: In]
        set;
    }
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(34)]
    void Save([MarshalAs(UnmanagedType.BStr)] [In]  string FileName = "");
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(35)]
    void Load([MarshalAs(UnmanagedType.BStr)] [In]  string FileName = "");
    /// <summary>
    /// Flag 64 hides this method. Because signatures are transformed by default, the native
    /// method's trailing return argument appears here as the bool return value.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(36)]
    [TypeLibFuncAttribute(64)]
    bool CanChangePropertyNow([MarshalAs(UnmanagedType.BStr)] [In]  string PropertyName);
    [DispId(37)]
    bool ScanReverse
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(37)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(37)]
        [TypeLibFuncAttribute(4)]
        [param: In]
        set;
    }
    /// <summary>
    /// The VARIANT travels both ways, so the caller must pass a variable rather than a literal.
    /// That variable may hold a different value after the call if the native side writes back into
    /// it.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(38)]
    void LoadStream([MarshalAs(UnmanagedType.Struct)] [In, Out]  ref object ArrayOfBytesOrFileName, [In]  CodeStreamTypeConstants StreamType);
    /// <summary>
    /// This method has no [In] or MarshalAs markings. Version is therefore passed by value as a
    /// plain double, and the int comes back as the return value.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(39)]
    [TypeLibFuncAttribute(4)]
    int StreamSize(double Version);
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(40)]
    void VerifyCode([MarshalAs(UnmanagedType.BStr)] [In]  string StringToGrade);
    [DispId(41)]
    int ScanlineStep
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(41)]
        [TypeLibFuncAttribute(4)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispIdAttribute(41)]
        [param: In]
        set;
    }
    [DispId(42)]
    int ScanlineHeight
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(42)]
        [TypeLibFuncAttribute(4)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispId(42)]
        [param: In]
        set;
    }
    [DispId(43)]
    double Timeout
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(43)]
        [TypeLibFuncAttribute(4)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(43)]
        [TypeLibFuncAttribute(4)]
        [param: In]
        set;
    }
    [DispId(44)]
    CodeSubTypeConstants SubType
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(44)]
        [TypeLibFuncAttribute(4)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(44)]
        [TypeLibFuncAttribute(4)]
        [param: In]
        set;
    }
    /// <summary>
    /// Version defaults to 268435456 expressed as a double, the same number as Modified's default.
    /// The ref VARIANT behaves as in LoadStream.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(45)]
    void SaveStream([MarshalAs(UnmanagedType.Struct)] [In, Out]  ref object ArrayOfBytesOrFileName, [In]  CodeStreamTypeConstants StreamType, [In]  double Version = 268435456);
    /// <summary>
    /// Hidden and non-browsable through flag 1088. It still holds its vtable slot, so it must stay
    /// in place even if unused.
    /// </summary>
    [DispId(46)]
    int CharacterFormat_Deprecated
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(46)]
        [TypeLibFuncAttribute(1088)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(1088)]
        [DispIdAttribute(46)]
        [param: In]
        set;
    }
    [DispId(47)]
    bool CheckFinderPatternEnabled
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(47)]
        [TypeLibFuncAttribute(4)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(4)]
        [DispId(47)]
        [param: In]
        set;
    }
    /// <summary>
    /// Dispatch id -552 is the standard COM id for an about box, so containers that look that id up
    /// by number find this method.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall), DispId((-552))]
    void AboutBox();
}
}
