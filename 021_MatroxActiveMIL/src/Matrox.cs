/*
 * Declares runtime-callable wrappers for creatable COM classes, plus the integer enums that their
 * methods take. The classes cover serial ports, streams, user bits, a watchdog, threading events
 * and threads. Every class has only extern InternalCall members, so the runtime creates the COM
 * object from the class Guid and sends every call into it, with no logic in managed code.
 * Collection classes expose an Item default member and a hidden enumerator, so C# foreach can walk
 * them and Item(int) can fetch one element. Enum values cross the boundary as plain ints, so each
 * must keep the number the COM library expects.
 */
namespace Matrox.ActiveMIL {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FCanCreate together with ComImport means new SystemSerialPortClass() asks COM to create the
    /// class registered under this Guid. If that class is not registered, construction throws a
    /// COMException. ClassInterfaceType.None stops the runtime from generating an extra class
    /// interface, so callers reach members through the interfaces the class implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("E2C50CA4-280A-42B8-8CE2-B7B13A3EB143")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SystemSerialPortClass : ISystemSerialPort, SystemSerialPort {
        /// <summary>
        /// The result comes back as a BSTR and is converted to a managed string. Callers that omit
        /// NumberOfCharacters send 0, and the COM object decides what 0 means. Each DispId must
        /// match the dispatch id of the interface member, because late-bound callers reach the
        /// method by that number.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string ReadString([In()] int NumberOfCharacters = 0);
        
        /// <summary>
        /// OutputString is marshaled as a BSTR. The count is typed as an enum, but C# lets any int
        /// be cast to it, so (SysNumberOfCharactersConstants)5 passes 5 unchanged.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void WriteString([In()] [MarshalAs(UnmanagedType.BStr)] string OutputString, [In()] SysNumberOfCharactersConstants NumberOfCharacters);
        
        /// <summary>
        /// UserArrayOfChars travels as a VARIANT by reference in both directions. Whatever the COM
        /// object stores in the VARIANT replaces the caller's variable on return, so read that
        /// variable after the call rather than keeping an earlier reference.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ReadCharactersInUserArray([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object UserArrayOfChars, [In()] int NumberOfCharacters = 0);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual byte ReadCharacter();
        
        /// <summary>
        /// Characters here are bytes from 0 to 255, not 16-bit C# chars. 'é' (233) fits. An
        /// explicit cast of a char above 255 to byte drops its high byte, or throws in a checked
        /// context.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void WriteCharacter([In()] byte Character);
    }
    
    /// <summary>
    /// DefaultMember("Item") makes Item the default member, so languages with default-property
    /// syntax can index the collection directly. C# still calls Item(i) by name.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("50B1E649-A062-495F-B028-D32E13BDC956")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class SystemSerialPortsClass : ISystemSerialPorts, SystemSerialPorts, System.Collections.IEnumerable {
        /// <summary>
        /// DispId 0 is the COM default-value id and pairs with the DefaultMember attribute. The
        /// returned interface pointer is wrapped as a SystemSerialPort. The COM object sets the
        /// valid index range and its base.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual SystemSerialPort Item([In()] int Index);
        
        /// <summary>
        /// DispId -4 is the standard id for a new enumerator. The custom marshaler turns the
        /// IEnumVARIANT returned by the object into a managed IEnumerator, which is what lets
        /// foreach work through IEnumerable. FHidden only hides the member from type-library
        /// browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVar" +
            "iantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToke" +
            "n=b03f5f7f11d50a3a")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Creation follows the same rules as the serial port class. Open and Close are separate calls,
    /// and no managed state records whether the stream is open.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("C106CA36-2DF3-4328-A8F8-578B438BAE4A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SystemStreamClass : ISystemStream, SystemStream {
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Open();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Close();
        
        /// <summary>
        /// ControlFlag is marshaled as a VARIANT, so it can hold an int, bool, string or other
        /// VARIANT-compatible value. The COM object, not this code, checks which type a given
        /// ControlType accepts.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Control([In()] SysInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlFlag);
        
        /// <summary>
        /// The VARIANT result arrives as object and must be cast to its actual type. For example,
        /// (int)stream.Inquire(x) throws InvalidCastException if a boxed double came back.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object Inquire([In()] SysInquireAndControlConstants ParamToInquire);
    }
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("22E7EC40-9BD6-4704-906B-FEFAF650754E")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class SystemStreamsClass : ISystemStreams, SystemStreams, System.Collections.IEnumerable {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual SystemStream Item([In()] int Index);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVar" +
            "iantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToke" +
            "n=b03f5f7f11d50a3a")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Besides indexed access to single user bits, this collection has mask methods that act on
    /// several bits in one call.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("F7DFE3D9-2848-4CE1-B0D6-8E9EFF16FA51")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class SystemUserBitsClass : ISystemUserBits, SystemUserBits, System.Collections.IEnumerable {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual SystemUserBit Item([In()] int Index);
        
        /// <summary>
        /// Bits and Mask are both 32-bit ints, so one call covers at most 32 bits. The COM object
        /// decides how the two are combined.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetValueMask([In()] int Bits, [In()] int Mask);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetModeMask([In()] int Bits, [In()] int Mask);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void EnableInterruptMask([In()] int Bits, [In()] int Mask);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetInterruptModeMask([In()] int Bits, [In()] int Mask);
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVar" +
            "iantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToke" +
            "n=b03f5f7f11d50a3a")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Both calls are void and take no arguments, so a failure HRESULT from the COM object surfaces
    /// as an exception rather than a return value.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("7722BFCE-64FB-4868-B312-B53A66F2AA3F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SystemWatchdogClass : ISystemWatchdog, SystemWatchdog {
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Reset();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ClearNumberOfReboots();
    }
    
    /// <summary>
    /// These members are plain ints passed straight into COM calls. Each enum is a separate type,
    /// so thrDisable (-9999) and thrUnknown (-9999) share a value yet need a cast to stand in for
    /// each other.
    /// </summary>
    public enum ThrAcceleratorConstants {
        
        thrEnable = -9997,
        
        thrDisable = -9999,
    }
    
    public enum ThrAllConstants {
        
        thrAll = -1,
    }
    
    public enum ThrBusMasterCopyModeConstants {
        
        thrSynchronousCopy = 1,
        
        thrAsynchronousCopy = 2,
    }
    
    public enum ThrDefaultConstants {
        
        thrDefault = 268435456,
    }
    
    public enum ThrInquireAndControlConstants {
        
        thrNotApplicable = 0,
    }
    
    /// <summary>
    /// This has the same -1 as thrAll, but the two enums are not interchangeable without a cast.
    /// </summary>
    public enum ThrMiscConstants {
        
        thrInfinite = -1,
    }
    
    /// <summary>
    /// The members are declared out of numeric order, and only their values matter. From lowest to
    /// highest they are thrIdle 1, thrLowest 6, thrBelowNormal 7, thrNormal 8, thrAboveNormal 9 and
    /// thrTimeCritical 15.
    /// </summary>
    public enum ThrPriorityConstants {
        
        thrAboveNormal = 9,
        
        thrBelowNormal = 7,
        
        thrIdle = 1,
        
        thrLowest = 6,
        
        thrNormal = 8,
        
        thrTimeCritical = 15,
    }
    
    public enum ThrPropertyPagesConstants {
        
        thrGeneralPropertyPage = 1,
        
        thrHistoryPropertyPage = 2,
        
        /// <summary>
        /// 16777215 is 2^24 - 1, so its bit pattern includes the bits of both 1 and 2.
        /// </summary>
        thrAllPropertyPages = 16777215,
    }
    
    /// <summary>
    /// 16 and 32 are distinct single bits, so a value can be tested against either one with a
    /// bitwise AND.
    /// </summary>
    public enum ThrStateConstants {
        
        thrSignaled = 16,
        
        thrNotSignaled = 32,
    }
    
    public enum ThrSynchronizationModeConstants {
        
        thrSynchronous = 1,
        
        thrAsynchronous = 2,
    }
    
    public enum ThrTimeoutConstants {
        
        thrTimeout = 2077,
    }
    
    public enum ThrUnknownConstants {
        
        thrUnknown = -9999,
    }
    
    /// <summary>
    /// Each value is a distinct power of two (2^29, 2^27, 2^24), so no two members share a bit.
    /// </summary>
    public enum ThrWaitOptionConstants {
        
        thrEventWait = 536870912,
        
        thrEventSynchronize = 134217728,
        
        thrThreadWait = 16777216,
    }
    
    /// <summary>
    /// The codes start at the 1000 entry and run consecutively: 1001, 1002, 1003.
    /// </summary>
    public enum ThreadingErrorConstants {
        
        _errBeginningOfThreadingErrorCodes = 1000,
        
        errImpossibleToAddDefault = 1001,
        
        errInvalidThreadingEvent = 1002,
        
        errInvalidWaitType = 1003,
    }
    
    /// <summary>
    /// Inquire and Control follow the same VARIANT rules as the stream class.
    /// ThrInquireAndControlConstants declares only thrNotApplicable (0), so any other parameter
    /// code has to be cast from an int.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("CA85DA80-3438-4AB4-917C-049C358A8AD0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ThreadingEventClass : IThreadingEvent, ThreadingEvent {
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetState([In()] ThrStateConstants State);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object Inquire([In()] ThrInquireAndControlConstants ParamToInquire);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Control([In()] ThrInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
    }
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("BFCDA859-3DB9-4FD5-8386-3EEEE630E6DC")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class ThreadingEventsClass : IThreadingEvents, ThreadingEvents, System.Collections.IEnumerable {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ThreadingEvent Item([In()] int Index);
        
        /// <summary>
        /// Add takes an initial state and an AutoReset flag, and returns an int computed by the COM
        /// object.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int Add([In()] ThrStateConstants State, [In()] bool AutoReset);
        
        /// <summary>
        /// Event is marshaled as IDispatch, so the object passed must be reachable through that
        /// interface.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int AddFromExternalEvent([In()] [MarshalAs(UnmanagedType.IDispatch)] object Event);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In()] int Index);
        
        /// <summary>
        /// RemoveAll is hidden from type-library browsers but can be called like any other member.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAll();
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVar" +
            "iantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToke" +
            "n=b03f5f7f11d50a3a")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This class uses the same VARIANT-based Inquire and Control pattern as the event class, and
    /// CommandsAbort takes no arguments.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("2EA1ECB7-72B1-49A7-B7AC-DA2C4F12F835")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ThreadingThreadClass : IThreadingThread, ThreadingThread {
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CommandsAbort();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object Inquire([In()] ThrInquireAndControlConstants ParamToInquire);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Control([In()] ThrInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
    }
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("93FCC6AB-325C-42F0-89E9-6DC294466A87")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class ThreadingThreadsClass : IThreadingThreads, ThreadingThreads, System.Collections.IEnumerable {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ThreadingThread Item([In()] int Index);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int Add();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In()] int Index);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAll();
        
        /// <summary>
        /// Select takes an int index, the same type that Item and Remove take.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Select([In()] int Index);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVar" +
            "iantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToke" +
            "n=b03f5f7f11d50a3a")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This standalone enum has three consecutive values, 0, 1 and 2, and no class in this file
    /// takes it as a parameter.
    /// </summary>
    public enum TypeLibInfoItems {
        
        tlbProperty = 0,
        
        tlbMethod = 1,
        
        tlbInterface = 2,
    }
}
