/*
 * Wraps an ActiveX measurement control in a Windows Forms host so that .NET code can use it as an
 * ordinary control. AxMMeasurement keeps a typed reference to the COM object in ocx, which is set
 * when the host attaches interfaces. Each property and method first checks that reference and
 * throws InvalidActiveXStateException while it is null; otherwise it forwards the call unchanged.
 * Events flow the other way: CreateSink subscribes an AxMMeasurementEventMulticaster to the
 * object's IMeasurementEvents connection point. The multicaster's ResultsModified callback then
 * calls RaiseOnResultsModified, which fires the .NET ResultsModified event with this control as
 * sender.
 */
namespace AxMatrox.ActiveMIL.Measurement {
    using Matrox.ActiveMIL.Measurement;
    
    
    /// <summary>
    ///This class represents the designtime properties of the MeasurementAX ActiveX Control.
    ///This class wraps a low level COM object. 
    ///Warning: Delibrately modifying or randomly calling methods in this object may damage the underlying COM object.
    ///</summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{242f02f6-a862-11d1-9f0d-00608cc9f9fb}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxMMeasurement : System.Windows.Forms.AxHost {
        
        // INTERNAL MEMBERS
        private IMeasurementControl ocx;
        /// <summary>
        /// Receives COM event callbacks and relays them back to this control; it is created in
        /// CreateSink and held here for as long as the subscription is live.
        /// </summary>
        private AxMMeasurementEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection-point subscription made in CreateSink; DetachSink calls
        /// Disconnect on it to end event delivery. It stays null if CreateSink threw before
        /// assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for the ResultsModified event; it is null while no handler is
        /// subscribed, which RaiseOnResultsModified checks before invoking.
        /// </summary>
        private System.EventHandler onResultsModifiedEvent;
        
        // CONSTRUCTOR
        public AxMMeasurement() : 
                base("242f02f6-a862-11d1-9f0d-00608cc9f9fb") {
            // Registers AboutBox as the handler the host uses when an about box is requested, so
            // that request reaches the COM object, and it throws if ocx is still null at that
            // time.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        
        // PUBLIC PROPERTIES
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int MilID {
            // The value is read from the COM object on each access and is not cached here. The
            // null check turns a read made before interfaces are attached, or after attaching
            // failed, into InvalidActiveXStateException naming the property and marking it as a
            // get.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MilID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MilID;
            }
        }
        
        /// <summary>
        /// Bindable exposes the property to data binding, and the Hidden serialization setting
        /// keeps the forms designer from writing its value into generated code, so it is not
        /// restored from designer code.
        /// </summary>
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AutomaticAllocation {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutomaticAllocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutomaticAllocation;
            }
            // The setter forwards the new value as is; this wrapper does no range or consistency
            // checks of its own.
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutomaticAllocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutomaticAllocation = value;
            }
        }
        
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PropertyValidation {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PropertyValidation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PropertyValidation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PropertyValidation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PropertyValidation = value;
            }
        }
        
        /// <summary>
        /// Read-only here: the wrapper offers no setter, so this value can only be queried.
        /// </summary>
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual bool IsAllocated {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAllocated", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsAllocated;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this property from the property grid, in addition to hiding it
        /// from designer serialization; the getter returns the COM object's result with no
        /// wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Measurement.MeasurementMarkers Markers {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Markers", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Markers;
            }
        }
        
        /// <summary>
        /// Same pattern as Markers: the object is returned as the COM object provides it, and there
        /// is no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Measurement.MeasurementResults Results {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Results", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Results;
            }
        }
        
        /// <summary>
        /// Typed as object to match the interface member it forwards to; the wrapper itself accepts
        /// any object in the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object OwnerSystem {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystem;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystem = value;
            }
        }
        
        /// <summary>
        /// Object-typed and forwarded in both directions; ImageName below is a separate string
        /// property forwarded to its own interface member, and this wrapper does not keep the two
        /// in step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual object Image {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Image;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Image = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Measurement.MeasurementList MeasurementList {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MeasurementList", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MeasurementList;
            }
        }
        
        /// <summary>
        /// Read-only like MeasurementList above: the getter throws if ocx is null and otherwise
        /// returns the COM result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Measurement.MeasurementPixelAspectRatio PixelAspectRatio {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PixelAspectRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelAspectRatio;
            }
        }
        
        /// <summary>
        /// The string is forwarded as is in both directions, including a null value, with no
        /// trimming or checks here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual string ScriptText {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScriptText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScriptText;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScriptText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScriptText = value;
            }
        }
        
        /// <summary>
        /// Read-only object counterpart to ScriptText; only a getter is exposed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual object Script {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Script", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Script;
            }
        }
        
        /// <summary>
        /// Bindable and hidden from designer serialization; both get and set are plain forwards
        /// with the usual null check on ocx.
        /// </summary>
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string OwnerSystemName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystemName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystemName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystemName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystemName = value;
            }
        }
        
        /// <summary>
        /// Name counterpart to Image, forwarded in both directions; setting it here does nothing to
        /// the Image property on this side.
        /// </summary>
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ImageName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageName = value;
            }
        }
        
        // EVENTS
        public event System.EventHandler ResultsModified {
            // Synchronized locks on this instance during add, so concurrent subscriptions cannot
            // overwrite each other while combining. Delegate.Combine with a null field simply
            // returns the new handler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onResultsModifiedEvent = ((System.EventHandler)(System.Delegate.Combine(this.onResultsModifiedEvent, value)));
            }
            // Remove takes the same lock. Removing a handler that was never added leaves the
            // delegate unchanged, and removing the last one sets the field back to null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onResultsModifiedEvent = ((System.EventHandler)(System.Delegate.Remove(this.onResultsModifiedEvent, value)));
            }
        }
        
        // PUBLIC METHODS
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Returns the COM object's answer for the given property name; the wrapper does not check
        /// the name.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanChangePropertyNow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CanChangePropertyNow(propertyName);
        }
        
        /// <summary>
        /// Parameterless overload that fills in default arguments and calls ShowPropertyPages
        /// through reflection. The four slots are pages, caption, parent window handle and
        /// reserved, in the same order as the typed overload below.
        /// </summary>
        public virtual void CtlShowPropertyPages() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlShowPropertyPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[4];
            // A fixed value cast to the pages enum; a C# enum cast does not check that the number
            // is a defined member.
            paramsArray[0] = ((Matrox.ActiveMIL.Measurement.MeasPropertyPagesConstants)(16777215));
            // With MethodInfo.Invoke, Missing.Value asks for the parameter's default value, which
            // a typed call needing a string here cannot express; that is why this overload goes
            // through reflection.
            paramsArray[1] = System.Reflection.Missing.Value;
            // Zero is passed as the parent window handle.
            paramsArray[2] = 0;
            paramsArray[3] = true;
            System.Type comType = typeof(IMeasurementControl);
            // GetMethod finds the member by name on the interface type. An exception raised inside
            // the COM call surfaces wrapped in TargetInvocationException, not directly as it would
            // from the typed overload.
            System.Reflection.MethodInfo methInfo = comType.GetMethod("ShowPropertyPages");
            methInfo.Invoke(this.ocx, paramsArray);

        }
        
        /// <summary>
        /// Typed overload: the arguments go straight to the interface, with no defaults applied and
        /// no checks beyond the null test.
        /// </summary>
        public virtual void CtlShowPropertyPages(Matrox.ActiveMIL.Measurement.MeasPropertyPagesConstants pages, string caption, int hWndParent, bool reserved) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlShowPropertyPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }
        
        /// <summary>
        /// The parameterless form passes index 1, so FindMarker() behaves the same as
        /// FindMarker(1).
        /// </summary>
        public virtual void FindMarker() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindMarker", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindMarker(1);
        }
        
        /// <summary>
        /// The index is forwarded with no range check in this wrapper.
        /// </summary>
        public virtual void FindMarker(int index) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindMarker", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindMarker(index);
        }
        
        /// <summary>
        /// The default form passes indices 1 and 2, so Calculate() is the same as Calculate(1, 2).
        /// </summary>
        public virtual void Calculate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Calculate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Calculate(1, 2);
        }
        
        public virtual void Calculate(int index1, int index2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Calculate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Calculate(index1, index2);
        }
        
        /// <summary>
        /// The default form passes a fixed modification-type constant; Modified(int) lets callers
        /// pass any other value, which is forwarded without checking.
        /// </summary>
        public virtual void Modified() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Modified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(268435456);
        }
        
        public virtual void Modified(int modificationType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Modified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(modificationType);
        }
        
        /// <summary>
        /// Generic setter keyed by an enum constant. The wrapper does no conversion on
        /// controlValue, so the caller supplies a value whose type the COM side accepts for that
        /// key.
        /// </summary>
        public virtual void Control(Matrox.ActiveMIL.Measurement.MeasInquireAndControlConstants controlType, object controlValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Control", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Control(controlType, controlValue);
        }
        
        /// <summary>
        /// Counterpart to Control: it returns the value for the given key as object, and callers
        /// cast it themselves.
        /// </summary>
        public virtual object Inquire(Matrox.ActiveMIL.Measurement.MeasInquireAndControlConstants paramToInquire) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Inquire", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Inquire(paramToInquire);
        }
        
        /// <summary>
        /// Forwards the release request; ocx itself stays assigned, so later calls still reach the
        /// COM object.
        /// </summary>
        public virtual void Free() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Free", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Free();
        }
        
        /// <summary>
        /// Forwards the allocation request with no arguments; whatever settings the COM object
        /// holds at call time apply.
        /// </summary>
        public virtual void Allocate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Allocate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Allocate();
        }
        
        /// <summary>
        /// The getter and setter for the name are exposed as two overloaded methods, not as a
        /// property. In the setter, the parameter named retval carries the new value in.
        /// </summary>
        public virtual string Name_Deprecated() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Name_Deprecated", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Name_Deprecated();
        }
        
        public virtual void Name_Deprecated(string retval) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Name_Deprecated", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Name_Deprecated(retval);
        }
        
        // ClsId Management
        protected override void CreateSink() {
            // The multicaster is created first because the cookie constructor subscribes it to
            // ocx's IMeasurementEvents connection point. Any exception is swallowed: if ocx is
            // null or the subscription fails, calls still work but ResultsModified never fires,
            // and cookie can remain null.
            try {
                this.eventMulticaster = new AxMMeasurementEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IMeasurementEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Ends the event subscription. If cookie was never assigned, the resulting exception is
        /// caught, so this method does not throw out to the host.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called by the host once the COM object exists; GetOcx returns that object and the cast
        /// binds it to the typed interface. If the cast throws, ocx stays null and the members
        /// raise InvalidActiveXStateException. CreateSink reads ocx, so it relies on this having
        /// run first.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((IMeasurementControl)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Entry point used by AxMMeasurementEventMulticaster.ResultsModified, which passes this
        /// control as sender and a new EventArgs. When no handler is subscribed, the call does
        /// nothing.
        /// </summary>
        internal void RaiseOnResultsModified(object sender, System.EventArgs e) {
            if ((this.onResultsModifiedEvent != null)) {
                this.onResultsModifiedEvent(sender, e);
            }
        }
    }
}
