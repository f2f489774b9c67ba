/*
 * Wraps a COM application-defaults object for .NET code. The class is a ComImport wrapper and
 * every member is extern with InternalCall, so the runtime creates the COM object from the class
 * GUID and forwards each call to it, marshaling strings as BSTRs and Struct-marked objects as
 * VARIANTs. Public virtual methods carry dispatch ids and serve callers of the class itself.
 * Explicit implementations of IApplicationDefaults and IApplicationDefaultsControl repeat the same
 * members for callers holding those interfaces. The managed side holds no state: every property
 * read or write goes to the COM object.
 */
namespace Matrox.ActiveMIL
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface value 0 is ClassInterfaceType.None, so no class interface is generated and
    /// callers reach members through the listed interfaces. TypeLibType 0x26 combines the
    /// well-known flags FCanCreate, FLicensed and FControl. The ComSourceInterfaces string names
    /// the event source interface, and the double null ends the name list.
    /// </summary>
    [ClassInterface((short) 0),
     System.Runtime.InteropServices.Guid("E1208DEA-A783-11D0-9161-00A024D24992"), TypeLibType((short) 0x26), ComSourceInterfaces("Matrox.ActiveMIL.IApplicationDefaultsEvents\0\0"),
     ComImport]
    public class MApplicationDefaultsClass : IApplicationDefaultsControl, MApplicationDefaults, IApplicationDefaultsEvents_Event, IApplicationDefaults
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Returns an IDispatch pointer as a plain object, so the caller must cast it or use late
        /// binding. The ProgID string crosses as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern object CreateObject([In] [MarshalAs(UnmanagedType.BStr)] string ProgID, [In] bool Allocate);
        /// <summary>
        /// C# compiles an optional argument's default into each call site. Callers that omit
        /// ModificationType therefore pass 0x10000000 as written here, and changing this default
        /// has no effect on callers that are already compiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Modified([In] int ModificationType = 0x10000000);
        /// <summary>
        /// Every parameter has a default, so ShowPropertyPages() with no arguments passes
        /// appAllPropertyPages, an empty caption, 0 for hWndParent and true for Reserved. As with
        /// Modified, these values are fixed in each caller at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void ShowPropertyPages([In] AppPropertyPagesConstants Pages = AppPropertyPagesConstants.appAllPropertyPages, [MarshalAs(UnmanagedType.BStr), In] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// The result crosses as a VARIANT and comes back as a boxed object. Its runtime type
        /// depends on what the COM object returns for the constant asked, so callers must cast it
        /// to match.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern object Inquire([In] AppInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// ControlFlag is marshaled as a VARIANT built from the boxed value's runtime type. For
        /// example, a boxed int becomes a 4-byte integer variant and a boxed bool becomes a variant
        /// boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Control([In] AppInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct), In] object ControlFlag);
        /// <summary>
        /// TypeLibFunc 0x440 marks this method hidden and non-browsable. It shares dispatch id 3
        /// with the overload below: this overload takes the string and the other returns it, so
        /// together they form the write and read of one dispatch member.
        /// </summary>
        [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Name_Deprecated([MarshalAs(UnmanagedType.BStr), In] string retval);
        /// <summary>
        /// Same dispatch id 3 as the overload above, returning the string as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern string Name_Deprecated();
        /// <summary>
        /// TypeLibFunc 0x40 hides the method from browsers. The property name is passed as a BSTR
        /// and the answer comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(14)]
        public virtual extern bool CanChangePropertyNow([MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// Hidden method with dispatch id 10000. Its partner CreationBeginning uses id 10001.
        /// </summary>
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(10000)]
        public virtual extern void CreationComplete();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(10001)]
        public virtual extern void CreationBeginning();
        /// <summary>
        /// Hidden method. The int result is whatever the COM object returns for the given thread
        /// id, type and value.
        /// </summary>
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int ControlThread([In] int ControlID, [In] AppControlThreadTypeConstants ControlType, [In] AppControlThreadValueConstants ControlValue);

        /// <summary>
        /// The same property is implemented separately for each interface. Each block is its own
        /// extern entry, so a call through IApplicationDefaults and a call through
        /// IApplicationDefaultsControl each go through that interface's own slot. TypeLibFunc 4
        /// marks the accessors bindable.
        /// </summary>
        extern bool IApplicationDefaults.ProcessingCompensation
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// The IApplicationDefaultsControl counterpart of the property above.
        /// </summary>
        extern bool IApplicationDefaultsControl.ProcessingCompensation
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-write flag with bindable accessors. Its value is held by the COM object, not by
        /// this wrapper.
        /// </summary>
        extern bool IApplicationDefaults.MemoryCompensation
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IApplicationDefaultsControl.MemoryCompensation
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
        extern void IApplicationDefaults.Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IApplicationDefaults.Name_Deprecated();

        /// <summary>
        /// Getter only, so the property is read-only through this interface. The returned interface
        /// pointer arrives wrapped as a runtime-callable wrapper. TypeLibFunc 0x400 marks it
        /// non-browsable.
        /// </summary>
        extern AvailableSystems IApplicationDefaults.AvailableSystems
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern AvailableSystems IApplicationDefaultsControl.AvailableSystems
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns the timer object as an interface pointer. There is no setter, so callers cannot
        /// replace it.
        /// </summary>
        extern ApplicationTimer IApplicationDefaults.Timer
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ApplicationTimer IApplicationDefaultsControl.Timer
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The explicit interface members carry no DispId. Their dispatch identity comes from the
        /// interface declaration, not from this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IApplicationDefaults.Control([In] AppInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IApplicationDefaults.Inquire([In] AppInquireAndControlConstants ParamToInquire);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        extern int IApplicationDefaults.ControlThread([In] int ControlID, [In] AppControlThreadTypeConstants ControlType, [In] AppControlThreadValueConstants ControlValue);

        /// <summary>
        /// A call through an IApplicationDefaults reference takes its omitted-argument default from
        /// the interface's declaration, not from this line. Keep the two defaults equal, or the
        /// same omitted call will pass different values depending on the static type used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IApplicationDefaults.Modified([In] int ModificationType = 0x10000000);

        /// <summary>
        /// Hidden and non-browsable read-write flag (TypeLibFunc 0x440), exposed on both
        /// interfaces.
        /// </summary>
        extern bool IApplicationDefaults.MultiThreadedEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        extern bool IApplicationDefaultsControl.MultiThreadedEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            [param: In]
            set;
        }

        /// <summary>
        /// Explicit form of CreateObject. The result is likewise an untyped IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IApplicationDefaults.CreateObject([In] [MarshalAs(UnmanagedType.BStr)] string ProgID, [In] bool Allocate);

        /// <summary>
        /// Read-only, non-browsable access to the default graphic context as an interface pointer.
        /// </summary>
        extern IGraphicContext IApplicationDefaults.DefaultGraphicContext
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IGraphicContext IApplicationDefaultsControl.DefaultGraphicContext
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The defaults here follow the same compile-time rule as on Modified, taken from whichever
        /// declaration the caller's static type selects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IApplicationDefaults.ShowPropertyPages([In] AppPropertyPagesConstants Pages = AppPropertyPagesConstants.appAllPropertyPages, [In] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        extern bool IApplicationDefaults.CanChangePropertyNow([MarshalAs(UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// Bindable read-write flag, with a separate extern entry for each interface.
        /// </summary>
        extern bool IApplicationDefaults.ResultsValidation
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IApplicationDefaultsControl.ResultsValidation
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only string returned as a BSTR.
        /// </summary>
        extern string IApplicationDefaults.ActiveMILImagesPath
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IApplicationDefaultsControl.ActiveMILImagesPath
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only double returned by the COM object.
        /// </summary>
        extern double IApplicationDefaults.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern double IApplicationDefaultsControl.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        /// <summary>
        /// Read-only, non-browsable interface object returned as a wrapper.
        /// </summary>
        extern NonPagedMemory IApplicationDefaults.NonPagedMemory
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern NonPagedMemory IApplicationDefaultsControl.NonPagedMemory
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only int returned by the COM object.
        /// </summary>
        extern int IApplicationDefaults.DirectXVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        extern int IApplicationDefaultsControl.DirectXVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
        }

        /// <summary>
        /// Bindable read-write flag, implemented once per interface.
        /// </summary>
        extern bool IApplicationDefaults.UseRemotePath
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        extern bool IApplicationDefaultsControl.UseRemotePath
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }

        /// <summary>
        /// The type name MultiProcesing is spelled this way in its declaration and must stay so for
        /// this member to compile.
        /// </summary>
        extern MultiProcesing IApplicationDefaults.MultiProcessing
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern MultiProcesing IApplicationDefaultsControl.MultiProcessing
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only string returned as a BSTR, mirroring ActiveMILImagesPath.
        /// </summary>
        extern string IApplicationDefaults.ActiveMILContextsPath
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IApplicationDefaultsControl.ActiveMILContextsPath
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit form of AboutBox, reached through the IApplicationDefaults interface slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IApplicationDefaults.AboutBox();

        /// <summary>
        /// The hidden creation methods are exposed only on IApplicationDefaults and on the class,
        /// not on IApplicationDefaultsControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        extern void IApplicationDefaults.CreationComplete();

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        extern void IApplicationDefaults.CreationBeginning();

        /// <summary>
        /// Hidden, non-browsable read-only flag supplied by the COM object.
        /// </summary>
        extern bool IApplicationDefaults.IsNewObject
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
        }

        extern bool IApplicationDefaultsControl.IsNewObject
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
            get;
        }
    }
}
