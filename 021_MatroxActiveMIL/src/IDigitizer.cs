/*
 * Declares the managed view of a COM dual interface for a digitizer object. The runtime supplies
 * every body, so each property accessor and method call is forwarded to the COM object.
 * Early-bound calls go through its vtable, and late-bound callers reach the same members through
 * IDispatch by DispId. Settings are get/set properties, read-only state is getter-only properties,
 * and actions such as Allocate, Grab, GrabWait, Halt and Free are methods. Helper objects come
 * back as interface-typed properties, and parameterized properties appear as method pairs sharing
 * one DispId. Member order is part of the binary layout, so the declarations must keep their
 * sequence.
 */
namespace Matrox.ActiveMIL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 4160 is 0x1040: the TypeLibTypeFlags bits FDual (0x40) and FDispatchable
    /// (0x1000), so the interface is reachable both by vtable and through IDispatch. The Guid is
    /// the interface ID that ComImport uses when a runtime-callable wrapper is cast to IDigitizer.
    /// If it changes, that cast's QueryInterface fails and the cast throws InvalidCastException.
    /// </summary>
    [TypeLibType((short)4160), Guid("B9475B91-8F25-11D0-914B-00A024D24992")]
    [ComImport]
    public interface IDigitizer
    {
        /// <summary>
        /// With no InterfaceType attribute, a ComImport interface is treated as dual, so
        /// early-bound calls use vtable slots in declaration order. Inserting, removing or
        /// reordering any member below shifts every later slot and routes calls to the wrong native
        /// function. PreserveSig is not set, so a failing HRESULT from any accessor or method is
        /// thrown as an exception. TypeLibFunc 4 is the FBindable flag; it describes the member in
        /// type information and does not change how the call is made.
        /// </summary>
        [DispId(1)]
        int DeviceNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// Enum-typed properties such as this one travel as the enum's underlying integer; the
        /// interface does no range check, so any value the enum type can hold reaches the COM
        /// object.
        /// </summary>
        [DispId(2)]
        DigInitializationFlagConstants InitializationFlag { [MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// The bool properties from here through FieldStartEvenEvent (DispIds 3 to 13) share one
        /// shape: a bool getter and setter. Under the default rules for bool in COM interface
        /// members, each is marshaled as a VARIANT_BOOL.
        /// </summary>
        [DispId(3)]
        bool GrabFrameStartEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(3), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3), TypeLibFunc((short)4)] [param: In] set; }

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

        /// <summary>
        /// The odd/even variants sit at consecutive DispIds after their general form
        /// (GrabFieldEndEvent 7, Odd 8, Even 9). Keep the triple together when editing so the
        /// vtable order holds.
        /// </summary>
        [DispId(9)]
        bool GrabFieldEndEvenEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(9), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(10)]
        bool FrameStartEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(10), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(11)]
        bool FieldStartEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(11), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(12)]
        bool FieldStartOddEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(12), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(13)]
        bool FieldStartEvenEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(13), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// ScaleX and ScaleY are doubles passed by value. Any range rule lives in the COM object,
        /// and a rejected value comes back as an exception from the failing HRESULT.
        /// </summary>
        [DispId(14)]
        double ScaleX { [MethodImpl(MethodImplOptions.InternalCall), DispId(14), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(15)]
        double ScaleY { [MethodImpl(MethodImplOptions.InternalCall), DispId(15), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x10)]
        int GrabFieldNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// TypeLibFunc 0x440 combines FHidden (0x40) and FNonBrowsable (0x400), so object browsers
        /// hide the member. Code can still call it early or late bound like any other member.
        /// </summary>
        [DispId(0x11)]
        bool GrabHaltOnNextField { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// DigSignalSourceConstants is shared with Exposure1Source, Exposure2Source, the read-only
        /// InputSignalSource and the HardwarePort index of TriggerFormat.
        /// </summary>
        [DispId(0x12)]
        DigSignalSourceConstants TriggerSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// The UserBit properties are not in name order: UserBit0 is 0x13, UserBit2 to UserBit5
        /// take 0x14 to 0x17, UserBit1 comes later at 0x1b, and UserBit6 onward sit further down.
        /// Sorting them by name would move vtable slots and break early binding.
        /// </summary>
        [DispId(0x13)]
        bool UserBit0 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// DispId(20) is decimal for 0x14, continuing straight after 0x13; the mix of decimal and
        /// hex ids throughout is only notation.
        /// </summary>
        [DispId(20)]
        bool UserBit2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(20), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x15)]
        bool UserBit3 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x16)]
        bool UserBit4 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x17)]
        bool UserBit5 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x18)]
        bool TriggerEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// GrabStartMode and GrabMode are separate enum-typed settings at consecutive DispIds 0x19
        /// and 0x1a, each with its own constants type.
        /// </summary>
        [DispId(0x19)]
        DigGrabStartModeConstants GrabStartMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x1a)]
        DigGrabModeConstants GrabMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x1b)]
        bool UserBit1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// DigSignalModeConstants is shared by TriggerMode, Exposure1Mode and Exposure2Mode, so a
        /// value valid for one is at least type-compatible with the others.
        /// </summary>
        [DispId(0x1c)]
        DigSignalModeConstants TriggerMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x1d)]
        DigInputGainConstants InputGain { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// Settings for the first exposure are spread across the interface: Enabled 0x1e, Source
        /// 0x1f, Mode 0x26, Time 0x34, TimeDelay 0x37, ClockSource 0x7c, the read-only
        /// ClockFrequency 0x87, Format 0x99 and TriggerMode 0x9d.
        /// </summary>
        [DispId(0x1e)]
        bool Exposure1Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x1f)]
        DigSignalSourceConstants Exposure1Source { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x20)]
        bool ExposureBypass { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// DigUserFormatConstants is used by UserInFormat, UserOutFormat, Exposure1Format,
        /// Exposure2Format and the value side of TriggerFormat.
        /// </summary>
        [DispId(0x21)]
        DigUserFormatConstants UserInFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x22)]
        DigUserFormatConstants UserOutFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// Hidden and non-browsable like the other 0x440 members; it sits apart from the LUT
        /// sub-object (0x54), LUTEnabled (0x67) and LoadLUT (0xa7).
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
        /// TypeLibFunc 0x400 is FNonBrowsable alone: BlackReference and WhiteReference stay out of
        /// property browsers but are not marked hidden.
        /// </summary>
        [DispId(0x27)]
        double BlackReference { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27), TypeLibFunc((short)0x400)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27), TypeLibFunc((short)0x400)] [param: In] set; }

        [DispId(40)]
        double WhiteReference { [MethodImpl(MethodImplOptions.InternalCall), DispId(40), TypeLibFunc((short)0x400)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(40), TypeLibFunc((short)0x400)] [param: In] set; }

        /// <summary>
        /// Brightness, Contrast, Hue and Saturation are plain 32-bit ints with no range stated on
        /// this side; limits, if any, are enforced by the COM object.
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
        /// The sound members from 0x2d to 0x30 are all hidden (0x440) but otherwise ordinary int or
        /// enum properties.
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
        /// Settings for the second exposure mirror the first, with their own DispIds: Enabled 0x31,
        /// Mode 50 (0x32), Source 0x33, Time 0x35, TimeDelay 0x36, ClockSource 0x7d, ClockFrequency
        /// 0x88, Format 0x9a and TriggerMode 0x9e.
        /// </summary>
        [DispId(0x31)]
        bool Exposure2Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(50)]
        DigSignalModeConstants Exposure2Mode { [MethodImpl(MethodImplOptions.InternalCall), DispId(50), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(50), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x33)]
        DigSignalSourceConstants Exposure2Source { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// The exposure times and delays are doubles. Exposure2TimeDelay (0x36) is declared before
        /// Exposure1TimeDelay (0x37) because declarations follow DispId order, not name order.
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
        /// Getter-only from here through InputSignalPresent, so assigning one of these read-only
        /// properties is a compile-time error rather than a COM failure.
        /// </summary>
        [DispId(0x38)]
        bool GrabInProgress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38), TypeLibFunc((short)4)] get; }

        /// <summary>
        /// SizeX, SizeY, NumberOfBands and DataDepth are read-only ints the COM object reports.
        /// They have no setter, so the values can only change through other settings on the object.
        /// </summary>
        [DispId(0x39)]
        int SizeX { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39), TypeLibFunc((short)4)] get; }

        [DispId(0x3a)]
        int SizeY { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a), TypeLibFunc((short)4)] get; }

        [DispId(0x3b)]
        int NumberOfBands { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b), TypeLibFunc((short)4)] get; }

        [DispId(60)]
        int DataDepth { [MethodImpl(MethodImplOptions.InternalCall), DispId(60), TypeLibFunc((short)4)] get; }

        /// <summary>
        /// DataType, ColorMode, ScanMode and InputMode are read-only enums reported by the COM
        /// object.
        /// </summary>
        [DispId(0x3d)]
        DigDataTypeConstants DataType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d), TypeLibFunc((short)4)] get; }

        [DispId(0x3e)]
        DigColorModeConstants ColorMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e), TypeLibFunc((short)4)] get; }

        [DispId(0x3f)]
        DigScanModeConstants ScanMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f), TypeLibFunc((short)4)] get; }

        [DispId(0x40)]
        DigInputModeConstants InputMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40), TypeLibFunc((short)4)] get; }

        [DispId(0x41)]
        DigSignalSourceConstants InputSignalSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41), TypeLibFunc((short)0x440)] get; }

        [DispId(0x42)]
        bool InputSignalPresent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42), TypeLibFunc((short)0x440)] get; }

        /// <summary>
        /// DigChannelConstants types SignalChannel, SyncChannel, Channel (0x4c) and
        /// ReferenceChannel (0x51), four separate settings drawn from one enum.
        /// </summary>
        [DispId(0x43)]
        DigChannelConstants SignalChannel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x44)]
        DigChannelConstants SyncChannel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// The two _Deprecated tuner members are hidden int properties; like everything else they
        /// keep their vtable slots and must stay in place even if unused.
        /// </summary>
        [DispId(0x45)]
        int TunerChannel_Deprecated { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(70)]
        int TunerBand_Deprecated { [MethodImpl(MethodImplOptions.InternalCall), DispId(70), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(70), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x47)]
        bool GrabReservedColors { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// GrabTimeout is a plain int; the interface attaches no unit or range to it.
        /// </summary>
        [DispId(0x48)]
        int GrabTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x49)]
        DigGrabFailCheckConstants GrabFailCheck { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x4a)]
        int GrabFailRetryNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// MilID is a read-only int reported by the COM object.
        /// </summary>
        [DispId(0x4b)]
        int MilID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b), TypeLibFunc((short)4)] get; }

        [DispId(0x4c)]
        DigChannelConstants Channel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x4d)]
        bool AutomaticAllocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x4e)]
        bool PropertyValidation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// String properties marshal as BSTR both ways. On set the runtime allocates a BSTR from
        /// the managed string, and a null string becomes a null BSTR. On get it copies the returned
        /// BSTR into a managed string and frees the native one.
        /// </summary>
        [DispId(0x4f)]
        string Format { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f), TypeLibFunc((short)4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Name_Deprecated is a string property written as two methods sharing DispId 80. This void
        /// overload is the put half: its parameter named retval is the value being assigned. The
        /// parameterless overload below is the get half. Both are hidden (0x440), and their
        /// declaration order fixes which vtable slot each uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80), TypeLibFunc((short)0x440)]
        void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// The get half returns the BSTR that COM passes back as its out, retval parameter,
        /// converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80), TypeLibFunc((short)0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();
        [DispId(0x51)]
        DigChannelConstants ReferenceChannel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// GrabFrameNumber is a hidden int, separate from the visible GrabFieldNumber at 0x10.
        /// </summary>
        [DispId(0x52)]
        int GrabFrameNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// Properties marshaled as IDispatch pass and receive a COM dispatch pointer. A returned
        /// pointer is wrapped in a runtime-callable wrapper typed as object, and an assigned value
        /// must be exposable as IDispatch or marshaling fails. OwnerSystemName (0x75) is a separate
        /// string property.
        /// </summary>
        [DispId(0x53)]
        object OwnerSystem { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53), TypeLibFunc((short)0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        /// <summary>
        /// Interface-typed read-only properties such as LUT return a pointer that the runtime wraps
        /// and casts to the managed interface. A null pointer from COM yields null.
        /// </summary>
        [DispId(0x54)]
        LUT LUT { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// UnmanagedType.Struct on an object means VARIANT. Unlike the IDispatch-typed properties,
        /// Buffer can carry any automation type, and the getter returns it as the matching .NET
        /// type.
        /// </summary>
        [DispId(0x55)]
        object Buffer { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x55), TypeLibFunc((short)0x440)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x55), TypeLibFunc((short)0x440)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x56)]
        RegionOfInterest InputRegion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x56), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// IsAllocated is a read-only bool. Allocate (0x5e), Free (0x5f) and the
        /// AutomaticAllocation setting (0x4d) are separate members.
        /// </summary>
        [DispId(0x57)]
        bool IsAllocated { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x57), TypeLibFunc((short)4)] get; }

        /// <summary>
        /// ControlType is a C# long, so the native parameter is 64 bits wide, and an int argument
        /// widens silently. Value is a VARIANT built from the argument's runtime type: an int
        /// becomes VT_I4, a double VT_R8, a string VT_BSTR and null VT_EMPTY. Pass the type the
        /// control code expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x58)]
        void Control([In] long ControlType, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// Grab, GrabContinuous, Halt and GrabAbort (0x8d) take no arguments and return nothing, so
        /// the only failure signal is an exception raised from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x59)]
        void Grab();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(90)]
        void GrabContinuous();
        /// <summary>
        /// GrabWait takes one enum flag by value; like the other methods it blocks or returns as
        /// the COM object decides, and the interface adds no timeout of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b)]
        void GrabWait([In] DigGrabWaitConstants Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c)]
        void Halt();
        /// <summary>
        /// Inquire is the read counterpart of Control and returns a VARIANT converted to object.
        /// VT_I4 arrives as a boxed int, VT_R8 as a double, VT_BSTR as a string and VT_EMPTY as
        /// null, so callers must cast to the type the inquiry code yields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] long ParamToInquire);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5e)]
        void Allocate();
        [DispId(0x5f), MethodImpl(MethodImplOptions.InternalCall)]
        void Free();
        /// <summary>
        /// ModificationType is optional. The C# compiler copies the default 0x10000000 into each
        /// call site that omits it, so editing this default only affects callers that are
        /// recompiled.
        /// </summary>
        [DispId(0x60), MethodImpl(MethodImplOptions.InternalCall)]
        void Modified([In] int ModificationType = 0x10000000);
        /// <summary>
        /// A call written as SendTrigger() passes DigSoftwareTriggerTypeConstants.digGrabTrigger,
        /// inserted at the call site like every C# optional parameter default.
        /// </summary>
        [DispId(0x61), MethodImpl(MethodImplOptions.InternalCall)]
        void SendTrigger([In] DigSoftwareTriggerTypeConstants SoftwareTriggerType = DigSoftwareTriggerTypeConstants.digGrabTrigger);
        /// <summary>
        /// Image is an IDispatch property alongside the string ImageName (0x76), as Calibration
        /// pairs with CalibrationName (0x77).
        /// </summary>
        [DispId(0x62)]
        object Image { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x62), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x62), TypeLibFunc((short)0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x63)]
        FocusParameters FocusParameters { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x63), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Focus returns an int, and all four parameters are optional. Focus() compiles to
        /// Focus(DigFocusModeConstants.digSmartScan, true, true, true), and the bools marshal as
        /// VARIANT_BOOL. FocusParameters (0x63) is a separate read-only sub-object.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        int Focus([In] DigFocusModeConstants ProcessingMode = DigFocusModeConstants.digSmartScan, [In] bool AutoGrab = true, [In] bool Subsample = true, [In] bool Filter = true);
        /// <summary>
        /// GrabDirectionX and GrabDirectionY share DigGrabDirectionConstants and are set
        /// independently.
        /// </summary>
        [DispId(0x65)]
        DigGrabDirectionConstants GrabDirectionX { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x66)]
        DigGrabDirectionConstants GrabDirectionY { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x67)]
        bool LUTEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// AutomaticInputGain is a hidden bool, distinct from the indexed GrabAutomaticInputGain
        /// pair at 0xa2.
        /// </summary>
        [DispId(0x68)]
        bool AutomaticInputGain { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// SerialPort returns a sub-object like LUT, but carries TypeLibFunc 4 instead of 0x400, so
        /// it stays browsable. The bool SerialPortDataEvent (0x6a) follows it.
        /// </summary>
        [DispId(0x69)]
        SerialPort SerialPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x6a)]
        bool SerialPortDataEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// UserBit6 to UserBit8 take 0x6b to 0x6d, and UserBit9 and UserBit10 come much later at
        /// 0x79 and 0x7a. A separate UserBits sub-object appears at 0x94.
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
        /// ScriptText is a hidden BSTR property, and Script (0x70) is a hidden read-only IDispatch
        /// property next to it.
        /// </summary>
        [DispId(0x6f)]
        string ScriptText { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f), TypeLibFunc((short)0x440)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f), TypeLibFunc((short)0x440)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x70)]
        object Script { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70), TypeLibFunc((short)0x440)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Every parameter is optional. ShowPropertyPages() passes digAllPropertyPages, the Caption
        /// default, a window handle of 0 and Reserved true. hWndParent is typed as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)]
        void ShowPropertyPages([In] DigPropertyPagesConstants Pages = DigPropertyPagesConstants.digAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// GrabFieldStartEvent and its Odd and Even variants (0x72 to 0x74) are hidden bools,
        /// separate from the visible GrabFieldEnd triple at 7 to 9.
        /// </summary>
        [DispId(0x72)]
        bool GrabFieldStartEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x73)]
        bool GrabFieldStartOddEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x74)]
        bool GrabFieldStartEvenEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x75)]
        string OwnerSystemName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75), TypeLibFunc((short)4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x76)]
        string ImageName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76), TypeLibFunc((short)4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x77)]
        string CalibrationName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77), TypeLibFunc((short)4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// EnumeratePropertyValues is hidden (0x40, FHidden only). ValueNames and Values are ref
        /// VARIANTs marshaled in and out, so the callee can replace both, and the caller must
        /// initialize them first, for example to null. A VARIANT holding a SAFEARRAY of BSTR would
        /// come back as a string[].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120), TypeLibFunc((short)0x40)]
        int EnumeratePropertyValues([MarshalAs(UnmanagedType.BStr), In] string PropertyName, [MarshalAs(UnmanagedType.Struct), Out, In] ref object ValueNames, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Values);
        [DispId(0x79)]
        bool UserBit9 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x7a)]
        bool UserBit10 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// ScaleQuality is hidden and typed by its own enum, separate from the ScaleX and ScaleY
        /// doubles.
        /// </summary>
        [DispId(0x7b)]
        DigScaleQualityConstants ScaleQuality { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x7c)]
        DigExposureClockSourceConstants Exposure1ClockSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7c), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7c), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x7d)]
        DigExposureClockSourceConstants Exposure2ClockSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// CanChangePropertyNow is hidden (0x40). It takes a property name as a BSTR and returns a
        /// VARIANT_BOOL converted to bool. Like EnumeratePropertyValues, it looks properties up by
        /// a string the COM object interprets, so a misspelled name is not caught by the compiler.
        /// </summary>
        [DispId(0x7e), TypeLibFunc((short)0x40), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanChangePropertyNow([MarshalAs(UnmanagedType.BStr), In] string PropertyName);
        /// <summary>
        /// The camera lock settings run from 0x7f to 0x86: two enabling bools, two int
        /// sensitivities, the read-only IsCameraLocked and IsCameraPresent, and two event bools.
        /// </summary>
        [DispId(0x7f)]
        bool CameraLockEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x80)]
        bool CameraColorLockEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x80), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x80), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x81)]
        int CameraLockSensitivity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x81), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x81), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(130)]
        int CameraUnlockSensitivity { [MethodImpl(MethodImplOptions.InternalCall), DispId(130), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(130), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x83)]
        bool IsCameraLocked { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x83), TypeLibFunc((short)4)] get; }

        [DispId(0x84)]
        bool IsCameraPresent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x84), TypeLibFunc((short)4)] get; }

        [DispId(0x85)]
        bool CameraLockEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x85), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x85), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x86)]
        bool CameraPresentEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x86), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x86), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// The clock frequencies are read-only doubles, one for each exposure, reported by the COM
        /// object rather than set here.
        /// </summary>
        [DispId(0x87)]
        double Exposure1ClockFrequency { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x87), TypeLibFunc((short)4)] get; }

        [DispId(0x88)]
        double Exposure2ClockFrequency { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x88), TypeLibFunc((short)4)] get; }

        [DispId(0x89)]
        DigInterpolationModeConstants InterpolationMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x89), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x89), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// LastGrabInTrueImage and GrabContinuousEndTrigger are plain bool settings at 0x8a and
        /// 0x8b.
        /// </summary>
        [DispId(0x8a)]
        bool LastGrabInTrueImage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8a), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8a), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x8b)]
        bool GrabContinuousEndTrigger { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8b), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8b), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// DispId(140) is decimal for 0x8c. MultipleBuffering is a read-only, non-browsable
        /// sub-object, returned through the same interface wrapping as LUT.
        /// </summary>
        [DispId(140)]
        MultipleBuffering MultipleBuffering { [MethodImpl(MethodImplOptions.InternalCall), DispId(140), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8d)]
        void GrabAbort();
        /// <summary>
        /// SynchronizeOnGrabStart and SynchronizeOnGrabEnd are IDispatch properties; anything
        /// assigned must be exposable as IDispatch, or the runtime throws before the call reaches
        /// COM.
        /// </summary>
        [DispId(0x8e)]
        object SynchronizeOnGrabStart { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8e), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8e), TypeLibFunc((short)0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x8f)]
        object SynchronizeOnGrabEnd { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8f), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8f), TypeLibFunc((short)0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x90)]
        DigInputFilterConstants InputFilter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x90), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x90), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// GrabPeriod is a read-only double, with no setter and no unit given in the interface.
        /// </summary>
        [DispId(0x91)]
        double GrabPeriod { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x91), TypeLibFunc((short)4)] get; }

        [DispId(0x92)]
        bool UseVoltageReference { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x92), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x92), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// Bayer, UserBits, RotaryEncoder and AudioAcquisition are all read-only sub-object
        /// properties, wrapped like LUT.
        /// </summary>
        [DispId(0x93)]
        Bayer Bayer { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x93), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x94)]
        DigitizerUserBits UserBits { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x94), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x95)]
        bool UserBitChangedEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x95), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x95), TypeLibFunc((short)4)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4), DispId(150)]
        void GrabLineEvent([In] int LineNumber, [In] bool retval);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(150), TypeLibFunc((short)4)]
        bool GrabLineEvent([In] int LineNumber);
        /// <summary>
        /// GrabLineEndEvent follows the same indexed pattern at 0x97: call with a line number and a
        /// bool to set, or with the line number alone to read.
        /// </summary>
        [DispId(0x97), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
        void GrabLineEndEvent([In] int LineNumber, [In] bool retval);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x97), TypeLibFunc((short)4)]
        bool GrabLineEndEvent([In] int LineNumber);
        /// <summary>
        /// LiveGrab is a hidden bool; AutoExposure (0x9c) below is a hidden int.
        /// </summary>
        [DispId(0x98)]
        bool LiveGrab { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x98), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x98), TypeLibFunc((short)0x440)] [param: In] set; }

        [DispId(0x99)]
        DigUserFormatConstants Exposure1Format { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x99), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x99), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x9a)]
        DigUserFormatConstants Exposure2Format { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9a), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9a), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// TriggerFormat is an indexed property keyed by HardwarePort (a DigSignalSourceConstants
        /// value) whose value is a DigUserFormatConstants. TriggerFormat(port, format) sets it, and
        /// TriggerFormat(port) reads it.
        /// </summary>
        [DispId(0x9b), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
        void TriggerFormat([In] DigSignalSourceConstants HardwarePort, [In] DigUserFormatConstants retval);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9b), TypeLibFunc((short)4)]
        DigUserFormatConstants TriggerFormat([In] DigSignalSourceConstants HardwarePort);
        [DispId(0x9c)]
        int AutoExposure { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9c), TypeLibFunc((short)0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9c), TypeLibFunc((short)0x440)] [param: In] set; }

        /// <summary>
        /// The exposure trigger modes use DigExposureTriggerModeConstants, a different enum from
        /// the DigSignalModeConstants used by Exposure1Mode and Exposure2Mode.
        /// </summary>
        [DispId(0x9d)]
        DigExposureTriggerModeConstants Exposure1TriggerMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9d), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9d), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x9e)]
        DigExposureTriggerModeConstants Exposure2TriggerMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9e), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9e), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0x9f)]
        RotaryEncoder RotaryEncoder { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9f), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// DispId(160) is decimal for 0xa0, continuing after RotaryEncoder at 0x9f.
        /// </summary>
        [DispId(160)]
        bool RotaryEncoderPositionReachedEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(160), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(160), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// GrabInputGain is an int-valued property indexed by AcquisitionPath. GrabInputGain(path,
        /// gain) sets it, and GrabInputGain(path) reads it, both through DispId 0xa1. It is
        /// separate from the InputGain property at 0x1d.
        /// </summary>
        [TypeLibFunc((short)4), DispId(0xa1), MethodImpl(MethodImplOptions.InternalCall)]
        void GrabInputGain([In] DigGrabInputGainAcquisitionPathConstants AcquisitionPath, [In] int retval);
        [DispId(0xa1), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall)]
        int GrabInputGain([In] DigGrabInputGainAcquisitionPathConstants AcquisitionPath);
        /// <summary>
        /// GrabAutomaticInputGain is indexed by Component and holds a
        /// DigAutomaticInputGainConstants value at 0xa2. The attribute order differs between the
        /// two halves, but attribute order has no effect; only the method order does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)4), DispId(0xa2)]
        void GrabAutomaticInputGain([In] DigGrabAutomaticInputGainComponentConstants Component, [In] DigAutomaticInputGainConstants retval);
        [TypeLibFunc((short)4), DispId(0xa2), MethodImpl(MethodImplOptions.InternalCall)]
        DigAutomaticInputGainConstants GrabAutomaticInputGain([In] DigGrabAutomaticInputGainComponentConstants Component);
        /// <summary>
        /// ControlFeature keys on a BSTR feature name, a DigGigEVisionFeatureTypeConstants type and
        /// an int flag, where Control keys on a 64-bit code. Value follows the same
        /// object-to-VARIANT conversion as Control, so its runtime type must match the stated
        /// feature type.
        /// </summary>
        [DispId(0xa3), MethodImpl(MethodImplOptions.InternalCall)]
        void ControlFeature([MarshalAs(UnmanagedType.BStr), In] string FeatureName, [In] DigGigEVisionFeatureTypeConstants FeatureType, [In] int ControlFlag, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// InquireFeature is the read counterpart and takes the same name, type and flag. It
        /// returns the VARIANT converted to object, so callers cast to the type matching
        /// FeatureType.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0xa4), MethodImpl(MethodImplOptions.InternalCall)]
        object InquireFeature([MarshalAs(UnmanagedType.BStr), In] string FeatureName, [In] DigGigEVisionFeatureTypeConstants FeatureType, [In] int ControlFlag);
        [DispId(0xa5)]
        DigVideoOutputConstants VideoOutput { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa5), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa5), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// AudioAcquisition is typed as IDigitizerAudioAcquisition directly, where the other
        /// sub-objects use their coclass-style names.
        /// </summary>
        [DispId(0xa6)]
        IDigitizerAudioAcquisition AudioAcquisition { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa6), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// LoadLUT passes only a file name as a BSTR and returns nothing. The COM object reads the
        /// file, and any failure it reports surfaces as an exception.
        /// </summary>
        [DispId(0xa7), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadLUT([MarshalAs(UnmanagedType.BStr), In] string FileName);
        /// <summary>
        /// GrabTriggerOverlapEnabled and GrabTriggerBufferingEnabled are plain bool settings at
        /// 0xa8 and 0xa9, the last numbered DispIds in the sequence.
        /// </summary>
        [DispId(0xa8)]
        bool GrabTriggerOverlapEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa8), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa8), TypeLibFunc((short)4)] [param: In] set; }

        [DispId(0xa9)]
        bool GrabTriggerBufferingEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa9), TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa9), TypeLibFunc((short)4)] [param: In] set; }

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that OLE containers invoke for an About
        /// command. Keeping it last preserves every earlier vtable slot.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
