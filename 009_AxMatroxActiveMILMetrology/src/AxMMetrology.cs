/*
 * Wraps an ActiveX metrology control as a Windows Forms control by forwarding every property and
 * method to the COM interface held in ocx. AxHost calls AttachInterfaces to fill ocx from GetOcx.
 * Until that succeeds, every member throws InvalidActiveXStateException, naming the member and
 * whether it was a get, a set or a method call. CreateSink connects an
 * AxMMetrologyEventMulticaster to the control's event connection point, so COM callbacks reach
 * RaiseOnResultsModified and then the ResultsModified subscribers. DetachSink breaks that
 * connection. Each DispId attribute ties a property to the control's dispatch identifier.
 */
namespace AxMatrox.ActiveMIL.Metrology
{
    using Matrox.ActiveMIL.Metrology;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The class id given here and the string passed to the base constructor are the same value;
    /// AxHost uses it to create the underlying ActiveX control.
    /// </summary>
    [DesignTimeVisible(true), AxHost.Clsid("{9c91aa23-98b7-4819-8658-649a70a60ba9}")]
    public class AxMMetrology : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds. Every member tests it first, so calls made before
        /// the control is created, or after a failed cast, fail with InvalidActiveXStateException
        /// rather than NullReferenceException.
        /// </summary>
        private Matrox.ActiveMIL.Metrology.IMetrologyControl ocx;
        /// <summary>
        /// Created in CreateSink with this wrapper as parent and kept here for as long as the
        /// connection made there lasts.
        /// </summary>
        private AxMMetrologyEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle from CreateSink that DetachSink disconnects. It stays null if
        /// CreateSink failed before the connection was made.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegate for ResultsModified. It is null while no handler is subscribed, which
        /// RaiseOnResultsModified checks before invoking.
        /// </summary>
        private EventHandler resultsModifiedHandlers;

        public AxMMetrology() : base("9c91aa23-98b7-4819-8658-649a70a60ba9")
        {
            // Routes AxHost's about-box request to AboutBox below, which forwards to the control
            // and throws if ocx is not yet set.
            base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this and the other control-backed
        /// properties into generated form code, so nothing is set before the control exists.
        /// </summary>
        [Bindable(BindableSupport.Yes), DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MilID
        {
            get
            {
                // The same guard opens every accessor and method in this class: the thrown
                // exception carries the member name and the ActiveXInvokeKind (PropertyGet,
                // PropertySet or MethodInvoke) of the failed access.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MilID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MilID;
            }
        }

        [Bindable(BindableSupport.Yes), DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutomaticAllocation
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutomaticAllocation;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutomaticAllocation = value;
            }
        }

        [Bindable(BindableSupport.Yes), DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PropertyValidation
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PropertyValidation;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PropertyValidation = value;
            }
        }

        [Bindable(BindableSupport.Yes), DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsAllocated
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsAllocated", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsAllocated;
            }
        }

        /// <summary>
        /// Object-typed properties such as this one, Image, Results and Script are marked
        /// Browsable(false), so the property grid does not show them; the name-typed counterparts
        /// are Bindable instead.
        /// </summary>
        [DispId(6), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object OwnerSystem
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OwnerSystem;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OwnerSystem = value;
            }
        }

        [DispId(7), Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OwnerSystemName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OwnerSystemName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OwnerSystemName = value;
            }
        }

        [DispId(8), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Image
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Image;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Image = value;
            }
        }

        [DispId(9), Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ImageName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageName = value;
            }
        }

        [DispId(10), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MetrologyResults Results
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Results", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Results;
            }
        }

        [DispId(16), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ScriptText
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScriptText;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScriptText = value;
            }
        }

        [Browsable(false), DispId(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Script
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Script", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Script;
            }
        }

        [DispId(20), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MetrologyFeatures Features
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Features", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Features;
            }
        }

        [Bindable(BindableSupport.Yes), DispId(22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Timeout
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Timeout", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Timeout;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Timeout", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Timeout = value;
            }
        }

        [DispId(28), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MetrologyTemplateImage TemplateImage
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TemplateImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TemplateImage;
            }
        }

        [DispId(30), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MetrologyTolerances Tolerances
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Tolerances", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Tolerances;
            }
        }

        [DispId(0x1f), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MetrologyTemplateReferenceImage TemplateReferenceImage
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TemplateReferenceImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TemplateReferenceImage;
            }
        }

        /// <summary>
        /// Custom accessors store subscribers in resultsModifiedHandlers. Synchronized makes each
        /// accessor lock on this instance, so concurrent add and remove calls cannot overwrite each
        /// other's combined delegate. Removing the last handler leaves the field null.
        /// </summary>
        public event EventHandler ResultsModified
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.resultsModifiedHandlers = (EventHandler)Delegate.Combine(this.resultsModifiedHandlers, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.resultsModifiedHandlers = (EventHandler)Delegate.Remove(this.resultsModifiedHandlers, value);
            }
        }

        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        public virtual void AssignTemplateReferenceImage(object templateReferenceImage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AssignTemplateReferenceImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AssignTemplateReferenceImage(templateReferenceImage);
        }

        public virtual void AssignTemplateImage(object templateImage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AssignTemplateImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AssignTemplateImage(templateImage);
        }

        /// <summary>
        /// The first argument is passed by ref, so the control can replace the caller's value
        /// during the call; callers must read the variable back afterwards rather than keep the
        /// object they passed in.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, MetStreamTypeConstants streamType, double version)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, version);
        }

        public virtual void Save(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Save(fileName);
        }

        /// <summary>
        /// Takes the argument by ref in the same way as SaveStream, so the caller's variable may
        /// hold a different value after the call returns.
        /// </summary>
        public virtual void LoadStream(ref object arrayOfBytesOrFileName, MetStreamTypeConstants streamType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadStream(ref arrayOfBytesOrFileName, streamType);
        }

        public virtual void Load(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Load(fileName);
        }

        public virtual void Calculate()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Calculate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Calculate();
        }

        /// <summary>
        /// Takes the same kind of version argument as SaveStream and returns the control's integer
        /// answer unchanged.
        /// </summary>
        public virtual int StreamSize(double version)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StreamSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StreamSize(version);
        }

        public virtual bool CanChangePropertyNow(string propertyName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanChangePropertyNow(propertyName);
        }

        /// <summary>
        /// Calls ShowPropertyPages with a fixed argument set instead of requiring callers to supply
        /// all four values as the overload below does.
        /// </summary>
        public virtual void CtlShowPropertyPages()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The array order must match ShowPropertyPages' parameters: pages, caption, parent
            // window handle and reserved flag. Missing.Value goes in the caption slot;
            // MethodInfo.Invoke then uses that parameter's declared default, if it has one.
            object[] objArray = new object[] { (MetPropertyPagesConstants)16777215, Missing.Value, 0, true };
            // The call is made through reflection on the interface method rather than a direct
            // call. Any exception the control raises comes back wrapped in a
            // TargetInvocationException.
            typeof(Matrox.ActiveMIL.Metrology.IMetrologyControl).GetMethod("ShowPropertyPages").Invoke(ocx, objArray);
        }

        public virtual void CtlShowPropertyPages(MetPropertyPagesConstants pages, string caption, int hWndParent, bool reserved)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }

        /// <summary>
        /// Forwards a fixed integer modification type to the control; the overload below lets the
        /// caller pick the value.
        /// </summary>
        public virtual void Modified()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Modified(268435456);
        }

        public virtual void Modified(int modificationType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Modified(modificationType);
        }

        /// <summary>
        /// Control and Inquire share the MetInquireAndControlConstants selector. Values pass
        /// through as object, with no checking in this wrapper.
        /// </summary>
        public virtual void Control(MetInquireAndControlConstants controlType, object controlValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Control", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Control(controlType, controlValue);
        }

        public virtual object Inquire(MetInquireAndControlConstants paramToInquire)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Inquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Inquire(paramToInquire);
        }

        public virtual void Free()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Free", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Free();
        }

        public virtual void Allocate()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Allocate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Allocate();
        }

        /// <summary>
        /// This overload and the next one form a get and set pair exposed as methods: this one
        /// returns the control's string, and the next one passes a string to it.
        /// </summary>
        public virtual string Name_Deprecated()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Name_Deprecated();
        }

        public virtual void Name_Deprecated(string retval)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Name_Deprecated(retval);
        }

        /// <summary>
        /// Relies on ocx having been set by AttachInterfaces, because the connection is made on
        /// that object. The multicaster gets this wrapper as its parent, so callbacks come back
        /// into RaiseOnResultsModified.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxMMetrologyEventMulticaster(this);
                // Connects to the connection point for the IMetrologyEvents interface. If this or
                // the multicaster creation throws, the exception is discarded and ResultsModified
                // is never raised.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(Matrox.ActiveMIL.Metrology.IMetrologyEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ends the event connection made in CreateSink. Any exception from Disconnect is
        /// discarded, including the one raised when cookie was never assigned.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the underlying control exists. GetOcx returns its COM object,
        /// which is cast to the control interface.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast throws, the exception is discarded and ocx stays null, so every
                // member afterwards throws InvalidActiveXStateException.
                this.ocx = (Matrox.ActiveMIL.Metrology.IMetrologyControl)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal so the multicaster can call it. The sender and arguments it receives are passed
        /// straight to every subscribed handler; with no subscribers nothing happens.
        /// </summary>
        internal void RaiseOnResultsModified(object sender, EventArgs e)
        {
            if (this.resultsModifiedHandlers != null)
            {
                this.resultsModifiedHandlers(sender, e);
            }
        }
    }
}
