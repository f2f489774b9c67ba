/*
 * Declares the managed COM views of a digitizer component; none of the members carry managed
 * logic, and every call crosses into the COM object through the runtime's interop layer.
 * IDigitizerControl is the main dual interface, with properties, grab and control methods, and
 * accessors that hand out related objects. IDigitizerEvents is the dispatch interface the
 * component calls back on, and each of its methods has a matching delegate type. The audio part
 * forms a chain: IDigitizerControl.AudioAcquisition returns IDigitizerAudioAcquisition, its
 * Buffers property returns the IDigitizerAudioBuffers collection, and that collection's Item
 * returns one IDigitizerAudioBuffer.
 */
namespace Matrox.ActiveMIL
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime supplies no managed implementation, so an instance only exists
    /// as a cast of a COM object, and that cast asks the object for the IID in the Guid attribute.
    /// Without an InterfaceType attribute the interface is treated as dual. Early-bound calls
    /// therefore go through vtable slots assigned in declaration order, so moving, inserting or
    /// deleting a member shifts every later slot. Late-bound callers go through the DispId values
    /// instead.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("03BA1693-8408-4CAC-9B6D-70736A3604C4")]
    public interface IDigitizerControl : Matrox.ActiveMIL.IDigitizer
    {
        /// <summary>
        /// Every property below follows this pattern. The DispId is repeated on the property and on
        /// each accessor, and TypeLibFunc((short)4) is the FBindable flag value. InternalCall means
        /// the runtime routes the accessor to the COM slot, and [param: In] on the setter marshals
        /// the value only into the call. A failing HRESULT from either accessor is raised as an
        /// exception because no accessor uses PreserveSig.
        /// </summary>
        [DispId(1)]
        int DeviceNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// The enum travels as its underlying integer, so a value cast from an integer outside the
        /// declared constants still reaches the component unchecked on the managed side.
        /// </summary>
        [DispId(2)]
        DigInitializationFlagConstants InitializationFlag { [MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// Boolean members of a COM interface marshal as VARIANT_BOOL by default, so true and false
        /// become the COM values -1 and 0 at the boundary. This covers every bool property in this
        /// interface.
        /// </summary>
        [DispId(3)]
        bool GrabFrameStartEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(3), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// DispIds 3 through 9 are consecutive here, so the Grab*Event booleans occupy adjacent
        /// dispatch identifiers as well as adjacent vtable slots.
        /// </summary>
        [DispId(4)]
        bool GrabEndEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(4), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(5)]
        bool GrabStartEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(5), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(6)]
        bool GrabFrameEndEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(6), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(7)]
        bool GrabFieldEndEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(7), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(8)]
        bool GrabFieldEndOddEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(8), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(9)]
        bool GrabFieldEndEvenEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(9), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// FrameStartEvent and the three FieldStart booleans after it continue the numbering at 10
        /// through 13 and use the same FBindable-only flag as the grab flags above.
        /// </summary>
        [DispId(10)]
        bool FrameStartEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(10), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(11)]
        bool FieldStartEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(11), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(12)]
        bool FieldStartOddEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(12), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(13)]
        bool FieldStartEvenEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(13), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// ScaleX and ScaleY are doubles, so fractional values pass through unchanged as 8-byte
        /// floating-point numbers rather than being rounded on the managed side.
        /// </summary>
        [DispId(14)]
        double ScaleX { [MethodImpl(MethodImplOptions.InternalCall), DispId(14), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(15)]
        double ScaleY { [MethodImpl(MethodImplOptions.InternalCall), DispId(15), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// 0x10 is 16, the number right after ScaleY's 15. The declarations mix hex and decimal
        /// DispIds, but the values still run upward one at a time.
        /// </summary>
        [DispId(0x10)]
        int GrabFieldNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// TypeLibFunc((short)0x440) combines FNonBrowsable (0x400) and FHidden (0x40), so tools
        /// that read the type information hide this property. It stays fully callable from code,
        /// early or late bound.
        /// </summary>
        [DispId(0x11)]
        bool GrabHaltOnNextField { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// TriggerSource uses DigSignalSourceConstants, the same enum used by Exposure1Source,
        /// Exposure2Source, InputSignalSource and the HardwarePort argument of TriggerFormat.
        /// </summary>
        [DispId(0x12)]
        DigSignalSourceConstants TriggerSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// UserBit0 is 0x13 (19), UserBit2 is 20 and UserBit3 is 0x15 (21), while UserBit1 sits at
        /// 0x1b (27). Late-bound calls resolve by these numbers, so name order tells nothing about
        /// dispatch order.
        /// </summary>
        [DispId(0x13)]
        bool UserBit0 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(20)]
        bool UserBit2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(20), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x15)]
        bool UserBit3 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x16)]
        bool UserBit4 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x17)]
        bool UserBit5 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// TriggerEnabled uses flag 4 and so stays visible in type browsers, unlike the hidden
        /// UserBit properties that surround it.
        /// </summary>
        [DispId(0x18)]
        bool TriggerEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// GrabStartMode and GrabMode each have their own enum type, so the compiler rejects
        /// assigning a constant from one to the other without a cast.
        /// </summary>
        [DispId(0x19)]
        DigGrabStartModeConstants GrabStartMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x1a)]
        DigGrabModeConstants GrabMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x1b)]
        bool UserBit1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// TriggerMode and the two ExposureNMode properties share DigSignalModeConstants, so any
        /// one of that enum's constants can be assigned to all three.
        /// </summary>
        [DispId(0x1c)]
        DigSignalModeConstants TriggerMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// InputGain is hidden with 0x440, and AutomaticInputGain at DispId 0x68 carries the same
        /// flags.
        /// </summary>
        [DispId(0x1d)]
        DigInputGainConstants InputGain { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// Exposure1Enabled opens the Exposure1 group. Its members are scattered over DispIds 0x1e,
        /// 0x1f, 0x26, 0x34, 0x37, 0x7c, 0x87, 0x99 and 0x9d rather than placed together.
        /// </summary>
        [DispId(0x1e)]
        bool Exposure1Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x1f)]
        DigSignalSourceConstants Exposure1Source { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// ExposureBypass is hidden from browsers with 0x440 although the exposure properties
        /// beside it are not.
        /// </summary>
        [DispId(0x20)]
        bool ExposureBypass { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// UserInFormat and UserOutFormat share DigUserFormatConstants with Exposure1Format,
        /// Exposure2Format and the value of TriggerFormat.
        /// </summary>
        [DispId(0x21)]
        DigUserFormatConstants UserInFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x22)]
        DigUserFormatConstants UserOutFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// LUTPalette is hidden with 0x440. The visible LUT object lives at DispId 0x54 and the
        /// LUTEnabled switch at 0x67.
        /// </summary>
        [DispId(0x23)]
        DigLUTPaletteConstants LUTPalette { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x24)]
        bool InputTypeVCR { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x25)]
        bool ExternalChrominance { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x26)]
        DigSignalModeConstants Exposure1Mode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// TypeLibFunc((short)0x400) is FNonBrowsable alone, without the FHidden bit carried by
        /// 0x440, and it also drops the FBindable bit 4 carried by the visible members.
        /// </summary>
        [DispId(0x27)]
        double BlackReference { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27), TypeLibFunc((short)0x400)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27), TypeLibFunc((short)0x400)] [param: In] set; }

        /// <summary>
        /// Decimal 40 is 0x28, so WhiteReference follows BlackReference at 0x27 without a gap.
        /// </summary>
        [DispId(40)]
        double WhiteReference { [MethodImpl(MethodImplOptions.InternalCall), DispId(40), TypeLibFunc((short)0x400)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(40), TypeLibFunc((short)0x400)] [param: In] set; }

        /// <summary>
        /// Brightness, Contrast, Hue and Saturation are 32-bit ints marshaled by value. The managed
        /// side applies no range check, so any limits are enforced by the component.
        /// </summary>
        [DispId(0x29)]
        int Brightness { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x2a)]
        int Contrast { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x2b)]
        int Hue { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x2c)]
        int Saturation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// The Sound* properties from 0x2d through 0x30 are all hidden with 0x440.
        /// </summary>
        [DispId(0x2d)]
        int SoundVolume { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x2e)]
        int SoundBass { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x2f)]
        int SoundTreble { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x30)]
        DigSoundTypeConstants SoundType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// Decimal 50 is 0x32, so Exposure2Mode sits between Exposure2Enabled (0x31) and
        /// Exposure2Source (0x33).
        /// </summary>
        [DispId(0x31)]
        bool Exposure2Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(50)]
        DigSignalModeConstants Exposure2Mode { [MethodImpl(MethodImplOptions.InternalCall), DispId(50), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(50), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x33)]
        DigSignalSourceConstants Exposure2Source { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// The four exposure time and delay values are doubles. The delay properties use DispIds
        /// 0x36 and 0x37, with Exposure2TimeDelay before Exposure1TimeDelay.
        /// </summary>
        [DispId(0x34)]
        double Exposure1Time { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x35)]
        double Exposure2Time { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x36)]
        double Exposure2TimeDelay { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x37)]
        double Exposure1TimeDelay { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// A property with only a getter has just one vtable slot, and assigning to it does not
        /// compile. GrabInProgress through InputSignalPresent are all read-only in this way.
        /// </summary>
        [DispId(0x38)]
        bool GrabInProgress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38), TypeLibFunc((short)4)] get; }

        /// <summary>
        /// SizeX, SizeY, NumberOfBands and DataDepth are read-only ints. Decimal 60 for DataDepth
        /// is 0x3c, continuing 0x39, 0x3a, 0x3b.
        /// </summary>
        [DispId(0x39)]
        int SizeX { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39), TypeLibFunc((short)4)] get; }

        [DispId(0x3a)]
        int SizeY { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a), TypeLibFunc((short)4)] get; }

        [DispId(0x3b)]
        int NumberOfBands { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b), TypeLibFunc((short)4)] get; }

        [DispId(60)]
        int DataDepth { [MethodImpl(MethodImplOptions.InternalCall), DispId(60), TypeLibFunc((short)4)] get; }

        [DispId(0x3d)]
        DigDataTypeConstants DataType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d), TypeLibFunc((short)4)] get; }

        [DispId(0x3e)]
        DigColorModeConstants ColorMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e), TypeLibFunc((short)4)] get; }

        [DispId(0x3f)]
        DigScanModeConstants ScanMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f), TypeLibFunc((short)4)] get; }

        [DispId(0x40)]
        DigInputModeConstants InputMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40), TypeLibFunc((short)4)] get; }

        /// <summary>
        /// InputSignalSource and InputSignalPresent are read-only and hidden with 0x440.
        /// </summary>
        [DispId(0x41)]
        DigSignalSourceConstants InputSignalSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41), TypeLibFunc((short)0x440)] get; }

        [DispId(0x42)]
        bool InputSignalPresent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42), TypeLibFunc((short)0x440)] get; }

        /// <summary>
        /// SignalChannel, SyncChannel, Channel and ReferenceChannel all take DigChannelConstants,
        /// but their DispIds are 0x43, 0x44, 0x4c and 0x51.
        /// </summary>
        [DispId(0x43)]
        DigChannelConstants SignalChannel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x44)]
        DigChannelConstants SyncChannel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// The _Deprecated suffix is part of the member name the runtime binds to, and these two
        /// int properties use DispIds 0x45 (69) and 70.
        /// </summary>
        [DispId(0x45)]
        int TunerChannel_Deprecated { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(70)]
        int TunerBand_Deprecated { [MethodImpl(MethodImplOptions.InternalCall), DispId(70), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(70), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x47)]
        bool GrabReservedColors { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// GrabTimeout is a plain int with no unit stated in the signature, so whatever scaling
        /// applies happens inside the component.
        /// </summary>
        [DispId(0x48)]
        int GrabTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// GrabFailCheck and GrabFailRetryNumber are hidden with 0x440, while GrabTimeout above
        /// them is visible.
        /// </summary>
        [DispId(0x49)]
        DigGrabFailCheckConstants GrabFailCheck { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x4a)]
        int GrabFailRetryNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// MilID is a read-only 32-bit int. IDigitizerAudioBuffer declares a MilID of its own at
        /// DispId 4.
        /// </summary>
        [DispId(0x4b)]
        int MilID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b), TypeLibFunc((short)4)] get; }

        [DispId(0x4c)]
        DigChannelConstants Channel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// AutomaticAllocation and PropertyValidation are ordinary read-write booleans, and they
        /// sit right after the read-only MilID in vtable order.
        /// </summary>
        [DispId(0x4d)]
        bool AutomaticAllocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x4e)]
        bool PropertyValidation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// UnmanagedType.BStr makes the getter return a BSTR that the marshaler turns into a string
        /// and then frees. The setter copies the string into a temporary BSTR for the duration of
        /// the call.
        /// </summary>
        [DispId(0x4f)]
        string Format { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f), TypeLibFunc((short)4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This method and the next share DispId 80, so they are the put and get sides of one
        /// dispatch member written as two methods. The parameter named retval carries the value in.
        /// FHidden and FNonBrowsable hide both from browsing tools.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        void Name_Deprecated([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);
        
        /// <summary>
        /// Because the interface is dual, this getter form takes its own vtable slot right after
        /// the setter form above, so the pair must keep this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Name_Deprecated();

        [DispId(0x51)]
        DigChannelConstants ReferenceChannel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// GrabFrameNumber at 0x52 (82) is hidden, while GrabFieldNumber at 0x10 is visible.
        /// </summary>
        [DispId(0x52)]
        int GrabFrameNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// MarshalAs(UnmanagedType.IDispatch) passes the object as an IDispatch pointer. The static
        /// type is object, so the caller must cast what the getter returns before using it through
        /// a typed interface.
        /// </summary>
        [DispId(0x53)]
        object OwnerSystem { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53), TypeLibFunc((short)0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        /// <summary>
        /// UnmanagedType.Interface returns a pointer already typed as LUT, so no cast is needed.
        /// The 0x400 flag only hides it from browsing tools.
        /// </summary>
        [DispId(0x54)]
        LUT LUT { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// UnmanagedType.Struct marshals object as a VARIANT. Whatever value the VARIANT holds
        /// comes back boxed, so the caller has to test the runtime type before unboxing.
        /// </summary>
        [DispId(0x55)]
        object Buffer { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x55), TypeLibFunc((short)0x440)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x55), TypeLibFunc((short)0x440)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// InputRegion is read-only, so only the returned RegionOfInterest object can be changed,
        /// not which object the digitizer holds.
        /// </summary>
        [DispId(0x56)]
        RegionOfInterest InputRegion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x56), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// IsAllocated is a read-only bool and the last property before the method block that
        /// starts at DispId 88.
        /// </summary>
        [DispId(0x57)]
        bool IsAllocated { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x57), TypeLibFunc((short)4)] get; }
        
        /// <summary>
        /// ControlType is a C# long, a 64-bit integer, and Value is marshaled as a VARIANT. Any
        /// boxed value convertible to a VARIANT can be passed, and the component interprets it
        /// according to ControlType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        void Control([System.Runtime.InteropServices.In()] long ControlType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Grab, GrabContinuous and Halt take no arguments and return nothing. Without PreserveSig,
        /// a failing HRESULT from any of them surfaces as an exception, not as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        void Grab();
        
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        void GrabContinuous();
        
        /// <summary>
        /// GrabWait takes a DigGrabWaitConstants value that is marshaled as its integer. It returns
        /// void, so a caller learns of failure only through an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        void GrabWait([System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigGrabWaitConstants Flag);
        
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        void Halt();
        
        /// <summary>
        /// Inquire is the read counterpart to Control. The result comes back as a VARIANT, so the
        /// boxed type depends on what the component puts into it for that parameter, and the caller
        /// casts accordingly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Inquire([System.Runtime.InteropServices.In()] long ParamToInquire);
        
        /// <summary>
        /// Allocate and Free take no arguments. The read-only IsAllocated property and the
        /// read-write AutomaticAllocation property are separate members from these two calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        void Allocate();
        
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        void Free();
        
        /// <summary>
        /// The default value is stored in metadata, so a C# caller that omits ModificationType gets
        /// that integer compiled into the call site. Changing the default later affects only
        /// callers compiled after the change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        void Modified([System.Runtime.InteropServices.In()] int ModificationType = 268435456);
        
        /// <summary>
        /// SendTrigger defaults to DigSoftwareTriggerTypeConstants.digGrabTrigger when the argument
        /// is omitted. As with every optional parameter, the compiler inserts that constant at the
        /// call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        void SendTrigger([System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigSoftwareTriggerTypeConstants SoftwareTriggerType = Matrox.ActiveMIL.DigSoftwareTriggerTypeConstants.digGrabTrigger);

        /// <summary>
        /// Image, Calibration, SynchronizeOnGrabStart and SynchronizeOnGrabEnd are object
        /// properties marshaled as IDispatch, so they are set and read as untyped COM objects.
        /// </summary>
        [DispId(0x62)]
        object Image { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x62), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x62), TypeLibFunc((short)0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        /// <summary>
        /// FocusParameters returns a typed interface and has no setter, so the digitizer keeps the
        /// same object and callers adjust that object's members.
        /// </summary>
        [DispId(0x63)]
        FocusParameters FocusParameters { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x63), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// All four parameters are optional. Calling Focus() therefore sends digSmartScan, true,
        /// true, true, and Focus(AutoGrab: false) changes only the second argument through named
        /// arguments. The int result is returned directly from the COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        int Focus([System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigFocusModeConstants ProcessingMode = Matrox.ActiveMIL.DigFocusModeConstants.digSmartScan, [System.Runtime.InteropServices.In()] bool AutoGrab = true, [System.Runtime.InteropServices.In()] bool Subsample = true, [System.Runtime.InteropServices.In()] bool Filter = true);

        /// <summary>
        /// GrabDirectionX and GrabDirectionY use the same DigGrabDirectionConstants enum on
        /// consecutive DispIds 0x65 and 0x66.
        /// </summary>
        [DispId(0x65)]
        DigGrabDirectionConstants GrabDirectionX { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x66)]
        DigGrabDirectionConstants GrabDirectionY { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x67)]
        bool LUTEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x68)]
        bool AutomaticInputGain { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// SerialPort is a read-only typed interface. The SerialPortDataEvent boolean that follows
        /// sits next to it at 0x6a.
        /// </summary>
        [DispId(0x69)]
        SerialPort SerialPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x6a)]
        bool SerialPortDataEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// UserBit6 through UserBit8 continue at 0x6b to 0x6d. UserBit9 and UserBit10 come much
        /// later at 0x79 and 0x7a, and the UserBits collection object sits at 0x94.
        /// </summary>
        [DispId(0x6b)]
        bool UserBit6 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x6c)]
        bool UserBit7 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x6d)]
        bool UserBit8 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(110)]
        object Calibration { [MethodImpl(MethodImplOptions.InternalCall), DispId(110), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(110), TypeLibFunc((short)0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        /// <summary>
        /// ScriptText is a hidden BSTR property. Script after it is a read-only IDispatch object,
        /// also hidden with 0x440.
        /// </summary>
        [DispId(0x6f)]
        string ScriptText { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f), TypeLibFunc((short)0x440)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f), TypeLibFunc((short)0x440)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x70)]
        object Script { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70), TypeLibFunc((short)0x440)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        
        /// <summary>
        /// Every parameter is optional, so ShowPropertyPages() sends digAllPropertyPages, the
        /// default caption, a zero hWndParent and Reserved true. hWndParent is a 32-bit int in this
        /// signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        void ShowPropertyPages([System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigPropertyPagesConstants Pages = Matrox.ActiveMIL.DigPropertyPagesConstants.digAllPropertyPages, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", [System.Runtime.InteropServices.In()] int hWndParent = 0, [System.Runtime.InteropServices.In()] bool Reserved = true);

        /// <summary>
        /// GrabFieldStartEvent and its odd and even variants sit at 0x72 to 0x74, away from the
        /// other Grab*Event flags at 3 to 9, and they are hidden with 0x440.
        /// </summary>
        [DispId(0x72)]
        bool GrabFieldStartEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x73)]
        bool GrabFieldStartOddEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x74)]
        bool GrabFieldStartEvenEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// OwnerSystemName, ImageName and CalibrationName are BSTR strings, separate members from
        /// the IDispatch-typed OwnerSystem, Image and Calibration properties.
        /// </summary>
        [DispId(0x75)]
        string OwnerSystemName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75), TypeLibFunc((short)4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x76)]
        string ImageName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76), TypeLibFunc((short)4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x77)]
        string CalibrationName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77), TypeLibFunc((short)4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// ValueNames and Values are passed by reference as VARIANTs in both directions. The caller
        /// supplies object variables, the component may replace their contents, and the int result
        /// comes back separately. FHidden keeps the method out of browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int EnumeratePropertyValues([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ValueNames, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Values);

        /// <summary>
        /// 0x79 is 121 and 0x7a is 122, directly after EnumeratePropertyValues at 120.
        /// </summary>
        [DispId(0x79)]
        bool UserBit9 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x7a)]
        bool UserBit10 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x7b)]
        DigScaleQualityConstants ScaleQuality { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// Exposure1ClockSource and Exposure2ClockSource share DigExposureClockSourceConstants. The
        /// read-only clock frequencies at 0x87 and 0x88 are doubles.
        /// </summary>
        [DispId(0x7c)]
        DigExposureClockSourceConstants Exposure1ClockSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7c), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7c), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x7d)]
        DigExposureClockSourceConstants Exposure2ClockSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d), TypeLibFunc((short)4)] [param: In] set; }
        
        /// <summary>
        /// CanChangePropertyNow takes a property name as a BSTR and returns a bool, so a caller can
        /// test a name before assigning. It is hidden from browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        bool CanChangePropertyNow([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// The camera lock settings are read-write, but IsCameraLocked and IsCameraPresent below
        /// are read-only.
        /// </summary>
        [DispId(0x7f)]
        bool CameraLockEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x80)]
        bool CameraColorLockEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x80), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x80), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// Decimal 130 is 0x82, so CameraUnlockSensitivity directly follows CameraLockSensitivity
        /// at 0x81.
        /// </summary>
        [DispId(0x81)]
        int CameraLockSensitivity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x81), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x81), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(130)]
        int CameraUnlockSensitivity { [MethodImpl(MethodImplOptions.InternalCall), DispId(130), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(130), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x83)]
        bool IsCameraLocked { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x83), TypeLibFunc((short)4)] get; }

        [DispId(0x84)]
        bool IsCameraPresent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x84), TypeLibFunc((short)4)] get; }

        /// <summary>
        /// CameraLockEvent and CameraPresentEvent are booleans on this interface. IDigitizerEvents
        /// separately declares CameraLock and CameraPresent callbacks at DispIds 14 and 15.
        /// </summary>
        [DispId(0x85)]
        bool CameraLockEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x85), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x85), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x86)]
        bool CameraPresentEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x86), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x86), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x87)]
        double Exposure1ClockFrequency { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x87), TypeLibFunc((short)4)] get; }

        [DispId(0x88)]
        double Exposure2ClockFrequency { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x88), TypeLibFunc((short)4)] get; }

        [DispId(0x89)]
        DigInterpolationModeConstants InterpolationMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x89), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x89), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// LastGrabInTrueImage and GrabContinuousEndTrigger are visible read-write booleans on
        /// consecutive DispIds 0x8a and 0x8b.
        /// </summary>
        [DispId(0x8a)]
        bool LastGrabInTrueImage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8a), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8a), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x8b)]
        bool GrabContinuousEndTrigger { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8b), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8b), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// Decimal 140 is 0x8c. MultipleBuffering is read-only, and GrabAbort takes the next
        /// number, 141, in the middle of the property run.
        /// </summary>
        [DispId(140)]
        MultipleBuffering MultipleBuffering { [MethodImpl(MethodImplOptions.InternalCall), DispId(140), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// GrabAbort is placed between properties, and in a dual interface it keeps that slot
        /// position, so grouping methods together here would shift vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void GrabAbort();

        [DispId(0x8e)]
        object SynchronizeOnGrabStart { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8e), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8e), TypeLibFunc((short)0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x8f)]
        object SynchronizeOnGrabEnd { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8f), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8f), TypeLibFunc((short)0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x90)]
        DigInputFilterConstants InputFilter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x90), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x90), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// GrabPeriod is a read-only double. Assigning it does not compile because no setter slot
        /// exists.
        /// </summary>
        [DispId(0x91)]
        double GrabPeriod { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x91), TypeLibFunc((short)4)] get; }

        [DispId(0x92)]
        bool UseVoltageReference { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x92), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x92), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// Bayer and UserBits are read-only typed interfaces, so callers work through the returned
        /// objects rather than replacing them.
        /// </summary>
        [DispId(0x93)]
        Bayer Bayer { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x93), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x94)]
        DigitizerUserBits UserBits { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x94), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x95)]
        bool UserBitChangedEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x95), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x95), TypeLibFunc((short)4)] [param: In] set; }
        
        /// <summary>
        /// This method and the next share DispId 150 and form a parameterized property. LineNumber
        /// selects the entry, and the value called retval is passed in on this put form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        void GrabLineEvent([System.Runtime.InteropServices.In()] int LineNumber, [System.Runtime.InteropServices.In()] bool retval);
        
        /// <summary>
        /// The get form returns the bool for the given LineNumber and must stay directly after the
        /// put form to keep the dual slot order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        bool GrabLineEvent([System.Runtime.InteropServices.In()] int LineNumber);
        
        /// <summary>
        /// GrabLineEndEvent repeats the same put/get pattern on DispId 151, keyed by LineNumber.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        void GrabLineEndEvent([System.Runtime.InteropServices.In()] int LineNumber, [System.Runtime.InteropServices.In()] bool retval);
        
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        bool GrabLineEndEvent([System.Runtime.InteropServices.In()] int LineNumber);

        /// <summary>
        /// LiveGrab is hidden with 0x440, while Exposure1Format and Exposure2Format after it are
        /// visible.
        /// </summary>
        [DispId(0x98)]
        bool LiveGrab { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x98), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x98), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x99)]
        DigUserFormatConstants Exposure1Format { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x99), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x99), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x9a)]
        DigUserFormatConstants Exposure2Format { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9a), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9a), TypeLibFunc((short)4)] [param: In] set; }
        
        /// <summary>
        /// TriggerFormat is a parameterized property on DispId 155. HardwarePort selects the port,
        /// and this put form sends a DigUserFormatConstants value named retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        void TriggerFormat([System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigSignalSourceConstants HardwarePort, [System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigUserFormatConstants retval);
        
        /// <summary>
        /// The get form returns the format for the given HardwarePort. Both forms are FBindable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        Matrox.ActiveMIL.DigUserFormatConstants TriggerFormat([System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigSignalSourceConstants HardwarePort);

        /// <summary>
        /// AutoExposure is a hidden int, unlike the two enum-typed exposure trigger modes after it.
        /// </summary>
        [DispId(0x9c)]
        int AutoExposure { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9c), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9c), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x9d)]
        DigExposureTriggerModeConstants Exposure1TriggerMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9d), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9d), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x9e)]
        DigExposureTriggerModeConstants Exposure2TriggerMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9e), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9e), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// RotaryEncoder is read-only. RotaryEncoderPositionReachedEvent at 160 is the separate
        /// boolean beside it, and IDigitizerEvents has a RotaryEncoderPositionReached callback at
        /// DispId 20.
        /// </summary>
        [DispId(0x9f)]
        RotaryEncoder RotaryEncoder { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9f), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(160)]
        bool RotaryEncoderPositionReachedEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(160), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(160), TypeLibFunc((short)4)] [param: In] set; }
        
        /// <summary>
        /// GrabInputGain is a parameterized property on DispId 161. AcquisitionPath selects the
        /// entry, and this put form sends an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        void GrabInputGain([System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigGrabInputGainAcquisitionPathConstants AcquisitionPath, [System.Runtime.InteropServices.In()] int retval);
        
        /// <summary>
        /// The get form returns the int gain for the given AcquisitionPath.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        int GrabInputGain([System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigGrabInputGainAcquisitionPathConstants AcquisitionPath);
        
        /// <summary>
        /// GrabAutomaticInputGain on DispId 162 follows the same put/get pattern, keyed by a
        /// component enum and carrying a DigAutomaticInputGainConstants value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        void GrabAutomaticInputGain([System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigGrabAutomaticInputGainComponentConstants Component, [System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigAutomaticInputGainConstants retval);
        
        /// <summary>
        /// The get form returns the DigAutomaticInputGainConstants value for the given component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        Matrox.ActiveMIL.DigAutomaticInputGainConstants GrabAutomaticInputGain([System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigGrabAutomaticInputGainComponentConstants Component);
        
        /// <summary>
        /// FeatureName goes as a BSTR, FeatureType as an enum integer, ControlFlag as an int and
        /// Value as a VARIANT. A boxed managed value therefore reaches the component as whatever
        /// VARIANT type it converts to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        void ControlFeature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FeatureName, [System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigGigEVisionFeatureTypeConstants FeatureType, [System.Runtime.InteropServices.In()] int ControlFlag, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// InquireFeature takes the same first three arguments as ControlFeature and returns the
        /// VARIANT result boxed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object InquireFeature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FeatureName, [System.Runtime.InteropServices.In()] Matrox.ActiveMIL.DigGigEVisionFeatureTypeConstants FeatureType, [System.Runtime.InteropServices.In()] int ControlFlag);

        [DispId(0xa5)]
        DigVideoOutputConstants VideoOutput { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa5), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa5), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// AudioAcquisition is the entry point to the audio interfaces declared below. It is
        /// read-only and returns a typed IDigitizerAudioAcquisition pointer.
        /// </summary>
        [DispId(0xa6)]
        IDigitizerAudioAcquisition AudioAcquisition { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa6), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// LoadLUT passes the file name as a BSTR, and the component opens the file. An error it
        /// reports comes back as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(167)]
        void LoadLUT([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// GrabTriggerOverlapEnabled and GrabTriggerBufferingEnabled are the last two properties
        /// and stay visible with flag 4.
        /// </summary>
        [DispId(0xa8)]
        bool GrabTriggerOverlapEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa8), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa8), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0xa9)]
        bool GrabTriggerBufferingEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa9), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa9), TypeLibFunc((short)4)] [param: In] set; }
        
        /// <summary>
        /// DispId -552 is the standard ActiveX about-box dispatch identifier, which containers look
        /// up by that number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispatch interface, so the component calls a sink
    /// through IDispatch.Invoke with these DispIds. Unlike the dual interface above, member order
    /// has no effect on binding, but the DispIds must not change.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B9475B92-8F25-11D0-914B-00A024D24992")]
    public interface IDigitizerEvents
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as written rather than having the runtime treat
        /// it as a method that returns an HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void GrabStart();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void GrabEnd();
        
        /// <summary>
        /// The callbacks are numbered 1 to 23 in order, so the declaration order here matches the
        /// dispatch numbering even though the numbering alone decides binding.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void GrabFrameStart();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void GrabFieldEnd();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void GrabFrameEnd();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void GrabFieldEndOdd();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void GrabFieldEndEven();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void FrameStart();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void FieldStart();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void FieldStartOdd();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void FieldStartEven();
        
        /// <summary>
        /// MoveLens receives two ints by value, so a handler cannot send anything back. MoveLensEx
        /// at DispId 21 adds a ref flag for that purpose.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void MoveLens(int EventType, int Position);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void SerialPortData();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void CameraLock();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void CameraPresent();
        
        /// <summary>
        /// ProcessModifiedImage passes only the image index. ProcessModifiedImageEx at DispId 22
        /// carries the same index with timing and region details.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void ProcessModifiedImage(int ImageIndex);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void UserBitChanged(int UserBit);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void GrabLine(int LineNumber);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void GrabLineEnd(int LineNumber);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void RotaryEncoderPositionReached(int FrameEndPosition);
        
        /// <summary>
        /// StopFocus is passed by reference, so a value the handler assigns is returned to the
        /// caller when the callback finishes.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void MoveLensEx(int EventType, int Position, ref bool StopFocus);
        
        /// <summary>
        /// IsFrameCorrupted is declared as int, not bool, here and in GrabEndEx, so a handler tests
        /// it for nonzero. The region values arrive as four separate ints, offsets first and then
        /// sizes.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void ProcessModifiedImageEx(int ImageIndex, double GrabTimeStamp, int RegionOffsetX, int RegionOffsetY, int RegionSizeX, int RegionSizeY, int IsFrameCorrupted);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void GrabEndEx(int IsFrameCorrupted);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what the assembly exposes to COM. Each
    /// delegate copies the parameter list of the event method whose name it carries, for example
    /// GrabStart at DispId 1 with no parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_GrabStartEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_GrabEndEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_GrabFrameStartEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_GrabFieldEndEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_GrabFrameEndEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_GrabFieldEndOddEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_GrabFieldEndEvenEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_FrameStartEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_FieldStartEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_FieldStartOddEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_FieldStartEvenEventHandler();
    /// <summary>
    /// The MoveLens handler takes the same two ints as the event method, in the same order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_MoveLensEventHandler(int EventType, int Position);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_SerialPortDataEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_CameraLockEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_CameraPresentEventHandler();
    /// <summary>
    /// ProcessModifiedImageEventHandler, UserBitChangedEventHandler, GrabLineEventHandler,
    /// GrabLineEndEventHandler and RotaryEncoderPositionReachedEventHandler each take one int,
    /// matching DispIds 16 to 20.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_ProcessModifiedImageEventHandler(int ImageIndex);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_UserBitChangedEventHandler(int UserBit);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_GrabLineEventHandler(int LineNumber);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_GrabLineEndEventHandler(int LineNumber);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_RotaryEncoderPositionReachedEventHandler(int FrameEndPosition);
    /// <summary>
    /// The ref on StopFocus matches the event method, so a handler built on this delegate can pass
    /// its assignment back to the event source.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_MoveLensExEventHandler(int EventType, int Position, ref bool StopFocus);
    /// <summary>
    /// The seven parameters must stay in the same order and types as ProcessModifiedImageEx, or the
    /// delegate no longer matches that callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_ProcessModifiedImageExEventHandler(int ImageIndex, double GrabTimeStamp, int RegionOffsetX, int RegionOffsetY, int RegionSizeX, int RegionSizeY, int IsFrameCorrupted);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IDigitizerEvents_GrabEndExEventHandler(int IsFrameCorrupted);
    
    /// <summary>
    /// Dual like IDigitizerControl, so member order sets vtable slots. Its accessors spell out
    /// TypeLibFuncFlags.FBindable, the same value 4 that IDigitizerControl writes as a short cast.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("D5407E64-EB9F-4A9A-AE3D-8B8CE43D6194")]
    public interface IDigitizerAudioAcquisition
    {
        /// <summary>
        /// Enabled and the settings after it are read-write properties on DispIds 1 to 5. Only
        /// BufferingSize and Buffers are read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool Enabled { [System.Runtime.InteropServices.DispIdAttribute(1)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; [System.Runtime.InteropServices.DispIdAttribute(1)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [param: System.Runtime.InteropServices.In()] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        Matrox.ActiveMIL.DigAudioEncodingFormatConstants EncodingFormat { [System.Runtime.InteropServices.DispIdAttribute(2)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; [System.Runtime.InteropServices.DispIdAttribute(2)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [param: System.Runtime.InteropServices.In()] set; }
        
        /// <summary>
        /// SamplingRate and Volume are ints, while Gain is a double, so fractional gain values pass
        /// through unchanged but volume values are whole numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int SamplingRate { [System.Runtime.InteropServices.DispIdAttribute(3)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; [System.Runtime.InteropServices.DispIdAttribute(3)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [param: System.Runtime.InteropServices.In()] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double Gain { [System.Runtime.InteropServices.DispIdAttribute(4)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; [System.Runtime.InteropServices.DispIdAttribute(4)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [param: System.Runtime.InteropServices.In()] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int Volume { [System.Runtime.InteropServices.DispIdAttribute(5)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; [System.Runtime.InteropServices.DispIdAttribute(5)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [param: System.Runtime.InteropServices.In()] set; }
        
        /// <summary>
        /// BufferingSize has only a getter, so any change to it has to come from the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int BufferingSize { [System.Runtime.InteropServices.DispIdAttribute(6)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; }
        
        /// <summary>
        /// Buffers returns the IDigitizerAudioBuffers collection as a typed interface pointer, the
        /// next step in the chain from AudioAcquisition down to a single buffer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        Matrox.ActiveMIL.IDigitizerAudioBuffers Buffers { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.DispIdAttribute(7)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; }
    }
    
    /// <summary>
    /// DefaultMember("Item") names Item as the type's default member for reflection and late-bound
    /// callers. Inheriting IEnumerable lets foreach run over the collection.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("97EF7B19-780A-4379-BDBE-FB9F84074AAC")]
    public interface IDigitizerAudioBuffers : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is the standard value identifier, so late-bound callers that ask for the
        /// object's default value reach Item. Index is an int passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Matrox.ActiveMIL.IDigitizerAudioBuffer Item([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Count is read-only, and Add and Remove below are the calls that change it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count { [System.Runtime.InteropServices.DispIdAttribute(1)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; }
        
        /// <summary>
        /// Add takes no arguments and returns an int. Remove takes an int Index, the same kind of
        /// key that Item accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Add();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Remove([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// DispId -4 is the standard enumerator identifier. The custom marshaler wraps the returned
        /// COM enumerator as an IEnumerator. The new modifier hides IEnumerable.GetEnumerator, so
        /// foreach over this interface binds to this method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Dual interface for one audio buffer as returned by Item. It has three read-only ints and one
    /// copy method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("F0BF1A37-4464-44A8-AD01-017F3FA17209")]
    public interface IDigitizerAudioBuffer
    {
        /// <summary>
        /// DataSize and HostAddress are read-only 32-bit ints, so each can hold a value no wider
        /// than int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int DataSize { [System.Runtime.InteropServices.DispIdAttribute(1)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int HostAddress { [System.Runtime.InteropServices.DispIdAttribute(2)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; }
        
        /// <summary>
        /// UserArray is a VARIANT passed in both directions. The caller supplies an object, the
        /// component fills or replaces it, and the result is read from the same variable after the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Get([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref object UserArray);
        
        /// <summary>
        /// MilID has the same name as IDigitizerControl.MilID but is declared separately here on
        /// DispId 4 of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int MilID { [System.Runtime.InteropServices.DispIdAttribute(4)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] get; }
    }
}
