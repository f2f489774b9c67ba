#pragma warning disable 1591

namespace AxMatrox.ActiveMIL.EdgeFinder
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// DesignTimeVisible lets the control appear on design surfaces, and ClsidAttribute carries the
    /// same class id that the constructor passes to AxHost.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{ddb937a1-0d5c-48e4-b798-42fc14a150a9}")]
    public class AxMEdgeFinder : AxHost
    {
        /// <summary>
        /// Typed interface to the live COM control that every member forwards to; it is null until
        /// AttachInterfaces assigns it, and AxHost decides when that happens.
        /// </summary>
        private Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl ocx;
        
        /// <summary>
        /// Sink object created in CreateSink and handed to the connection point; the control
        /// delivers its events to this object rather than to this class directly.
        /// </summary>
        private AxMEdgeFinderEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle returned when the sink is connected; DetachSink needs it to disconnect, so it
        /// must outlive the connection.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate for the ResultsModified event; add and remove change it, and
        /// RaiseOnResultsModified reads it.
        /// </summary>
        private System.EventHandler ResultsModifiedEvent;
        
        /// <summary>
        /// AxHost uses this class id string to create the COM object; the string has no braces
        /// while the attribute form has them.
        /// </summary>
        public AxMEdgeFinder() : 
                base("ddb937a1-0d5c-48e4-b798-42fc14a150a9")
        {
            // Registers AboutBox as the handler AxHost calls when an about box is requested for
            // the control, so that request goes through the same null guard as the other methods.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// DispId 1 ties this property to the control's dispatch member; with only a getter, the
        /// value can be read but never set through the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MilID
        {
            get
            {
                // This guard appears in every property accessor and public method: before
                // AttachInterfaces stores the interface, any access fails here with the member
                // name and access kind instead of a null reference error.
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MilID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MilID;
            }
        }
        
        /// <summary>
        /// Read/write flag forwarded to the control; Hidden serialization keeps the designer from
        /// writing its value into generated form code, so it must be set at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutomaticAllocation
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutomaticAllocation;
            }
            // The value goes straight to the COM control; the wrapper does no checking of its own
            // and keeps no copy.
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutomaticAllocation = value;
            }
        }
        
        /// <summary>
        /// Another read/write flag with the same pass-through get and set pattern as
        /// AutomaticAllocation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PropertyValidation
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PropertyValidation;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PropertyValidation = value;
            }
        }
        
        /// <summary>
        /// Read-only; the value comes from the control on each read and is not cached here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsAllocated
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsAllocated", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsAllocated;
            }
        }
        
        /// <summary>
        /// Typed as object, so any value is marshalled to COM as a variant; Browsable false hides
        /// it from the property grid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object OwnerSystem
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OwnerSystem;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OwnerSystem = value;
            }
        }
        
        /// <summary>
        /// String counterpart exposed alongside OwnerSystem; both are forwarded independently and
        /// the wrapper does not keep them in step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OwnerSystemName
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OwnerSystemName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OwnerSystemName = value;
            }
        }
        
        /// <summary>
        /// Object-typed and hidden from the property grid, like OwnerSystem; the assignment is
        /// forwarded without type checking.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Image
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Image;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Image = value;
            }
        }
        
        /// <summary>
        /// Bindable string property forwarded unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ImageName
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageName = value;
            }
        }
        
        /// <summary>
        /// Read-only; each read asks the control for its results object again, since this class
        /// caches nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeResults Results
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Results", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Results;
            }
        }
        
        /// <summary>
        /// Read/write text forwarded as a plain string; hidden from the property grid and from
        /// designer serialization.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ScriptText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScriptText;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScriptText = value;
            }
        }
        
        /// <summary>
        /// Read-only object-typed property; there is no setter, so it can only be obtained from the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Script
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Script", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Script;
            }
        }
        
        /// <summary>
        /// Enum-typed; a C# enum can hold any integer, so an out-of-range value reaches the control
        /// unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeTypeConstants EdgeType
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EdgeType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EdgeType;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EdgeType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EdgeType = value;
            }
        }
        
        /// <summary>
        /// Enum-typed read/write property forwarded the same way as EdgeType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeMagnitudeTypeConstants MagnitudeType
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MagnitudeType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MagnitudeType;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MagnitudeType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MagnitudeType = value;
            }
        }
        
        /// <summary>
        /// Boolean read/write property forwarded to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ChainAllNeighbors
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChainAllNeighbors", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChainAllNeighbors;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChainAllNeighbors", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChainAllNeighbors = value;
            }
        }
        
        /// <summary>
        /// Enum-typed read/write property; any validation of the value happens only in the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeAccuracyConstants Accuracy
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Accuracy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Accuracy;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Accuracy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Accuracy = value;
            }
        }
        
        /// <summary>
        /// Enum-typed read/write property forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeForegroundValueConstants ForegroundValue
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ForegroundValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ForegroundValue;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ForegroundValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ForegroundValue = value;
            }
        }
        
        /// <summary>
        /// Boolean read/write property forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FloatMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FloatMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FloatMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FloatMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FloatMode = value;
            }
        }
        
        /// <summary>
        /// Returns the control's threshold object; with no setter, the wrapper offers no way to
        /// replace it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeThreshold Threshold
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Threshold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Threshold;
            }
        }
        
        /// <summary>
        /// Read-only object property, not browsable, fetched from the control on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeExtractionFilter ExtractionFilter
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ExtractionFilter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ExtractionFilter;
            }
        }
        
        /// <summary>
        /// Read-only object property, not browsable, fetched from the control on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeFeatureList FeatureList
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FeatureList", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FeatureList;
            }
        }
        
        /// <summary>
        /// Read-only object property, not browsable, fetched from the control on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeDerivativeImage SourceDerivativeImages
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SourceDerivativeImages", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SourceDerivativeImages;
            }
        }
        
        /// <summary>
        /// Read-only object property, not browsable, fetched from the control on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeFillGapParameters FillGapParameters
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FillGapParameters", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FillGapParameters;
            }
        }
        
        /// <summary>
        /// Read-only object property, not browsable, fetched from the control on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeDrawingParameters DrawingParameters
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DrawingParameters", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DrawingParameters;
            }
        }
        
        /// <summary>
        /// Read-only object property, not browsable, fetched from the control on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeFilters Filters
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Filters", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Filters;
            }
        }
        
        /// <summary>
        /// Enum-typed read/write property forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeChainApproximationConstants ChainApproximation
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChainApproximation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChainApproximation;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChainApproximation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChainApproximation = value;
            }
        }
        
        /// <summary>
        /// Read-only object property, not browsable, fetched from the control on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeImageFeature ImageFeature
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageFeature", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageFeature;
            }
        }
        
        /// <summary>
        /// Read-only object property, not browsable, fetched from the control on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeSortingKeys SortingKeys
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SortingKeys", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SortingKeys;
            }
        }
        
        /// <summary>
        /// Read-only integer; unlike NumberOfFeretAngles it has no setter in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaskSizeX
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaskSizeX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MaskSizeX;
            }
        }
        
        /// <summary>
        /// Read-only integer with the same pattern as MaskSizeX.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaskSizeY
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaskSizeY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MaskSizeY;
            }
        }
        
        /// <summary>
        /// Read/write integer; the wrapper passes any int, including zero or negatives, without a
        /// range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int NumberOfFeretAngles
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("NumberOfFeretAngles", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NumberOfFeretAngles;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("NumberOfFeretAngles", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.NumberOfFeretAngles = value;
            }
        }
        
        /// <summary>
        /// Read/write double forwarded unchanged; NaN or infinite values are not filtered here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ApproximationTolerance
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ApproximationTolerance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ApproximationTolerance;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ApproximationTolerance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ApproximationTolerance = value;
            }
        }
        
        /// <summary>
        /// Boolean read/write property forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ModelFinderCompatible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ModelFinderCompatible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ModelFinderCompatible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ModelFinderCompatible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ModelFinderCompatible = value;
            }
        }
        
        /// <summary>
        /// Enum-typed read/write property forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeDetailLevelConstants DetailLevel
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DetailLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DetailLevel;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DetailLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DetailLevel = value;
            }
        }
        
        /// <summary>
        /// Read/write double; the wrapper neither converts units nor checks the range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double TimeOut
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TimeOut;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TimeOut", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TimeOut = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.EdgeFinder.EdgeNearestNeighbors NearestNeighbors
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("NearestNeighbors", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NearestNeighbors;
            }
        }
        
        /// <summary>
        /// Read-only integer read fresh from the control on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ModificationCount
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ModificationCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ModificationCount;
            }
        }
        
        /// <summary>
        /// Read/write double forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ExtractionScale
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ExtractionScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ExtractionScale;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ExtractionScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ExtractionScale = value;
            }
        }
        
        /// <summary>
        /// Registered through SetAboutBoxDelegate in the constructor, so AxHost's about-box request
        /// ends up here and then in the control.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// Hands five object arguments, marshalled as variants, to the control; the wrapper does
        /// not check their types or whether their lengths match.
        /// </summary>
        public virtual void PutEdgeResults(object userChainIndexArray, object userXArray, object userYArray, object userAngleArray, object userMagnitudeArray)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PutEdgeResults", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PutEdgeResults(userChainIndexArray, userXArray, userYArray, userAngleArray, userMagnitudeArray);
        }
        
        /// <summary>
        /// Convenience overload that passes a fixed version constant to the three-argument COM
        /// call. The first argument is ref, so whatever the control writes back replaces the
        /// caller's value.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.EdgeFinder.EdgeStreamTypeConstants streamType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, 2.68435456E+08);
        }
        
        /// <summary>
        /// Same as the overload above but with a version chosen by the caller.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.EdgeFinder.EdgeStreamTypeConstants streamType, double version)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, version);
        }
        
        /// <summary>
        /// Forwards the requested version and returns the control's answer unchanged.
        /// </summary>
        public virtual int StreamSize(double version)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StreamSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StreamSize(version);
        }
        
        /// <summary>
        /// The argument is ref, so the control may replace the caller's value during the load.
        /// </summary>
        public virtual void LoadStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.EdgeFinder.EdgeStreamTypeConstants streamType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadStream(ref arrayOfBytesOrFileName, streamType);
        }
        
        /// <summary>
        /// Forwards the target object and the operation enum unchanged.
        /// </summary>
        public virtual void Draw(object imageOrGraphicContext, Matrox.ActiveMIL.EdgeFinder.EdgeGeneralDrawOperationConstants operation)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Draw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Draw(imageOrGraphicContext, operation);
        }
        
        /// <summary>
        /// Forwards the file name string unchanged; any error in the file comes from the control.
        /// </summary>
        public virtual void Save(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Save(fileName);
        }
        
        /// <summary>
        /// Forwards the file name string unchanged.
        /// </summary>
        public virtual void Load(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Load(fileName);
        }
        
        /// <summary>
        /// Parameterless call forwarded to the control.
        /// </summary>
        public virtual void CalculateFromResult()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CalculateFromResult", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CalculateFromResult();
        }
        
        /// <summary>
        /// Forwards the mask object unchanged.
        /// </summary>
        public virtual void Mask(object maskImage)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Mask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Mask(maskImage);
        }
        
        /// <summary>
        /// Default overload that fills in index 1 and cumulative true before calling the control.
        /// </summary>
        public virtual void ApplyFilter()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ApplyFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ApplyFilter(1, true);
        }
        
        /// <summary>
        /// Explicit overload; index and flag pass through unchanged.
        /// </summary>
        public virtual void ApplyFilter(int index, bool cumulative)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ApplyFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ApplyFilter(index, cumulative);
        }
        
        /// <summary>
        /// Parameterless call forwarded to the control.
        /// </summary>
        public virtual void Calculate()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Calculate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Calculate();
        }
        
        /// <summary>
        /// Lets the caller ask the control before setting a property; the property name is passed
        /// as a raw string.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanChangePropertyNow(propertyName);
        }
        
        /// <summary>
        /// No-argument overload that builds the four arguments itself and calls ShowPropertyPages
        /// through reflection instead of a direct interface call.
        /// </summary>
        public virtual void CtlShowPropertyPages()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] prmArray = new object[4];
            // Fixed value cast to the page-set enum and used as the first argument.
            prmArray[0] = ((Matrox.ActiveMIL.EdgeFinder.EdgePropertyPagesConstants)(16777215));
            // Missing.Value stands for an omitted caption argument in the reflective call.
            prmArray[1] = System.Reflection.Missing.Value;
            // Parent window handle 0 and reserved true fill the last two parameters.
            prmArray[2] = 0;
            prmArray[3] = true;
            object[] param = prmArray;
            System.Type prmType = typeof(Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl);
            // Looks up the interface method by name; the lookup depends on the string matching the
            // interface member exactly.
            System.Reflection.MethodInfo arbiterMethod = prmType.GetMethod("ShowPropertyPages");
            // Invoked on ocx, the already-checked non-null interface instance, with the prepared
            // array.
            arbiterMethod.Invoke(ocx, param);
        }
        
        /// <summary>
        /// Direct typed call with all four arguments supplied by the caller.
        /// </summary>
        public virtual void CtlShowPropertyPages(Matrox.ActiveMIL.EdgeFinder.EdgePropertyPagesConstants pages, string caption, int hWndParent, bool reserved)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }
        
        /// <summary>
        /// Default overload that passes a fixed modification-type constant.
        /// </summary>
        public virtual void Modified()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Modified(268435456);
        }
        
        /// <summary>
        /// Forwards the caller's modification type unchanged.
        /// </summary>
        public virtual void Modified(int modificationType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Modified(modificationType);
        }
        
        /// <summary>
        /// Generic setter keyed by an enum; the value is an untyped object, so type mismatches show
        /// up only in the control.
        /// </summary>
        public virtual void Control(Matrox.ActiveMIL.EdgeFinder.EdgeInquireAndControlConstants controlType, object controlValue)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Control", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Control(controlType, controlValue);
        }
        
        /// <summary>
        /// Returns an untyped object that the caller has to cast to the type the inquired setting
        /// uses.
        /// </summary>
        public virtual object Inquire(Matrox.ActiveMIL.EdgeFinder.EdgeInquireAndControlConstants paramToInquire)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Inquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Inquire(paramToInquire);
        }
        
        /// <summary>
        /// Parameterless call forwarded to the control.
        /// </summary>
        public virtual void Free()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Free", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Free();
        }
        
        /// <summary>
        /// Parameterless call forwarded to the control.
        /// </summary>
        public virtual void Allocate()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Allocate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Allocate();
        }
        
        /// <summary>
        /// Getter form of a name accessor exposed as a method; paired with the one-argument
        /// overload below.
        /// </summary>
        public virtual string Name_Deprecated()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Name_Deprecated();
        }
        
        /// <summary>
        /// Setter form that passes the string to the control.
        /// </summary>
        public virtual void Name_Deprecated(string retval)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Name_Deprecated(retval);
        }
        
        /// <summary>
        /// Custom add/remove so subscribers go into the ResultsModifiedEvent field that
        /// RaiseOnResultsModified reads.
        /// </summary>
        public event System.EventHandler ResultsModified
        {
            // Synchronized on an instance method locks on this object, so concurrent add and
            // remove calls cannot lose a subscriber.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ResultsModifiedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ResultsModifiedEvent -= value;
            }
        }
        
        /// <summary>
        /// AxHost calls this to wire up events; it uses ocx as the source, so it depends on
        /// AttachInterfaces having already set ocx.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is given this instance so the events it receives can be routed
                // back to this wrapper.
                eventMulticaster = new AxMEdgeFinderEventMulticaster(this);
                // Connects the sink through the IEdgeFinderEvents connection point on the control;
                // the cookie is kept so DetachSink can undo the connection.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Matrox.ActiveMIL.EdgeFinder.IEdgeFinderEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this to end event delivery; it uses the cookie stored by CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists, so the typed interface is cached here for
        /// every member to use.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object, and the cast gives ocx its typed view
                // of it.
                this.ocx = ((Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal, so code in this assembly can raise ResultsModified with a given sender and
        /// arguments; when there are no subscribers it does nothing.
        /// </summary>
        internal void RaiseOnResultsModified(object sender, System.EventArgs e)
        {
            if ((ResultsModifiedEvent != null))
            {
                ResultsModifiedEvent(sender, e);
            }
        }
    }
}

#pragma warning restore 1591
