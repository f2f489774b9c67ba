/*
 * Wraps one ActiveX control behind a Windows Forms AxHost subclass so that .NET code can host it,
 * set its properties and call its methods. AxHost creates the control from the class id. It then
 * calls AttachInterfaces, which stores the control's ICodeControl interface in ocx, and
 * CreateSink, which hooks the control's ICodeEvents connection point. Every property and method
 * first checks ocx and throws InvalidActiveXStateException while it is null; otherwise it forwards
 * the call unchanged, apart from a few overloads that supply fixed or omitted arguments. The
 * ResultsModified event keeps its own delegate list, which RaiseOnResultsModified invokes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace AxMatrox.ActiveMIL.Code
{
    /// <summary>
    /// The class id in this attribute matches the string passed to the base constructor.
    /// DesignTimeVisible(true) lets the forms designer show the wrapper as a component.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{daf83296-a796-11d1-9f0c-00608cc9f9fb}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxMCode : AxHost
    {
        /// <summary>
        /// Typed view of the hosted control. It stays null until AttachInterfaces succeeds, and
        /// each member below guards on it before touching the control.
        /// </summary>
        private Matrox.ActiveMIL.Code.ICodeControl ocx;
        /// <summary>
        /// Event sink built in CreateSink with a back-reference to this wrapper and registered with
        /// the control through the cookie below.
        /// </summary>
        private AxMCodeEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection between the control's ICodeEvents connection point and the sink. It is null
        /// if CreateSink failed, and DetachSink disconnects it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for ResultsModified. It is null while there are no subscribers, which
        /// is why RaiseOnResultsModified checks it before invoking.
        /// </summary>
        private EventHandler resultsModifiedHandler;

        /// <summary>
        /// Passes the same class id as the ClsidAttribute, without braces. AxHost uses it to create
        /// the underlying control.
        /// </summary>
        public AxMCode() : base("daf83296-a796-11d1-9f0c-00608cc9f9fb")
        {
            // Routes AxHost's about-box request to AboutBox below, which throws
            // InvalidActiveXStateException if the control is not attached yet.
            base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Read-only pass-through. DispId ties the property to the control's dispatch id.
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing the value into
        /// generated code, and Bindable marks it for data binding.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DispIdAttribute(1)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int MilID
        {
            // Each accessor repeats this guard. The exception carries the property name and
            // PropertyGet or PropertySet, so a caller can tell which access ran before the control
            // was attached.
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MilID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.MilID;
            }
        }

        /// <summary>
        /// Read and write pass-through. No value is cached in the wrapper, so every read goes to
        /// the control and reflects its current state.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(3)]
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool AutomaticAllocation
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutomaticAllocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AutomaticAllocation;
            }
            // The setter uses the same guard as the getter but reports PropertySet as the kind of
            // access.
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutomaticAllocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.AutomaticAllocation = value;
            }
        }

        /// <summary>
        /// Boolean pass-through. The wrapper does no checking of its own, so any effect of turning
        /// validation on or off happens inside the control.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DispIdAttribute(4)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PropertyValidation
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PropertyValidation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PropertyValidation;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PropertyValidation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.PropertyValidation = value;
            }
        }

        /// <summary>
        /// No setter is exposed. The value can only be read, and whatever changes it lies inside
        /// the control.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(5)]
        public virtual bool IsAllocated
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAllocated", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.IsAllocated;
            }
        }

        /// <summary>
        /// Browsable(false) hides this object-typed property from the property grid. The setter
        /// forwards any object, null included, with no type check in the wrapper.
        /// </summary>
        [DispIdAttribute(6)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object OwnerSystem
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.OwnerSystem;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.OwnerSystem = value;
            }
        }

        /// <summary>
        /// Same pattern as OwnerSystem: hidden from the grid, typed as object and forwarded without
        /// any check.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(7)]
        public virtual object Image
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Image;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Image = value;
            }
        }

        /// <summary>
        /// Read-only. Returns the result object exactly as the control hands it over.
        /// </summary>
        [DispIdAttribute(8)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Code.CodeResults Results
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Results", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Results;
            }
        }

        /// <summary>
        /// Enum-typed pass-through. An int cast to CodeTypeConstants, even outside the named
        /// values, reaches the control unchanged because nothing here checks the range.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DispIdAttribute(9)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Code.CodeTypeConstants CodeType
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CodeType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.CodeType;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CodeType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.CodeType = value;
            }
        }

        /// <summary>
        /// Enum pass-through with no range check in the wrapper, like CodeType.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(10)]
        public virtual Matrox.ActiveMIL.Code.CodeEncodingTypeConstants EncodingType
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncodingType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.EncodingType;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncodingType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.EncodingType = value;
            }
        }

        /// <summary>
        /// Enum pass-through with no range check in the wrapper.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(11)]
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual Matrox.ActiveMIL.Code.CodeErrorCorrectionTypeConstants ErrorCorrectionType
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ErrorCorrectionType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ErrorCorrectionType;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ErrorCorrectionType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ErrorCorrectionType = value;
            }
        }

        /// <summary>
        /// Enum pass-through whose type is CodeHighLowConstants. Nothing here restricts which
        /// values are sent.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DispIdAttribute(12)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Code.CodeHighLowConstants Speed
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Speed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Speed;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Speed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Speed = value;
            }
        }

        /// <summary>
        /// Double pass-through hidden from the property grid. Zero, negative, NaN or infinite
        /// values are forwarded as given.
        /// </summary>
        [DispIdAttribute(13)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double PixelAspectRatio
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PixelAspectRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PixelAspectRatio;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PixelAspectRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.PixelAspectRatio = value;
            }
        }

        /// <summary>
        /// Int pass-through. Any int, including zero or a negative value, is forwarded without a
        /// check.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(14)]
        public virtual int TargetStringLength
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetStringLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.TargetStringLength;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetStringLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.TargetStringLength = value;
            }
        }

        /// <summary>
        /// Enum pass-through with no range check in the wrapper.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(15)]
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual Matrox.ActiveMIL.Code.CodeForegroundPixelValueConstants ForegroundPixelValue
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ForegroundPixelValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ForegroundPixelValue;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ForegroundPixelValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ForegroundPixelValue = value;
            }
        }

        /// <summary>
        /// Read-only. Returns the control's grid object, and this wrapper offers no setter for it.
        /// </summary>
        [DispIdAttribute(16)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.Code.CodeTargetGrid TargetGrid
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetGrid", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.TargetGrid;
            }
        }

        /// <summary>
        /// Int pass-through. The wrapper applies no bounds, so any range rules belong to the
        /// control.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(17)]
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual int ImageThreshold
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ImageThreshold;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ImageThreshold = value;
            }
        }

        /// <summary>
        /// Read-only and hidden from the grid. Returns the control's region object, and there is no
        /// setter here.
        /// </summary>
        [DispIdAttribute(18)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.RegionOfInterest SearchRegion
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchRegion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SearchRegion;
            }
        }

        /// <summary>
        /// String pass-through hidden from the grid. Null or empty strings are forwarded as they
        /// are.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(27)]
        public virtual string ScriptText
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScriptText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ScriptText;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScriptText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ScriptText = value;
            }
        }

        /// <summary>
        /// Read-only object, hidden from the grid. It has a different DispId from ScriptText and is
        /// fetched separately.
        /// </summary>
        [DispIdAttribute(28)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual object Script
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Script", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Script;
            }
        }

        /// <summary>
        /// String counterpart to OwnerSystem with its own DispId. The two are forwarded
        /// independently, and the wrapper does not keep them in step.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(30)]
        public virtual string OwnerSystemName
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystemName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.OwnerSystemName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystemName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.OwnerSystemName = value;
            }
        }

        /// <summary>
        /// String counterpart to Image with its own DispId, forwarded independently of Image.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(31)]
        public virtual string ImageName
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ImageName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ImageName = value;
            }
        }

        /// <summary>
        /// Boolean pass-through, bindable and hidden from designer serialization.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(32)]
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool UsePresearch
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UsePresearch", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.UsePresearch;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UsePresearch", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.UsePresearch = value;
            }
        }

        /// <summary>
        /// Boolean pass-through, bindable and hidden from designer serialization.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(33)]
        public virtual bool EscapeSequence
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EscapeSequence", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.EscapeSequence;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EscapeSequence", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.EscapeSequence = value;
            }
        }

        /// <summary>
        /// DispIds jump from 33 to 37 here. The ids must match the control's own dispatch ids, so
        /// this wrapper has no members for the ids in between.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DispIdAttribute(37)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ScanReverse
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScanReverse", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ScanReverse;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScanReverse", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ScanReverse = value;
            }
        }

        /// <summary>
        /// Int pass-through. Zero and negative values are not rejected here.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(41)]
        public virtual int ScanlineStep
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScanlineStep", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ScanlineStep;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScanlineStep", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ScanlineStep = value;
            }
        }

        /// <summary>
        /// Int pass-through paired in name with ScanlineStep. Each is forwarded separately, with no
        /// check on how the two relate.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(42)]
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual int ScanlineHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScanlineHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ScanlineHeight;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScanlineHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ScanlineHeight = value;
            }
        }

        /// <summary>
        /// Double pass-through. The wrapper does not interpret its unit or reject any value.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DispIdAttribute(43)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double Timeout
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Timeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Timeout;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Timeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Timeout = value;
            }
        }

        /// <summary>
        /// Enum pass-through with no range check in the wrapper.
        /// </summary>
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(44)]
        public virtual Matrox.ActiveMIL.Code.CodeSubTypeConstants SubType
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SubType;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.SubType = value;
            }
        }

        /// <summary>
        /// Int pass-through hidden from the property grid, still fully readable and writable
        /// through code.
        /// </summary>
        [DispIdAttribute(46)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int CharacterFormat_Deprecated
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CharacterFormat_Deprecated", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.CharacterFormat_Deprecated;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CharacterFormat_Deprecated", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.CharacterFormat_Deprecated = value;
            }
        }

        /// <summary>
        /// Boolean pass-through, bindable and hidden from designer serialization.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(47)]
        [BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool CheckFinderPatternEnabled
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckFinderPatternEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.CheckFinderPatternEnabled;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckFinderPatternEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.CheckFinderPatternEnabled = value;
            }
        }

        /// <summary>
        /// Custom accessors store handlers in resultsModifiedHandler instead of a field-like event.
        /// Adding or removing a handler needs no attached control, so subscribing before the
        /// control exists is allowed.
        /// </summary>
        public event EventHandler ResultsModified
        {
            // Synchronized takes a lock on this instance, so concurrent adds and removes cannot
            // overwrite each other's combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                resultsModifiedHandler = (EventHandler)System.Delegate.Combine(resultsModifiedHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove leaves the list unchanged when the handler is absent. Removing
                // the last handler sets the field back to null.
                resultsModifiedHandler = (EventHandler)System.Delegate.Remove(resultsModifiedHandler, value);
            }
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor. It shows whatever about
        /// box the control provides.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.AboutBox();
        }

        /// <summary>
        /// Forwards with a fixed version value of 268435456.0, the same number that Modified()
        /// passes as an int. The argument is passed by ref, so anything the control writes into it
        /// becomes visible in the caller's variable.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.Code.CodeStreamTypeConstants streamType)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, 268435456.0);
        }

        /// <summary>
        /// Same as the two-argument overload, but the caller chooses the version value, which goes
        /// to the control as given.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.Code.CodeStreamTypeConstants streamType, double version)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, version);
        }

        /// <summary>
        /// Forwards the string unchanged, with no null or empty check in the wrapper.
        /// </summary>
        public virtual void VerifyCode(string stringToGrade)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.VerifyCode(stringToGrade);
        }

        /// <summary>
        /// Takes a version argument like the three-argument SaveStream and returns the control's
        /// int result directly.
        /// </summary>
        public virtual int StreamSize(double version)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StreamSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.StreamSize(version);
        }

        /// <summary>
        /// Unlike SaveStream, there is no version parameter. The ref argument can still be
        /// rewritten by the control.
        /// </summary>
        public virtual void LoadStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.Code.CodeStreamTypeConstants streamType)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.LoadStream(ref arrayOfBytesOrFileName, streamType);
        }

        /// <summary>
        /// Passes the property name through as a plain string. A misspelled name is not caught by
        /// this wrapper.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanChangePropertyNow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.CanChangePropertyNow(propertyName);
        }

        /// <summary>
        /// Calls the control's Load with its argument omitted. Reflection is used because a direct
        /// C# call must supply every parameter.
        /// </summary>
        public virtual void Load()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Load", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object[] args;
            Type type;
            System.Reflection.MethodInfo methodInfo;

            // Missing.Value tells the COM interop binder that the optional argument is absent, so
            // the control applies its own default.
            args = new object[] {
                                    System.Reflection.Missing.Value};

            type = typeof(Matrox.ActiveMIL.Code.ICodeControl);
            methodInfo = type.GetMethod("Load");
            // MethodInfo.Invoke wraps any exception thrown by the control in
            // TargetInvocationException, unlike the direct call in Load(string).
            methodInfo.Invoke(ocx, args);
        }

        /// <summary>
        /// Direct call, so exceptions from the control surface unwrapped. A null fileName is
        /// forwarded as is.
        /// </summary>
        public virtual void Load(string fileName)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Load", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Load(fileName);
        }

        /// <summary>
        /// Same reflection pattern as Load(): Missing.Value omits the optional argument, and any
        /// failure arrives wrapped in TargetInvocationException.
        /// </summary>
        public virtual void Save()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object[] args;
            Type type;
            System.Reflection.MethodInfo methodInfo;

            args = new object[] {
                                    System.Reflection.Missing.Value};

            type = typeof(Matrox.ActiveMIL.Code.ICodeControl);
            methodInfo = type.GetMethod("Save");
            methodInfo.Invoke(ocx, args);
        }

        /// <summary>
        /// Direct call with the given file name, so any exception from the control reaches the
        /// caller unwrapped.
        /// </summary>
        public virtual void Save(string fileName)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Save(fileName);
        }

        /// <summary>
        /// The Ctl prefix keeps this separate from AxHost's own ShowPropertyPages. The control's
        /// ShowPropertyPages is invoked through reflection so the caption argument can be left out.
        /// </summary>
        public virtual void CtlShowPropertyPages()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlShowPropertyPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object[] args;
            Type type;
            System.Reflection.MethodInfo methodInfo;

            // The arguments are a fixed pages value cast to the enum, an omitted caption, 0 for
            // the parent window handle and true for the reserved flag.
            args = new object[] {
                                    (Matrox.ActiveMIL.Code.CodePropertyPagesConstants)16777215, System.Reflection.Missing.Value, 0, true};

            type = typeof(Matrox.ActiveMIL.Code.ICodeControl);
            methodInfo = type.GetMethod("ShowPropertyPages");
            methodInfo.Invoke(ocx, args);
        }

        /// <summary>
        /// Direct call with caller-chosen arguments. An hWndParent of 0 matches what the
        /// parameterless overload sends.
        /// </summary>
        public virtual void CtlShowPropertyPages(Matrox.ActiveMIL.Code.CodePropertyPagesConstants pages, string caption, int hWndParent, bool reserved)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlShowPropertyPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }

        /// <summary>
        /// x and y are filled in by the control. If the guard throws first, the caller's variables
        /// are left as they were.
        /// </summary>
        public virtual void CalculateCodeSize(string codeString, out int x, out int y)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CalculateCodeSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.CalculateCodeSize(codeString, out x, out y);
        }

        /// <summary>
        /// Forwards the string with no check; whatever the control does with it happens on its
        /// side.
        /// </summary>
        public virtual void WriteCode(string codeString)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.WriteCode(codeString);
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so any outcome has to be read back through other
        /// members of the control.
        /// </summary>
        public virtual void ReadCode()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.ReadCode();
        }

        /// <summary>
        /// Forwards the fixed value 268435456 as the modification type, the same number used by the
        /// two-argument SaveStream.
        /// </summary>
        public virtual void Modified()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Modified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Modified(268435456);
        }

        /// <summary>
        /// The caller's modification type goes to the control unchanged, with no range check.
        /// </summary>
        public virtual void Modified(int modificationType)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Modified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Modified(modificationType);
        }

        /// <summary>
        /// The enum selects the setting and controlValue carries its value as an object. Value
        /// types are boxed on the way, and the wrapper does no type matching.
        /// </summary>
        public virtual void Control(Matrox.ActiveMIL.Code.CodeInquireAndControlConstants controlType, object controlValue)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Control", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Control(controlType, controlValue);
        }

        /// <summary>
        /// Shares its enum with Control. The result comes back as a plain object, so the caller
        /// must cast it to the type expected for that parameter.
        /// </summary>
        public virtual object Inquire(Matrox.ActiveMIL.Code.CodeInquireAndControlConstants paramToInquire)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Inquire", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.Inquire(paramToInquire);
        }

        /// <summary>
        /// Forwards directly. Members used after this go to the control, which decides how to
        /// respond.
        /// </summary>
        public virtual void Free()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Free", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Free();
        }

        /// <summary>
        /// Forwards directly. IsAllocated, AutomaticAllocation and this method all reach the same
        /// ocx.
        /// </summary>
        public virtual void Allocate()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Allocate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Allocate();
        }

        /// <summary>
        /// A method pair takes the place of a property: this overload returns the string from the
        /// control.
        /// </summary>
        public virtual string Name_Deprecated()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Name_Deprecated", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.Name_Deprecated();
        }

        /// <summary>
        /// The overload with a string argument sends that value to the control and returns nothing.
        /// </summary>
        public virtual void Name_Deprecated(string retval)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Name_Deprecated", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Name_Deprecated(retval);
        }

        /// <summary>
        /// AxHost calls this override to connect event handling once the control exists. It relies
        /// on ocx having been set by AttachInterfaces.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure is swallowed, so the control still hosts normally but its events are not
            // forwarded to this wrapper.
            try
            {

                // The sink receives a reference to this wrapper so it can call back into it, for
                // instance through the internal RaiseOnResultsModified.
                eventMulticaster = new AxMCodeEventMulticaster(this);
                // Connects the sink to the control's ICodeEvents connection point. The returned
                // cookie is what DetachSink later disconnects.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Matrox.ActiveMIL.Code.ICodeEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this override to unhook events. It undoes the connection made in
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never produced a cookie, the exception raised here is caught and
                // ignored, and teardown carries on.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this override after creating the control. It is the only place in this
        /// class that assigns ocx.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast or any other exception is swallowed and leaves ocx null, so the
                // guards then throw InvalidActiveXStateException on every use.
                ocx = (Matrox.ActiveMIL.Code.ICodeControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so other types in the assembly can raise the event. sender and e are passed
        /// through unchanged.
        /// </summary>
        internal void RaiseOnResultsModified(object sender, System.EventArgs e)
        {
            // No subscribers means a null delegate, and the call is skipped.
            if (resultsModifiedHandler != null)
            {
                resultsModifiedHandler(sender, e);
            }
        }
    }
} // end of root namespace
