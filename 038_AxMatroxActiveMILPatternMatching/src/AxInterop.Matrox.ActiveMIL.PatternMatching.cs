/*
 * Hosts a COM pattern-matching control inside a Windows Forms AxHost and forwards each property
 * and method to the control's IPatternMatchingControl interface. AxHost calls AttachInterfaces to
 * store that interface in the ocx field, and CreateSink to connect an event multicaster to the
 * control's IPatternMatchingEvents connection point; DetachSink later disconnects it. Until ocx
 * holds an interface, every forwarding member throws InvalidActiveXStateException naming itself
 * and whether it was a get, a set or a method call. When the control reports ResultsModified, the
 * multicaster calls back into the host, which raises its own .NET ResultsModified event with the
 * host as sender.
 */
namespace AxMatrox.ActiveMIL.PatternMatching{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using Matrox.ActiveMIL.PatternMatching;

    /// <summary>
    ///This class contains the wrapper code for MPatternMatching.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{b1599d66-a7ca-11d1-9f0c-00608cc9f9fb}")]
    public class AxMPatternMatching : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Interface to the hosted control, set only by AttachInterfaces; while it is null every
        /// property and method below throws instead of calling the control.
        /// </summary>
        private IPatternMatchingControl ocx = null;
        /// <summary>
        /// Receives the control's event callbacks and relays them to this host; created in
        /// CreateSink.
        /// </summary>
        private AxMPatternMatchingEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Connection to the control's event source, kept so that DetachSink can disconnect the
        /// multicaster.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

        /// <summary>
        /// The class id given to the base constructor is the same one as in the ClsidAttribute
        /// above, so both identify the same control.
        /// </summary>
        public AxMPatternMatching() : 
                base("b1599d66-a7ca-11d1-9f0c-00608cc9f9fb")
        {
            // Registering AboutBox as the about-box delegate sends AxHost's about-box request to
            // the AboutBox method below, which needs ocx to be set.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        /// <summary>
        /// Read-write property: checks ocx first, then reads or writes the control's value
        /// directly, with no caching or validation in the wrapper.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual bool AutomaticAllocation
        {
            get {
                // The exception records the member name and PropertyGet, so a caller can tell
                // which access was made before the control was attached.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutomaticAllocation;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutomaticAllocation = value;
            }
        }
        [DispId(3)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PropertyValidation
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PropertyValidation;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PropertyValidation = value;
            }
        }
        /// <summary>
        /// Read-only: there is no setter, so this state can only change inside the control, for
        /// example through Allocate or Free.
        /// </summary>
        [DispId(4)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsAllocated
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsAllocated", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsAllocated;
            }
        }
        /// <summary>
        /// Takes and returns a plain object; the wrapper passes it through as is, so any type
        /// checking is done by the control.
        /// </summary>
        [DispId(5)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object OwnerSystem
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystem;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystem = value;
            }
        }
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual object Image
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Image;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Image = value;
            }
        }
        /// <summary>
        /// Read-only; returns the models object the control exposes, and changes are made through
        /// that object rather than by assigning this property.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual PatternMatchingModels Models
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Models", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Models;
            }
        }
        /// <summary>
        /// Read-only; returns the control's results object, which the ResultsModified event signals
        /// has changed.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual PatternMatchingResults Results
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Results", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Results;
            }
        }
        [DispId(9)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultipleModelMode
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MultipleModelMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultipleModelMode;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MultipleModelMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultipleModelMode = value;
            }
        }
        /// <summary>
        /// Forwards the text unchanged in both directions; an empty or null string is handed to the
        /// control as given.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual string ScriptText
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScriptText;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScriptText = value;
            }
        }
        /// <summary>
        /// Read-only, unlike ScriptText, which can also be set.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual object Script
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Script", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Script;
            }
        }
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual string OwnerSystemName
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystemName;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystemName = value;
            }
        }
        [DispId(19)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ImageName
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageName;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageName = value;
            }
        }
        [DispId(20)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TargetCaching
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TargetCaching", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TargetCaching;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TargetCaching", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TargetCaching = value;
            }
        }
        /// <summary>
        /// Uses the interop enum type, so only values of PatSearchModeConstants can be passed
        /// without a cast.
        /// </summary>
        [DispId(22)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual PatSearchModeConstants SearchMode
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SearchMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SearchMode;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SearchMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SearchMode = value;
            }
        }
        [DispId(23)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SaveSumsEnabled
        {
            get {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SaveSumsEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveSumsEnabled;
            }
            set {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SaveSumsEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveSumsEnabled = value;
            }
        }
        /// <summary>
        /// The true or false result comes straight from the control for the given property name;
        /// the wrapper does no check of its own.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName) {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CanChangePropertyNow(propertyName);
        }
        /// <summary>
        /// Also reached through the about-box delegate registered in the constructor.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        /// <summary>
        /// Calls ShowPropertyPages through reflection with fixed arguments: the pages value
        /// 16777215, Missing.Value for the caption so that argument is left out, a parent handle of
        /// 0 and reserved set to true.
        /// </summary>
        public virtual void CtlShowPropertyPages() {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {
                    ((PatPropertyPagesConstants) (16777215)),
                    System.Reflection.Missing.Value,
                    ((int) (0)),
                    ((bool) (true))};
            // Looks the method up on the interface type and invokes it on ocx; an exception thrown
            // by the control reaches the caller wrapped in a TargetInvocationException.
            System.Type ctlReturnType = typeof(IPatternMatchingControl);
            System.Reflection.MethodInfo ctlMethod = ctlReturnType.GetMethod("ShowPropertyPages");
            ctlMethod.Invoke(this.ocx, args);
        }
        /// <summary>
        /// Overload that passes all four arguments straight through; the cast on pages is to the
        /// same enum type and does not change the value.
        /// </summary>
        public virtual void CtlShowPropertyPages(PatPropertyPagesConstants pages, string caption, int hWndParent, bool reserved) {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyPages(((Matrox.ActiveMIL.PatternMatching.PatPropertyPagesConstants)(pages)), caption, hWndParent, reserved);
        }
        /// <summary>
        /// Parameterless overload that passes the fixed value 1 as indexOrRange.
        /// </summary>
        public virtual void FindOrientation_Deprecated() {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindOrientation_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindOrientation_Deprecated(((int)(1)));
        }
        /// <summary>
        /// Forwards the caller's indexOrRange unchanged.
        /// </summary>
        public virtual void FindOrientation_Deprecated(int indexOrRange) {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindOrientation_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindOrientation_Deprecated(((int)(indexOrRange)));
        }
        /// <summary>
        /// Calls FindModel through reflection with Missing.Value as its only argument, so the index
        /// is left out of the COM call.
        /// </summary>
        public virtual void FindModel() {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindModel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {
                    System.Reflection.Missing.Value};
            System.Type ctlReturnType = typeof(IPatternMatchingControl);
            System.Reflection.MethodInfo ctlMethod = ctlReturnType.GetMethod("FindModel");
            ctlMethod.Invoke(this.ocx, args);
        }
        /// <summary>
        /// Passes the index as an object without conversion, so its type and range are checked only
        /// by the control.
        /// </summary>
        public virtual void FindModel(object index) {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindModel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindModel(index);
        }
        /// <summary>
        /// Parameterless overload that passes the fixed value 268435456 as the modification type.
        /// </summary>
        public virtual void Modified() {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(((int)(268435456)));
        }
        /// <summary>
        /// Forwards the caller's modification type unchanged.
        /// </summary>
        public virtual void Modified(int modificationType) {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(((int)(modificationType)));
        }
        /// <summary>
        /// Forwards to the control; the wrapper keeps no allocation state, so IsAllocated reflects
        /// the control's own view.
        /// </summary>
        public virtual void Free() {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Free", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Free();
        }
        /// <summary>
        /// Forwards to the control with no arguments; what is allocated is decided by the control's
        /// current settings.
        /// </summary>
        public virtual void Allocate() {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Allocate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Allocate();
        }
        /// <summary>
        /// Getter form: returns the string the control gives back.
        /// </summary>
        public virtual string Name_Deprecated() {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Name_Deprecated();
        }
        /// <summary>
        /// Setter form: same name as the getter, told apart by taking the new string value.
        /// </summary>
        public virtual void Name_Deprecated(string retval) {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Name_Deprecated(retval);
        }
        /// <summary>
        /// Builds the multicaster for this host and registers it with the control's
        /// IPatternMatchingEvents connection point; the cookie is needed to disconnect later.
        /// </summary>
        protected override void CreateSink() {
            // Any exception is caught and dropped, so if the connection fails, no event arrives
            // and ResultsModified never fires, but the control stays usable.
            try {
                this.eventMulticaster = new AxMPatternMatchingEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IPatternMatchingEvents));
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// Disconnects the multicaster registered in CreateSink, after which the control's events
        /// no longer reach this host.
        /// </summary>
        protected override void DetachSink() {
            // If the cookie was never created, the call on null throws and is caught here, like
            // any other failure to disconnect.
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// Casts the hosted control to IPatternMatchingControl and stores it in ocx; this is what
        /// lets the properties and methods above stop throwing.
        /// </summary>
        protected override void AttachInterfaces() {
            // If the cast fails, the exception is caught and ocx stays null, so each later member
            // call throws InvalidActiveXStateException.
            try {
                this.ocx = ((IPatternMatchingControl)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Raised on the UI-side host each time the control reports that its results changed.
        /// </summary>
        public event System.EventHandler ResultsModified;
        /// <summary>
        /// Internal so that the multicaster in this assembly can raise the host's event, which can
        /// only be invoked from inside this class.
        /// </summary>
        internal void RaiseOnResultsModified(object sender, System.EventArgs e)
        {
            // With no subscribers the event field is null, and the call is skipped instead of
            // throwing.
            if ((this.ResultsModified != null))
            {
                this.ResultsModified(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Implements the control's event interface and turns each callback into a .NET event on the
    /// host it was created for.
    /// </summary>
    public class AxMPatternMatchingEventMulticaster : IPatternMatchingEvents
    {
        
        /// <summary>
        /// The host passed in by CreateSink; every event callback is sent to it.
        /// </summary>
        private AxMPatternMatching parent;
        
        public AxMPatternMatchingEventMulticaster(AxMPatternMatching parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Called when the control reports a change to its results; the control passes no data, so
        /// an empty EventArgs is created for each call.
        /// </summary>
        public virtual void ResultsModified()
        {
            System.EventArgs e = new System.EventArgs();
            // Passes the host, not the multicaster, as sender, so handlers see the control they
            // subscribed to.
            this.parent.RaiseOnResultsModified(this.parent, e);
        }
    }
}
