namespace Matrox.ActiveMIL
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// The class <see cref="MThreadingClass" /> is the CoClass of the abstract interface <see cref="IThreading" />.
    /// This coclass doesn't have a default interface.
    /// The default events are defined in the <see cref="MThreadingClass" /> class.
    /// </summary>
    [ComImport, Guid("0393566B-EB7A-41E5-BE99-F8557ED29B45"), ComSourceInterfaces("Matrox.ActiveMIL.IThreadingEventsSource\0\0"), TypeLibType((short)38), ClassInterface((short)0)]
    public class MThreadingClass : IThreadingControl, MThreading, IThreadingEventsSource_Event, IThreading
    {
        /// <summary>
        /// The setter and the getter below share DispId 1, so late-bound callers see one property
        /// named Name_Deprecated. TypeLibFunc 0x440 sets the hidden and non-browsable flags, which
        /// keep both out of object browsers without removing them from the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x440), DispId(1)]
        public virtual extern void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// This getter must keep DispId 1 and the same flags as the setter above. If they differ,
        /// the two halves no longer bind as one COM property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short)0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Name_Deprecated();
        /// <summary>
        /// Allocates and initializes data structures and resources for the threading module.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Allocate();
        /// <summary>
        /// Deallocates data structures and resources for the threading module.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void Free();
        /// <summary>
        /// Indicates that one or more properties of the threading module have been modified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Modified([In] int ModificationType = 0x10000000);
        /// <summary>
        /// Opens a property page dialog box allowing the user to modify the
        /// properties of the threading module.
        /// </summary>
        /// <param Name="Page">A <see cref="ThrPropertyPagesConstants" /> specifying the property page to display.</param>
        /// <param Name="Caption">A String to use as the title of the property page dialog box.</param>
        /// <param Name="hWndParent">An Int that specifies the parent window handle to use for
        ///the property page dialog box.</param>
        /// <param Name="Reserved">This parameter is reserved for future use; pass 0.</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void ShowPropertyPages([In] ThrPropertyPagesConstants Pages = ThrPropertyPagesConstants.thrAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// Indicates if it is safe to change a threading module property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13), TypeLibFunc((short)0x40)]
        public virtual extern bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// Waits for a thread to finish executing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern ThrStateConstants Wait([In] ThrWaitOptionConstants Option, [In] int Index, [In] int Timeout);
        /// <summary>
        /// Waits for one or more threads to finish executing, or for one or more TordeTra
        ///synchronization events to become signaled.
        /// </summary>
        /// <param Name="WaitOption">A <see cref="ThrWaitOptionConstants" /> specifying the wait option.</param>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int WaitMultiple([In] ThrWaitOptionConstants WaitOption, [In, MarshalAs(UnmanagedType.Struct)] object EventArray, [In] int Timeout, [In] bool WaitForAllObjects);
        /// <summary>
        /// Displays the About dialog box for a TordeTra ActiveX object.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The explicit IThreading members below repeat the public members' signatures and
        /// marshalling. Both routes reach the same COM object, so a change to a parameter type, a
        /// default or a MarshalAs has to be made in both places, or the two call paths will marshal
        /// differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x440)]
        extern void IThreading.Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc((short)0x440), MethodImpl(MethodImplOptions.InternalCall)]
        extern string IThreading.Name_Deprecated();
        /// <summary>
        /// The extern accessors carry MethodImplOptions.InternalCall, so the runtime routes them to
        /// the COM object rather than to a managed body. TypeLibFunc 4 marks the property as
        /// bindable.
        /// </summary>
        extern bool IThreading.AutomaticAllocation
        {
            // The getter and setter must keep matching flags so they stay one bindable property.
            [TypeLibFunc((short)4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        extern bool IThreadingControl.AutomaticAllocation
        {
            [TypeLibFunc((short)4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        /// <summary>
        /// This is declared the same way as AutomaticAllocation: bindable, with a getter and a
        /// setter.
        /// </summary>
        extern bool IThreading.PropertyValidation
        {
            [TypeLibFunc((short)4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc((short)4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IThreadingControl.PropertyValidation
        {
            [TypeLibFunc((short)4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc((short)4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// This property is read-only; no setter is declared, so it cannot be assigned through
        /// IThreading.
        /// </summary>
        extern bool IThreading.IsAllocated
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            get;
        }
        extern bool IThreadingControl.IsAllocated
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            get;
        }
        /// <summary>
        /// The value is marshalled as IDispatch in both directions. An object passed in must
        /// therefore expose IDispatch, or the marshalling of the call fails.
        /// </summary>
        extern object IThreading.OwnerSystem
        {
            // TypeLibFunc 0x400 marks this accessor non-browsable. Unlike the bindable properties
            // above, it is not flagged as bindable.
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)0x400)]
            get;
            // The setter's parameter uses the same IDispatch marshalling as the getter's return,
            // so a value read back keeps the same COM identity type.
            [param: MarshalAs(UnmanagedType.IDispatch), In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)0x400)]
            set;
        }
        extern object IThreadingControl.OwnerSystem
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)0x400)]
            get;
            [param: MarshalAs(UnmanagedType.IDispatch), In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)0x400)]
            set;
        }
        /// <summary>
        /// This is a BStr property. It is bindable like AutomaticAllocation, and unlike
        /// OwnerSystem, which is only non-browsable.
        /// </summary>
        extern string IThreading.OwnerSystemName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc((short)4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            set;
        }
        extern string IThreadingControl.OwnerSystemName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc((short)4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IThreading.Allocate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IThreading.Free();
        /// <summary>
        /// The default 0x10000000 is the same number as SysDefaultConstants.sysDefault, so omitting
        /// the argument passes the library's default modification type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IThreading.Modified([In] int ModificationType = 0x10000000);
        /// <summary>
        /// The collection comes back through its COM interface, marshalled as
        /// UnmanagedType.Interface, not through IDispatch.
        /// </summary>
        extern ThreadingThreads IThreading.Threads
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc((short)0x400), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern ThreadingThreads IThreadingControl.Threads
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc((short)0x400), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern ThreadingEvents IThreading.Events
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x400)]
            get;
        }
        extern ThreadingEvents IThreadingControl.Events
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x400)]
            get;
        }
        /// <summary>
        /// The defaults here must stay identical to the public ShowPropertyPages. Callers bound
        /// through the interface and callers bound through the class would otherwise get different
        /// arguments for the same omitted parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IThreading.ShowPropertyPages([In] ThrPropertyPagesConstants Pages = ThrPropertyPagesConstants.thrAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40)]
        extern bool IThreading.CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ThrStateConstants IThreading.Wait([In] ThrWaitOptionConstants Option, [In] int Index, [In] int Timeout);
        /// <summary>
        /// EventArray is marshalled as a VARIANT (UnmanagedType.Struct), so the array reaches the
        /// library wrapped in a variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IThreading.WaitMultiple([In] ThrWaitOptionConstants WaitOption, [In, MarshalAs(UnmanagedType.Struct)] object EventArray, [In] int Timeout, [In] bool WaitForAllObjects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IThreading.AboutBox();
    }

    /// <summary>
    /// The class <see cref="MultipleBufferingClass" /> is the CoClass of the abstract interface <see cref="MultipleBuffering" />.
    ///The default interface of this class is <see cref="IMultipleBuffering" />.
    /// This coclass doesn't have any events defined.
    /// </summary>
    [TypeLibType((short)2), ClassInterface((short)0), ComImport, Guid("AC75A91A-73EC-4F73-9594-E60EC7D4AD27")]
    public class MultipleBufferingClass : IMultipleBuffering, MultipleBuffering
    {
        /// <summary>
        /// Performs a TordeTra operation using multiple source images to produce
        ///multiple destination images as specified in the <tt>ImagesArray</tt> parameter.
        /// </summary>
        /// <param Name="Operation">A <see cref="DigOperationConstants" /> specifying the operation to perform.</param>
        /// <param Name="ImagesArray">A variant containing a safearray of source image buffer identifiers and a safearray of
        ///destination image buffer identifiers.</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Process([In] DigOperationConstants Operation, [In, MarshalAs(UnmanagedType.Struct)] object ImagesArray);
        /// <summary>
        /// Halts the transfer created by <see cref="IMultipleBuffering.Process" /> and stops the transfer in free-running buffer mode.
        /// </summary>
        /// <param Name="Wait">If TRUE, wait until the grab or the destination buffer of the transfer
        ///is no longer being modified before halting the transfer.</param>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Halt([In] bool Wait);
    }

    /// <summary>
    /// Possible values for the <tt>Mode</tt> parameter of the <see cref="IDigitizer.ROIDefine" /> property.
    /// </summary>
    public enum RoiModeConstants
    {
        /// <summary>
        /// roiCenterSize is 0, so default(RoiModeConstants) and an unset field both mean
        /// center-and-size.
        /// </summary>
        roiCenterSize = 0,
        roiOffsetSize = 1,
    }

    /// <summary>
    /// The class <see cref="RotaryEncoderClass" /> is the CoClass of the abstract interface <see cref="RotaryEncoder" />.
    /// The default interface of this class is <see cref="IRotaryEncoder" />.
    /// This coclass doesn't have any events defined.
    /// </summary>
    [TypeLibType((short)2), Guid("A750EB4E-7A0B-4943-AFD8-7C0B6492311D"), ClassInterface((short)0), ComImport]
    public class RotaryEncoderClass : IRotaryEncoder, RotaryEncoder
    {
        /// <summary>
        /// Re-initializes the dynamic position counter of a Matrox Helios frame grabber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Reset();
    }

    /// <summary>
    /// The class <see cref="SerialPortClass" /> is the CoClass of the abstract interface <see cref="SerialPort" />.
    /// The default interface of this class is <see cref="ISerialPort" />.
    /// This coclass doesn't have any events defined.
    /// </summary>
    [ClassInterface((short)0), Guid("BECEF4E6-77FB-11D2-BF5F-00A024D24992"), TypeLibType((short)2), ComImport]
    public class SerialPortClass : ISerialPort, SerialPort
    {
        /// <summary>
        /// Reads a string of a specified character size from a serial port device.
        /// </summary>
        /// <param Name="NumberOfCharacters">An Int specifying the number of characters to read from the serial
        ///port.</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadString([In] int NumberOfCharacters);
        /// <summary>
        /// Writes a string to a serial port device.
        /// </summary>
        /// <param Name="OutputString">A string containing information to send to the serial port.</param>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteString([In, MarshalAs(UnmanagedType.BStr)] string OutputString);
        /// <summary>
        /// Reads a single character (byte) from a serial port device.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern byte ReadCharacter();
        /// <summary>
        /// Writes a single character (byte) to a serial port device.
        /// </summary>
        /// <param Name="Character">A Byte containing the character to send to the serial port.</param>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteCharacter([In] byte Character);
    }

    /// <summary>
    /// Possible values for the <tt>InquireType</tt> parameter of the <see cref="ISystem.Control" /> property.
    /// </summary>
    public enum Sys1394PowerConstants
    {
        /// <summary>
        /// sys1394PowerOff is 0, so an uninitialised Sys1394PowerConstants value reads as power
        /// off.
        /// </summary>
        sys1394PowerOn = 1,
        sys1394PowerOff = 0,
    }

    /// <summary>
    /// Possible values for the <tt>DcfType</tt> parameter of the <see cref="ISystem.DCF" /> property.
    /// These constants can be combined using an OR combinator for specifying
    ///compatible board type values.
    /// </summary>
    public enum SysBoardTypeBitwiseConstants
    {
        /// <summary>
        /// Each value here is the low byte of the matching entries in SysBoardTypeConstants. For
        /// example, sysSolios is 120, which is 0x78, and sysSolios_XA_DA is 0x11078.
        /// </summary>
        sysMorphis = 0x5a,
        sysSolios = 120,
        sysSoliosGige = 200,
        sysHelios = 80,
        sysOdyssey = 36,
        sysIris = 160,
    }

    /// <summary>
    /// Possible values for the <tt>DcfType</tt> parameter of the <see cref="ISystem.DCF" /> property.
    /// </summary>
    public enum SysBoardTypeConstants
    {
        /// <summary>
        /// Most values here OR a base board code from SysBoardTypeBitwiseConstants with module
        /// bits. For example, sysHelios_XA_QHA 0x101050 = sysQHA 0x100000 | sysXA 0x1000 |
        /// sysHelios 0x50. Keep the bit layout intact when adding entries.
        /// </summary>
        sysCoronaIIWithDigModule = 0x119,
        sysCoronaII = 0x19,
        sysCronosPlus = 70,
        sysHelios_XA_QHA = 0x101050,
        sysHelios_XA = 0x1050,
        sysHelios_XCL_DBCL = 0x400850,
        sysHelios_XCL_SFCL = 0x200850,
        sysHelios_XD_QD = 0x808050,
        sysMeteorII_Std = 0x1b,
        /// <summary>
        /// sysIEEE_1394_IIDC and sysNonMatroxOHCIBoard are both 50. Enum.ToString and Enum.GetName
        /// can therefore return either name for that value.
        /// </summary>
        sysIEEE_1394_IIDC = 50,
        sysMeteorII_CL = 0x23,
        sysMeteorII_Dig = 0x21,
        sysMeteorII_MC = 0x18,
        /// <summary>
        /// The Morphis variants add module bits to 0x5a. For example, sysMorphis_2VD_IO_J2K 0x1825a
        /// = sysIO 0x10000 | sys2VD 0x8000 | sysJpeg2000 0x200 | 0x5a.
        /// </summary>
        sysMorphis_IO_J2K = 0x1025a,
        sysMorphis_J2K = 0x25a,
        sysMorphis_2VD = 0x805a,
        sysMorphis_2VD_IO = 0x1805a,
        sysMorphis_2VD_IO_J2K = 0x1825a,
        sysMorphis_2VD_J2K = 0x825a,
        sysMorphis_4VD_IO = 0x3005a,
        sysNonMatroxOHCIBoard = 50,
        sysOdyssey_XA_QHA = 0x101024,
        sysOdyssey_XA = 0x1024,
        sysOdyssey_XD_QD = 0x808024,
        sysOdyssey_XCL_DBCL = 0x400824,
        sysOdyssey_XCL_SFCL = 0x200824,
        sysOdyssey_XCL = 0x824,
        sysOdyssey_XPro_DBCL = 0x402024,
        sysOdyssey_XPro_QHA = 0x102024,
        sysOdyssey_XPro_SFCL = 0x202024,
        sysOdyssey_XPro = 0x2024,
        /// <summary>
        /// The XProPlus entries combine 0x1000000 (sysProcessingFPGA), 0x400 (sysXProPlus) and 0x24
        /// (Odyssey). A digitizer bit is added on top, for example sysDBCL 0x400000, giving
        /// 0x1400424.
        /// </summary>
        sysOdyssey_XProPlus_DBCL = 0x1400424,
        sysOdyssey_XProPlus_QHA = 0x1100424,
        sysOdyssey_XProPlus_SFCL = 0x1200424,
        sysOdyssey_XproPlus_QD = 0x1800424,
        sysOdyssey_XProPlus = 0x1000424,
        sysSolios_XA_DA = 0x11078,
        sysSolios_XA_QA = 0x21078,
        sysSolios_XA_SA = 0x41078,
        sysSolios_XCL_DBCL = 0x400878,
        sysSolios_XCL_SMCL = 0x80878,
        sysSolios_XCL_SFCL = 0x200878,
        sysSolios_XCL_SBCL = 0x8000878,
        /// <summary>
        /// The SoliosGige entries use 0xc8, which is 200 (sysSoliosGige), in the low byte. The _PF
        /// forms add 0x1000000 to the plain form, for example 0x100c8 becomes 0x10100c8.
        /// </summary>
        sysSoliosGige_SCH = 0x100c8,
        sysSoliosGige_DCH = 0x200c8,
        sysSoliosGige_TCH = 0x400c8,
        sysSoliosGige_QCH = 0x800c8,
        sysSoliosGige_SCH_PF = 0x10100c8,
        sysSoliosGige_DCH_PF = 0x10200c8,
        sysSoliosGige_TCH_PF = 0x10400c8,
        sysSoliosGige_QCH_PF = 0x10800c8,
        sysVio = 150,
        sysVio_SA = 0x40096,
        sysVio_SDI = 0x1096,
        sysVio_SDI_SA = 0x41096,
        sysGPU = 190,
        sysMorphisQxT = 170,
        /// <summary>
        /// sysMorphisQxT_16VD 0x400aa = sys16VD 0x40000 | sysMorphisQxT 0xaa. The _IO form adds
        /// sysIO 0x10000, giving 0x500aa.
        /// </summary>
        sysMorphisQxT_16VD = 0x400aa,
        sysMorphisQxT_16VD_IO = 0x500aa,
        sysGigEVision = 180,
        sysNexis = 130,
    }

    /// <summary>
    /// Possible values for the <tt>Default</tt> parameter of the <see cref="ISystem.New" />,
    /// <see
    ///cref="ISystem.Allocate" /> and <see cref="ISystem.Free" />
    /// methods.
    /// </summary>
    public enum SysDefaultConstants
    {
        /// <summary>
        /// This number, 0x10000000, also appears as the default of Modified, as
        /// sysDefaultInitialization and as sysUseStringDelimiter. Those values equal each other,
        /// not just this one.
        /// </summary>
        sysDefault = 0x10000000,
    }

    /// <summary>
    /// Possible values for the <tt>DigitizerType</tt> parameter of the <see cref="ISystem.DigitizerType" />
    /// and <see
    ///cref="ISystem.ModelName" /> property.
    /// These constants can be combined using an OR combinator.
    /// </summary>
    public enum SysDigitizerTypeConstants
    {
        /// <summary>
        /// These four flags have the same values as sysQHA, sysSFCL, sysDBCL and sysQD in
        /// SysGrabModuleTypeConstants, so values can be compared across the two enums.
        /// </summary>
        sysQHADigitizerType = 0x100000,
        sysSFCLDigitizerType = 0x200000,
        sysDBCLDigitizerType = 0x400000,
        sysQDDigitizerType = 0x800000,
        /// <summary>
        /// The sysDev entries are consecutive numbers, 0x960 + n (sysDev3 = 0x963), not single
        /// bits. ORing two of them produces another entry or garbage; for example, 0x961 | 0x962 =
        /// 0x963.
        /// </summary>
        sysDev0DigitizerType = 0x960,
        sysDev1DigitizerType = 0x961,
        sysDev2DigitizerType = 0x962,
        sysDev3DigitizerType = 0x963,
        sysDev4DigitizerType = 0x964,
        sysDev5DigitizerType = 0x965,
        sysDev6DigitizerType = 0x966,
        sysDev7DigitizerType = 0x967,
        sysDev8DigitizerType = 0x968,
        sysDev9DigitizerType = 0x969,
        sysDev10DigitizerType = 0x96a,
        sysDev11DigitizerType = 0x96b,
        sysDev12DigitizerType = 0x96c,
        sysDev13DigitizerType = 0x96d,
        sysDev14DigitizerType = 0x96e,
        sysDev15DigitizerType = 0x96f,
        sysDev16DigitizerType = 0x970,
        sysDev17DigitizerType = 0x971,
        sysDev18DigitizerType = 0x972,
        sysDev19DigitizerType = 0x973,
        sysDev20DigitizerType = 0x974,
        sysDev21DigitizerType = 0x975,
        sysDev22DigitizerType = 0x976,
        sysDev23DigitizerType = 0x977,
        sysDev24DigitizerType = 0x978,
        sysDev25DigitizerType = 0x979,
        sysDev26DigitizerType = 0x97a,
        sysDev27DigitizerType = 0x97b,
        sysDev28DigitizerType = 0x97c,
        sysDev29DigitizerType = 0x97d,
        sysDev30DigitizerType = 0x97e,
        sysDev31DigitizerType = 0x97f,
    }

    /// <summary>
    /// Possible values for the <tt>DigMType</tt> parameter of the <see cref="ISystem.DigModuleType" />
    /// property.
    /// These constants can be combined using an OR combinator for specifying
    ///compatible digitizer type values.
    /// </summary>
    public enum SysGrabModuleTypeConstants
    {
        /// <summary>
        /// These are single bits that match the module bits embedded in SysBoardTypeConstants. For
        /// example, sysDA 0x10000 | sysXA 0x1000 | 0x78 gives sysSolios_XA_DA.
        /// </summary>
        sysQHA = 0x100000,
        sysQD = 0x800000,
        sysSA = 0x40000,
        sysDA = 0x10000,
        sysQA = 0x20000,
        sysDBCL = 0x400000,
        sysSFCL = 0x200000,
        sysSMCL = 0x80000,
        sysSBCL = 0x8000000,
        /// <summary>
        /// sysSDI is 0x1000, the same bit as SysModuleTypeConstants.sysXA. Which one a value means
        /// depends on the enum it is read as.
        /// </summary>
        sysSDI = 0x1000,
    }

    /// <summary>
    /// Possible values for the <tt>InitFlag</tt> parameter of the <see cref="ISystem.Initialization" />
    /// property.
    /// </summary>
    public enum SysInitializationFlagConstants
    {
        sysDefaultInitialization = 0x10000000,
        /// <summary>
        /// These match SysOldConstants.mComplete (0) and mPartial (1), so old and new flags pass
        /// the same numbers.
        /// </summary>
        sysComplete = 0,
        sysPartial = 1,
    }

    /// <summary>
    /// Possible values for the <tt>InquireType</tt> parameter of the <see cref="ISystem.Control" /> property.
    /// </summary>
    public enum SysInquireAndControlConstants
    {
        sysNativeThreadID = 0x7ea,
        sysBusMasterCopyToHost = 0x83e,
        sysBusMasterCopyFromHost = 0x83f,
        /// <summary>
        /// sysEnable -9997 and sysDisable -9999 are the same numbers as sysUserBitEnable and
        /// sysUserBitDisable. -9999 is also sysNoParity.
        /// </summary>
        sysEnable = -9997,
        sysDisable = -9999,
        sysUserBitOptoModule = 0x110d,
        sysTimeout = 0x81d,
        sysAcceleratorPresent = 0x912,
        sysUseModifiedImageHookMode = 0x98f,
        /// <summary>
        /// sysSingleThread 0x2000 and sysMultiThread 0x1000 are distinct bits.
        /// </summary>
        sysSingleThread = 0x2000,
        sysMultiThread = 0x1000,
        sysOwnerApplicationMilID = 0x44c,
        sys1394Power = 0xa00,
        sysLicenseModules = 0x426a,
    }

    /// <summary>
    /// Possible values for the <tt>InterfaceType</tt> parameter of the <see cref="ISerialPort.Configure" />
    /// method.
    /// </summary>
    public enum SysInterfaceTypeConstants
    {
        sysRS232 = 1,
        sysRS485 = 2,
    }

    /// <summary>
    /// Possible values for the <tt>InquireType</tt> parameter of the <see cref="ISystem.License" />
    /// property.
    /// These constants can be combined using an OR combinator for specifying multiple
    ///features.
    /// </summary>
    public enum SysLicenseConstants
    {
        /// <summary>
        /// Each licence is a single bit, so a set is built with OR. For example, ImageProcessing |
        /// BlobAnalysis = 0x4 | 0x200 = 0x204. A new entry must use an unused bit.
        /// </summary>
        sysLicenseLite = 1,
        sysLicenseDebug = 2,
        sysLicenseImageProcessing = 4,
        sysLicenseCode = 8,
        sysLicenseMeasurement = 0x10,
        sysLicensePatternMatching = 0x20,
        sysLicenseModelFinder = 0x40,
        sysLicenseJPEG2000 = 0x80,
        sysLicenseBlobAnalysis = 0x200,
        sysLicenseCalibration = 0x400,
        sysLicenseCharacterRecognition = 0x800,
        sysLicenseJPEGStandard = 0x1000,
        sysLicenseEdgeFinder = 0x1000000,
        sysLicenseStringReader = 0x2000,
        sysLicenseMetrology = 0x4000,
        sysLicense3DCalibration = 0x8000000,
        sysLicenseDistributedMIL = 0x4000000,
        sysLicenseGPU = 0x20000000,
        sysLicenseRegistration = 0x40000,
        sysLicenseSerialBus = 0x800000,
    }

    /// <summary>
    /// Possible values for the <tt>Location</tt> parameter of the <see cref="ISystem.New" />
    /// method.
    /// </summary>
    public enum SysLocationConstants
    {
        /// <summary>
        /// sysRemote is 0, so default(SysLocationConstants) selects remote, not local.
        /// </summary>
        sysLocal = 0x1000000,
        sysRemote = 0,
    }

    /// <summary>
    /// Possible values for miscellaneous constants.
    /// </summary>
    public enum SysMiscConstants
    {
        sysAssociatedVGADevice = 0x87b,
        /// <summary>
        /// -1 is all bits set in an int. Any Int32 parameter that accepts it carries it unchanged.
        /// </summary>
        sysInfinite = -1,
    }

    /// <summary>
    /// Possible values for the <tt>IoModule</tt> parameter of the <see cref="ISystem.ModuleCaps" />
    /// property and the <tt>Type</tt> parameter of the <see cref="ISystem.Hook" /> method.
    /// These constants can be combined using an OR combinator.
    /// </summary>
    public enum SysModuleTypeConstants
    {
        sysIO = 0x10000,
        /// <summary>
        /// sys1VD and sysJpeg are both 0x4000, and sys2VD and sysXD are both 0x8000. A combined
        /// value cannot tell these pairs apart, and Enum.ToString may print either name.
        /// </summary>
        sys1VD = 0x4000,
        sys2VD = 0x8000,
        sys4VD = 0x20000,
        sys16VD = 0x40000,
        sysJpeg2000 = 0x200,
        /// <summary>
        /// sysMpeg4 0x8c00000 spans several bits (0x8000000 | 0x800000 | 0x400000), so testing it
        /// with a single-bit mask gives false positives.
        /// </summary>
        sysMpeg4 = 0x8c00000,
        sysDigitial = 0x100,
        sysCompression = 0x80000,
        sysXProPlus = 0x400,
        sysXCL = 0x800,
        sysXA = 0x1000,
        sysXPro = 0x2000,
        sysJpeg = 0x4000,
        sysXD = 0x8000,
        sysAudio = 0x100000,
        sysProcessingFPGA = 0x1000000,
    }

    /// <summary>
    /// Possible values for the <tt>StringLength</tt> parameter of the <see cref="ISerialPort.WriteString" />
    /// method.
    /// </summary>
    public enum SysNumberOfCharactersConstants
    {
        /// <summary>
        /// sysUseOutputStringLength is 0, so an unset value means the string's own length is used.
        /// </summary>
        sysUseStringDelimiter = 0x10000000,
        sysUseOutputStringLength = 0,
    }

    /// <summary>
    /// Possible values for the <tt>InitFlag</tt> / <tt>Counter</tt> parameter of the <see cref="ISystem.Initialization" />
    /// property and the <tt>InquireType</tt> parameter of the <see cref="ISystem.Control" /> property.
    /// These constants can be combined using an OR combinator for specifying multiple
    ///features.
    /// </summary>
    public enum SysOldConstants
    {
        mComplete = 0,
        mPartial = 1,
        /// <summary>
        /// mUseDirectDraw 0x40000000 and mNoInterrupts 0x10 are single bits that can be ORed with
        /// mComplete or mPartial.
        /// </summary>
        mUseDirectDraw = 0x40000000,
        mNoInterrupts = 0x10,
        sysUseNOA = 0x836,
    }

    /// <summary>
    /// Possible values for the <tt>Parity</tt> parameter of the <see cref="ISerialPort.Configure" />
    /// method.
    /// </summary>
    public enum SysParityConstants
    {
        /// <summary>
        /// Parity has no 0 entry; "no parity" is -9999, so default(SysParityConstants) names no
        /// listed value.
        /// </summary>
        sysNoParity = -9999,
        sysOddParity = 1,
        sysEvenParity = 2,
    }

    /// <summary>
    /// Possible values for the <tt>Pages</tt> parameter of the <see cref="ISystem.ShowPropertyPages" />
    /// method. These constants can be combined using an OR combinator.
    /// </summary>
    public enum SysPropertyPagesConstants
    {
        sysGeneralPropertyPage = 1,
        sysHistoryPropertyPage = 2,
        /// <summary>
        /// 0xffffff sets the low 24 bits, which covers the general (1) and history (2) pages and
        /// any future page bits below 0x1000000.
        /// </summary>
        sysAllPropertyPages = 0xffffff,
    }

    /// <summary>
    /// Possible values for the <tt>RemoteProtocol</tt> parameter of the <see cref="ISystem.New" />
    /// method.
    /// </summary>
    public enum SysRemoteProtocolConstants
    {
        sysRemoteProtocolLocal = 1,
        sysRemoteProtocolTcp = 2,
        sysRemoteProtocolPCIE = 3,
        /// <summary>
        /// -1 marks an unknown protocol. The known protocols are 1 to 3, so 0 names no listed
        /// value.
        /// </summary>
        sysRemoteProtocolUnknown = -1,
    }

    /// <summary>
    /// Possible values for the <see cref="ISystem.StreamEncodingMode" /> property.
    /// </summary>
    public enum SysStreamBitRateModeConstants
    {
        /// <summary>
        /// sysBitRateConstant is 0x8000, while the variable modes are 2 and 3. The values are not a
        /// contiguous range, so do not range-check them.
        /// </summary>
        sysBitRateConstant = 0x8000,
        sysBitRateVariable = 2,
        sysBitRateVariableWithMaximum = 3,
    }

    /// <summary>
    /// Possible values for the <see cref="ISystem.StreamEncodingMode" /> property.
    /// </summary>
    public enum SysStreamEncodingModeConstants
    {
        sysEncodingModeProgressive = 1,
        /// <summary>
        /// Interlace is 0, so default(SysStreamEncodingModeConstants) means interlaced.
        /// </summary>
        sysEncodingModeInterlace = 0,
        sysEncodingModeDeinterlace = 3,
    }

    /// <summary>
    /// Constant string.
    /// </summary>
    public abstract class SysSystemDescriptorConstants
    {
        /// <summary>
        /// These are C# const strings, so their values are copied into every calling assembly at
        /// compile time. Changing one requires recompiling the callers. The class is abstract only
        /// so that it cannot be instantiated.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemDefault = "M_DEFAULT";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemHost = "M_SYSTEM_HOST";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemCoronaII = "M_SYSTEM_CORONA_II";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemMeteorII = "M_SYSTEM_METEOR_II";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemMeteorII_Dig = "M_SYSTEM_METEOR_II_DIG";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemMeteorII_CL = "M_SYSTEM_METEOR_II_CL";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemMeteorII_1394 = "M_SYSTEM_1394";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemOdyssey = "M_SYSTEM_ODYSSEY";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemHelios = "M_SYSTEM_HELIOS";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemCronosPlus = "M_SYSTEM_CRONOSPLUS";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemMorphis = "M_SYSTEM_MORPHIS";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemSolios = "M_SYSTEM_SOLIOS";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemSoliosGigE = "M_SYSTEM_SOLIOS_GIGE";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemVio = "M_SYSTEM_VIO";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemGigEVision = "M_SYSTEM_GIGE_VISION";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemMorphisQxT = "M_SYSTEM_MORPHISQXT";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemGPU = "M_SYSTEM_GPU";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string sysSystemNexis = "M_SYSTEM_NEXIS";
    }

    /// <summary>
    /// Possible values for the <see cref="ISystem.SystemType" /> property.
    /// </summary>
    public enum SysSystemTypeConstants
    {
        /// <summary>
        /// These type numbers do not follow the board codes in SysBoardTypeConstants. For example,
        /// Helios is 0x24 here but 0x50 as a board type.
        /// </summary>
        sysSystemCoronaIIType = 30,
        sysSystemHostType = 0x3e8,
        sysSystemMeteorIIType = 20,
        sysSystemMeteorII_DigType = 0x15,
        sysSystem1394Type = 0x16,
        sysSystemMeteorII_CLType = 0x20,
        sysSystemOdysseyType = 0x7d0,
        sysSystemHeliosType = 0x24,
        sysSystemCronosPlusType = 0x26,
        sysSystemMorphisType = 0x27,
        sysSystemSoliosType = 0x2a,
        sysSystemSoliosGigEType = 0x3d,
        sysSystemVioType = 0x2c,
        sysSystemGPUType = 0x3a,
        sysSystemMorphisQxTType = 0x3b,
        sysSystemGigEVisionType = 60,
        sysSystemNexisType = 0x39,
    }

    /// <summary>
    /// Possible values for the <tt>Operation</tt> parameter of the <see cref="ISystem.UserBit" />
    /// method.
    /// These constants can be combined using an OR combinator for specifying multiple
    ///parameters.
    /// </summary>
    public enum SysUserBitOperationConstants
    {
        /// <summary>
        /// The high bits make these values negative as Int32. sysUserBitMode is 0x80000000,
        /// InterruptMode is 0xC0000000, InterruptState is 0xE0000000, ValueIn is 0xA8000000 and
        /// ValueOut is 0xA4000000.
        /// </summary>
        sysUserBitValueIn = -1476395008,
        sysUserBitValueOut = -1543503872,
        sysUserBitMode = -2147483648,
        sysUserBitInterruptMode = -1073741824,
        sysUserBitInterruptState = -536870912,
    }

    /// <summary>
    /// Possible values for the <tt>InquireType</tt> parameter of the <see cref="ISystem.Control" />
    /// property.
    /// </summary>
    public enum SysUserBitTypeConstants
    {
        /// <summary>
        /// Each count value is the matching operation value plus 0x110C. For example, 0xA8000000 +
        /// 0x110C = 0xA800110C, which is -1476390644.
        /// </summary>
        sysUserBitCountIn = -1476390644,
        sysUserBitCountOut = -1543499508,
    }

    /// <summary>
    /// Possible values for the <tt>Value</tt>, the <tt>UserBitMode</tt>, the <tt>UserBitInterruptMode</tt>
    /// and the <tt>UserBitInterruptState</tt> parameters of the <see
    ///cref="ISystem.UserBit" /> property,
    /// and the <tt>UserBitMode</tt>, the <tt>UserBitInterruptMode</tt> and the <tt>UserBitInterruptState</tt>
    /// parameter of the <see
    ///cref="ISystem.InitUserBit" />
    /// method, and the <tt>Value</tt> parameter of the <see cref="ISystem.UserBitOut" />
    /// method. These constants can be combined using an OR combinator for specifying multiple
    ///values.
    /// </summary>
    public enum SysUserBitValueConstants
    {
        /// <summary>
        /// sysOff 0 and sysOn 1 share the low bits with sysInput 2 and sysOutput 3, so ORing, for
        /// example, sysOn | sysInput gives 3, which equals sysOutput.
        /// </summary>
        sysInput = 2,
        sysOutput = 3,
        sysOn = 1,
        sysOff = 0,
        sysEdgeRising = 12,
        sysEdgeFalling = 13,
        /// <summary>
        /// These equal SysInquireAndControlConstants.sysEnable and sysDisable, -9997 and -9999.
        /// </summary>
        sysUserBitEnable = -9997,
        sysUserBitDisable = -9999,
    }

    /// <summary>
    /// Possible values indicating a TordeTra systems
    ///answers to questions.
    /// </summary>
    public enum SysYesNoConstants
    {
        /// <summary>
        /// sysNo is 0, so an unset value reads as no.
        /// </summary>
        sysYes = 1,
        sysNo = 0,
    }

    /// <summary>
    /// Possible values for the error codes returned by <see cref="ISystem" /> objects.
    /// </summary>
    public enum SystemErrorConstants
    {
        /// <summary>
        /// This entry marks the start at 1000. The codes after it run consecutively, from 0x3e9
        /// (1001) to 0x3fb (1019), so insert new codes only at the end to keep existing numbers
        /// stable.
        /// </summary>
        _errBeginningOfSystemErrorCodes = 1000,
        errAllocation = 0x3e9,
        errAllocationLibraryNotFound = 0x3ea,
        errUnknownSystemDescriptor = 0x3eb,
        errUnknownProcSystemType = 0x3ec,
        errResourcesNotAvailable = 0x3ed,
        errDesignTimeAllocDisabled = 0x3ee,
        errResourcesReleased = 0x3ef,
        errVersion1Detected = 0x3f0,
        errUserBitsUnsupported = 0x3f1,
        errSerialPortsUnsupported = 0x3f2,
        errUnknownBoardType = 0x3f3,
        errUnknownSystemType = 0x3f4,
        errProcessingSystem_Deprecated = 0x3f5,
        errStreamsPropertyNotSupported = 0x3f6,
        errStreamsMethodNotSupported = 0x3f7,
        errNoRemoteOnDefaultSystem = 0x3f8,
        errProtocolUnknown = 0x3f9,
        errInvalidRemotePortNumber = 0x3fa,
        errInvalidSystemDescriptor = 0x3fb,
    }
}
