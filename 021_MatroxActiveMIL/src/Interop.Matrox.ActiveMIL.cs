#pragma warning disable 1591

namespace Matrox.ActiveMIL
{
    /// <summary>
    /// The GUID is the IID the runtime passes to QueryInterface when a COM object is cast to this
    /// interface, so changing it makes the cast throw InvalidCastException. The type flag 4160 is
    /// TypeLibTypeFlags.FDual plus FDispatchable, so callers can bind through the vtable or through
    /// IDispatch.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("E1208DE8-A783-11D0-9161-00A024D24992")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface IApplicationDefaults : global::Matrox.ActiveMIL.IApplication
    {
        /// <summary>
        /// The get and set accessors share DispId 1, forming a COM propget/propput pair on one
        /// property. Function flag 4 is FBindable; the same flag recurs on the other bool and
        /// read-only value properties below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        bool ProcessingCompensation
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
            // The In attribute marshals the value one way, from caller to server, with nothing
            // copied back.
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        bool MemoryCompensation
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Put half of a property exposed as two methods sharing DispId 3; the parameter named
        /// retval carries the new value as a BSTR. Flag 1088 is FHidden plus FNonBrowsable, so type
        /// browsers do not list it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1088)]
        void Name_Deprecated([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);

        /// <summary>
        /// Get half of the DispId 3 pair. The two declarations each occupy their own vtable slot in
        /// declaration order, so swapping them would send each early-bound call to the other slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1088)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Name_Deprecated();

        /// <summary>
        /// Read-only; the returned interface pointer is wrapped as AvailableSystems. Flag 1024 is
        /// FNonBrowsable, which the other object-returning properties here also carry.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        global::Matrox.ActiveMIL.AvailableSystems AvailableSystems
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only getter returning the ApplicationTimer wrapper as a COM interface pointer;
        /// there is no setter, so assigning the property does not compile.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        global::Matrox.ActiveMIL.ApplicationTimer Timer
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Takes a selector from AppInquireAndControlConstants and a value that travels as a
        /// VARIANT, so one signature carries any setting type; the boxed object's runtime type
        /// picks the VARIANT type, e.g. an int becomes VT_I4 and a string VT_BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void Control(
                        [global::System.Runtime.InteropServices.In()] global::Matrox.ActiveMIL.AppInquireAndControlConstants ControlType, 
                        [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlFlag);

        /// <summary>
        /// Uses the same selector enum as Control and returns a VARIANT unmarshalled into a boxed
        /// object, so callers must cast: (int)Inquire(x) throws InvalidCastException if the server
        /// hands back a double.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Inquire(
                        [global::System.Runtime.InteropServices.In()] global::Matrox.ActiveMIL.AppInquireAndControlConstants ParamToInquire);

        /// <summary>
        /// Hidden from browsers by flag 64 (FHidden). Takes an integer id and two enum values by
        /// value and returns the server's int result directly, with no VARIANT involved.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        int ControlThread(
                        [global::System.Runtime.InteropServices.In()] int ControlID, 
                        [global::System.Runtime.InteropServices.In()] global::Matrox.ActiveMIL.AppControlThreadTypeConstants ControlType, 
                        [global::System.Runtime.InteropServices.In()] global::Matrox.ActiveMIL.AppControlThreadValueConstants ControlValue);

        /// <summary>
        /// The parameter is optional; when a caller omits it, the C# compiler inserts the
        /// DefaultParameterValue, so Modified() sends 0x10000000 while Modified(5) sends 5.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void Modified(
                        [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue((int)0x10000000)] int ModificationType);

        /// <summary>
        /// Hidden and non-browsable (1088) read/write bool sharing DispId 10 between its accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        bool MultiThreadedEvents
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1088)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1088)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ProgID goes across as a BSTR and the result comes back as a bare IDispatch pointer typed
        /// object, so its members are reachable only by casting to an imported interface or through
        /// late binding such as dynamic.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateObject(
                        [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ProgID, 
                        [global::System.Runtime.InteropServices.In()] bool Allocate);

        /// <summary>
        /// Returns the IGraphicContext interface pointer, wrapped on the managed side; read-only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        global::Matrox.ActiveMIL.IGraphicContext DefaultGraphicContext
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Every parameter is optional: a bare ShowPropertyPages() call sends appAllPropertyPages,
        /// an empty caption, 0 for hWndParent and true for Reserved. hWndParent is a 32-bit int, so
        /// a handle held as IntPtr has to be converted before it is passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        void ShowPropertyPages(
                        [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(global::Matrox.ActiveMIL.AppPropertyPagesConstants.appAllPropertyPages)] global::Matrox.ActiveMIL.AppPropertyPagesConstants Pages, 
                        [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] string Caption, 
                        [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue((int)0)] int hWndParent, 
                        [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool Reserved);

        /// <summary>
        /// Hidden (flag 64); the property name is passed as a BSTR and the server's answer returns
        /// as a plain bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        bool CanChangePropertyNow(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// Bindable bool property with get and set sharing DispId 15.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        bool ResultsValidation
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Read-only BSTR string; the getter has no setter counterpart in this interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        string ActiveMILImagesPath
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only double, returned by value from the getter with DispId 17.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        double Version
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
        }

        /// <summary>
        /// Read-only; returns the NonPagedMemory wrapper through an interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        global::Matrox.ActiveMIL.NonPagedMemory NonPagedMemory
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(18)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only int, returned by value; the interface offers no way to change it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        int DirectXVersion
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(19)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
        }

        /// <summary>
        /// Bindable read/write bool; both accessors use DispId 20.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        bool UseRemotePath
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(20)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(20)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The property is named MultiProcessing while its wrapper type is MultiProcesing; callers
        /// reference each by its own spelling.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        global::Matrox.ActiveMIL.MultiProcesing MultiProcessing
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(21)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only BSTR string, shaped like ActiveMILImagesPath but under DispId 22.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        string ActiveMILContextsPath
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(22)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that OLE containers invoke to show an About
        /// dialog.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();

        /// <summary>
        /// Hidden (flag 64), taking nothing and returning nothing; the high DispId 10000 keeps it
        /// apart from the 1 to 22 range used above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10000)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        void CreationComplete();

        /// <summary>
        /// Hidden like CreationComplete, one DispId higher; the interface itself does not enforce
        /// any call order between the two.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10001)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        void CreationBeginning();

        /// <summary>
        /// Hidden, non-browsable read-only bool with no setter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10002)]
        bool IsNewObject
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(10002)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1088)]
            get;
        }
    }
    
    /// <summary>
    /// Redeclares every member of IApplicationDefaults with the same DispIds in the same order,
    /// because a ComImport interface's vtable holds only the members it declares itself; the copy
    /// gives this IID the same slot layout. Flag 4176 adds FHidden to the dual and dispatchable
    /// flags.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("CCB6B300-83F5-4E80-B048-60850E437723")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4176)]
    public interface IApplicationDefaultsControl : global::Matrox.ActiveMIL.IApplicationDefaults
    {
        /// <summary>
        /// When a variable is typed as this interface, C# binds to this copy rather than the base
        /// one, so the call goes through this interface's own vtable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        bool ProcessingCompensation
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        bool MemoryCompensation
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The put/get split keeps the same order as in the base interface; both copies must stay
        /// in step or early-bound calls through one IID land in different slots than through the
        /// other.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1088)]
        void Name_Deprecated([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1088)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Name_Deprecated();

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        global::Matrox.ActiveMIL.AvailableSystems AvailableSystems
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        global::Matrox.ActiveMIL.ApplicationTimer Timer
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Same selector and VARIANT value as the base Control; any change to the parameter list
        /// has to be mirrored in both interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void Control(
                        [global::System.Runtime.InteropServices.In()] global::Matrox.ActiveMIL.AppInquireAndControlConstants ControlType, 
                        [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlFlag);

        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Inquire(
                        [global::System.Runtime.InteropServices.In()] global::Matrox.ActiveMIL.AppInquireAndControlConstants ParamToInquire);

        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        int ControlThread(
                        [global::System.Runtime.InteropServices.In()] int ControlID, 
                        [global::System.Runtime.InteropServices.In()] global::Matrox.ActiveMIL.AppControlThreadTypeConstants ControlType, 
                        [global::System.Runtime.InteropServices.In()] global::Matrox.ActiveMIL.AppControlThreadValueConstants ControlValue);

        /// <summary>
        /// Carries its own Optional and DefaultParameterValue, so omitting the argument through
        /// this interface also sends 0x10000000.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void Modified(
                        [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue((int)0x10000000)] int ModificationType);

        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        bool MultiThreadedEvents
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1088)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1088)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateObject(
                        [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ProgID, 
                        [global::System.Runtime.InteropServices.In()] bool Allocate);

        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        global::Matrox.ActiveMIL.IGraphicContext DefaultGraphicContext
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Defaults here match the base declaration; C# takes default values from the member it
        /// binds to, so a mismatch would change what a bare call sends depending on the variable's
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        void ShowPropertyPages(
                        [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(global::Matrox.ActiveMIL.AppPropertyPagesConstants.appAllPropertyPages)] global::Matrox.ActiveMIL.AppPropertyPagesConstants Pages, 
                        [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] string Caption, 
                        [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue((int)0)] int hWndParent, 
                        [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool Reserved);

        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        bool CanChangePropertyNow(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);

        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        bool ResultsValidation
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        string ActiveMILImagesPath
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        double Version
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        global::Matrox.ActiveMIL.NonPagedMemory NonPagedMemory
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(18)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        int DirectXVersion
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(19)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        bool UseRemotePath
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(20)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(20)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        global::Matrox.ActiveMIL.MultiProcesing MultiProcessing
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(21)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        string ActiveMILContextsPath
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(22)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The standard About-box DispId again, so a container reaches it through either interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();

        [global::System.Runtime.InteropServices.DispIdAttribute(10000)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        void CreationComplete();

        [global::System.Runtime.InteropServices.DispIdAttribute(10001)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        void CreationBeginning();

        /// <summary>
        /// Last slot of this interface, as in the base; new members would go after it to leave
        /// existing slot positions intact.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10002)]
        bool IsNewObject
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(10002)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1088)]
            get;
        }
    }
    
    /// <summary>
    /// InterfaceType 0x0002 is ComInterfaceType.InterfaceIsIDispatch, so this is a pure
    /// dispinterface: the server raises the event by calling IDispatch::Invoke with DispId 1 on a
    /// sink, and only DispIds, not member order, select the method. Flag 4096 is FDispatchable
    /// alone, without FDual.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("E1208DE5-A783-11D0-9161-00A024D24992")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4096)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute((short)0x0002)]
    public interface IApplicationEvents
    {
        /// <summary>
        /// PreserveSig with InternalCall leaves the body to the runtime and skips
        /// HRESULT-to-exception translation. The five strings arrive as BSTRs and ErrorCode as an
        /// int; FilterError is by reference, so a value a handler assigns to it goes back to the
        /// server that fired the event.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void FilterAsynchronousError(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Message, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SubMessage1, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SubMessage2, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SubMessage3, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FunctionName, 
                        int ErrorCode, 
                        ref bool FilterError);
    }
    
    /// <summary>
    /// Delegate for the IApplicationEvents::FilterAsynchronousError method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_FilterAsynchronousErrorEventHandler(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Message, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SubMessage1, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SubMessage2, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SubMessage3, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FunctionName, 
                        int ErrorCode, 
                        ref bool FilterError);
    
    /// <summary>
    /// Dual timer interface; its DispIds start at 2, and late-bound calls use those ids while
    /// early-bound calls use the slot order Reset, Read, Wait.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("424C51EB-0E85-11D1-99D6-00A024D24BF2")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface IApplicationTimer
    {
        /// <summary>
        /// Takes no arguments and returns nothing; the interface exposes no result from the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void Reset();

        /// <summary>
        /// Returns the reading as a double by value; the interface does not state its unit.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        double Read();

        /// <summary>
        /// Time is passed one way as a double; the method returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void Wait(
                        [global::System.Runtime.InteropServices.In()] double Time);
    }
    
    /// <summary>
    /// DefaultMemberAttribute("Item") names Item as the default member for reflection and
    /// late-bound callers, and deriving from IEnumerable lets the collection be used in foreach.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("424C51E1-0E85-11D1-99D6-00A024D24BF2")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public interface IAvailableSystems : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the COM default member. The index goes as a VARIANT, so an int
        /// boxes to VT_I4 and a string to VT_BSTR; which kinds are accepted is decided by the
        /// server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::Matrox.ActiveMIL.AvailableSystem Item(
                        [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The server returns an IEnumVARIANT, which
        /// EnumeratorToEnumVariantMarshaler wraps as an IEnumerator, and new hides
        /// IEnumerable.GetEnumerator so foreach on this interface binds to the COM-backed version.
        /// The marshaler is named by full assembly name and resolved when the call is made.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Dual interface with one indexed float property and one parameterless method.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("42501CEA-6388-4503-A5D6-E094CA00CC84")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface IBayer
    {
        /// <summary>
        /// Put half of an indexed property exposed as two methods sharing DispId 3: Band selects
        /// the entry and retval is the float to store. Flag 4 is FBindable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        void WhiteBalanceCoefficients(
                        [global::System.Runtime.InteropServices.In()] global::Matrox.ActiveMIL.DigBandConstants Band, 
                        [global::System.Runtime.InteropServices.In()] float retval);

        /// <summary>
        /// Get half: same DispId and one parameter fewer, so the argument count picks the overload,
        /// e.g. WhiteBalanceCoefficients(band, 1.5f) stores and WhiteBalanceCoefficients(band)
        /// reads.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        float WhiteBalanceCoefficients(
                        [global::System.Runtime.InteropServices.In()] global::Matrox.ActiveMIL.DigBandConstants Band);

        /// <summary>
        /// No parameters and no return value; DispId 5 leaves 4 unused in this interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void CalculateCoefficients();
    }
    
    /// <summary>
    /// Adds one method to IRegionOfInterest under its own IID; reaching Move on a region wrapper
    /// requires a cast to this interface, which triggers a QueryInterface for the GUID above.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("5E752036-F4FE-4BDC-8D2F-29851F744ADE")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface IChildRegion : global::Matrox.ActiveMIL.IRegionOfInterest
    {
        /// <summary>
        /// Position and size go together as four 32-bit ints in one call, e.g. Move(10, 20, 64, 48)
        /// passes offset (10, 20) and size 64 by 48.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        void Move(
                        [global::System.Runtime.InteropServices.In()] int OffsetX,
                        [global::System.Runtime.InteropServices.In()] int OffsetY,
                        [global::System.Runtime.InteropServices.In()] int SizeX,
                        [global::System.Runtime.InteropServices.In()] int SizeY);
    }
}
