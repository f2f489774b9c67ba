#pragma warning disable 1591

namespace AxMatrox.ActiveMIL.Registration
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Windows Forms wrapper for the COM class whose CLSID is given in ClsidAttribute. It holds no
    /// state of its own beyond the interface pointer and the event connection, so every value read
    /// or written lives in the control.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{5fc4313f-560e-11da-9bc5-00123f70602d}")]
    public class AxMRegistration : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Typed COM interface of the hosted control. It stays null until AttachInterfaces casts
        /// successfully, and each member's guard tests it before forwarding.
        /// </summary>
        private Matrox.ActiveMIL.Registration.IRegistrationControl ocx;
        
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. Keeping it in a field ties its
        /// lifetime to the host while the connection is active.
        /// </summary>
        private AxMRegistrationEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle returned when the sink is connected. DetachSink calls Disconnect on it, and if
        /// CreateSink failed it may still be null.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the same CLSID string as ClsidAttribute to AxHost, which uses it to create the
        /// COM object. The two values must stay identical.
        /// </summary>
        public AxMRegistration() : 
                base("5fc4313f-560e-11da-9bc5-00123f70602d")
        {
            // Registers AboutBox with AxHost, so the host's about-box request goes through this
            // wrapper's AboutBox and on to the control.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Read-only pass-through. The DispId matches the control's dispatch ID, Hidden keeps the
        /// designer from serializing the value, and Bindable allows data binding.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual int MilID
        {
            get
            {
                // The guard runs before the call, so using the wrapper before the control is
                // attached raises InvalidActiveXStateException naming the member and the kind of
                // access, not a NullReferenceException. Every member below repeats this pattern.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MilID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MilID;
            }
        }
        
        /// <summary>
        /// Read-write pass-through. The setter writes straight to the control with no local cache,
        /// so a later get returns whatever the control now holds.
        /// </summary>
        [DispId(3)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutomaticAllocation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutomaticAllocation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutomaticAllocation = value;
            }
        }
        
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual bool PropertyValidation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PropertyValidation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PropertyValidation = value;
            }
        }
        
        /// <summary>
        /// Read-only. The value comes from the control on each call, so it reflects calls such as
        /// Allocate and Free made through this wrapper or elsewhere.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual bool IsAllocated
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsAllocated", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsAllocated;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this property from the property grid. The value is typed as
        /// object and forwarded untouched, since the cast to object changes nothing.
        /// </summary>
        [DispId(6)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object OwnerSystem
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystem;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystem = ((object)(value));
            }
        }
        
        /// <summary>
        /// Read-write string forwarded to the control. Nothing is checked here, so the control
        /// alone decides whether a name is accepted.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual string OwnerSystemName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystemName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystemName = value;
            }
        }
        
        /// <summary>
        /// Returns the control's results object as is. It is read-only here and hidden from the
        /// property grid.
        /// </summary>
        [DispId(8)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Registration.RegistrationResults Results
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Results", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Results;
            }
        }
        
        /// <summary>
        /// Text form of the script, read and written through the control. The read-only Script
        /// property below exposes a separate object from the control.
        /// </summary>
        [DispId(14)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ScriptText
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScriptText;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScriptText = value;
            }
        }
        
        [DispId(15)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Script
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Script", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Script;
            }
        }
        
        /// <summary>
        /// Enum-typed setting. The wrapper forwards whatever enum value it gets, including values
        /// outside the declared names, and leaves range checks to the control.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual Matrox.ActiveMIL.Registration.RegAccuracyConstants Accuracy
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Accuracy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Accuracy;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Accuracy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Accuracy = value;
            }
        }
        
        /// <summary>
        /// Double settings such as this one and MinimumOverlap are forwarded without clamping or
        /// validation.
        /// </summary>
        [DispId(19)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double LocationDelta
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LocationDelta", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LocationDelta;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LocationDelta", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LocationDelta = value;
            }
        }
        
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual double MinimumOverlap
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MinimumOverlap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinimumOverlap;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MinimumOverlap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinimumOverlap = value;
            }
        }
        
        /// <summary>
        /// Read-only collection object owned by the control. The reference returned is whatever the
        /// control hands back.
        /// </summary>
        [DispId(21)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Registration.RegistrationElements RegistrationElements
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RegistrationElements", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RegistrationElements;
            }
        }
        
        /// <summary>
        /// RegistrationType, TransformationType and ScoreType below follow the same enum
        /// pass-through as Accuracy.
        /// </summary>
        [DispId(22)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Registration.RegRegistrationTypeConstants RegistrationType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RegistrationType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RegistrationType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RegistrationType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RegistrationType = value;
            }
        }
        
        [DispId(24)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Registration.RegTransformationTypeConstants TransformationType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TransformationType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TransformationType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TransformationType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TransformationType = value;
            }
        }
        
        [DispId(33)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Registration.RegScoreTypeConstants ScoreType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScoreType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScoreType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScoreType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScoreType = value;
            }
        }
        
        /// <summary>
        /// Reached both from user code and from AxHost's about-box delegate set in the constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Both arguments are plain objects. The casts to object change nothing, so the control
        /// receives exactly what the caller passed.
        /// </summary>
        public virtual void ComposeMosaic(object sourceImagesArray, object destinationImage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ComposeMosaic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ComposeMosaic(((object)(sourceImagesArray)), ((object)(destinationImage)));
        }
        
        /// <summary>
        /// Converts many points at once. The two coordinate-system ints and the X and Y arrays go
        /// to the control, which writes its output into resultArrayX and resultArrayY through ref.
        /// </summary>
        public virtual void ConvertCoordinateList(int sourceCoordinateSystem, int destinationCoordinateSystem, object sourceArrayX, object sourceArrayY, ref object resultArrayX, ref object resultArrayY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ConvertCoordinateList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Passing ref lets the control replace the caller's result variables with new arrays,
            // not just fill existing ones.
            this.ocx.ConvertCoordinateList(sourceCoordinateSystem, destinationCoordinateSystem, ((object)(sourceArrayX)), ((object)(sourceArrayY)), ref resultArrayX, ref resultArrayY);
        }
        
        /// <summary>
        /// Single-point form of ConvertCoordinateList. The converted point comes back through
        /// resultX and resultY, which the control writes through ref.
        /// </summary>
        public virtual void ConvertCoordinate(int sourceCoordinateSystem, int destinationCoordinateSystem, double x, double y, ref double resultX, ref double resultY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ConvertCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ConvertCoordinate(sourceCoordinateSystem, destinationCoordinateSystem, x, y, ref resultX, ref resultY);
        }
        
        /// <summary>
        /// The first argument is passed by ref, so the control can write a value back into the
        /// caller's variable. The version number is forwarded with it.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.Registration.RegStreamTypeConstants streamType, double version)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, version);
        }
        
        /// <summary>
        /// Same ref argument as SaveStream, minus the version. The streamType value tells the
        /// control how to read the first argument.
        /// </summary>
        public virtual void LoadStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.Registration.RegStreamTypeConstants streamType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadStream(ref arrayOfBytesOrFileName, streamType);
        }
        
        /// <summary>
        /// Save and Load take only a file name, which goes to the control unchanged.
        /// </summary>
        public virtual void Save(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Save(fileName);
        }
        
        public virtual void Load(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Load(fileName);
        }
        
        /// <summary>
        /// Takes the source objects as one object argument and forwards it. Any output is read
        /// afterwards through the control's properties, such as Results.
        /// </summary>
        public virtual void Calculate(object sourceObjectsArray)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Calculate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Calculate(((object)(sourceObjectsArray)));
        }
        
        /// <summary>
        /// Returns the control's int answer for the given version, which is the same kind of value
        /// SaveStream takes.
        /// </summary>
        public virtual int StreamSize(double version)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StreamSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StreamSize(version);
        }
        
        /// <summary>
        /// Lets callers ask the control whether a named property may be set now. The wrapper's own
        /// setters do not call this.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CanChangePropertyNow(propertyName);
        }
        
        /// <summary>
        /// Parameterless overload that calls ShowPropertyPages through reflection with four fixed
        /// arguments. For example, the caption slot gets Missing.Value, hWndParent gets 0 and
        /// reserved gets true.
        /// </summary>
        public virtual void CtlShowPropertyPages()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[4];
            // The pages argument is the fixed number 16777215, cast to the enum type and passed on
            // without interpretation.
            paramsArray[0] = ((Matrox.ActiveMIL.Registration.RegPropertyPagesConstants)(16777215));
            // Missing.Value in the caption slot lets reflection use the parameter's declared
            // default, since no caption is passed.
            paramsArray[1] = System.Reflection.Missing.Value;
            paramsArray[2] = ((int)(0));
            paramsArray[3] = true;
            System.Type targ = typeof(Matrox.ActiveMIL.Registration.IRegistrationControl);
            object targ2 = this.ocx;
            // Looks up ShowPropertyPages by name on the interface type and invokes it on ocx.
            // Exceptions from the control arrive wrapped in TargetInvocationException, not thrown
            // directly.
            System.Reflection.MethodInfo methodInfo = targ.GetMethod("ShowPropertyPages");
            methodInfo.Invoke(targ2, paramsArray);
        }
        
        /// <summary>
        /// Direct overload. All four caller values go to ShowPropertyPages with no reflection step.
        /// </summary>
        public virtual void CtlShowPropertyPages(Matrox.ActiveMIL.Registration.RegPropertyPagesConstants pages, string caption, int hWndParent, bool reserved)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }
        
        /// <summary>
        /// Parameterless form that sends the fixed modification type 268435456. Use the int
        /// overload to send any other value.
        /// </summary>
        public virtual void Modified()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(268435456);
        }
        
        public virtual void Modified(int modificationType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(modificationType);
        }
        
        /// <summary>
        /// Sets the control parameter chosen by controlType. controlValue is passed as an untyped
        /// object, so the control decides what types it accepts.
        /// </summary>
        public virtual void Control(Matrox.ActiveMIL.Registration.RegInquireAndControlConstants controlType, object controlValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Control", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Control(controlType, ((object)(controlValue)));
        }
        
        /// <summary>
        /// Reads back the parameter chosen by the enum as an object, which the caller must cast to
        /// the expected type.
        /// </summary>
        public virtual object Inquire(Matrox.ActiveMIL.Registration.RegInquireAndControlConstants paramToInquire)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Inquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Inquire(paramToInquire);
        }
        
        /// <summary>
        /// Free and Allocate only forward to the control. Whether a call is valid in the current
        /// state is up to the control, and IsAllocated can be read to see its state.
        /// </summary>
        public virtual void Free()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Free", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Free();
        }
        
        public virtual void Allocate()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Allocate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Allocate();
        }
        
        /// <summary>
        /// Getter form of a name exposed as a method pair rather than a property. The overload
        /// below with a string argument is the setter.
        /// </summary>
        public virtual string Name_Deprecated()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Name_Deprecated();
        }
        
        public virtual void Name_Deprecated(string retval)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Name_Deprecated(retval);
        }
        
        /// <summary>
        /// Builds the event bridge. Exceptions are caught and dropped, so if the connection fails
        /// the host still works but ResultsModified is never raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxMRegistrationEventMulticaster(this);
                // Connects the multicaster to the control's connection point for
                // IRegistrationEvents, using ocx as the source. If ocx is null here, the
                // constructor throws and the catch swallows it.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(Matrox.ActiveMIL.Registration.IRegistrationEvents));
            }
            catch (System.Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Breaks the event connection. If the cookie was never created, the resulting exception is
        /// caught and ignored.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Called by AxHost to obtain the typed interface. If GetOcx returns an object that does
        /// not implement IRegistrationControl, the cast throws, the catch swallows it, and ocx
        /// stays null, so every later member call throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((Matrox.ActiveMIL.Registration.IRegistrationControl)(this.GetOcx()));
            }
            catch (System.Exception ex)
            {
            }
        }
        
        /// <summary>
        /// .NET event that the multicaster raises when the control reports that its results
        /// changed.
        /// </summary>
        public event System.EventHandler ResultsModified;

        /// <summary>
        /// Internal so the multicaster in this assembly can raise the event. With no subscribers
        /// the null check turns the call into a no-op.
        /// </summary>
        internal void RaiseOnResultsModified(object sender, System.EventArgs e)
        {
            if ((this.ResultsModified != null))
            {
                this.ResultsModified(sender, e);
            }
        }
    }
    
    /// <summary>
    /// COM event sink that implements IRegistrationEvents. CreateSink hands one instance to the
    /// connection point, and it relays callbacks to its parent host.
    /// </summary>
    public class AxMRegistrationEventMulticaster : Matrox.ActiveMIL.Registration.IRegistrationEvents
    {
        
        /// <summary>
        /// Host whose .NET event is raised. It is set once in the constructor and never changed.
        /// </summary>
        private AxMRegistration parent;
        
        public AxMRegistrationEventMulticaster(AxMRegistration parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Runs when the control fires its ResultsModified callback. It creates a fresh EventArgs
        /// each time and passes the host, not this sink, as sender, so handlers see the
        /// AxMRegistration instance.
        /// </summary>
        public virtual void ResultsModified()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnResultsModified(this.parent, e);
        }
    }
}
#pragma warning restore 1591
