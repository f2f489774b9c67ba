/*
 * Wraps an ActiveX threading control for Windows Forms. AxHost creates the COM object from the
 * class id, AttachInterfaces casts it to IThreadingControl and stores it in ocx, and every
 * property and method then forwards to ocx. Each member first checks ocx and throws
 * InvalidActiveXStateException naming itself and whether it was a get, set or call, so nothing
 * works until the control exists. CreateSink connects the control's event interface to a
 * multicaster through a connection point cookie, and DetachSink disconnects it. All three
 * lifecycle overrides discard any exception they catch.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      /// <summary>
      /// Carries the same class id as the string passed to the base constructor, which AxHost uses
      /// to instantiate the hosted control.
      /// </summary>
      [DesignTimeVisible(true), AxHost.ClsidAttribute("{0393566b-eb7a-41e5-be99-f8557ed29b45}")]
      public class AxMThreading: AxHost {
        
        /// <summary>
        /// Typed COM interface of the hosted control. It is null until AttachInterfaces succeeds,
        /// and every member throws while it is null.
        /// </summary>
        private Matrox.ActiveMIL.IThreadingControl ocx;
        
        /// <summary>
        /// Sink object that receives the control's events. It is created in CreateSink before the
        /// cookie, because the cookie registers it.
        /// </summary>
        private AxMThreadingEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection point registration of eventMulticaster. DetachSink calls Disconnect on it to
        /// stop event delivery.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        public AxMThreading()
                : base("0393566b-eb7a-41e5-be99-f8557ed29b45") 
                {
                // Routes AxHost's About command to AboutBox below, which itself throws unless ocx
                // is set.
                SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
                
            }
        
        /// <summary>
        /// Like every member below, the getter and setter check ocx first. The value lives in the
        /// control, not in this wrapper, and Hidden serialization keeps the designer from writing
        /// it into form code, so it must be set at run time.
        /// </summary>
        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual bool AutomaticAllocation {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutomaticAllocation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutomaticAllocation = value;
            }
        }
        
        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual bool PropertyValidation {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PropertyValidation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PropertyValidation = value;
            }
        }
        
        /// <summary>
        /// Read-only, because no setter is exposed; the value comes straight from the control.
        /// </summary>
        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual bool IsAllocated {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsAllocated", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsAllocated;
            }
        }
        
        /// <summary>
        /// Typed as object, so any value passes to the control unchecked by this wrapper.
        /// Browsable(false) hides it from the property grid.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual object OwnerSystem {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystem;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystem = value;
            }
        }
        
        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual string OwnerSystemName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystemName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystemName = value;
            }
        }
        
        /// <summary>
        /// Returns the control's own collection object directly; it is hidden from the property
        /// grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(10)]
        public virtual Matrox.ActiveMIL.ThreadingThreads Threads {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Threads", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Threads;
            }
        }
        
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual Matrox.ActiveMIL.ThreadingEvents Events {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Events", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Events;
            }
        }
        
        /// <summary>
        /// The string is passed to the control as is. The parameterless overload below instead
        /// returns the string the control gives back.
        /// </summary>
        public virtual void Name_Deprecated(string retval) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Name_Deprecated(retval);
        }
        
        public virtual string Name_Deprecated() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Name_Deprecated();
            return retVal;
        }
        
        public virtual void Allocate() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Allocate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Allocate();
        }
        
        public virtual void Free() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Free", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Free();
        }
        
        /// <summary>
        /// Forwards the fixed modification type 268435456. Callers that need another value use the
        /// overload below.
        /// </summary>
        public virtual void Modified() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(268435456);
        }
        
        public virtual void Modified(int modificationType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(modificationType);
        }
        
        /// <summary>
        /// Fills in default arguments and calls the interface method by reflection instead of
        /// through the typed overload below. The defaults are the pages value 16777215 cast to
        /// ThrPropertyPagesConstants, an empty caption, a parent handle of 0 and reserved set to
        /// true.
        /// </summary>
        public virtual void ShowPropertyPages() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[4];
            paramsArray[0] = ((Matrox.ActiveMIL.ThrPropertyPagesConstants)(16777215));
            paramsArray[1] = "";
            paramsArray[2] = 0;
            paramsArray[3] = true;
            object[] temp0 = paramsArray;
            Type tempType0 = typeof(Matrox.ActiveMIL.IThreadingControl);
            System.Reflection.MethodInfo tempMethod0 = tempType0.GetMethod("ShowPropertyPages");
            // MethodInfo.Invoke wraps any exception thrown by the control in a
            // TargetInvocationException, unlike the direct call in the typed overload.
            tempMethod0.Invoke(this.ocx, temp0);
        }
        
        public virtual void ShowPropertyPages(Matrox.ActiveMIL.ThrPropertyPagesConstants pages, string caption, int hWndParent, bool reserved) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }
        
        /// <summary>
        /// The answer comes entirely from the control; the wrapper adds only the ocx check.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.CanChangePropertyNow(propertyName);
            return retVal;
        }
        
        /// <summary>
        /// All three arguments pass through unchanged; what the index selects and how timeout is
        /// measured are defined by the control.
        /// </summary>
        public virtual Matrox.ActiveMIL.ThrStateConstants Wait(Matrox.ActiveMIL.ThrWaitOptionConstants option, int index, int timeout) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Wait", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            Matrox.ActiveMIL.ThrStateConstants retVal = this.ocx.Wait(option, index, timeout);
            return retVal;
        }
        
        /// <summary>
        /// eventArray is typed as object, so only the control checks its shape. The int result is
        /// returned exactly as the control gives it.
        /// </summary>
        public virtual int WaitMultiple(Matrox.ActiveMIL.ThrWaitOptionConstants waitOption, object eventArray, int timeout, bool waitForAllObjects) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("WaitMultiple", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.WaitMultiple(waitOption, eventArray, timeout, waitForAllObjects);
            return retVal;
        }
        
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to hook up events. If ocx is null or the control refuses the
        /// connection, the exception is discarded and cookie stays unset, so no events are
        /// delivered.
        /// </summary>
        protected override void CreateSink()
        {
            try {
                // Create a new instance of the EventMulticaster class
                // to process events raised by the hosted control.
                this.eventMulticaster = new AxMThreadingEventMulticaster(this);
                
                // Create a connection point, so that the hosted ActiveX control can send
                // events to the EventMulticaster object
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(Matrox.ActiveMIL.IThreadingEventsSource));
            }
            catch (System.Exception e) {
            }
        }
        
        protected override void DetachSink()
        {
            
            // Disconnect events raised by the hosted control from the
            // EventMulticaster object's sink.
            try {
                // If CreateSink failed, cookie is null and the resulting NullReferenceException is
                // caught here too, so detaching does not throw.
                this.cookie.Disconnect();
            }
            catch (System.Exception e) {
             
            }
        }
        
        /// <summary>
        /// GetOcx returns the created COM object. If it doesn't implement IThreadingControl, the
        /// InvalidCastException is caught and ocx stays null, so every member then throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
                // Create the wrapper for the Ocx.
                this.ocx = ((Matrox.ActiveMIL.IThreadingControl)(this.GetOcx()));
            }
            catch (System.Exception e) {
                
            }
        }
    }
}
