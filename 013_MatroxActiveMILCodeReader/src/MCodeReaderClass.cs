/*
 * Exposes a native COM code-reader object to .NET. The runtime creates that object from the class
 * id on the type and forwards every extern member to it, so no managed logic runs in this class.
 * The public methods carry dispatch ids for late-bound and control-host callers. The ICodeReader
 * and ICodeReaderControl members are explicit implementations, reachable only through a variable
 * typed as that interface. Strings cross as BSTRs, object arguments as VARIANTs, and sub-objects
 * such as the owner system and image as IDispatch pointers. Each property is declared once per
 * interface, and both copies call into the same native instance.
 */
namespace Matrox.ActiveMIL.CodeReader {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("E019669C-B814-4C1A-A890-E311116EAB0F")]
    [TypeLibType(((short)(38)))]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("Matrox.ActiveMIL.CodeReader.ICodeReaderEvents\0\0")]
    public partial class MCodeReaderClass : ICodeReaderControl, MCodeReader, ICodeReaderEvents_Event, ICodeReader {
        
        /// <summary>
        /// Shares dispatch id 2 with the overload below. This one sends a string to the object and
        /// that one reads a string back, so together they act as a put/get pair exposed as methods.
        /// TypeLibFunc 1088 is FNonBrowsable (1024) plus FHidden (64), so the type library marks
        /// both as hidden and non-browsable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [TypeLibFunc(((short)(1088)))]
        public virtual extern void Name_Deprecated([In()] [MarshalAs(UnmanagedType.BStr)] string retval);
        
        /// <summary>
        /// Reading half of dispatch id 2. The marshaler turns the returned BSTR into a managed
        /// string and frees the native one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(((short)(1088)))]
        public virtual extern string Name_Deprecated();
        
        /// <summary>
        /// Forwarded directly to the native object. No managed code checks IsAllocated first, so
        /// the outcome of a repeated call is decided natively. A failing HRESULT surfaces in
        /// managed code as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void Allocate();
        
        /// <summary>
        /// Counterpart to Allocate. The managed wrapper itself stays usable as a reference
        /// afterwards, because releasing the COM object is left to the runtime callable wrapper and
        /// to garbage collection or Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void Free();
        
        /// <summary>
        /// The result comes back as a VARIANT (UnmanagedType.Struct) and is unboxed to whatever
        /// managed type the native side stored in it. Callers therefore have to cast according to
        /// the constant they asked about.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Inquire([In()] CodeReaderInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// ControlValue goes out as a VARIANT, so a boxed primitive, a string or a COM object all
        /// compile. Whether the value suits ControlType is not checked by the compiler; only the
        /// native side can refuse it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void Control([In()] CodeReaderInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// When the caller omits ModificationType, the C# compiler inserts 268435456 at the call
        /// site. Editing this default therefore does not change what already compiled callers send.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Modified([In()] int ModificationType = 268435456);
        
        /// <summary>
        /// Defaults are baked into callers in the same way as for Modified: all pages, an empty
        /// caption, a zero parent handle and Reserved set to true. hWndParent is a 32-bit int, so
        /// on a 64-bit process a window handle has to be narrowed by the caller before passing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void ShowPropertyPages([In()] CodeReaderPropertyPagesConstants Pages = CodeReaderPropertyPagesConstants.crAllPropertyPages, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In()] int hWndParent = 0, [In()] bool Reserved = true);
        
        /// <summary>
        /// Flag 64 (FHidden) hides this from type-library browsers, but it stays public, so managed
        /// code can call it. The property name is sent as a BSTR and matched on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [TypeLibFunc(((short)(64)))]
        public virtual extern bool CanChangePropertyNow([In()] [MarshalAs(UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Flag 4 marks the member bindable in the type library. The size is computed natively for
        /// the given Version and returned as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [TypeLibFunc(((short)(4)))]
        public virtual extern int StreamSize([In()] double Version);
        
        /// <summary>
        /// Sends the path as a BSTR; the file is read by the native object. A failure comes back as
        /// an exception raised from the failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The argument is marshaled as a VARIANT by reference in both directions. It may therefore
        /// hold a byte array or a string, as its name says, and the native side can write a
        /// different value back into the caller's variable. StreamType is passed alongside as a
        /// plain enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void LoadStream([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In()] CodeReaderStreamTypeConstants StreamType);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any input must come from state already set on
        /// the object, and any outcome has to be read back through its properties afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void Read();
        
        /// <summary>
        /// Writes to the path given as a BSTR. Unlike SaveStream it takes no Version argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The VARIANT is passed by reference both ways, so the native side can replace the
        /// caller's variable, for example with a byte array. Version is a double, the same type
        /// StreamSize takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void SaveStream([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In()] CodeReaderStreamTypeConstants StreamType, [In()] double Version);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void StopRead();
        
        /// <summary>
        /// StringToGrade is sent as a BSTR and nothing is returned. Any grade produced has to be
        /// read back from the object's properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern void Verify([In()] [MarshalAs(UnmanagedType.BStr)] string StringToGrade);
        
        /// <summary>
        /// Dispatch id -552 is the standard OLE id for an about box, which lets control containers
        /// invoke it without knowing this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Read-only, and reachable only after casting to ICodeReader. The ICodeReaderControl copy
        /// below is a second explicit implementation that calls the same native object.
        /// </summary>
        extern int ICodeReader.MilID {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int ICodeReaderControl.MilID {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Explicit ICodeReader versions of the Name_Deprecated pair. They carry the same hidden
        /// and non-browsable flags as the public ones but no DispId attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1088)))]
        extern void ICodeReader.Name_Deprecated([In()] [MarshalAs(UnmanagedType.BStr)] string retval);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1088)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ICodeReader.Name_Deprecated();
        
        /// <summary>
        /// Each bool property here has a getter and a setter on both interfaces. The value crosses
        /// COM as a VARIANT_BOOL, which the marshaler converts to and from a managed bool.
        /// </summary>
        extern bool ICodeReader.AutomaticAllocation {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern bool ICodeReaderControl.AutomaticAllocation {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern bool ICodeReader.PropertyValidation {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern bool ICodeReaderControl.PropertyValidation {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Only a getter exists, so this state can change only through other calls into the native
        /// object.
        /// </summary>
        extern bool ICodeReader.IsAllocated {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ICodeReaderControl.IsAllocated {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Marshaled as IDispatch in both directions and flagged 1024 (FNonBrowsable). The setter
        /// accepts any object that exposes IDispatch; a managed object passed here is given a COM
        /// callable wrapper.
        /// </summary>
        extern object ICodeReader.OwnerSystem {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        extern object ICodeReaderControl.OwnerSystem {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// A BSTR-typed alternative to the OwnerSystem object reference. Flag 4 makes it bindable
        /// rather than hidden.
        /// </summary>
        extern string ICodeReader.OwnerSystemName {
            [TypeLibFunc(((short)(4)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ICodeReaderControl.OwnerSystemName {
            [TypeLibFunc(((short)(4)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Uses the same IDispatch marshaling as OwnerSystem. ImageName below is its string-typed
        /// counterpart on each interface.
        /// </summary>
        extern object ICodeReader.Image {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        extern object ICodeReaderControl.Image {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        extern string ICodeReader.ImageName {
            [TypeLibFunc(((short)(4)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ICodeReaderControl.ImageName {
            [TypeLibFunc(((short)(4)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returned as a COM interface pointer (UnmanagedType.Interface) typed as
        /// CodeReaderResults. The caller therefore receives a runtime callable wrapper over the
        /// native results object.
        /// </summary>
        extern CodeReaderResults ICodeReader.Results {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern CodeReaderResults ICodeReaderControl.Results {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The ICodeReader methods from here on mirror the public ones but without DispId
        /// attributes. A call through a variable typed as ICodeReader lands here, while a call
        /// through an MCodeReaderClass reference lands on the public versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.Allocate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.Free();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICodeReader.Inquire([In()] CodeReaderInquireAndControlConstants ParamToInquire);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.Control([In()] CodeReaderInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// Repeats the default of the public overload. Optional defaults come from the static type
        /// at the call site, so the public and interface versions must be kept equal by hand.
        /// Otherwise callers send different values depending on how they hold the reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.Modified([In()] int ModificationType = 268435456);
        
        /// <summary>
        /// Hidden and non-browsable (1088) on both interfaces. The text is exchanged as a BSTR in
        /// each direction.
        /// </summary>
        extern string ICodeReader.ScriptText {
            [TypeLibFunc(((short)(1088)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1088)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ICodeReaderControl.ScriptText {
            [TypeLibFunc(((short)(1088)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1088)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Getter only, returning an IDispatch pointer that late-bound callers can invoke by member
        /// name.
        /// </summary>
        extern object ICodeReader.Script {
            [TypeLibFunc(((short)(1088)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern object ICodeReaderControl.Script {
            [TypeLibFunc(((short)(1088)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same defaults as the public ShowPropertyPages. As with Modified, the two sets have to be
        /// changed together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.ShowPropertyPages([In()] CodeReaderPropertyPagesConstants Pages = CodeReaderPropertyPagesConstants.crAllPropertyPages, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In()] int hWndParent = 0, [In()] bool Reserved = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        extern bool ICodeReader.CanChangePropertyNow([In()] [MarshalAs(UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Read-only interface pointer. With no setter, the object it returns can only be changed
        /// through its own members, not by assigning this property.
        /// </summary>
        extern CodeReaderCodeModels ICodeReader.CodeModels {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern CodeReaderCodeModels ICodeReaderControl.CodeModels {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The int tuning properties from here on are plain 32-bit values with get and set. No
        /// managed range check exists, so an unacceptable value can only be refused by the native
        /// setter, which would show up as an exception.
        /// </summary>
        extern int ICodeReader.ImageThreshold {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern int ICodeReaderControl.ImageThreshold {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int ICodeReader.MinimumContrast {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern int ICodeReaderControl.MinimumContrast {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int ICodeReader.ScanlineHeight {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern int ICodeReaderControl.ScanlineHeight {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int ICodeReader.ScanlineStep {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern int ICodeReaderControl.ScanlineStep {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern bool ICodeReader.SearchAngleModeEnabled {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern bool ICodeReaderControl.SearchAngleModeEnabled {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Getter only. The region object is obtained once and then adjusted through its own
        /// members.
        /// </summary>
        extern RegionOfInterest ICodeReader.SearchRegion {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern RegionOfInterest ICodeReaderControl.SearchRegion {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Typed as the CodeReaderSpeedConstants enum. An integer cast to it that matches no named
        /// value still compiles and is passed on as its underlying number without any managed
        /// check.
        /// </summary>
        extern CodeReaderSpeedConstants ICodeReader.Speed {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern CodeReaderSpeedConstants ICodeReaderControl.Speed {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(4)))]
        extern int ICodeReader.StreamSize([In()] double Version);
        
        /// <summary>
        /// A double, so fractional values can be set, unlike the int tuning properties.
        /// </summary>
        extern double ICodeReader.Timeout {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern double ICodeReaderControl.Timeout {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Settable int on both interfaces. A zero or negative value is passed through unchanged,
        /// because nothing managed validates it.
        /// </summary>
        extern int ICodeReader.TotalNumberOfCodes {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern int ICodeReaderControl.TotalNumberOfCodes {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The persistence and reading entries for ICodeReader follow, one for each public method
        /// from Load through Verify.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.Load([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Same in/out VARIANT by reference as the public LoadStream, so the caller's variable may
        /// be replaced by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.LoadStream([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In()] CodeReaderStreamTypeConstants StreamType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.Read();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.Save([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.SaveStream([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In()] CodeReaderStreamTypeConstants StreamType, [In()] double Version);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.StopRead();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.Verify([In()] [MarshalAs(UnmanagedType.BStr)] string StringToGrade);
        
        /// <summary>
        /// Getter only, returning a CodeReaderAperture interface pointer wrapped for managed use.
        /// </summary>
        extern CodeReaderAperture ICodeReader.Aperture {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern CodeReaderAperture ICodeReaderControl.Aperture {
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Minimum and maximum are set independently, and no managed code keeps the minimum below
        /// the maximum. A pair set in the wrong order is left to the native object to accept or
        /// refuse.
        /// </summary>
        extern int ICodeReader.MinimumCalibratedReflectance {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern int ICodeReaderControl.MinimumCalibratedReflectance {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int ICodeReader.MaximumCalibratedReflectance {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern int ICodeReaderControl.MaximumCalibratedReflectance {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A double on both interfaces. Setting zero or a negative value is not checked anywhere in
        /// managed code.
        /// </summary>
        extern double ICodeReader.PixelSizeInMillimeters {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        extern double ICodeReaderControl.PixelSizeInMillimeters {
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(4)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Explicit AboutBox for ICodeReader. Unlike the public one, it carries no DispId
        /// attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICodeReader.AboutBox();
    }
}
