#pragma warning disable 1591

namespace Matrox.ActiveMIL.StringReader
{


    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Matrox.ActiveMIL.StringReader.IStringReaderEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(38)))]
    [System.Runtime.InteropServices.GuidAttribute("9411783A-E2A4-46E3-82D2-C84AC83472AE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public partial class MStringReaderClass : Matrox.ActiveMIL.StringReader.IStringReaderControl, MStringReader, Matrox.ActiveMIL.StringReader.IStringReaderEvents_Event, IStringReader
    {

        /// <summary>
        /// This overload pairs with the one below, since both carry DispId 2: this one sends a
        /// string in as a BSTR and returns nothing, and the other takes nothing and returns a
        /// string. TypeLibFunc 1088 is FNonBrowsable (1024) plus FHidden (64), so type-library
        /// browsers hide both overloads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Name_Deprecated([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);

        /// <summary>
        /// The BSTR the component returns is converted by the marshaler into a managed string. C#
        /// overload resolution picks this version whenever the call passes no argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Name_Deprecated();

        /// <summary>
        /// This public virtual entry point has DispId 11. Because it is extern with InternalCall,
        /// the runtime routes the call straight to the COM object. A call on an
        /// MStringReaderClass-typed reference binds here, while a call made through an
        /// IStringReader reference binds to the explicit Allocate further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void Allocate();

        /// <summary>
        /// The class declares no fields, so nothing on the managed side changes when this runs. Any
        /// effect of Free lives inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void Free();

        /// <summary>
        /// The result is marshaled as a VARIANT (UnmanagedType.Struct on object), so its managed
        /// runtime type follows the VARIANT type the component returns. For example, a VT_I4
        /// arrives as a boxed int, a VT_R8 as a boxed double and a VT_BSTR as a string, so callers
        /// test or cast the returned object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Inquire([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.StringReader.StrInquireAndControlConstants ParamToInquire);

        /// <summary>
        /// ControlValue is marshaled out as a VARIANT whose type follows the boxed managed value. A
        /// boxed int goes out as VT_I4, a double as VT_R8 and a string as VT_BSTR. Passing the
        /// wrong managed type therefore changes what the component receives, not what this wrapper
        /// checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void Control([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.StringReader.StrInquireAndControlConstants ControlType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlValue);

        /// <summary>
        /// ModificationType is a plain int, so the default is strDefault converted to int
        /// (268435456). The C# compiler inserts that value at each call site that omits the
        /// argument, and any other int passes through unchecked by this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void Modified([System.Runtime.InteropServices.InAttribute()] int ModificationType = ((int)(Matrox.ActiveMIL.StringReader.StrDefaultConstants.strDefault)));

        /// <summary>
        /// All four defaults are filled in by the C# compiler at the call site, so the component
        /// always receives explicit values. A bare ShowPropertyPages() sends strAllPropertyPages,
        /// an empty caption, a zero parent handle and true. hWndParent is a 32-bit int, so a caller
        /// holding an IntPtr window handle must convert it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void ShowPropertyPages([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.StringReader.StrPropertyPagesConstants Pages = Matrox.ActiveMIL.StringReader.StrPropertyPagesConstants.strAllPropertyPages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", [System.Runtime.InteropServices.InAttribute()] int hWndParent = 0, [System.Runtime.InteropServices.InAttribute()] bool Reserved = true);

        /// <summary>
        /// TypeLibFunc 64 is FHidden. PropertyName crosses as a BSTR. In COM interop a bool return
        /// defaults to VARIANT_BOOL marshaling, which the runtime turns back into a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern bool CanChangePropertyNow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// TypeLibFunc 4 is FBindable. Version is passed as an 8-byte double, and the result is a
        /// 32-bit int, so the largest value it can report is int.MaxValue, 2,147,483,647.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern int StreamSize([System.Runtime.InteropServices.InAttribute()] double Version);

        /// <summary>
        /// Only the file name crosses the boundary, as a BSTR. No managed stream or file handle is
        /// opened by this wrapper; any file access happens inside the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// This uses the same marshaling as Load, with DispId 33 next to Load's 32. The wrapper
        /// only passes the name, so any checking of the path is done in the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The ref object is marked In and Out and marshaled as a VARIANT, so the caller's value is
        /// copied in and whatever VARIANT the component leaves in the slot is copied back. The
        /// caller's variable can therefore hold a different object or type after the call.
        /// StreamType travels as its underlying int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void LoadStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.StringReader.StrStreamTypeConstants StreamType);

        /// <summary>
        /// This uses the same In/Out VARIANT handling as LoadStream, so the component can place its
        /// output in ArrayOfBytesOrFileName and the caller reads it from that variable after the
        /// call. Version is a double, the same type StreamSize takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void SaveStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.StringReader.StrStreamTypeConstants StreamType, [System.Runtime.InteropServices.InAttribute()] double Version);

        /// <summary>
        /// Preprocess takes no arguments and returns nothing, so whatever it works on must already
        /// be set on the object through the properties declared below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void Preprocess();

        /// <summary>
        /// Read takes nothing and returns nothing. Its inputs can only come from state set earlier
        /// on the COM object, and its output can only be seen afterwards through other members,
        /// such as the Results property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void Read();

        /// <summary>
        /// DispId 38 follows Preprocess (36) and Read (37). It is a parameterless void call, so any
        /// state it reverses is held inside the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void UndoPreprocessing();

        /// <summary>
        /// StopRead has DispId 45 and no parameters. Like every member here, it returns through the
        /// runtime's COM call, so a failure HRESULT from the component surfaces as a managed
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void StopRead();

        /// <summary>
        /// StopAnalyze has DispId 46 and is parameterless and void. No managed cancellation token
        /// or flag exists in this class; any stopping is done by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void StopAnalyze();

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that ActiveX control containers use to show
        /// a control's About dialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// MilID is declared here only as explicit interface members, so code reads it through an
        /// IStringReader or IStringReaderControl reference, not through the class type. With a
        /// getter only, the value is read-only through this interface.
        /// </summary>
        extern int Matrox.ActiveMIL.StringReader.IStringReader.MilID
        {
            // TypeLibFunc 4 is FBindable, the flag repeated on most scalar property accessors in
            // this class.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        /// <summary>
        /// This is the IStringReaderControl copy of MilID. The runtime calls it through that
        /// interface's vtable, not through IStringReader's, though both reach the same COM object.
        /// </summary>
        extern int Matrox.ActiveMIL.StringReader.IStringReaderControl.MilID
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        /// <summary>
        /// This is the IStringReader copy of the send-a-string overload. It carries no DispId, so a
        /// call through an IStringReader reference uses that interface's own layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.Name_Deprecated([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);

        /// <summary>
        /// This is the IStringReader copy of the returning overload, hidden and non-browsable like
        /// the public pair above (1088 = 1024 + 64).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string Matrox.ActiveMIL.StringReader.IStringReader.Name_Deprecated();

        /// <summary>
        /// A read/write bool property, reachable only by casting to IStringReader here. Its value
        /// is marshaled with the default COM bool conversion.
        /// </summary>
        extern bool Matrox.ActiveMIL.StringReader.IStringReader.AutomaticAllocation
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            // The setter's value is marked In, so it flows only into the component and nothing is
            // copied back to the caller.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This IStringReaderControl copy of AutomaticAllocation has identical flags and
        /// marshaling, which lets code holding either interface set it.
        /// </summary>
        extern bool Matrox.ActiveMIL.StringReader.IStringReaderControl.AutomaticAllocation
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// PropertyValidation is a read/write bool, declared for IStringReader with the same
        /// FBindable accessors as AutomaticAllocation.
        /// </summary>
        extern bool Matrox.ActiveMIL.StringReader.IStringReader.PropertyValidation
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern bool Matrox.ActiveMIL.StringReader.IStringReaderControl.PropertyValidation
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// IsAllocated has a getter only, so neither interface lets managed code set it. Its value
        /// comes from the component on every read, because the class stores no copy.
        /// </summary>
        extern bool Matrox.ActiveMIL.StringReader.IStringReader.IsAllocated
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern bool Matrox.ActiveMIL.StringReader.IStringReaderControl.IsAllocated
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        /// <summary>
        /// OwnerSystem is an object-valued property marshaled as IDispatch. TypeLibFunc 1024
        /// (FNonBrowsable) keeps it out of property browsers.
        /// </summary>
        extern object Matrox.ActiveMIL.StringReader.IStringReader.OwnerSystem
        {
            // The returned IDispatch pointer is wrapped by the runtime in a COM object wrapper.
            // Callers get back an object, not a typed interface, and use it late-bound or cast it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            // The assigned value is marshaled as IDispatch, so it must be a COM object or a
            // managed object the runtime can expose through an IDispatch wrapper.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        extern object Matrox.ActiveMIL.StringReader.IStringReaderControl.OwnerSystem
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// OwnerSystemName is a string property marshaled as BSTR in both directions, alongside the
        /// object-valued OwnerSystem.
        /// </summary>
        extern string Matrox.ActiveMIL.StringReader.IStringReader.OwnerSystemName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        extern string Matrox.ActiveMIL.StringReader.IStringReaderControl.OwnerSystemName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Image uses the same IDispatch marshaling and FNonBrowsable flag (1024) as OwnerSystem,
        /// so any image object assigned here must be reachable through IDispatch.
        /// </summary>
        extern object Matrox.ActiveMIL.StringReader.IStringReader.Image
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        extern object Matrox.ActiveMIL.StringReader.IStringReaderControl.Image
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// ImageName is a BSTR string property next to Image. It is FBindable (4), whereas Image is
        /// non-browsable (1024).
        /// </summary>
        extern string Matrox.ActiveMIL.StringReader.IStringReader.ImageName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        extern string Matrox.ActiveMIL.StringReader.IStringReaderControl.ImageName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Results is a read-only property typed as the StringReaderResults interface and marshaled
        /// as UnmanagedType.Interface. The runtime returns the component's pointer wrapped so that
        /// it can be used directly as StringReaderResults.
        /// </summary>
        extern Matrox.ActiveMIL.StringReader.StringReaderResults Matrox.ActiveMIL.StringReader.IStringReader.Results
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.StringReader.StringReaderResults Matrox.ActiveMIL.StringReader.IStringReaderControl.Results
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This explicit IStringReader Allocate is picked for calls through an IStringReader
        /// reference, while class-typed calls use the public virtual Allocate. Both are
        /// InternalCall stubs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.Allocate();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.Free();

        /// <summary>
        /// As in the public Inquire, the VARIANT result arrives as an object whose managed type
        /// depends on what the component returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object Matrox.ActiveMIL.StringReader.IStringReader.Inquire([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.StringReader.StrInquireAndControlConstants ParamToInquire);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.Control([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.StringReader.StrInquireAndControlConstants ControlType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlValue);

        /// <summary>
        /// The default value written here is the same strDefault-as-int used on the public
        /// Modified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.Modified([System.Runtime.InteropServices.InAttribute()] int ModificationType = ((int)(Matrox.ActiveMIL.StringReader.StrDefaultConstants.strDefault)));

        /// <summary>
        /// ScriptText is a BSTR property flagged 1088 (FHidden plus FNonBrowsable), so it is hidden
        /// in type-library tools but still callable.
        /// </summary>
        extern string Matrox.ActiveMIL.StringReader.IStringReader.ScriptText
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        extern string Matrox.ActiveMIL.StringReader.IStringReaderControl.ScriptText
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Script is a get-only IDispatch property, hidden like ScriptText. The result comes back
        /// as a late-bound object.
        /// </summary>
        extern object Matrox.ActiveMIL.StringReader.IStringReader.Script
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        extern object Matrox.ActiveMIL.StringReader.IStringReaderControl.Script
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Pages, Caption, hWndParent and Reserved marshal as in the public ShowPropertyPages.
        /// Caption goes out as a BSTR and hWndParent as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.ShowPropertyPages([System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.StringReader.StrPropertyPagesConstants Pages = Matrox.ActiveMIL.StringReader.StrPropertyPagesConstants.strAllPropertyPages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", [System.Runtime.InteropServices.InAttribute()] int hWndParent = 0, [System.Runtime.InteropServices.InAttribute()] bool Reserved = true);

        /// <summary>
        /// This is the hidden (64) IStringReader copy of CanChangePropertyNow, with the same BSTR
        /// argument and bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        extern bool Matrox.ActiveMIL.StringReader.IStringReader.CanChangePropertyNow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// The property is typed by StrCharacterEncodingTypeConstants and travels as its underlying
        /// int. A cast such as (StrCharacterEncodingTypeConstants)3 still passes through unchecked
        /// on the managed side.
        /// </summary>
        extern Matrox.ActiveMIL.StringReader.StrCharacterEncodingTypeConstants Matrox.ActiveMIL.StringReader.IStringReader.CharacterEncodingType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern Matrox.ActiveMIL.StringReader.StrCharacterEncodingTypeConstants Matrox.ActiveMIL.StringReader.IStringReaderControl.CharacterEncodingType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Fonts is a get-only property typed as the StringReaderFonts interface. Callers get a
        /// wrapped interface pointer, not a copy of any font data.
        /// </summary>
        extern Matrox.ActiveMIL.StringReader.StringReaderFonts Matrox.ActiveMIL.StringReader.IStringReader.Fonts
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.StringReader.StringReaderFonts Matrox.ActiveMIL.StringReader.IStringReaderControl.Fonts
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// StringModels uses the same get-only, interface-typed, non-browsable (1024) pattern as
        /// Fonts and Results.
        /// </summary>
        extern Matrox.ActiveMIL.StringReader.StringReaderStringModels Matrox.ActiveMIL.StringReader.IStringReader.StringModels
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.StringReader.StringReaderStringModels Matrox.ActiveMIL.StringReader.IStringReaderControl.StringModels
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// StringReaderType is a read/write property typed by StrStringReaderTypeConstants and
        /// marshaled as its underlying int.
        /// </summary>
        extern Matrox.ActiveMIL.StringReader.StrStringReaderTypeConstants Matrox.ActiveMIL.StringReader.IStringReader.StringReaderType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern Matrox.ActiveMIL.StringReader.StrStringReaderTypeConstants Matrox.ActiveMIL.StringReader.IStringReaderControl.StringReaderType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// IsPreprocessed is a read-only bool. Each read is a call into the component, since the
        /// class holds no cached state.
        /// </summary>
        extern bool Matrox.ActiveMIL.StringReader.IStringReader.IsPreprocessed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern bool Matrox.ActiveMIL.StringReader.IStringReaderControl.IsPreprocessed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        /// <summary>
        /// LastDrawSizeX is a read-only int. Nothing in this class computes it; the component
        /// supplies it on each read.
        /// </summary>
        extern int Matrox.ActiveMIL.StringReader.IStringReader.LastDrawSizeX
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern int Matrox.ActiveMIL.StringReader.IStringReaderControl.LastDrawSizeX
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        /// <summary>
        /// LastDrawSizeY is the read-only int companion to LastDrawSizeX, with the same FBindable
        /// getter.
        /// </summary>
        extern int Matrox.ActiveMIL.StringReader.IStringReader.LastDrawSizeY
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern int Matrox.ActiveMIL.StringReader.IStringReaderControl.LastDrawSizeY
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        /// <summary>
        /// MinimumContrast is a read/write int. The wrapper imposes no range, so any int, including
        /// negatives, reaches the component.
        /// </summary>
        extern int Matrox.ActiveMIL.StringReader.IStringReader.MinimumContrast
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern int Matrox.ActiveMIL.StringReader.IStringReaderControl.MinimumContrast
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ModificationCount is read-only. The class offers no setter on either interface, so only
        /// the component changes it.
        /// </summary>
        extern int Matrox.ActiveMIL.StringReader.IStringReader.ModificationCount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern int Matrox.ActiveMIL.StringReader.IStringReaderControl.ModificationCount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        /// <summary>
        /// Speed is typed by StrSpeedConstants and marshaled as its underlying int in both
        /// directions.
        /// </summary>
        extern Matrox.ActiveMIL.StringReader.StrSpeedConstants Matrox.ActiveMIL.StringReader.IStringReader.Speed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern Matrox.ActiveMIL.StringReader.StrSpeedConstants Matrox.ActiveMIL.StringReader.IStringReaderControl.Speed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This IStringReader copy of StreamSize has the same double Version argument and 32-bit
        /// int result as the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        extern int Matrox.ActiveMIL.StringReader.IStringReader.StreamSize([System.Runtime.InteropServices.InAttribute()] double Version);

        /// <summary>
        /// Timeout is a double property passed as an 8-byte floating-point value. This wrapper
        /// applies no unit conversion or range check.
        /// </summary>
        extern double Matrox.ActiveMIL.StringReader.IStringReader.Timeout
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern double Matrox.ActiveMIL.StringReader.IStringReaderControl.Timeout
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This explicit Load sends only a BSTR file name, like the public Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The In/Out ref VARIANT means the caller's variable may be replaced after the call, as in
        /// the public LoadStream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.LoadStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.StringReader.StrStreamTypeConstants StreamType);

        /// <summary>
        /// Like the public SaveStream, any output the component produces is written back into
        /// ArrayOfBytesOrFileName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.SaveStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.StringReader.StrStreamTypeConstants StreamType, [System.Runtime.InteropServices.InAttribute()] double Version);

        /// <summary>
        /// The explicit Preprocess takes no parameters and has no DispId attribute here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.Preprocess();

        /// <summary>
        /// The explicit Read is parameterless and void. Inputs come from state already set on the
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.Read();

        /// <summary>
        /// The explicit UndoPreprocessing is a parameterless void call forwarded to the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.UndoPreprocessing();

        /// <summary>
        /// SeparatorCharacter holds a character as an int, so C# code casts it: (int)'-' gives 45.
        /// </summary>
        extern int Matrox.ActiveMIL.StringReader.IStringReader.SeparatorCharacter
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern int Matrox.ActiveMIL.StringReader.IStringReaderControl.SeparatorCharacter
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// SpaceCharacter is likewise an int character code: (int)' ' gives 32. It can be set
        /// independently of SeparatorCharacter.
        /// </summary>
        extern int Matrox.ActiveMIL.StringReader.IStringReader.SpaceCharacter
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern int Matrox.ActiveMIL.StringReader.IStringReaderControl.SpaceCharacter
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// StringExpert is a get-only property typed as the StringReaderStringExpert interface and
        /// marshaled as a wrapped interface pointer.
        /// </summary>
        extern Matrox.ActiveMIL.StringReader.StringReaderStringExpert Matrox.ActiveMIL.StringReader.IStringReader.StringExpert
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.StringReader.StringReaderStringExpert Matrox.ActiveMIL.StringReader.IStringReaderControl.StringExpert
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ThresholdMode is typed by StrThresholdModeConstants and travels as its underlying int.
        /// </summary>
        extern Matrox.ActiveMIL.StringReader.StrThresholdModeConstants Matrox.ActiveMIL.StringReader.IStringReader.ThresholdMode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern Matrox.ActiveMIL.StringReader.StrThresholdModeConstants Matrox.ActiveMIL.StringReader.IStringReaderControl.ThresholdMode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Threshold is a plain read/write int. The wrapper does not tie it to ThresholdMode; any
        /// relation between them is up to the component.
        /// </summary>
        extern int Matrox.ActiveMIL.StringReader.IStringReader.Threshold
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern int Matrox.ActiveMIL.StringReader.IStringReaderControl.Threshold
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ThickeningIterations is an int count. No lower or upper bound is enforced on this side,
        /// so zero or negative values are passed as given.
        /// </summary>
        extern int Matrox.ActiveMIL.StringReader.IStringReader.ThickeningIterations
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern int Matrox.ActiveMIL.StringReader.IStringReaderControl.ThickeningIterations
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// The explicit StopRead forwards to the component with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.StopRead();

        /// <summary>
        /// The explicit StopAnalyze is parameterless and void, like its public counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.StopAnalyze();

        /// <summary>
        /// Fontless is a get-only, non-browsable property returning the StringReaderFontless
        /// interface as a wrapped pointer.
        /// </summary>
        extern Matrox.ActiveMIL.StringReader.StringReaderFontless Matrox.ActiveMIL.StringReader.IStringReader.Fontless
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.StringReader.StringReaderFontless Matrox.ActiveMIL.StringReader.IStringReaderControl.Fontless
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The explicit AboutBox carries no DispId here; calls through IStringReader use that
        /// interface's own declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.StringReader.IStringReader.AboutBox();
    }

    /// <summary>
    /// StrAllConstants is a single-member enum. Its value, 1073741824, is 2 to the 30th power.
    /// </summary>
    public enum StrAllConstants
    {

        strAll = 1073741824,
    }

    /// <summary>
    /// StrAnyConstants is a single-member enum whose value reappears as strAnyCharacter in
    /// StrConstraintTypeConstants.
    /// </summary>
    public enum StrAnyConstants
    {

        /// <summary>
        /// 285212672 is the same number as strAnyCharacter, so the two compare equal once converted
        /// to int.
        /// </summary>
        strAny = 285212672,
    }

    /// <summary>
    /// StrBaselineValueConstants has two members that differ by exactly one.
    /// </summary>
    public enum StrBaselineValueConstants
    {

        /// <summary>
        /// strBaselineValueNone is 134217728, which is 2 to the 27th power.
        /// </summary>
        strBaselineValueNone = 134217728,

        /// <summary>
        /// strBaselineValueAutoCompute is 134217729, one more than strBaselineValueNone. It has the
        /// same value as strCharacterTypeAutoCompute.
        /// </summary>
        strBaselineValueAutoCompute = 134217729,
    }

    /// <summary>
    /// StrCharacterEncodingTypeConstants has no member equal to 0, yet
    /// default(StrCharacterEncodingTypeConstants) is 0. An unassigned field of this type therefore
    /// matches neither Ascii (1) nor Unicode (2).
    /// </summary>
    public enum StrCharacterEncodingTypeConstants
    {

        strCharacterEncodingAscii = 1,

        strCharacterEncodingUnicode = 2,
    }

    /// <summary>
    /// StrCharacterTypeConstants mixes a large auto-compute value with small and mid-sized values,
    /// so its members are distinct ints rather than bits meant to be combined.
    /// </summary>
    public enum StrCharacterTypeConstants
    {

        /// <summary>
        /// strCharacterTypeAutoCompute is 134217729, the same int as strBaselineValueAutoCompute.
        /// </summary>
        strCharacterTypeAutoCompute = 134217729,

        strCharacterTypeRegular = 131072,

        /// <summary>
        /// strCharacterTypePunctuation is 1, while strCharacterTypeRegular (131072) shares its
        /// value with strLetters.
        /// </summary>
        strCharacterTypePunctuation = 1,
    }

    /// <summary>
    /// Several members of StrConstraintTypeConstants are bitwise unions of others, as the worked
    /// values below show. Comparing with == therefore distinguishes the combined sets from their
    /// parts.
    /// </summary>
    public enum StrConstraintTypeConstants
    {

        /// <summary>
        /// strAnyCharacter repeats strAny's value, 285212672.
        /// </summary>
        strAnyCharacter = 285212672,

        strLetters = 131072,

        strDigits = 262144,

        /// <summary>
        /// strUppercaseLetters is 196608 (0x30000), which includes the strLetters bit 131072
        /// (0x20000).
        /// </summary>
        strUppercaseLetters = 196608,

        /// <summary>
        /// strLowercaseLetters is 163840 (0x28000), which also includes the strLetters bit 0x20000.
        /// </summary>
        strLowercaseLetters = 163840,

        /// <summary>
        /// strLettersAndDigits is 393216, which is strLetters | strDigits: 131072 + 262144.
        /// </summary>
        strLettersAndDigits = 393216,

        /// <summary>
        /// strUppercaseAndDigits is 458752, which is strUppercaseLetters | strDigits: 196608 +
        /// 262144.
        /// </summary>
        strUppercaseAndDigits = 458752,

        /// <summary>
        /// strLowercaseAndDigits is 425984, which is strLowercaseLetters | strDigits: 163840 +
        /// 262144.
        /// </summary>
        strLowercaseAndDigits = 425984,
    }

    /// <summary>
    /// StrDefaultConstants is the source of the default value the Modified methods above pass.
    /// </summary>
    public enum StrDefaultConstants
    {

        /// <summary>
        /// strDefault is 268435456, which is 2 to the 28th power.
        /// </summary>
        strDefault = 268435456,
    }

    /// <summary>
    /// The four Str...Draw...OperationConstants enums reuse the same two values, 907 and 1048576. A
    /// value from one therefore equals its counterpart in the others when compared as int.
    /// </summary>
    public enum StrDrawCharacterOperationConstants
    {

        /// <summary>
        /// The bits of 907 (0x38B) do not overlap those of 1048576 (0x100000), so ORing the two
        /// members of this enum gives 1049483 and keeps both.
        /// </summary>
        strDrawCharacter = 907,

        /// <summary>
        /// 1048576 is 2 to the 20th power, a single bit.
        /// </summary>
        strCharacterOriginalPosition = 1048576,
    }

    /// <summary>
    /// StrDrawCharactersOperationConstants has the same two values as
    /// StrDrawCharacterOperationConstants under plural names.
    /// </summary>
    public enum StrDrawCharactersOperationConstants
    {

        strDrawCharacters = 907,

        strCharactersOriginalPosition = 1048576,
    }

    /// <summary>
    /// StrDrawFontOperationConstants has the same 907 and 1048576 pair, named for fonts.
    /// </summary>
    public enum StrDrawFontOperationConstants
    {

        strDrawFontCharacters = 907,

        strFontOriginalPosition = 1048576,
    }

    /// <summary>
    /// StrDrawFontsOperationConstants has the same pair again, for the plural fonts case.
    /// </summary>
    public enum StrDrawFontsOperationConstants
    {

        strDrawFontsCharacters = 907,

        strFontsOriginalPosition = 1048576,
    }

    /// <summary>
    /// Each member of StrDrawResultOperationConstants is a distinct single bit, 1 through 32. ORing
    /// all six gives 63, and any subset has a unique sum. The members are not declared in numeric
    /// order: CharacterPosition (16) comes before CharacterBox (8).
    /// </summary>
    public enum StrDrawResultOperationConstants
    {

        /// <summary>
        /// strDrawResultString is 1, the lowest bit.
        /// </summary>
        strDrawResultString = 1,

        strDrawResultStringContour = 2,

        strDrawResultStringBox = 4,

        strDrawResultCharacterPosition = 16,

        strDrawResultCharacterBox = 8,

        strDrawResultFontString = 32,
    }

    /// <summary>
    /// StrDrawResultsOperationConstants has the same six bit values as
    /// StrDrawResultOperationConstants, one to one, under plural names.
    /// </summary>
    public enum StrDrawResultsOperationConstants
    {

        /// <summary>
        /// strDrawResultsStrings is 1, matching strDrawResultString. Note that StringsBoxes (4) is
        /// declared before StringsContour (2).
        /// </summary>
        strDrawResultsStrings = 1,

        strDrawResultsStringsBoxes = 4,

        strDrawResultsStringsContour = 2,

        strDrawResultsCharactersPositions = 16,

        strDrawResultsCharactersBoxes = 8,

        strDrawResultsFontString = 32,
    }

    /// <summary>
    /// StrEnableDisableConstants uses negative sentinel values two apart, so they are not bit flags
    /// and are compared by equality.
    /// </summary>
    public enum StrEnableDisableConstants
    {

        /// <summary>
        /// strDisable is -9999 and strEnable is -9997.
        /// </summary>
        strDisable = -9999,

        strEnable = -9997,
    }

    /// <summary>
    /// StrFontInquireAndControlConstants has only one member.
    /// </summary>
    public enum StrFontInquireAndControlConstants
    {

        /// <summary>
        /// strFontNotApplicable is 0, so it is also default(StrFontInquireAndControlConstants).
        /// </summary>
        strFontNotApplicable = 0,
    }

    /// <summary>
    /// The first four widths in StrFontSpaceWidthConstants are whole multiples of 16777216 (2 to
    /// the 24th power): 1, 2, 3 and 4 times that value.
    /// </summary>
    public enum StrFontSpaceWidthConstants
    {

        /// <summary>
        /// 16777216 is one times the 2 to the 24th power step. strMeanCharacterWidth is twice it
        /// and strMaximumCharacterWidth three times it.
        /// </summary>
        strMinimumCharacterWidth = 16777216,

        strMeanCharacterWidth = 33554432,

        strMaximumCharacterWidth = 50331648,

        strQuarterMaximumCharacterWidth = 67108864,

        /// <summary>
        /// strInfiniteCharacterWidth is -1, which has every bit set in two's complement. It is not
        /// on the 16777216 ladder above.
        /// </summary>
        strInfiniteCharacterWidth = -1,
    }

    /// <summary>
    /// StrFontTypeConstants has a single member.
    /// </summary>
    public enum StrFontTypeConstants
    {

        /// <summary>
        /// strFontTypeUserDefined is 21.
        /// </summary>
        strFontTypeUserDefined = 21,
    }

    /// <summary>
    /// StrForegroundConstants members are single bits: 256 for black and 128 for white.
    /// </summary>
    public enum StrForegroundConstants
    {

        strForegroundBlack = 256,

        strForegroundWhite = 128,

        /// <summary>
        /// strForegroundBlackOrWhite is its own bit, 512, not the OR of the other two, which would
        /// be 384.
        /// </summary>
        strForegroundBlackOrWhite = 512,
    }
}

#pragma warning restore 1591
