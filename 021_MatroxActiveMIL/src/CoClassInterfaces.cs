/*
 * Gives each COM class of the library a name that code can create directly. The C# compiler turns
 * "new MImage()" into creating the type named in the CoClass attribute, and the result is typed as
 * the interface, so callers work through the interface and never name the Class type. Each
 * interface is imported with ComImport under its Guid, the IID the runtime requests. Its body is
 * empty, so every member comes from the interfaces it derives from. Some also derive from an event
 * interface, so handlers can be added on the same variable; the rest offer methods only.
 */
namespace Matrox.ActiveMIL
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each names its coclass, so "new X()" creates XClass, and carries the
    // GUID that the coclass file gives. Each derives from the coclass's default interface and from
    // its event interface.

    [ComImport, Guid("7E0CC4B6-8EEA-44DE-A066-78A47DCB7049"), CoClass(typeof(DigitizerUserBitsClass))]
    public interface DigitizerUserBits : IDigitizerUserBits
    {
    }

    /// <summary>
    /// IApplicationDefaultsEvents_Event declares no event, so this type gives callers nothing to
    /// subscribe to, even though it derives from an event interface.
    /// </summary>
    [ComImport, Guid("E1208DEA-A783-11D0-9161-00A024D24992"), CoClass(typeof(MApplicationDefaultsClass))]
    public interface MApplicationDefaults : IApplicationDefaultsControl, IApplicationDefaultsEvents_Event
    {
    }

    /// <summary>
    /// From here through ThreadingThreads, each interface derives from its default interface alone,
    /// so a variable of this type offers methods and no events.
    /// </summary>
    [ComImport, Guid("E2C50CA4-280A-42B8-8CE2-B7B13A3EB143"), CoClass(typeof(SystemSerialPortClass))]
    public interface SystemSerialPort : ISystemSerialPort
    {
    }

    [ComImport, Guid("50B1E649-A062-495F-B028-D32E13BDC956"), CoClass(typeof(SystemSerialPortsClass))]
    public interface SystemSerialPorts : ISystemSerialPorts
    {
    }

    [ComImport, Guid("C106CA36-2DF3-4328-A8F8-578B438BAE4A"), CoClass(typeof(SystemStreamClass))]
    public interface SystemStream : ISystemStream
    {
    }

    [ComImport, Guid("22E7EC40-9BD6-4704-906B-FEFAF650754E"), CoClass(typeof(SystemStreamsClass))]
    public interface SystemStreams : ISystemStreams
    {
    }

    [ComImport, Guid("F7DFE3D9-2848-4CE1-B0D6-8E9EFF16FA51"), CoClass(typeof(SystemUserBitsClass))]
    public interface SystemUserBits : ISystemUserBits
    {
    }

    [ComImport, Guid("7722BFCE-64FB-4868-B312-B53A66F2AA3F"), CoClass(typeof(SystemWatchdogClass))]
    public interface SystemWatchdog : ISystemWatchdog
    {
    }

    [ComImport, Guid("CA85DA80-3438-4AB4-917C-049C358A8AD0"), CoClass(typeof(ThreadingEventClass))]
    public interface ThreadingEvent : IThreadingEvent
    {
    }

    [ComImport, Guid("BFCDA859-3DB9-4FD5-8386-3EEEE630E6DC"), CoClass(typeof(ThreadingEventsClass))]
    public interface ThreadingEvents : IThreadingEvents
    {
    }

    [ComImport, Guid("2EA1ECB7-72B1-49A7-B7AC-DA2C4F12F835"), CoClass(typeof(ThreadingThreadClass))]
    public interface ThreadingThread : IThreadingThread
    {
    }

    [ComImport, Guid("93FCC6AB-325C-42F0-89E9-6DC294466A87"), CoClass(typeof(ThreadingThreadsClass))]
    public interface ThreadingThreads : IThreadingThreads
    {
    }

    /// <summary>
    /// IGraphicContextEvents_Event is empty, so, as with MApplicationDefaults, no event is
    /// reachable through this type.
    /// </summary>
    [ComImport, Guid("F2E7BDE6-B006-11D0-9162-00A024D24992"), CoClass(typeof(MGraphicContextClass))]
    public interface MGraphicContext : IGraphicContextControl, IGraphicContextEvents_Event
    {
    }

    /// <summary>
    /// ContentModified, taken from IImageEvents_Event, is the one event reachable through this
    /// type.
    /// </summary>
    [ComImport, Guid("03985968-6B33-11D0-AB4A-00608CC9CA57"), CoClass(typeof(MImageClass))]
    public interface MImage : IImageControl, IImageEvents_Event
    {
    }

    /// <summary>
    /// Through IDigitizerEvents_Event this type carries all the grab, field, lens, serial port and
    /// user bit events of the digitizer; handlers use the IDigitizerEvents_ delegate types, not
    /// those of MSystem.
    /// </summary>
    [ComImport, Guid("B9475B93-8F25-11D0-914B-00A024D24992"), CoClass(typeof(MDigitizerClass))]
    public interface MDigitizer : IDigitizerControl, IDigitizerEvents_Event
    {
    }

    [ComImport, Guid("236D8610-817F-11D3-87D8-00A024D24992"), CoClass(typeof(CoTypeLibInfoServerClass))]
    public interface CoTypeLibInfoServer : ITypeLibInfoServer
    {
    }

    [ComImport, Guid("19F742E0-817D-11D3-87D8-00A024D24992"), CoClass(typeof(CoTypeLibInfoServerFactoryClass))]
    public interface CoTypeLibInfoServerFactory : ITypeLibInfoServerFactory
    {
    }

    [ComImport, Guid("BCBFE648-532A-4F4E-854B-B5D4CDAFA788"), CoClass(typeof(JPEG2000AlgorithmClass))]
    public interface JPEG2000Algorithm : IJPEG2000Algorithm
    {
    }

    [ComImport, Guid("D4254B56-FAEE-11D1-9A32-00A024D24BF2"), CoClass(typeof(LUTClass))]
    public interface LUT : ILUT
    {
    }

    [ComImport, Guid("B5A2BCD6-FED6-11D1-9A33-00A024D24BF2"), CoClass(typeof(LUTsClass))]
    public interface LUTs : ILUTs
    {
    }

    [ComImport, Guid("CCE2D6F7-8917-11D2-ACA9-0060972323A2"), CoClass(typeof(MAVIFileHandlerClass))]
    public interface MAVIFileHandler : IAVIFileHandler
    {
    }

    /// <summary>
    /// FilterAsynchronousError is the only event a caller can subscribe to on this type.
    /// </summary>
    [ComImport, Guid("E1208DE6-A783-11D0-9161-00A024D24992"), CoClass(typeof(MApplicationClass))]
    public interface MApplication : IApplicationControl, IApplicationEvents_Event
    {
    }

    [ComImport, Guid("6D9F7F74-9658-11D0-BDB5-00608CC9F9FB"), CoClass(typeof(MSystemClass))]
    public interface MSystem : ISystemControl, ISystemEvents_Event
    {
    }

    [ComImport, Guid("E9502373-9624-11D0-BDB4-00608CC9F9FB"), CoClass(typeof(MDisplayClass))]
    public interface MDisplay : IDisplayControl, IDisplayEvents_Event
    {
    }

    /// <summary>
    /// IThreadingEventsSource_Event is empty, so no threading event can be subscribed through this
    /// type; ThreadingEvent and ThreadingEvents above derive from their own interfaces only.
    /// </summary>
    [ComImport, Guid("0393566B-EB7A-41E5-BE99-F8557ED29B45"), CoClass(typeof(MThreadingClass))]
    public interface MThreading : IThreadingControl, IThreadingEventsSource_Event
    {
    }

    [ComImport, Guid("AC75A91A-73EC-4F73-9594-E60EC7D4AD27"), CoClass(typeof(MultipleBufferingClass))]
    public interface MultipleBuffering : IMultipleBuffering
    {
    }

    [ComImport, Guid("A750EB4E-7A0B-4943-AFD8-7C0B6492311D"), CoClass(typeof(RotaryEncoderClass))]
    public interface RotaryEncoder : IRotaryEncoder
    {
    }

    /// <summary>
    /// SerialPort, like RotaryEncoder and MultipleBuffering above it, derives from its default
    /// interface alone and so offers methods only.
    /// </summary>
    [ComImport, Guid("BECEF4E6-77FB-11D2-BF5F-00A024D24992"), CoClass(typeof(SerialPortClass))]
    public interface SerialPort : ISerialPort
    {
    }

}
