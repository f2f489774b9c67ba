namespace Matrox.ActiveMIL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass for the digitizer. The ComImport and Guid pair make "new MDigitizerClass()"
    /// create the registered COM object by that CLSID, so the Guid must match the registered server
    /// exactly or creation fails. TypeLibType 0x26 combines the creatable, licensed and control
    /// flags, so creating the object may need a valid license and the class may be hosted as an
    /// ActiveX control. The ComSourceInterfaces string lists event interfaces and must end with a
    /// double null character, the list terminator the attribute parses. Without it the event
    /// interface is not found and the IDigitizerEvents_Event events cannot be hooked up.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B9475B93-8F25-11D0-914B-00A024D24992"), TypeLibType((short) 0x26), ComImport, ComSourceInterfaces("Matrox.ActiveMIL.IDigitizerEvents\0\0")]
    public partial class MDigitizerClass : IDigitizerControl, MDigitizer, IDigitizerEvents_Event, IDigitizer
    {
        /// <summary>
        /// DispId 80 is shared by this setter-shaped overload and the getter-shaped one below. They
        /// are the put and get halves of one COM property that the interop layer exposes as two
        /// methods. Keep both on the same DispId, or late-bound callers reach different members.
        /// TypeLibFunc 0x440 marks the member hidden and non-browsable, so it stays out of object
        /// browsers and IntelliSense-style listings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80), TypeLibFunc((short) 0x440)]
        public virtual extern void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// Getter half of DispId 80. The string is returned as a BSTR and marshalled into a managed
        /// string by the runtime.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Name_Deprecated();
        /// <summary>
        /// DispId -552 is the standard OLE dispatch identifier for AboutBox. Containers call it by
        /// that number, so it must not be renumbered.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Generic escape hatch for settings that have no dedicated property. Value is marshalled
        /// as a VARIANT because of UnmanagedType.Struct, so any boxed primitive or string can be
        /// passed. Which combinations the server accepts is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x58)]
        public virtual extern void Control([In] long ControlType, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Starts a grab. The wait, halt and abort methods that follow act on the grab state it
        /// creates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x59)]
        public virtual extern void Grab();
        /// <summary>
        /// Starts a continuous grab, which keeps running until Halt or GrabAbort stops it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(90)]
        public virtual extern void GrabContinuous();
        /// <summary>
        /// Flag selects what GrabWait waits for. Its values come from DigGrabWaitConstants, so raw
        /// integers should not be cast in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b)]
        public virtual extern void GrabWait([In] DigGrabWaitConstants Flag);
        /// <summary>
        /// Stops a grab in progress. GrabAbort (DispId 0x8d) is the separate call for abandoning a
        /// grab.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c)]
        public virtual extern void Halt();
        /// <summary>
        /// Counterpart of Control. The answer comes back as a VARIANT unboxed to object, so callers
        /// must cast to the type the queried parameter actually produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5d)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Inquire([In] long ParamToInquire);
        /// <summary>
        /// Allocate and Free bracket the lifetime of the underlying digitizer resource. IsAllocated
        /// reports which side of that bracket the object is on, and AutomaticAllocation is a
        /// separate property that can take part in allocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5e)]
        public virtual extern void Allocate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5f)]
        public virtual extern void Free();
        /// <summary>
        /// The default value is baked into call sites compiled against this class. Calls made
        /// through IDigitizer.Modified get no default and must pass the value explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60)]
        public virtual extern void Modified([In] int ModificationType = 0x10000000);
        /// <summary>
        /// Default parameter values such as digGrabTrigger apply only to calls made on the class
        /// type. The explicit IDigitizer.SendTrigger declaration has no default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61)]
        public virtual extern void SendTrigger([In] DigSoftwareTriggerTypeConstants SoftwareTriggerType = DigSoftwareTriggerTypeConstants.digGrabTrigger);
        /// <summary>
        /// Returns an int result from the server. All four optional arguments default only when the
        /// call is made through the class type, not through IDigitizer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        public virtual extern int Focus([In] DigFocusModeConstants ProcessingMode = DigFocusModeConstants.digSmartScan, [In] bool AutoGrab = true, [In] bool Subsample = true, [In] bool Filter = true);
        /// <summary>
        /// hWndParent is declared as a 32-bit int, so a window handle passed from an IntPtr has to
        /// be converted to fit. Caption defaults to an empty BSTR, and Reserved defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)]
        public virtual extern void ShowPropertyPages([In] DigPropertyPagesConstants Pages = DigPropertyPagesConstants.digAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// TypeLibFunc 0x40 hides this method from browsers. ValueNames and Values are in/out
        /// VARIANTs: the server writes into them, so callers pass variables by ref and read back
        /// whatever the server filled in. The int return value comes from the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120), TypeLibFunc((short) 0x40)]
        public virtual extern int EnumeratePropertyValues([In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [Out, MarshalAs(UnmanagedType.Struct), In] ref object ValueNames, [Out, MarshalAs(UnmanagedType.Struct), In] ref object Values);
        /// <summary>
        /// Hidden in the same way as EnumeratePropertyValues. It reports whether the server will
        /// accept a change to the named property at the current moment, which lets a caller check
        /// before setting the property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e), TypeLibFunc((short) 0x40)]
        public virtual extern bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// Abandons a grab. It has its own DispId (0x8d), distinct from Halt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8d)]
        public virtual extern void GrabAbort();
        /// <summary>
        /// DispId 150 is an indexed COM property with LineNumber as the index. C# has no indexed
        /// property syntax, so the interop layer splits it into this bool getter and the void
        /// overload below, which takes the new value as retval. TypeLibFunc 4 marks it bindable.
        /// </summary>
        [DispId(150), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        public virtual extern bool GrabLineEvent([In] int LineNumber);
        /// <summary>
        /// Setter half of DispId 150. The parameter named retval is the value being written, not a
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(150)]
        public virtual extern void GrabLineEvent([In] int LineNumber, [In] bool retval);
        /// <summary>
        /// Same indexed get/put split as GrabLineEvent, here on DispId 0x97.
        /// </summary>
        [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall), DispId(0x97)]
        public virtual extern bool GrabLineEndEvent([In] int LineNumber);
        [DispId(0x97), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        public virtual extern void GrabLineEndEvent([In] int LineNumber, [In] bool retval);
        /// <summary>
        /// Indexed property keyed by HardwarePort. This overload reads the format for one port, and
        /// the next overload writes it using the same DispId.
        /// </summary>
        [TypeLibFunc((short) 4), DispId(0x9b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DigUserFormatConstants TriggerFormat([In] DigSignalSourceConstants HardwarePort);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(0x9b)]
        public virtual extern void TriggerFormat([In] DigSignalSourceConstants HardwarePort, [In] DigUserFormatConstants retval);
        /// <summary>
        /// Indexed by AcquisitionPath, with the getter and setter sharing DispId 0xa1. Each path
        /// carries its own gain value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa1), TypeLibFunc((short) 4)]
        public virtual extern int GrabInputGain([In] DigGrabInputGainAcquisitionPathConstants AcquisitionPath);
        [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall), DispId(0xa1)]
        public virtual extern void GrabInputGain([In] DigGrabInputGainAcquisitionPathConstants AcquisitionPath, [In] int retval);
        /// <summary>
        /// Indexed by Component, with the getter and setter sharing DispId 0xa2.
        /// </summary>
        [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall), DispId(0xa2)]
        public virtual extern DigAutomaticInputGainConstants GrabAutomaticInputGain([In] DigGrabAutomaticInputGainComponentConstants Component);
        [TypeLibFunc((short) 4), DispId(0xa2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GrabAutomaticInputGain([In] DigGrabAutomaticInputGainComponentConstants Component, [In] DigAutomaticInputGainConstants retval);
        /// <summary>
        /// FeatureName is passed as a BSTR and Value as a VARIANT. FeatureType tells the server how
        /// to interpret Value, so the boxed type of Value should match the FeatureType given.
        /// ControlFlag is passed through unchanged as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa3)]
        public virtual extern void ControlFeature([In, MarshalAs(UnmanagedType.BStr)] string FeatureName, [In] DigGigEVisionFeatureTypeConstants FeatureType, [In] int ControlFlag, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Read counterpart of ControlFeature. The result is a VARIANT unboxed to object, and its
        /// runtime type follows the requested FeatureType.
        /// </summary>
        [DispId(0xa4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object InquireFeature([In, MarshalAs(UnmanagedType.BStr)] string FeatureName, [In] DigGigEVisionFeatureTypeConstants FeatureType, [In] int ControlFlag);
        /// <summary>
        /// FileName is passed to the server as a BSTR. The server is the side that opens and reads
        /// the file.
        /// </summary>
        [DispId(0xa7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadLUT([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// From here on, the explicit IDigitizer members are reachable only through an IDigitizer
        /// (or MDigitizer) reference, not through an MDigitizerClass variable. TypeLibFunc 4 on a
        /// property means it is bindable, that is, it is a candidate for property-change
        /// notification to a container.
        /// </summary>
        extern int IDigitizer.DeviceNumber { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.DeviceNumber { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigInitializationFlagConstants IDigitizer.InitializationFlag { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigInitializationFlagConstants IDigitizerControl.InitializationFlag { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The boolean "...Event" properties in this group are per-event switches. Each one is a
        /// separate COM property, so setting one does not change the others.
        /// </summary>
        extern bool IDigitizer.GrabFrameStartEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.GrabFrameStartEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.GrabEndEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.GrabEndEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.GrabStartEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.GrabStartEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.GrabFrameEndEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.GrabFrameEndEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.GrabFieldEndEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.GrabFieldEndEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.GrabFieldEndOddEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.GrabFieldEndOddEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.GrabFieldEndEvenEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.GrabFieldEndEvenEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.FrameStartEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.FrameStartEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.FieldStartEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.FieldStartEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.FieldStartOddEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.FieldStartOddEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.FieldStartEvenEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.FieldStartEvenEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IDigitizer.ScaleX { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IDigitizerControl.ScaleX { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IDigitizer.ScaleY { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IDigitizerControl.ScaleY { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizer.GrabFieldNumber { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.GrabFieldNumber { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// TypeLibFunc 0x440, here and on the other properties that carry it, marks the member
        /// hidden and non-browsable. It still works when called, but tools do not list it.
        /// </summary>
        extern bool IDigitizer.GrabHaltOnNextField { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.GrabHaltOnNextField { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigSignalSourceConstants IDigitizer.TriggerSource { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigSignalSourceConstants IDigitizerControl.TriggerSource { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.UserBit0 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.UserBit0 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.UserBit2 { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.UserBit2 { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.UserBit3 { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.UserBit3 { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.UserBit4 { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.UserBit4 { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.UserBit5 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizerControl.UserBit5 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizer.TriggerEnabled { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.TriggerEnabled { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigGrabStartModeConstants IDigitizer.GrabStartMode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigGrabStartModeConstants IDigitizerControl.GrabStartMode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigGrabModeConstants IDigitizer.GrabMode { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigGrabModeConstants IDigitizerControl.GrabMode { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.UserBit1 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.UserBit1 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigSignalModeConstants IDigitizer.TriggerMode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigSignalModeConstants IDigitizerControl.TriggerMode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigInputGainConstants IDigitizer.InputGain { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigInputGainConstants IDigitizerControl.InputGain { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.Exposure1Enabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.Exposure1Enabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigSignalSourceConstants IDigitizer.Exposure1Source { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigSignalSourceConstants IDigitizerControl.Exposure1Source { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.ExposureBypass { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizerControl.ExposureBypass { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern DigUserFormatConstants IDigitizer.UserInFormat { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigUserFormatConstants IDigitizerControl.UserInFormat { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigUserFormatConstants IDigitizer.UserOutFormat { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigUserFormatConstants IDigitizerControl.UserOutFormat { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigLUTPaletteConstants IDigitizer.LUTPalette { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigLUTPaletteConstants IDigitizerControl.LUTPalette { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.InputTypeVCR { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.InputTypeVCR { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.ExternalChrominance { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizerControl.ExternalChrominance { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern DigSignalModeConstants IDigitizer.Exposure1Mode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigSignalModeConstants IDigitizerControl.Exposure1Mode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// TypeLibFunc 0x400 marks the property non-browsable without being bindable. The value is
        /// a double passed straight to the server.
        /// </summary>
        extern double IDigitizer.BlackReference { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IDigitizerControl.BlackReference { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IDigitizer.WhiteReference { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] set; }
        extern double IDigitizerControl.WhiteReference { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] set; }
        extern int IDigitizer.Brightness { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern int IDigitizerControl.Brightness { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern int IDigitizer.Contrast { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.Contrast { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizer.Hue { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.Hue { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizer.Saturation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.Saturation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizer.SoundVolume { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.SoundVolume { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizer.SoundBass { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.SoundBass { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizer.SoundTreble { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern int IDigitizerControl.SoundTreble { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern DigSoundTypeConstants IDigitizer.SoundType { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigSoundTypeConstants IDigitizerControl.SoundType { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.Exposure2Enabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.Exposure2Enabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigSignalModeConstants IDigitizer.Exposure2Mode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigSignalModeConstants IDigitizerControl.Exposure2Mode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigSignalSourceConstants IDigitizer.Exposure2Source { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigSignalSourceConstants IDigitizerControl.Exposure2Source { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern double IDigitizer.Exposure1Time { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IDigitizerControl.Exposure1Time { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IDigitizer.Exposure2Time { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern double IDigitizerControl.Exposure2Time { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern double IDigitizer.Exposure2TimeDelay { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IDigitizerControl.Exposure2TimeDelay { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IDigitizer.Exposure1TimeDelay { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern double IDigitizerControl.Exposure1TimeDelay { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        /// <summary>
        /// Read-only, with no setter declared. It reports whether the server considers a grab to be
        /// running.
        /// </summary>
        extern bool IDigitizer.GrabInProgress { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern bool IDigitizerControl.GrabInProgress { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// Read-only image geometry and format properties (SizeX through InputMode). They have no
        /// setters, and their values come from the server.
        /// </summary>
        extern int IDigitizer.SizeX { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern int IDigitizerControl.SizeX { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern int IDigitizer.SizeY { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IDigitizerControl.SizeY { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IDigitizer.NumberOfBands { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern int IDigitizerControl.NumberOfBands { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern int IDigitizer.DataDepth { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern int IDigitizerControl.DataDepth { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern DigDataTypeConstants IDigitizer.DataType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern DigDataTypeConstants IDigitizerControl.DataType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern DigColorModeConstants IDigitizer.ColorMode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern DigColorModeConstants IDigitizerControl.ColorMode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern DigScanModeConstants IDigitizer.ScanMode { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern DigScanModeConstants IDigitizerControl.ScanMode { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern DigInputModeConstants IDigitizer.InputMode { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern DigInputModeConstants IDigitizerControl.InputMode { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern DigSignalSourceConstants IDigitizer.InputSignalSource { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern DigSignalSourceConstants IDigitizerControl.InputSignalSource { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IDigitizer.InputSignalPresent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; }
        extern bool IDigitizerControl.InputSignalPresent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; }
        extern DigChannelConstants IDigitizer.SignalChannel { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigChannelConstants IDigitizerControl.SignalChannel { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigChannelConstants IDigitizer.SyncChannel { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigChannelConstants IDigitizerControl.SyncChannel { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern int IDigitizer.TunerChannel_Deprecated { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.TunerChannel_Deprecated { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizer.TunerBand_Deprecated { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern int IDigitizerControl.TunerBand_Deprecated { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizer.GrabReservedColors { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizerControl.GrabReservedColors { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern int IDigitizer.GrabTimeout { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern int IDigitizerControl.GrabTimeout { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigGrabFailCheckConstants IDigitizer.GrabFailCheck { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigGrabFailCheckConstants IDigitizerControl.GrabFailCheck { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizer.GrabFailRetryNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.GrabFailRetryNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// MilID is read-only and exposes the underlying MIL identifier as a plain int.
        /// </summary>
        extern int IDigitizer.MilID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern int IDigitizerControl.MilID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern DigChannelConstants IDigitizer.Channel { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigChannelConstants IDigitizerControl.Channel { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.AutomaticAllocation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.AutomaticAllocation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.PropertyValidation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.PropertyValidation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        /// <summary>
        /// A BSTR property in both directions. A managed null is marshalled as a null BSTR.
        /// </summary>
        extern string IDigitizer.Format { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string IDigitizerControl.Format { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Explicit-interface copy of the DispId 80 setter-shaped overload. Unlike the public
        /// version, it carries no DispId attribute and is dispatched through the IDigitizer vtable
        /// slot.
        /// </summary>
        [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] [return: MarshalAs(UnmanagedType.BStr)]
        extern string IDigitizer.Name_Deprecated();
        extern DigChannelConstants IDigitizer.ReferenceChannel { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigChannelConstants IDigitizerControl.ReferenceChannel { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern int IDigitizer.GrabFrameNumber { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.GrabFrameNumber { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// OwnerSystem is typed as object and marshalled as IDispatch. Whatever is assigned must be
        /// a COM object that supports IDispatch, or the runtime cannot marshal it.
        /// </summary>
        extern object IDigitizer.OwnerSystem { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IDigitizerControl.OwnerSystem { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// Returns a COM interface that wraps the digitizer's lookup table. The object returned is
        /// a runtime callable wrapper.
        /// </summary>
        extern LUT IDigitizer.LUT { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern LUT IDigitizerControl.LUT { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Buffer is a VARIANT property, unlike Image and the other object references in this
        /// class, which are marshalled as IDispatch.
        /// </summary>
        extern object IDigitizer.Buffer { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Struct)] set; }
        extern object IDigitizerControl.Buffer { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Struct)] set; }
        extern RegionOfInterest IDigitizer.InputRegion { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        extern RegionOfInterest IDigitizerControl.InputRegion { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        extern bool IDigitizer.IsAllocated { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IDigitizerControl.IsAllocated { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ControlType is declared as a C# long, which is 64-bit. It is marshalled with that width,
        /// matching the declaration on the public Control method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.Control([In] long ControlType, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.Grab();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.GrabContinuous();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.GrabWait([In] DigGrabWaitConstants Flag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.Halt();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        extern object IDigitizer.Inquire([In] long ParamToInquire);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.Allocate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.Free();
        /// <summary>
        /// No default value here, unlike the public Modified. Calls made through IDigitizer must
        /// supply ModificationType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.Modified([In] int ModificationType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.SendTrigger([In] DigSoftwareTriggerTypeConstants SoftwareTriggerType);
        /// <summary>
        /// Image is marshalled as IDispatch, so only COM objects can be assigned to it.
        /// </summary>
        extern object IDigitizer.Image { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IDigitizerControl.Image { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        extern FocusParameters IDigitizer.FocusParameters { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern FocusParameters IDigitizerControl.FocusParameters { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IDigitizer.Focus([In] DigFocusModeConstants ProcessingMode, [In] bool AutoGrab, [In] bool Subsample, [In] bool Filter);
        extern DigGrabDirectionConstants IDigitizer.GrabDirectionX { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigGrabDirectionConstants IDigitizerControl.GrabDirectionX { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigGrabDirectionConstants IDigitizer.GrabDirectionY { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigGrabDirectionConstants IDigitizerControl.GrabDirectionY { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.LUTEnabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.LUTEnabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.AutomaticInputGain { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.AutomaticInputGain { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern SerialPort IDigitizer.SerialPort { [return: MarshalAs(UnmanagedType.Interface)] [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern SerialPort IDigitizerControl.SerialPort { [return: MarshalAs(UnmanagedType.Interface)] [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IDigitizer.SerialPortDataEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.SerialPortDataEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.UserBit6 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.UserBit6 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.UserBit7 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizerControl.UserBit7 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizer.UserBit8 { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.UserBit8 { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Calibration is marshalled as IDispatch, like Image and OwnerSystem.
        /// </summary>
        extern object IDigitizer.Calibration { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IDigitizerControl.Calibration { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        extern string IDigitizer.ScriptText { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string IDigitizerControl.ScriptText { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-only IDispatch. ScriptText and Script are separate properties, so setting
        /// ScriptText does not replace this object reference.
        /// </summary>
        extern object IDigitizer.Script { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; }
        extern object IDigitizerControl.Script { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.ShowPropertyPages([In] DigPropertyPagesConstants Pages, [In, MarshalAs(UnmanagedType.BStr)] string Caption, [In] int hWndParent, [In] bool Reserved);
        extern bool IDigitizer.GrabFieldStartEvent { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizerControl.GrabFieldStartEvent { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizer.GrabFieldStartOddEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizerControl.GrabFieldStartOddEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizer.GrabFieldStartEvenEvent { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.GrabFieldStartEvenEvent { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string IDigitizer.OwnerSystemName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string IDigitizerControl.OwnerSystemName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string IDigitizer.ImageName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string IDigitizerControl.ImageName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string IDigitizer.CalibrationName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string IDigitizerControl.CalibrationName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Same in/out VARIANT contract as the public EnumeratePropertyValues. Both arguments are
        /// written by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        extern int IDigitizer.EnumeratePropertyValues([In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [Out, MarshalAs(UnmanagedType.Struct), In] ref object ValueNames, [Out, MarshalAs(UnmanagedType.Struct), In] ref object Values);
        extern bool IDigitizer.UserBit9 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizerControl.UserBit9 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizer.UserBit10 { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizerControl.UserBit10 { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern DigScaleQualityConstants IDigitizer.ScaleQuality { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern DigScaleQualityConstants IDigitizerControl.ScaleQuality { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern DigExposureClockSourceConstants IDigitizer.Exposure1ClockSource { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigExposureClockSourceConstants IDigitizerControl.Exposure1ClockSource { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigExposureClockSourceConstants IDigitizer.Exposure2ClockSource { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigExposureClockSourceConstants IDigitizerControl.Exposure2ClockSource { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        extern bool IDigitizer.CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        extern bool IDigitizer.CameraLockEnabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.CameraLockEnabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.CameraColorLockEnabled { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.CameraColorLockEnabled { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern int IDigitizer.CameraLockSensitivity { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.CameraLockSensitivity { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizer.CameraUnlockSensitivity { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.CameraUnlockSensitivity { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.IsCameraLocked { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IDigitizerControl.IsCameraLocked { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IDigitizer.IsCameraPresent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IDigitizerControl.IsCameraPresent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IDigitizer.CameraLockEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.CameraLockEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.CameraPresentEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.CameraPresentEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only clock frequencies. They reflect what the server reports for the corresponding
        /// Exposure*ClockSource setting.
        /// </summary>
        extern double IDigitizer.Exposure1ClockFrequency { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double IDigitizerControl.Exposure1ClockFrequency { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double IDigitizer.Exposure2ClockFrequency { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern double IDigitizerControl.Exposure2ClockFrequency { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern DigInterpolationModeConstants IDigitizer.InterpolationMode { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern DigInterpolationModeConstants IDigitizerControl.InterpolationMode { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] set; }
        extern bool IDigitizer.LastGrabInTrueImage { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.LastGrabInTrueImage { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizer.GrabContinuousEndTrigger { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.GrabContinuousEndTrigger { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern MultipleBuffering IDigitizer.MultipleBuffering { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern MultipleBuffering IDigitizerControl.MultipleBuffering { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.GrabAbort();
        /// <summary>
        /// SynchronizeOnGrabStart and SynchronizeOnGrabEnd are IDispatch object references. Only
        /// COM objects can be assigned to them.
        /// </summary>
        extern object IDigitizer.SynchronizeOnGrabStart { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IDigitizerControl.SynchronizeOnGrabStart { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IDigitizer.SynchronizeOnGrabEnd { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IDigitizerControl.SynchronizeOnGrabEnd { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        extern DigInputFilterConstants IDigitizer.InputFilter { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigInputFilterConstants IDigitizerControl.InputFilter { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only. GrabPeriod is reported by the server as a double.
        /// </summary>
        extern double IDigitizer.GrabPeriod { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern double IDigitizerControl.GrabPeriod { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern bool IDigitizer.UseVoltageReference { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.UseVoltageReference { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern Bayer IDigitizer.Bayer { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        extern Bayer IDigitizerControl.Bayer { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        extern DigitizerUserBits IDigitizer.UserBits { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern DigitizerUserBits IDigitizerControl.UserBits { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IDigitizer.UserBitChangedEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.UserBitChangedEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        /// <summary>
        /// The interface copy declares the put overload before the get overload. Order within the
        /// class does not affect dispatch, which goes by interface slot and name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern void IDigitizer.GrabLineEvent([In] int LineNumber, [In] bool retval);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern bool IDigitizer.GrabLineEvent([In] int LineNumber);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern void IDigitizer.GrabLineEndEvent([In] int LineNumber, [In] bool retval);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern bool IDigitizer.GrabLineEndEvent([In] int LineNumber);
        extern bool IDigitizer.LiveGrab { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.LiveGrab { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigUserFormatConstants IDigitizer.Exposure1Format { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigUserFormatConstants IDigitizerControl.Exposure1Format { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigUserFormatConstants IDigitizer.Exposure2Format { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigUserFormatConstants IDigitizerControl.Exposure2Format { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        /// <summary>
        /// Same indexed split as the public TriggerFormat. Here retval is the format being written
        /// for HardwarePort.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern void IDigitizer.TriggerFormat([In] DigSignalSourceConstants HardwarePort, [In] DigUserFormatConstants retval);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern DigUserFormatConstants IDigitizer.TriggerFormat([In] DigSignalSourceConstants HardwarePort);
        extern int IDigitizer.AutoExposure { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IDigitizerControl.AutoExposure { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigExposureTriggerModeConstants IDigitizer.Exposure1TriggerMode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigExposureTriggerModeConstants IDigitizerControl.Exposure1TriggerMode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern DigExposureTriggerModeConstants IDigitizer.Exposure2TriggerMode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigExposureTriggerModeConstants IDigitizerControl.Exposure2TriggerMode { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern RotaryEncoder IDigitizer.RotaryEncoder { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern RotaryEncoder IDigitizerControl.RotaryEncoder { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IDigitizer.RotaryEncoderPositionReachedEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.RotaryEncoderPositionReachedEvent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Setter for the per-path gain. The parameter named retval carries the new gain value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern void IDigitizer.GrabInputGain([In] DigGrabInputGainAcquisitionPathConstants AcquisitionPath, [In] int retval);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern int IDigitizer.GrabInputGain([In] DigGrabInputGainAcquisitionPathConstants AcquisitionPath);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern void IDigitizer.GrabAutomaticInputGain([In] DigGrabAutomaticInputGainComponentConstants Component, [In] DigAutomaticInputGainConstants retval);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern DigAutomaticInputGainConstants IDigitizer.GrabAutomaticInputGain([In] DigGrabAutomaticInputGainComponentConstants Component);
        /// <summary>
        /// Interface copy of ControlFeature. Value has the same VARIANT marshalling as the public
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.ControlFeature([In, MarshalAs(UnmanagedType.BStr)] string FeatureName, [In] DigGigEVisionFeatureTypeConstants FeatureType, [In] int ControlFlag, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        extern object IDigitizer.InquireFeature([In, MarshalAs(UnmanagedType.BStr)] string FeatureName, [In] DigGigEVisionFeatureTypeConstants FeatureType, [In] int ControlFlag);
        extern DigVideoOutputConstants IDigitizer.VideoOutput { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern DigVideoOutputConstants IDigitizerControl.VideoOutput { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern IDigitizerAudioAcquisition IDigitizer.AudioAcquisition { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IDigitizerAudioAcquisition IDigitizerControl.AudioAcquisition { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.LoadLUT([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        extern bool IDigitizer.GrabTriggerOverlapEnabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizerControl.GrabTriggerOverlapEnabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] set; }
        extern bool IDigitizer.GrabTriggerBufferingEnabled { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IDigitizerControl.GrabTriggerBufferingEnabled { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Interface route to the standard AboutBox. It has no DispId attribute of its own and is
        /// reached through the IDigitizer slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDigitizer.AboutBox();
    }
}
