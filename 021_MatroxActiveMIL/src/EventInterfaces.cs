/*
 * Declares, for each COM class, the .NET events a caller can subscribe to. Each IXEvents_Event
 * interface lists events typed by their delegates, and the coclass interfaces in
 * CoClassInterfaces.cs derive from them. The partial Class types repeat every event with extern
 * accessors. The lists in each interface and its class match one for one in name, delegate type
 * and order, so a change to one list needs the same change to the other. The empty dispinterfaces
 * and their empty event interfaces keep the inheritance of MGraphicContext, MThreading and
 * MApplicationDefaults whole without giving them any event.
 */
namespace Matrox.ActiveMIL
{
    using System.Runtime.InteropServices;

    // The event interfaces of the coclasses: one event per method of the source interface, with the
    // delegate of the same name. The first commit has no event provider for this library, so no
    // ComEventInterface attribute joins them to a connection point; the AxHost wrappers sink these
    // source interfaces through their own multicasters.

    [ComVisible(false), TypeLibType((short)16)]
    public interface IApplicationEvents_Event
    {
        event IApplicationEvents_FilterAsynchronousErrorEventHandler FilterAsynchronousError;
    }

    /// <summary>
    /// ComVisible(false) keeps these event interfaces out of any exported type library, and
    /// TypeLibType 16 is TypeLibTypeFlags.FHidden, which marks them hidden; every _Event interface
    /// here carries the same pair.
    /// </summary>
    [ComVisible(false), TypeLibType((short)16)]
    public interface IDigitizerEvents_Event
    {
        event IDigitizerEvents_GrabStartEventHandler GrabStart;
        event IDigitizerEvents_GrabEndEventHandler GrabEnd;
        event IDigitizerEvents_GrabFrameStartEventHandler GrabFrameStart;
        /// <summary>
        /// GrabFieldEnd stands beside GrabFieldEndOdd and GrabFieldEndEven, as FieldStart does
        /// beside its Odd and Even forms; each is its own event and is subscribed on its own.
        /// </summary>
        event IDigitizerEvents_GrabFieldEndEventHandler GrabFieldEnd;
        event IDigitizerEvents_GrabFrameEndEventHandler GrabFrameEnd;
        event IDigitizerEvents_GrabFieldEndOddEventHandler GrabFieldEndOdd;
        event IDigitizerEvents_GrabFieldEndEvenEventHandler GrabFieldEndEven;
        event IDigitizerEvents_FrameStartEventHandler FrameStart;
        event IDigitizerEvents_FieldStartEventHandler FieldStart;
        event IDigitizerEvents_FieldStartOddEventHandler FieldStartOdd;
        event IDigitizerEvents_FieldStartEvenEventHandler FieldStartEven;
        event IDigitizerEvents_MoveLensEventHandler MoveLens;
        /// <summary>
        /// SerialPortData and UserBitChanged also appear on ISystemEvents_Event, but with
        /// ISystemEvents_ delegate types, so one method can serve both only if its signature fits
        /// both delegates.
        /// </summary>
        event IDigitizerEvents_SerialPortDataEventHandler SerialPortData;
        event IDigitizerEvents_CameraLockEventHandler CameraLock;
        event IDigitizerEvents_CameraPresentEventHandler CameraPresent;
        event IDigitizerEvents_ProcessModifiedImageEventHandler ProcessModifiedImage;
        event IDigitizerEvents_UserBitChangedEventHandler UserBitChanged;
        event IDigitizerEvents_GrabLineEventHandler GrabLine;
        event IDigitizerEvents_GrabLineEndEventHandler GrabLineEnd;
        event IDigitizerEvents_RotaryEncoderPositionReachedEventHandler RotaryEncoderPositionReached;
        /// <summary>
        /// MoveLensEx, ProcessModifiedImageEx and GrabEndEx sit beside MoveLens,
        /// ProcessModifiedImage and GrabEnd as separate events, so subscribing to one of a pair
        /// does not subscribe to the other.
        /// </summary>
        event IDigitizerEvents_MoveLensExEventHandler MoveLensEx;
        event IDigitizerEvents_ProcessModifiedImageExEventHandler ProcessModifiedImageEx;
        event IDigitizerEvents_GrabEndExEventHandler GrabEndEx;
    }

    [ComVisible(false), TypeLibType((short)16)]
    public interface IDisplayEvents_Event
    {
        /// <summary>
        /// This FrameStart uses IDisplayEvents_FrameStartEventHandler, a different type from the
        /// digitizer's FrameStart delegate, so a handler created for one cannot be added to the
        /// other.
        /// </summary>
        event IDisplayEvents_FrameStartEventHandler FrameStart;
        event IDisplayEvents_ScrollHorizontalEventHandler ScrollHorizontal;
        event IDisplayEvents_ScrollVerticalEventHandler ScrollVertical;
        event IDisplayEvents_ZoomEventHandler Zoom;
        event IDisplayEvents_PaintEventHandler Paint;
        event IDisplayEvents_ROIChangeEventHandler ROIChange;
        event IDisplayEvents_ROIChangeEndEventHandler ROIChangeEnd;
        /// <summary>
        /// The mouse and key events are declared with their own IDisplayEvents_ delegate types
        /// rather than the Windows Forms ones, so a handler is added only as one of these
        /// delegates.
        /// </summary>
        event IDisplayEvents_MouseMoveEventHandler MouseMove;
        event IDisplayEvents_ClickEventHandler Click;
        event IDisplayEvents_DblClickEventHandler DblClick;
        event IDisplayEvents_MouseDownEventHandler MouseDown;
        event IDisplayEvents_MouseUpEventHandler MouseUp;
        event IDisplayEvents_KeyDownEventHandler KeyDown;
        event IDisplayEvents_KeyPressEventHandler KeyPress;
        event IDisplayEvents_KeyUpEventHandler KeyUp;
    }

    [ComVisible(false), TypeLibType((short)16)]
    public interface IImageEvents_Event
    {
        event IImageEvents_ContentModifiedEventHandler ContentModified;
    }

    [ComVisible(false), TypeLibType((short)16)]
    public interface ISystemEvents_Event
    {
        event ISystemEvents_UserBitChangedEventHandler UserBitChanged;
        event ISystemEvents_SerialPortDataEventHandler SerialPortData;
        event ISystemEvents_WatchdogWarningEventHandler WatchdogWarning;
    }

    // Source interfaces whose events no file of the first commit names: the AxHost multicasters
    // that sink them implement no method. Their GUIDs are not given, so they are not imported.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)4096)]
    public interface IGraphicContextEvents
    {
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispinterface reached through IDispatch, and TypeLibType
    /// 4096 is TypeLibTypeFlags.FDispatchable; it declares no member at all.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)4096)]
    public interface IThreadingEventsSource
    {
    }

    // The event interfaces of those sources and of IApplicationDefaultsEvents carry no event for
    // the same reason.
    [ComVisible(false), TypeLibType((short)16)]
    public interface IGraphicContextEvents_Event
    {
    }

    /// <summary>
    /// MThreading derives from this empty interface, so a threading object offers no event through
    /// it.
    /// </summary>
    [ComVisible(false), TypeLibType((short)16)]
    public interface IThreadingEventsSource_Event
    {
    }

    /// <summary>
    /// Empty like the two above; MApplicationDefaults derives from it.
    /// </summary>
    [ComVisible(false), TypeLibType((short)16)]
    public interface IApplicationDefaultsEvents_Event
    {
    }

    public partial class MApplicationClass
    {
        /// <summary>
        /// The extern keyword leaves the add and remove accessors without a body in C#, and virtual
        /// lets a derived class override them; the event matches
        /// IApplicationEvents_Event.FilterAsynchronousError in name and delegate type.
        /// </summary>
        public virtual extern event IApplicationEvents_FilterAsynchronousErrorEventHandler FilterAsynchronousError;
    }

    public partial class MDigitizerClass
    {
        /// <summary>
        /// These 23 events repeat IDigitizerEvents_Event in the same order and with the same
        /// delegate types; adding or removing one on either side without the other breaks that
        /// match.
        /// </summary>
        public virtual extern event IDigitizerEvents_GrabStartEventHandler GrabStart;
        public virtual extern event IDigitizerEvents_GrabEndEventHandler GrabEnd;
        public virtual extern event IDigitizerEvents_GrabFrameStartEventHandler GrabFrameStart;
        public virtual extern event IDigitizerEvents_GrabFieldEndEventHandler GrabFieldEnd;
        public virtual extern event IDigitizerEvents_GrabFrameEndEventHandler GrabFrameEnd;
        public virtual extern event IDigitizerEvents_GrabFieldEndOddEventHandler GrabFieldEndOdd;
        public virtual extern event IDigitizerEvents_GrabFieldEndEvenEventHandler GrabFieldEndEven;
        public virtual extern event IDigitizerEvents_FrameStartEventHandler FrameStart;
        public virtual extern event IDigitizerEvents_FieldStartEventHandler FieldStart;
        public virtual extern event IDigitizerEvents_FieldStartOddEventHandler FieldStartOdd;
        public virtual extern event IDigitizerEvents_FieldStartEvenEventHandler FieldStartEven;
        public virtual extern event IDigitizerEvents_MoveLensEventHandler MoveLens;
        public virtual extern event IDigitizerEvents_SerialPortDataEventHandler SerialPortData;
        public virtual extern event IDigitizerEvents_CameraLockEventHandler CameraLock;
        public virtual extern event IDigitizerEvents_CameraPresentEventHandler CameraPresent;
        public virtual extern event IDigitizerEvents_ProcessModifiedImageEventHandler ProcessModifiedImage;
        public virtual extern event IDigitizerEvents_UserBitChangedEventHandler UserBitChanged;
        public virtual extern event IDigitizerEvents_GrabLineEventHandler GrabLine;
        public virtual extern event IDigitizerEvents_GrabLineEndEventHandler GrabLineEnd;
        public virtual extern event IDigitizerEvents_RotaryEncoderPositionReachedEventHandler RotaryEncoderPositionReached;
        public virtual extern event IDigitizerEvents_MoveLensExEventHandler MoveLensEx;
        public virtual extern event IDigitizerEvents_ProcessModifiedImageExEventHandler ProcessModifiedImageEx;
        public virtual extern event IDigitizerEvents_GrabEndExEventHandler GrabEndEx;
    }

    public partial class MDisplayClass
    {
        /// <summary>
        /// The 15 display events mirror IDisplayEvents_Event the same way, one for one.
        /// </summary>
        public virtual extern event IDisplayEvents_FrameStartEventHandler FrameStart;
        public virtual extern event IDisplayEvents_ScrollHorizontalEventHandler ScrollHorizontal;
        public virtual extern event IDisplayEvents_ScrollVerticalEventHandler ScrollVertical;
        public virtual extern event IDisplayEvents_ZoomEventHandler Zoom;
        public virtual extern event IDisplayEvents_PaintEventHandler Paint;
        public virtual extern event IDisplayEvents_ROIChangeEventHandler ROIChange;
        public virtual extern event IDisplayEvents_ROIChangeEndEventHandler ROIChangeEnd;
        public virtual extern event IDisplayEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event IDisplayEvents_ClickEventHandler Click;
        public virtual extern event IDisplayEvents_DblClickEventHandler DblClick;
        public virtual extern event IDisplayEvents_MouseDownEventHandler MouseDown;
        public virtual extern event IDisplayEvents_MouseUpEventHandler MouseUp;
        public virtual extern event IDisplayEvents_KeyDownEventHandler KeyDown;
        public virtual extern event IDisplayEvents_KeyPressEventHandler KeyPress;
        public virtual extern event IDisplayEvents_KeyUpEventHandler KeyUp;
    }

    public partial class MImageClass
    {
        /// <summary>
        /// ContentModified is the single event of both IImageEvents_Event and this class.
        /// </summary>
        public virtual extern event IImageEvents_ContentModifiedEventHandler ContentModified;
    }

    public partial class MSystemClass
    {
        /// <summary>
        /// UserBitChanged and SerialPortData here are the system forms, typed by ISystemEvents_
        /// delegates and distinct from the MDigitizerClass events of the same names.
        /// </summary>
        public virtual extern event ISystemEvents_UserBitChangedEventHandler UserBitChanged;
        public virtual extern event ISystemEvents_SerialPortDataEventHandler SerialPortData;
        /// <summary>
        /// WatchdogWarning has no digitizer counterpart; of the three system events it is the only
        /// one that the system alone declares.
        /// </summary>
        public virtual extern event ISystemEvents_WatchdogWarningEventHandler WatchdogWarning;
    }

}
