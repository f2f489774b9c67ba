/*
 * Exposes a COM registration object to .NET and relays its ResultsModified notifications to
 * managed handlers. IRegistration is the imported dual interface, and the runtime forwards each of
 * its members to the COM object, matched by dispatch id. The event provider wraps the object's
 * connection point container. The first handler added looks up the connection point for the event
 * interface. Each handler then gets its own sink, advised on its own and kept in a list with its
 * cookie. Removing a handler unadvises its sink, and removing the last one releases the connection
 * point so that a later add starts over.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.Registration {
    /// <summary>
    /// With ClassInterfaceType.None, COM sees the sink only through the event interface it
    /// implements, so no extra class interface is generated.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IRegistrationEvents_SinkHelper : IRegistrationEvents {
        /// <summary>
        /// Set by the event provider after Advise returns. It holds exactly the one handler passed
        /// to add, because Delegate.Combine with a null first argument returns that handler
        /// unchanged.
        /// </summary>
        public IRegistrationEvents_ResultsModifiedEventHandler m_ResultsModifiedDelegate;
        /// <summary>
        /// Cookie returned by Advise for this sink. The provider passes it back to Unadvise when
        /// the matching handler is removed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM object when it raises ResultsModified through the connection point,
        /// and forwards the call to the stored handler.
        /// </summary>
        public void ResultsModified() {
            // The null check matters because Advise runs before the delegate is assigned. A
            // notification that arrives in that window simply does nothing instead of throwing.
            if (m_ResultsModifiedDelegate != null) m_ResultsModifiedDelegate();
        }
        /// <summary>
        /// Internal, so only the event provider in this assembly creates sinks.
        /// </summary>
        internal IRegistrationEvents_SinkHelper() {}
    }
    internal sealed partial class IRegistrationEvents_EventProvider : IRegistrationEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime. Init uses it again
        /// each time the connection point has to be looked up anew.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks in the order their handlers were added. It is null before the first add and again
        /// after the last handler is removed, and Init recreates it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and reset to null when the last sink is removed. The add
        /// accessor uses that null as its signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty sink list. It
        /// is called only from add, inside the lock, when no connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint = null;
            // The event interface's GUID, built from its raw byte form. FindConnectionPoint needs
            // it as a ref argument.
            System.Guid eventsGuid = new System.Guid(new byte[] {0x3e, 0x31, 0xc4, 0x5f, 0xe, 0x56, 0xda, 0x11, 0x9b, 0xc5, 0x0, 0x12, 0x3f, 0x70, 0x60, 0x2d});
            // FindConnectionPoint reports failure as a COM exception. In that case the connection
            // point and the list stay unset, and the handler is not added.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)connectionPoint;
            // Any earlier list was already set to null by remove, so the new list starts empty.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each add creates a new sink, so adding the same handler twice gives two separate
        /// advisories. Each remove then takes away only one of them.
        /// </summary>
        public event IRegistrationEvents_ResultsModifiedEventHandler ResultsModified {
            add {
                lock(this) {
                    // This lazy setup means the COM connection point is only touched once someone
                    // subscribes.
                    if (m_ConnectionPoint == null)
                        Init();
                    IRegistrationEvents_SinkHelper sinkHelper = new IRegistrationEvents_SinkHelper();
                    int cookie;
                    // Advise hands the sink to the COM object and returns the cookie that
                    // identifies this subscription. If it throws, the sink is never stored, and
                    // the event keeps no trace of the handler.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The sink's delegate starts as null, so Combine simply yields value. The
                    // stored delegate is therefore the same handler that remove later compares
                    // against.
                    sinkHelper.m_ResultsModifiedDelegate = (IRegistrationEvents_ResultsModifiedEventHandler)System.Delegate.Combine(sinkHelper.m_ResultsModifiedDelegate, value);
                    // The list is only used to find the sink again on remove, so the sink's cookie
                    // and handler stay reachable.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock(this) {
                    // Null means no handler was ever added, or the last one was already removed,
                    // so there is nothing to unadvise.
                    if (m_aEventSinkHelpers == null)
                        return;
                    // Count is captured before any removal. Below, "count <= 1" means the matched
                    // sink was the only one in the list.
                    int count = m_aEventSinkHelpers.Count;
                    // This is a linear search that stops at the first match. For example, with
                    // handlers A, B and A added in that order, removing A unadvises the sink at
                    // index 0 and leaves the later A subscribed.
                    for (int index = 0; index < count; index++) {
                        IRegistrationEvents_SinkHelper sinkHelper = (IRegistrationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method on the same object still matches. A handler that
                        // was never added matches nothing, and the call returns quietly.
                        if (sinkHelper.m_ResultsModifiedDelegate != null && sinkHelper.m_ResultsModifiedDelegate.Equals(value)) {
                            // Removing by index is safe here because the loop breaks right after
                            // it, so the shifted later elements are never visited.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie stored at add time to end just this sink's
                            // subscription.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When the removed sink was the last one, the connection point is
                            // released and both fields are reset. The next add then runs Init
                            // again rather than using a released object.
                            if (count <= 1) {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // COM connection point, so it is not left waiting for garbage
                                // collection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping after one match keeps the captured count and the index
                            // valid, and removes only one subscription per call.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement the connection
        /// point container interface. The connection point itself is not looked up until the first
        /// handler is added.
        /// </summary>
        public IRegistrationEvents_EventProvider(System.Object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }
        public void Dispose() {
            // Runs the cleanup that the finalizer runs, then suppresses finalization so the garbage
            // collector does not run it a second time.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// A dual, dispatchable COM interface imported by GUID. Its members can be bound early through
    /// the vtable or late through IDispatch using the DispId on each member.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("5FC4313C-560E-11DA-9BC5-00123F70602D")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IRegistration {
        /// <summary>
        /// Read-only. Like all the Bindable members here, it is flagged as supporting data binding
        /// notifications.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int MilID {
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Hidden and non-browsable. It shares dispatch id 2 with the overload below: this one
        /// passes a string in and the other returns one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Name_Deprecated([In(), MarshalAs(UnmanagedType.BStr)] string retval);
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();
        /// <summary>
        /// The getter and setter each repeat the property's dispatch id, so both accessors reach
        /// the same COM property under both early and late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        bool AutomaticAllocation { [System.Runtime.InteropServices.DispId(3)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(3)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        [System.Runtime.InteropServices.DispId(4)]
        bool PropertyValidation { [System.Runtime.InteropServices.DispId(4)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(4)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// Read-only. It reports allocation state as the COM object sees it, alongside the Allocate
        /// and Free methods below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        bool IsAllocated {
            [System.Runtime.InteropServices.DispId(5)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Marshalled as an IDispatch pointer in both directions, so the value must be a
        /// COM-visible dispatch object. It is non-browsable and so does not appear in property
        /// browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        System.Object OwnerSystem {
            [System.Runtime.InteropServices.DispId(6)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [System.Runtime.InteropServices.DispId(6)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In(), MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// Passed as a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        string OwnerSystemName {
            [System.Runtime.InteropServices.DispId(7)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(7)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Returns the results object through its interface pointer. Read-only, since results come
        /// from the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        RegistrationResults Results {
            [System.Runtime.InteropServices.DispId(8)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Allocate and Free take no arguments; the COM object reports any failure as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Allocate();
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Free();
        /// <summary>
        /// The returned object travels as a VARIANT, so its runtime type depends on which constant
        /// is inquired.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        System.Object Inquire([In()] RegInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// The value goes out as a VARIANT, so any type convertible to one can be passed. It pairs
        /// with Inquire through the same constant type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Control([In()] RegInquireAndControlConstants ControlType, [In(), MarshalAs(UnmanagedType.Struct)] System.Object ControlValue);
        /// <summary>
        /// If the argument is omitted, the declared default of 268435456 is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Modified([In()] int ModificationType = 268435456);
        /// <summary>
        /// Hidden and non-browsable, and passed as a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        string ScriptText {
            [System.Runtime.InteropServices.DispId(14)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(14)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read-only. It returns an IDispatch pointer that callers reach only by late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        System.Object Script {
            [System.Runtime.InteropServices.DispId(15)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Every parameter has a default, so callers can omit all of them. Pages falls back to
        /// regAllPropertyPages, Caption to an empty string, hWndParent to 0 and Reserved to true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyPages([In()] RegPropertyPagesConstants Pages = RegPropertyPagesConstants.regAllPropertyPages, [In(), MarshalAs(UnmanagedType.BStr)] string Caption = "", [In()] int hWndParent = 0, [In()] bool Reserved = true);
        /// <summary>
        /// Hidden. It takes a property name as a BSTR and returns a bool from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x11)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanChangePropertyNow([In(), MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// From here the dispatch ids continue in order: 0x12 and 0x13 are 18 and 19, then 20 in
        /// decimal, then 0x15 as 21.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x12)]
        RegAccuracyConstants Accuracy { [System.Runtime.InteropServices.DispId(0x12)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0x12)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        [System.Runtime.InteropServices.DispId(0x13)]
        double LocationDelta { [System.Runtime.InteropServices.DispId(0x13)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0x13)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        [System.Runtime.InteropServices.DispId(20)]
        double MinimumOverlap { [System.Runtime.InteropServices.DispId(20)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(20)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// Read-only, returned through its interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x15)]
        RegistrationElements RegistrationElements {
            [System.Runtime.InteropServices.DispId(0x15)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [System.Runtime.InteropServices.DispId(0x16)]
        RegRegistrationTypeConstants RegistrationType { [System.Runtime.InteropServices.DispId(0x16)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0x16)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// Flagged Bindable although it is a method. It returns an int for the given version
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x17)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int StreamSize([In()] double Version);
        [System.Runtime.InteropServices.DispId(0x18)]
        RegTransformationTypeConstants TransformationType { [System.Runtime.InteropServices.DispId(0x18)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0x18)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// The argument is marshalled as a VARIANT, so an array of source objects can pass through
        /// one parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Calculate([In(), MarshalAs(UnmanagedType.Struct)] System.Object SourceObjectsArray);
        /// <summary>
        /// The file name is passed as a BSTR. Load and Save report COM failures as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1a)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        [System.Runtime.InteropServices.DispId(0x1b)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The ref VARIANT is in/out, so the COM object can both read it and hand a value back.
        /// Callers should read it after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1c)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadStream([In(), Out(), MarshalAs(UnmanagedType.Struct)] ref System.Object ArrayOfBytesOrFileName, [In()] RegStreamTypeConstants StreamType);
        /// <summary>
        /// Like LoadStream, it takes the buffer or file name by ref as an in/out VARIANT, plus a
        /// version number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1d)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveStream([In(), Out(), MarshalAs(UnmanagedType.Struct)] ref System.Object ArrayOfBytesOrFileName, [In()] RegStreamTypeConstants StreamType, [In()] double Version);
        /// <summary>
        /// The X and Y inputs go in by value, and the converted point comes back in ResultX and
        /// ResultY.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1e)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertCoordinate([In()] int SourceCoordinateSystem, [In()] int DestinationCoordinateSystem, [In()] double X, [In()] double Y, [In(), Out()] ref double ResultX, [In(), Out()] ref double ResultY);
        /// <summary>
        /// The list form of ConvertCoordinate. Source arrays are passed in as VARIANTs, and the
        /// result arrays come back through the ref VARIANT parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1f)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertCoordinateList([In()] int SourceCoordinateSystem, [In()] int DestinationCoordinateSystem, [In(), MarshalAs(UnmanagedType.Struct)] System.Object SourceArrayX, [In(), MarshalAs(UnmanagedType.Struct)] System.Object SourceArrayY, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref System.Object ResultArrayX, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref System.Object ResultArrayY);
        /// <summary>
        /// The source images go in as one VARIANT, and the destination image must be a dispatch
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ComposeMosaic([In(), MarshalAs(UnmanagedType.Struct)] System.Object SourceImagesArray, [In(), MarshalAs(UnmanagedType.IDispatch)] System.Object DestinationImage);
        /// <summary>
        /// Like the other enum properties, it shares one dispatch id between getter and setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x21)]
        RegScoreTypeConstants ScoreType { [System.Runtime.InteropServices.DispId(0x21)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0x21)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// -552 is the standard OLE dispatch id for an about box, so hosts that call it by that id
        /// reach this method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
