namespace Matrox.ActiveMIL
{
    #pragma warning disable 1591

    /// <summary>
    /// The runtime creates this object by asking COM for the class with this GUID. The CLSID must
    /// match the registered ActiveMIL class, or construction fails with a COM exception rather than
    /// a compile error. TypeLibType 38 combines the framework flags FControl, FLicensed and
    /// FCanCreate. So the class is marked as a licensed, creatable control, and creation can also
    /// fail when no license is available on the machine.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("6D9F7F74-9658-11D0-BDB5-00608CC9F9FB")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(38)))]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("Matrox.ActiveMIL.ISystemEvents\0\0")]
    public partial class MSystemClass : Matrox.ActiveMIL.ISystemControl, Matrox.ActiveMIL.MSystem, Matrox.ActiveMIL.ISystemEvents_Event, Matrox.ActiveMIL.ISystem
    {
        
        /// <summary>
        /// Every member here is an extern InternalCall with no managed body. The runtime forwards
        /// each call to the COM object, so any failing HRESULT comes back as an exception, usually
        /// a COMException, from the call site. Signatures, marshaling attributes and DispIds must
        /// match the type library exactly. A mismatch is not caught at build time and shows up only
        /// as wrong data or a failed call at run time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        public virtual extern void Name_Deprecated([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);
        
        /// <summary>
        /// This shares DispId 17 with the one-argument overload above it because the two are the
        /// get and put halves of one COM property. Keep the ids identical. TypeLibFunc 1088 is
        /// FHidden plus FNonBrowsable, so tools that read the type library hide this member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Name_Deprecated();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void Free();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void Allocate();
        
        /// <summary>
        /// Inquire returns an object marshaled as a VARIANT. Its runtime type depends on which
        /// constant is asked for, so callers must check or convert it rather than cast to a fixed
        /// type. An unsupported parameter surfaces as a COM failure, not as a null result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Inquire([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// ControlFlag is passed as a VARIANT, so any boxed value can be sent. The type the object
        /// expects varies with ControlType, and a mismatched type is only rejected inside the COM
        /// object at run time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void Control([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysInquireAndControlConstants ControlType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlFlag);
        
        /// <summary>
        /// The default 268435456 is 0x10000000. C# writes optional parameter defaults into each
        /// caller at compile time, so changing this value has no effect on callers that are already
        /// built until they are recompiled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void Modified([global::System.Runtime.InteropServices.InAttribute()] int ModificationType = 268435456);
        
        /// <summary>
        /// The defaults for Pages, Caption, hWndParent and Reserved are baked into callers the same
        /// way when they are compiled. hWndParent is a 32-bit int, so only a window handle that
        /// fits in 32 bits can be passed through this signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void ShowPropertyPages([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysPropertyPagesConstants Pages = Matrox.ActiveMIL.SysPropertyPagesConstants.sysAllPropertyPages, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", [global::System.Runtime.InteropServices.InAttribute()] int hWndParent = 0, [global::System.Runtime.InteropServices.InAttribute()] bool Reserved = true);
        
        /// <summary>
        /// TypeLibFunc 64 is FHidden. PropertyName crosses as a BSTR, and the answer applies only
        /// at the moment of the call, so a later set can still be refused if the object's state
        /// changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        public virtual extern bool CanChangePropertyNow([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Bit is unsigned, so negative bit indexes cannot be expressed. Values past the count
        /// returned by UserBitsCount are rejected by the COM object, not here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern Matrox.ActiveMIL.SysUserBitValueConstants InquireUserBits([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [global::System.Runtime.InteropServices.InAttribute()] uint Bit);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void ControlUserBits([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [global::System.Runtime.InteropServices.InAttribute()] uint Bit, [global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitValueConstants Value);
        
        /// <summary>
        /// Mask is a signed 32-bit int. Selecting bit 31 therefore needs a negative value; for
        /// example, a mask with only bit 31 set is -2147483648, or unchecked((int)0x80000000).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern int InquireUserBitsWithMask([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [global::System.Runtime.InteropServices.InAttribute()] int Mask);
        
        /// <summary>
        /// Only the bits set in Mask are meant to be written from Value. With Mask 0x5 and Value
        /// 0x4, for example, bit 2 is driven high and bit 0 low, and all other bits are left out of
        /// the request.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void ControlUserBitsWithMask([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [global::System.Runtime.InteropServices.InAttribute()] int Mask, [global::System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// TypeLibFunc 4 is FBindable. The count depends on UserBitType, so size any bit loop by
        /// calling this with the same type that is later passed to the user-bit calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        public virtual extern int UserBitsCount([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitTypeConstants UserBitType);
        
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, the id a container uses to find a
        /// control's About box. It must stay at that value for containers to offer the command.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// From here on, the members are explicit implementations of ISystem. They are reachable
        /// only through an ISystem reference, not through an MSystemClass variable. Each one must
        /// keep the interface's exact signature or the type fails to load. TypeLibFunc 4 is
        /// FBindable, which marks the property as sending change notifications.
        /// </summary>
        extern Matrox.ActiveMIL.SysBoardTypeConstants Matrox.ActiveMIL.ISystem.BoardType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern Matrox.ActiveMIL.SysBoardTypeConstants Matrox.ActiveMIL.ISystemControl.BoardType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        extern int Matrox.ActiveMIL.ISystem.BoardRevision
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern int Matrox.ActiveMIL.ISystemControl.BoardRevision
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        extern int Matrox.ActiveMIL.ISystem.RGBModuleNumber
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }

        extern int Matrox.ActiveMIL.ISystemControl.RGBModuleNumber
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }
        
        /// <summary>
        /// Setting this is a call into the COM object, which may refuse it depending on allocation
        /// state. CanChangePropertyNow can be queried first to avoid an exception.
        /// </summary>
        extern bool Matrox.ActiveMIL.ISystem.AutomaticAllocation
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.AutomaticAllocation
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        extern bool Matrox.ActiveMIL.ISystem.DCFSupported
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.DCFSupported
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        extern bool Matrox.ActiveMIL.ISystem.DualScreenMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.DualScreenMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }
        
        /// <summary>
        /// Changing the device number generally only matters before Allocate. Whether a change on
        /// an allocated system is rejected is decided by the COM object.
        /// </summary>
        extern int Matrox.ActiveMIL.ISystem.DeviceNumber
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern int Matrox.ActiveMIL.ISystemControl.DeviceNumber
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        extern bool Matrox.ActiveMIL.ISystem.PropertyValidation
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.PropertyValidation
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The flag value reaches the object as the enum's underlying integer. An integer cast to
        /// this enum that is not a defined member is still passed through unchecked on the managed
        /// side.
        /// </summary>
        extern Matrox.ActiveMIL.SysInitializationFlagConstants Matrox.ActiveMIL.ISystem.InitializationFlag
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern Matrox.ActiveMIL.SysInitializationFlagConstants Matrox.ActiveMIL.ISystemControl.InitializationFlag
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// MilID is a plain int handle read from the COM object. It carries no ownership, so
        /// holding on to it does not keep the system allocated after Free.
        /// </summary>
        extern int Matrox.ActiveMIL.ISystem.MilID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern int Matrox.ActiveMIL.ISystemControl.MilID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        extern bool Matrox.ActiveMIL.ISystem.MMXEnabled
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.MMXEnabled
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        extern int Matrox.ActiveMIL.ISystem.NumberOfDigitizers
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern int Matrox.ActiveMIL.ISystemControl.NumberOfDigitizers
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        extern int Matrox.ActiveMIL.ISystem.NumberOfDisplays
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }

        extern int Matrox.ActiveMIL.ISystemControl.NumberOfDisplays
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }
        
        extern int Matrox.ActiveMIL.ISystem.NumberOfProcessors
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern int Matrox.ActiveMIL.ISystemControl.NumberOfProcessors
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        extern int Matrox.ActiveMIL.ISystem.PhysicalAddressOverlay
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }

        extern int Matrox.ActiveMIL.ISystemControl.PhysicalAddressOverlay
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }
        
        extern int Matrox.ActiveMIL.ISystem.PhysicalAddressUnderlay
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }

        extern int Matrox.ActiveMIL.ISystemControl.PhysicalAddressUnderlay
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }
        
        /// <summary>
        /// This is the explicit ISystem form of the Name_Deprecated put. It carries no DispId of
        /// its own; the interface definition supplies it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        extern void Matrox.ActiveMIL.ISystem.Name_Deprecated([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string Matrox.ActiveMIL.ISystem.Name_Deprecated();
        
        /// <summary>
        /// SystemDescriptor is marshaled as a BSTR in both directions. A null string crosses as a
        /// null BSTR.
        /// </summary>
        extern string Matrox.ActiveMIL.ISystem.SystemDescriptor
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        extern string Matrox.ActiveMIL.ISystemControl.SystemDescriptor
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        extern string Matrox.ActiveMIL.ISystem.ProcessingSystem_Deprecated
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        extern string Matrox.ActiveMIL.ISystemControl.ProcessingSystem_Deprecated
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        extern Matrox.ActiveMIL.SysSystemTypeConstants Matrox.ActiveMIL.ISystem.ProcessingSystemType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern Matrox.ActiveMIL.SysSystemTypeConstants Matrox.ActiveMIL.ISystemControl.ProcessingSystemType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        /// <summary>
        /// Interface-typed returns like this one come back as runtime callable wrappers. Each
        /// wrapper keeps its COM object alive until it is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        extern Matrox.ActiveMIL.GrabInDisplay Matrox.ActiveMIL.ISystem.GrabInDisplay
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.GrabInDisplay Matrox.ActiveMIL.ISystemControl.GrabInDisplay
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IsAllocated reflects the state that Allocate and Free change. Check it before using
        /// members whose results depend on an allocated system.
        /// </summary>
        extern bool Matrox.ActiveMIL.ISystem.IsAllocated
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.IsAllocated
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        /// <summary>
        /// Free and Allocate are defined both here and as public virtual members. Calls through a
        /// class reference and calls through ISystem reach the same COM object either way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.ISystem.Free();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.ISystem.Allocate();
        
        /// <summary>
        /// The explicit ISystem form of Inquire uses the same VARIANT marshaling as the public one,
        /// so its result must be type-checked in the same way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object Matrox.ActiveMIL.ISystem.Inquire([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysInquireAndControlConstants ParamToInquire);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.ISystem.Control([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysInquireAndControlConstants ControlType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlFlag);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.ISystem.Modified([global::System.Runtime.InteropServices.InAttribute()] int ModificationType = 268435456);
        
        extern bool Matrox.ActiveMIL.ISystem.CompressionSupported
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.CompressionSupported
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }
        
        extern bool Matrox.ActiveMIL.ISystem.SSEEnabled
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.SSEEnabled
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        extern string Matrox.ActiveMIL.ISystem.ScriptText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        extern string Matrox.ActiveMIL.ISystemControl.ScriptText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Script is returned as a raw IDispatch in an object. Members can be reached only through
        /// late binding, for example with dynamic or reflection.
        /// </summary>
        extern object Matrox.ActiveMIL.ISystem.Script
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        extern object Matrox.ActiveMIL.ISystemControl.Script
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.ISystem.ShowPropertyPages([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysPropertyPagesConstants Pages = Matrox.ActiveMIL.SysPropertyPagesConstants.sysAllPropertyPages, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", [global::System.Runtime.InteropServices.InAttribute()] int hWndParent = 0, [global::System.Runtime.InteropServices.InAttribute()] bool Reserved = true);
        
        /// <summary>
        /// UserBits is returned as a wrapped interface, and each read may give a new wrapper for
        /// the same underlying object.
        /// </summary>
        extern Matrox.ActiveMIL.SystemUserBits Matrox.ActiveMIL.ISystem.UserBits
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.SystemUserBits Matrox.ActiveMIL.ISystemControl.UserBits
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This bindable flag is a property of the object. It is separate from subscribing to the
        /// ISystemEvents_Event events this class implements.
        /// </summary>
        extern bool Matrox.ActiveMIL.ISystem.UserBitChangedEvent
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.UserBitChangedEvent
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        extern bool Matrox.ActiveMIL.ISystem.CanChangePropertyNow([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);
        
        extern int Matrox.ActiveMIL.ISystem.NumberOfCRTControllers
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }

        extern int Matrox.ActiveMIL.ISystemControl.NumberOfCRTControllers
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }
        
        /// <summary>
        /// The overscan size is read and written as an int. The range the object accepts is
        /// enforced by the COM object, not by this wrapper.
        /// </summary>
        extern int Matrox.ActiveMIL.ISystem.AllocationOverscanSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern int Matrox.ActiveMIL.ISystemControl.AllocationOverscanSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        extern bool Matrox.ActiveMIL.ISystem.FastOverscanImage
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.FastOverscanImage
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        extern Matrox.ActiveMIL.SysSystemTypeConstants Matrox.ActiveMIL.ISystem.SystemType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern Matrox.ActiveMIL.SysSystemTypeConstants Matrox.ActiveMIL.ISystemControl.SystemType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        extern string Matrox.ActiveMIL.ISystem.SystemName
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        extern string Matrox.ActiveMIL.ISystemControl.SystemName
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// TypeLibFunc 1024 is FNonBrowsable, so this member is left out of browsing tools but can
        /// still be called.
        /// </summary>
        extern Matrox.ActiveMIL.SystemSerialPorts Matrox.ActiveMIL.ISystem.SerialPorts
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.SystemSerialPorts Matrox.ActiveMIL.ISystemControl.SerialPorts
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern bool Matrox.ActiveMIL.ISystem.AsynchronousCallSupport
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.AsynchronousCallSupport
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        extern bool Matrox.ActiveMIL.ISystem.MultithreadSupport
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.MultithreadSupport
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
            get;
        }
        
        extern Matrox.ActiveMIL.SystemWatchdog Matrox.ActiveMIL.ISystem.Watchdog
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.SystemWatchdog Matrox.ActiveMIL.ISystemControl.Watchdog
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern Matrox.ActiveMIL.SysUserBitValueConstants Matrox.ActiveMIL.ISystem.InquireUserBits([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [global::System.Runtime.InteropServices.InAttribute()] uint Bit);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.ISystem.ControlUserBits([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [global::System.Runtime.InteropServices.InAttribute()] uint Bit, [global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitValueConstants Value);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int Matrox.ActiveMIL.ISystem.InquireUserBitsWithMask([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [global::System.Runtime.InteropServices.InAttribute()] int Mask);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.ISystem.ControlUserBitsWithMask([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitOperationConstants UserBitOperation, [global::System.Runtime.InteropServices.InAttribute()] int Mask, [global::System.Runtime.InteropServices.InAttribute()] int Value);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        extern int Matrox.ActiveMIL.ISystem.UserBitsCount([global::System.Runtime.InteropServices.InAttribute()] Matrox.ActiveMIL.SysUserBitTypeConstants UserBitType);
        
        /// <summary>
        /// SerialNumber comes back as a BSTR. It is a string, not a number, so do not parse it as a
        /// number.
        /// </summary>
        extern string Matrox.ActiveMIL.ISystem.SerialNumber
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        extern string Matrox.ActiveMIL.ISystemControl.SerialNumber
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        extern Matrox.ActiveMIL.SystemInformation Matrox.ActiveMIL.ISystem.Information
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.SystemInformation Matrox.ActiveMIL.ISystemControl.Information
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern Matrox.ActiveMIL.SysLocationConstants Matrox.ActiveMIL.ISystem.Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern Matrox.ActiveMIL.SysLocationConstants Matrox.ActiveMIL.ISystemControl.Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        extern int Matrox.ActiveMIL.ISystem.NativeClusterNumber
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern int Matrox.ActiveMIL.ISystemControl.NativeClusterNumber
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        /// <summary>
        /// DefaultPitchByte is a settable int. Values the object rejects raise an error from the
        /// setter call.
        /// </summary>
        extern int Matrox.ActiveMIL.ISystem.DefaultPitchByte
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern int Matrox.ActiveMIL.ISystemControl.DefaultPitchByte
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        extern Matrox.ActiveMIL.SystemStreams Matrox.ActiveMIL.ISystem.Streams
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.SystemStreams Matrox.ActiveMIL.ISystemControl.Streams
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern bool Matrox.ActiveMIL.ISystem.IsAcceleratorPresent
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.IsAcceleratorPresent
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
        }
        
        extern bool Matrox.ActiveMIL.ISystem.AllocationOverscanEnabled
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        extern bool Matrox.ActiveMIL.ISystemControl.AllocationOverscanEnabled
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        extern Matrox.ActiveMIL.SystemRemote Matrox.ActiveMIL.ISystem.Remote
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Matrox.ActiveMIL.SystemRemote Matrox.ActiveMIL.ISystemControl.Remote
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is the explicit ISystem form of AboutBox. It reaches the same COM method as the
        /// public AboutBox member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.ISystem.AboutBox();
    }

    #pragma warning restore 1591
}
