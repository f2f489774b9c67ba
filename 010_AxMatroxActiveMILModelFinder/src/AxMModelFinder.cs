/*
 * Wraps an ActiveX model-finder control in a Windows Forms AxHost so .NET code can use it as a
 * component. Once AxHost has created the COM object, AttachInterfaces stores its
 * IModelFinderControl interface in ocx. Every property and method here forwards to that interface,
 * and each throws InvalidActiveXStateException while ocx is null. CreateSink connects an
 * AxMModelFinderEventMulticaster to the control's IModelFinderEvents connection point, and
 * DetachSink disconnects it. Callbacks from the control return through RaiseOnResultsModified as
 * the .NET ResultsModified event. The only state kept here is the interface, the sink and its
 * cookie.
 */
namespace AxMatrox.ActiveMIL.ModelFinder
{
    using Matrox.ActiveMIL.ModelFinder;

    /// <summary>
    /// DesignTimeVisible lets the component appear in the designer. The Clsid attribute repeats the
    /// class id that the constructor passes to AxHost, so keep the two strings identical when
    /// changing either.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{7991bcb1-1735-4699-a3ff-90590f019281}")]
    public class AxMModelFinder : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Live interface to the COM control. It is null until AttachInterfaces succeeds, and every
        /// member checks it before forwarding.
        /// </summary>
        private Matrox.ActiveMIL.ModelFinder.IModelFinderControl ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. Holding it in a field keeps a
        /// reference to it for as long as the host exists.
        /// </summary>
        private AxMModelFinderEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle created when the sink is attached. DetachSink disconnects through it,
        /// and it stays null if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        #region Constructor
        /// <summary>
        /// Passes the class id to AxHost, which creates the COM control later rather than in this
        /// constructor, so ocx is still null when this returns.
        /// </summary>
        public AxMModelFinder() : 
                base("7991bcb1-1735-4699-a3ff-90590f019281")
        {
            // Registers AboutBox as the handler AxHost uses for its About box. That call throws if
            // the control has not been created yet.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        #endregion
        #region implementation
        #region Properties
        /// <summary>
        /// Every property below follows this pattern. The DispId attribute records the control's
        /// dispatch id. Hidden keeps the designer from writing the value into generated code, so it
        /// must be set at run time. Each accessor reads or writes the control directly, and no copy
        /// is cached here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool AutomaticAllocation
        {
            get
            {
                // A null ocx means AttachInterfaces has not run or failed. Throwing
                // InvalidActiveXStateException names the property and access kind instead of
                // letting a NullReferenceException escape.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutomaticAllocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutomaticAllocation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutomaticAllocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutomaticAllocation = value;
            }
        }
        
        /// <summary>
        /// Bindable like AutomaticAllocation. The value lives only in the control, so a binding
        /// always sees the control's current setting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool PropertyValidation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PropertyValidation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PropertyValidation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PropertyValidation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PropertyValidation = value;
            }
        }
        
        /// <summary>
        /// Read-only: no setter is exposed, so callers can only observe the value the control
        /// reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool IsAllocated
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAllocated", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsAllocated;
            }
        }
        
        /// <summary>
        /// Browsable false hides this object-typed property from the Properties grid. The wrapper
        /// does no type check before passing a value on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual object OwnerSystem
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystem;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystem = value;
            }
        }
        
        /// <summary>
        /// String counterpart exposed next to OwnerSystem. Both are forwarded independently, and
        /// this class does nothing to keep them in step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual string OwnerSystemName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystemName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystemName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystemName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystemName = value;
            }
        }
        
        /// <summary>
        /// Typed as object so any COM value can be passed. Like OwnerSystem, it is hidden from the
        /// grid and forwarded without a type check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual object Image
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Image;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Image = value;
            }
        }
        
        /// <summary>
        /// Bindable string paired with Image. Each is forwarded on its own, with no coordination in
        /// this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual string ImageName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageName = value;
            }
        }
        
        /// <summary>
        /// Read-only. Each get goes back to the control, and the wrapper neither caches the
        /// returned collection nor wraps it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual Matrox.ActiveMIL.ModelFinder.ModelFinderModels Models
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Models", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Models;
            }
        }
        
        /// <summary>
        /// Read-only results object, hidden from the grid. A ResultsModified handler can read it
        /// here and gets whatever the control holds at that moment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual Matrox.ActiveMIL.ModelFinder.ModelFinderResults Results
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Results", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Results;
            }
        }
        
        /// <summary>
        /// Read-only flag. Preprocess and UndoPreprocessing are forwarded to the same control, but
        /// the wrapper itself never updates or caches this value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool IsPreprocessed
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsPreprocessed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsPreprocessed;
            }
        }
        
        /// <summary>
        /// The enum value is passed straight through. No range check happens here, so a value cast
        /// from an out-of-range integer reaches the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual Matrox.ActiveMIL.ModelFinder.ModModelFinderTypeConstants ModelFinderType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ModelFinderType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ModelFinderType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ModelFinderType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ModelFinderType = value;
            }
        }
        
        /// <summary>
        /// Read-only integer from the control. It is bindable but has no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual int MilID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MilID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MilID;
            }
        }

        /// <summary>
        /// Hidden from the grid and from designer serialization, and forwarded unchanged. Dispatch
        /// ids from here on start at 24, as the attributes record them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual string ScriptText
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScriptText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScriptText;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScriptText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScriptText = value;
            }
        }

        /// <summary>
        /// Get-only object with no setter, hidden from both the grid and designer serialization.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual object Script
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Script", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Script;
            }
        }

        /// <summary>
        /// Bindable boolean forwarded on each access. Nothing in this class reacts when it changes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool TargetEdgesResultEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetEdgesResultEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TargetEdgesResultEnabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetEdgesResultEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TargetEdgesResultEnabled = value;
            }
        }

        /// <summary>
        /// Same forwarding as TargetEdgesResultEnabled. The value is stored only by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool TargetCaching
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetCaching", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TargetCaching;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetCaching", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TargetCaching = value;
            }
        }
        
        /// <summary>
        /// The double is forwarded without validation, so zero, negative or NaN values reach the
        /// control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual double AspectRatio
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AspectRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AspectRatio;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AspectRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AspectRatio = value;
            }
        }
        
        /// <summary>
        /// The enum is forwarded without a range check, the same as ModelFinderType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual Matrox.ActiveMIL.ModelFinder.ModFilterModeConstants FilterMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FilterMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FilterMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FilterMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FilterMode = value;
            }
        }
        
        /// <summary>
        /// The integer is forwarded without bounds checks. Zero or negative values are left for the
        /// control to accept or reject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual int KernelWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KernelWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KernelWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KernelWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KernelWidth = value;
            }
        }
        
        /// <summary>
        /// Same unchecked forwarding as KernelWidth.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual int KernelDepth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KernelDepth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KernelDepth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KernelDepth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KernelDepth = value;
            }
        }
        #endregion

        /// <summary>
        /// Raised only from RaiseOnResultsModified, which the event sink calls when the control
        /// fires its ResultsModified callback. If CreateSink failed to connect, it never fires.
        /// </summary>
        public event System.EventHandler ResultsModified;
        #region Methods
        
        /// <summary>
        /// Also the delegate registered in the constructor, so the designer's About box goes
        /// through this same null check.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Parameterless call forwarded to the control. The wrapper does not read or update
        /// IsPreprocessed around it.
        /// </summary>
        public virtual void UndoPreprocessing()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UndoPreprocessing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UndoPreprocessing();
        }

        /// <summary>
        /// The shorter overload supplies a fixed version: the float literal converts exactly, so
        /// the control receives 268435456.0. Otherwise it behaves like the three-argument overload.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.ModelFinder.ModStreamTypeConstants streamType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // ref passes the caller's variable itself, so anything the control assigns to it is
            // visible to the caller after the call.
            this.ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, ((double)(2.68435456E+08F)));
        }
        
        /// <summary>
        /// Full overload that lets the caller choose the version. The value is forwarded without
        /// checks.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.ModelFinder.ModStreamTypeConstants streamType, double version)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, version);
        }
        
        /// <summary>
        /// Returns the size the control reports. Unlike SaveStream, there is no overload with a
        /// default version, so callers must always pass one.
        /// </summary>
        public virtual int StreamSize(double version)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StreamSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StreamSize(version);
        }
        
        /// <summary>
        /// Takes no version parameter. Through ref, the control may replace the caller's object
        /// just as in SaveStream.
        /// </summary>
        public virtual void LoadStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.ModelFinder.ModStreamTypeConstants streamType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadStream(ref arrayOfBytesOrFileName, streamType);
        }
        
        /// <summary>
        /// Takes the other control as a plain object, so any value compiles. What is accepted is
        /// decided inside the control.
        /// </summary>
        public virtual void FindInEdgeFinderResults(object edgeFinderControl)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindInEdgeFinderResults", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindInEdgeFinderResults(edgeFinderControl);
        }
        
        /// <summary>
        /// Asks the control whether the named property may change in its current state. The name is
        /// passed as typed, so the control judges any misspelling.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanChangePropertyNow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CanChangePropertyNow(propertyName);
        }
        
        /// <summary>
        /// Generic setter keyed by an enum. controlValue is object so each setting can carry its
        /// own type, and Inquire reads values through the same key set.
        /// </summary>
        public virtual void Control(Matrox.ActiveMIL.ModelFinder.ModInquireAndControlConstants controlType, object controlValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Control", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Control(controlType, controlValue);
        }
        
        /// <summary>
        /// Returns object, so callers cast the result to the type that matches paramToInquire.
        /// </summary>
        public virtual object Inquire(Matrox.ActiveMIL.ModelFinder.ModInquireAndControlConstants paramToInquire)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Inquire", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Inquire(paramToInquire);
        }
        
        /// <summary>
        /// Convenience overload that shows every page, with caption left as Missing.Value, parent
        /// window 0 and reserved true.
        /// </summary>
        public virtual void CtlShowPropertyPages()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlShowPropertyPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The caption slot holds Missing.Value, which a direct call with a string parameter
            // could not accept, so this call goes through reflection instead.
            object[] args = new object[] { Matrox.ActiveMIL.ModelFinder.ModPropertyPagesConstants.modAllPropertyPages, System.Reflection.Missing.Value, 0, true };
            System.Type t = typeof(Matrox.ActiveMIL.ModelFinder.IModelFinderControl);
            // The method is looked up by name on the interface type. Reflection wraps any
            // exception the control throws in a TargetInvocationException, unlike the direct call
            // in the other overload.
            System.Reflection.MethodInfo m = t.GetMethod("ShowPropertyPages");
            m.Invoke(this.ocx, args);	
        }
        
        /// <summary>
        /// Direct call with every argument supplied by the caller. hWndParent is an int window
        /// handle, and 0 is what the shorter overload passes.
        /// </summary>
        public virtual void CtlShowPropertyPages(Matrox.ActiveMIL.ModelFinder.ModPropertyPagesConstants pages, string caption, int hWndParent, bool reserved)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlShowPropertyPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }
        
        /// <summary>
        /// Starts the search in the control. Nothing is returned here, so outcomes are read
        /// afterwards through Results.
        /// </summary>
        public virtual void Find()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Find", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Find();
        }
        
        /// <summary>
        /// Forwarded without checking IsPreprocessed first, so repeat calls go straight to the
        /// control.
        /// </summary>
        public virtual void Preprocess()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Preprocess", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Preprocess();
        }
        
        /// <summary>
        /// Passes the file name unchanged. Path validation and I/O errors are left for the control
        /// to report.
        /// </summary>
        public virtual void Save(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Save(fileName);
        }
        
        /// <summary>
        /// Counterpart to Save, with the same unchecked forwarding of the file name.
        /// </summary>
        public virtual void Load(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Load", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Load(fileName);
        }

        /// <summary>
        /// The parameterless overload sends the fixed value 268435456 as the modification type.
        /// This is numerically the same value the two-argument SaveStream passes as its version.
        /// </summary>
        public virtual void Modified()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Modified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(268435456);
        }

        /// <summary>
        /// Forwards any integer. The wrapper does not restrict which modification types are
        /// allowed.
        /// </summary>
        public virtual void Modified(int modificationType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Modified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(modificationType);
        }

        /// <summary>
        /// Forwards to the control only. The ocx reference stays set, so the wrapper keeps
        /// forwarding calls afterwards.
        /// </summary>
        public virtual void Free()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Free", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Free();
        }

        /// <summary>
        /// Forwarded as is. A call when IsAllocated is already true is left to the control to
        /// handle.
        /// </summary>
        public virtual void Allocate()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Allocate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Allocate();
        }
		
		/// <summary>
		/// Getter half of a method pair that returns the control's string. The pair is exposed as
		/// methods, not as a property.
		/// </summary>
		public virtual string Name_Deprecated()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Name_Deprecated", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Name_Deprecated();
		}
		
		/// <summary>
		/// Setter half of the pair. The parameter named retval carries the new value sent to the
		/// control.
		/// </summary>
		public virtual void Name_Deprecated(string retval)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Name_Deprecated", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Name_Deprecated(retval);
		}
        #endregion
        #endregion
        
        /// <summary>
        /// AxHost calls this to hook up events, and it relies on ocx having been set by
        /// AttachInterfaces. Any exception is swallowed, which leaves cookie null and
        /// ResultsModified silent.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is created before the cookie because the connection point needs an
                // object to deliver IModelFinderEvents calls to.
                this.eventMulticaster = new AxMModelFinderEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IModelFinderEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when tearing down events. If CreateSink never produced a cookie, the
        /// null dereference is caught here like any other exception.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. The cast fails if GetOcx returns an object
        /// that does not implement IModelFinderControl. Because the exception is swallowed, ocx
        /// then stays null and every member throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((Matrox.ActiveMIL.ModelFinder.IModelFinderControl)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Entry point for the sink. The null check skips the call when nobody has subscribed, and
        /// the sender passed in is the host, not the COM object.
        /// </summary>
        internal void RaiseOnResultsModified(object sender, System.EventArgs e)
        {
            if ((this.ResultsModified != null))
            {
                this.ResultsModified(sender, e);
            }
        }
    }
}
