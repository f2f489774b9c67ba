/*
 * Hosts an ActiveX character recognition control inside Windows Forms by subclassing AxHost. Each
 * property and method first checks that the control's ICharacterRecognitionControl interface is
 * attached, then forwards the call unchanged; while the interface is missing it throws
 * AxHost.InvalidActiveXStateException. AxHost drives the shared state through its overrides:
 * AttachInterfaces caches the interface in ocx, CreateSink advises an event multicaster on the
 * control's ICharacterRecognitionEvents connection point, and DetachSink disconnects it. The
 * ResultsModified and ValidateString events keep their subscribers in private delegate fields,
 * which the internal RaiseOn methods invoke. Nothing is cached on the .NET side, so every property
 * read or write is a fresh call into the control.
 */
namespace AxMatrox.ActiveMIL.CharacterRecognition {
    using Microsoft.VisualC;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing;
    using System.Drawing.Design;
    using Matrox.ActiveMIL.CharacterRecognition;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.ComponentModel;
    using Matrox.ActiveMIL;
    

    /// <summary>
    ///    Represents an AxHost object that can host an ActiveX control.
    /// </summary>
    [AxHost.ClsidAttribute("{a0eeec96-a7d2-11d1-9f0c-00608cc9f9fb}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [DefaultEventAttribute("ValidateString")]
    public class AxMCharacterRecognition : AxHost {
        /// <summary>
        /// Interface of the hosted control. It is null until AttachInterfaces succeeds, and every
        /// forwarding member refuses to run while it is null.
        /// </summary>
        private ICharacterRecognitionControl ocx;
        /// <summary>
        /// Sink created in CreateSink with a reference back to this host. It is the object
        /// registered with the control's event connection point.
        /// </summary>
        private AxMCharacterRecognitionEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection returned when the sink is advised; DetachSink uses it to disconnect. It stays
        /// null if CreateSink fails before the assignment.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        ///    Initializes a new instance of AxMCharacterRecognition.
        /// </summary>
        public AxMCharacterRecognition() : 
                base("a0eeec96-a7d2-11d1-9f0c-00608cc9f9fb") {
            // Registers AboutBox as the handler AxHost uses for its About box, so that request
            // goes through the same null check as any other method. The CLSID given to the base
            // constructor matches the ClsidAttribute on the class; both name the same control and
            // must be changed together.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        ///    The AutomaticAllocation property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual bool AutomaticAllocation {
            // Hidden serialization keeps the designer from writing this value into generated
            // initialization code, so the live control is the only place the setting is kept. A
            // read before attachment throws with PropertyGet as the invoke kind.
            get {
                // This null check is the only guard before the COM call; it repeats at the top of
                // every member so none can reach a missing interface.
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutomaticAllocation;
            }
            // Setters report PropertySet in the exception, so a failed write can be told apart
            // from a failed read. The value is handed to the control without any checking here.
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutomaticAllocation = value;
            }
        }

        /// <summary>
        ///    The PropertyValidation property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual bool PropertyValidation {
            // Same check-and-forward pattern as AutomaticAllocation; any validation of the value
            // happens on the control's side.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PropertyValidation;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PropertyValidation = value;
            }
        }

        /// <summary>
        ///    The IsAllocated property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual bool IsAllocated {
            // Only a getter is declared, so .NET callers can observe the allocation state but can
            // change it only through Allocate and Free.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsAllocated", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsAllocated;
            }
        }

        /// <summary>
        ///    The OwnerSystem property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [DispId(5)]
        public virtual object OwnerSystem {
            // Typed as object and hidden from the property grid; whatever object the caller
            // supplies is passed through as is. OwnerSystemName is a separate string route to a
            // related setting, and this wrapper does nothing to keep the two in step.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OwnerSystem;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OwnerSystem = value;
            }
        }

        /// <summary>
        ///    The Image property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [DispId(6)]
        public virtual object Image {
            // Another untyped object forwarded in both directions; ImageName is the string-based
            // counterpart and is forwarded independently.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Image;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Image = value;
            }
        }

        /// <summary>
        ///    The StringType property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual OCRStringTypeConstants StringType {
            // The enum value crosses to the control exactly as given. There is no range check
            // here, so an integer cast to OCRStringTypeConstants reaches the control unchanged.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("StringType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StringType;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("StringType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.StringType = value;
            }
        }

        /// <summary>
        ///    The MaximumStringLength property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual int MaximumStringLength {
            // Plain int forwarded both ways. Zero, negative or very large lengths are accepted or
            // rejected by the control, not here.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaximumStringLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MaximumStringLength;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaximumStringLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MaximumStringLength = value;
            }
        }

        /// <summary>
        ///    The ForegroundPixelValue property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual OCRForegroundPixelValueConstants ForegroundPixelValue {
            // Enum setting, bindable and forwarded without translation; the same rules as
            // StringType apply.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForegroundPixelValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ForegroundPixelValue;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForegroundPixelValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ForegroundPixelValue = value;
            }
        }

        /// <summary>
        ///    The AcceptanceThreshold property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual double AcceptanceThreshold {
            // The double is forwarded without conversion or clamping; what range is meaningful is
            // decided by the control.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AcceptanceThreshold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AcceptanceThreshold;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AcceptanceThreshold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AcceptanceThreshold = value;
            }
        }

        /// <summary>
        ///    The Constraints property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [DispId(11)]
        public virtual IOCRConstraints Constraints {
            // Read-only access to the control's constraints object. Since there is no setter,
            // callers change constraints through the returned IOCRConstraints rather than by
            // replacing it.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Constraints", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Constraints;
            }
        }

        /// <summary>
        ///    The Speed property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual OCRHighLowConstants Speed {
            // Enum-typed and marked bindable, so it can take part in data binding like the boolean
            // and numeric settings.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Speed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Speed;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Speed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Speed = value;
            }
        }

        /// <summary>
        ///    The ContrastEnhancement property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [DispId(13)]
        public virtual bool ContrastEnhancement {
            // Unlike most boolean settings here, this one is hidden from the property grid and not
            // marked bindable, although it is still readable and writable in code.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ContrastEnhancement", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ContrastEnhancement;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ContrastEnhancement", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ContrastEnhancement = value;
            }
        }

        /// <summary>
        ///    The StringLocation property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual bool StringLocation {
            // Boolean forwarded both ways with the usual attachment check.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("StringLocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StringLocation;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("StringLocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.StringLocation = value;
            }
        }

        /// <summary>
        ///    The TargetCharacter property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [DispId(15)]
        public virtual IOCRTargetCharacter TargetCharacter {
            // Returns the control's target character object; with no setter, only that object's
            // own members can be changed.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TargetCharacter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TargetCharacter;
            }
        }

        /// <summary>
        ///    The CtlFont property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [DispId(16)]
        public virtual IOCRFont CtlFont {
            // Published as CtlFont because AxHost, being a Control, already has a Font property.
            // The getter reads the control's Font, which is an IOCRFont and not a
            // System.Drawing.Font.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Font;
            }
        }

        /// <summary>
        ///    The Results property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [DispId(17)]
        public virtual IOCRResults Results {
            // Read-only access to the control's results object; its contents after ReadString or
            // VerifyString are whatever the control produces.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Results", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Results;
            }
        }

        /// <summary>
        ///    The ValidateStringEvent property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        public virtual bool ValidateStringEvent {
            // Boolean forwarded both ways. It shares a stem with the ValidateString event below,
            // but this wrapper makes no link between the property and the event's delegate field.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ValidateStringEvent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ValidateStringEvent;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ValidateStringEvent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ValidateStringEvent = value;
            }
        }

        /// <summary>
        ///    The SearchRegion property.
        /// </summary>        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [DispId(19)]
        public virtual RegionOfInterest SearchRegion
        {
            // Returns a RegionOfInterest, a type from the shared Matrox.ActiveMIL namespace rather
            // than the character recognition one; it is read-only through this wrapper.
            get
            {
                if((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SearchRegion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SearchRegion;
            }
        }

        /// <summary>
        ///    The ScriptText property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual string ScriptText {
            // Each DispId attribute records the control's dispatch ID for the member. Renumbering
            // one would break the match with the control's own definition, so the numbers must
            // follow the control, not the order of this class.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScriptText;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScriptText = value;
            }
        }


        /// <summary>
        ///    The Script property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(31)]
        public virtual object Script {
            // Read-only untyped object, fetched from the control on every access.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Script", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Script;
            }
        }

        /// <summary>
        ///    The OwnerSystemName property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(33)]
        public virtual string OwnerSystemName {
            // String counterpart of OwnerSystem, forwarded independently of it.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OwnerSystemName;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OwnerSystemName = value;
            }
        }

        /// <summary>
        ///    The ImageName property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(34)]
        public virtual string ImageName {
            // String counterpart of Image, forwarded independently of it.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageName;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageName = value;
            }
        }

        /// <summary>
        ///    The EnableBlankCharacters property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(36)]
        public virtual bool EnableBlankCharacters {
            // Boolean recognition option, forwarded both ways and bindable.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableBlankCharacters", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableBlankCharacters;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableBlankCharacters", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableBlankCharacters = value;
            }
        }

        /// <summary>
        ///    The NumberOfStrings property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(37)]
        public virtual int NumberOfStrings {
            // Int forwarded both ways; its relation to StringsSeparatorCharacter, if any, is
            // handled by the control.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("NumberOfStrings", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NumberOfStrings;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("NumberOfStrings", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.NumberOfStrings = value;
            }
        }

        /// <summary>
        ///    The StringsSeparatorCharacter property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(38)]
        public virtual string StringsSeparatorCharacter {
            // Typed as string even though the name refers to a single character. Strings of any
            // length, empty or null, are passed on unchanged for the control to judge.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("StringsSeparatorCharacter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StringsSeparatorCharacter;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("StringsSeparatorCharacter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.StringsSeparatorCharacter = value;
            }
        }

        /// <summary>
        ///    The AngleInterpolationMode property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(39)]
        public virtual OCRInterpolationModeConstants AngleInterpolationMode {
            // Enum setting forwarded without translation, like StringType.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AngleInterpolationMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AngleInterpolationMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AngleInterpolationMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AngleInterpolationMode = value;
            }
        }

        /// <summary>
        ///    The EnableBrokenCharacters property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(40)]
        public virtual bool EnableBrokenCharacters {
            // Boolean recognition option, forwarded both ways.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableBrokenCharacters", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableBrokenCharacters;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableBrokenCharacters", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableBrokenCharacters = value;
            }
        }

        /// <summary>
        ///    The EnableTouchingCharacters property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(41)]
        public virtual bool EnableTouchingCharacters {
            // Boolean recognition option, forwarded both ways.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableTouchingCharacters", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableTouchingCharacters;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableTouchingCharacters", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableTouchingCharacters = value;
            }
        }

        /// <summary>
        ///    The MorphologicFilteringIterations property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(42)]
        public virtual int MorphologicFilteringIterations {
            // Iteration count passed as a plain int; negative values are not filtered here.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MorphologicFilteringIterations", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MorphologicFilteringIterations;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MorphologicFilteringIterations", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MorphologicFilteringIterations = value;
            }
        }

        /// <summary>
        ///    The ThickeningIterations property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(43)]
        public virtual int ThickeningIterations {
            // Iteration count passed as a plain int; negative values are not filtered here.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThickeningIterations", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ThickeningIterations;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThickeningIterations", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ThickeningIterations = value;
            }
        }

        /// <summary>
        ///    The OCRType property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(44)]
        public virtual OCRTypeConstants OCRType {
            // Setting OCRType here is a direct property write. ConvertOCRType is a separate method
            // call on the control, and the wrapper does not route either one through the other.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OCRType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OCRType;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OCRType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OCRType = value;
            }
        }

        /// <summary>
        ///    The Threshold property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(45)]
        public virtual double Threshold {
            // Double forwarded both ways; it is distinct from AcceptanceThreshold and has its own
            // dispatch ID.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Threshold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Threshold;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Threshold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Threshold = value;
            }
        }

        /// <summary>
        ///    The SearchAngle property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(46)]
        public virtual IOCRSearchAngle SearchAngle {
            // Read-only access to the control's search angle object; angle settings are changed
            // through its members.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SearchAngle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SearchAngle;
            }
        }

        /// <summary>
        ///    The IsPreprocessed property.
        /// </summary>
        [BindableAttribute(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(47)]
        public virtual bool IsPreprocessed {
            // Read-only flag read fresh from the control on each access. Nothing in this class
            // sets or caches it.
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsPreprocessed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsPreprocessed;
            }
        }

        /// <summary>
        /// Subscribers to ResultsModified. It is null while nobody is subscribed, which is why
        /// RaiseOnResultsModified checks it before invoking.
        /// </summary>
        private EventHandler onResultsModifiedEvent;

        /// <summary>
        ///    The ResultsModified event.
        /// </summary>
        public event System.EventHandler ResultsModified {
            // Delegate.Combine appends the handler. Combining with a null field yields just the
            // new handler, so the first subscription needs no special case.
            add {
                this.onResultsModifiedEvent = (EventHandler)Delegate.Combine(this.onResultsModifiedEvent, value);
            }
            // Delegate.Remove drops the last matching occurrence. Removing a handler that was
            // never added leaves the list as it was, and removing the only one sets the field back
            // to null.
            remove {
                this.onResultsModifiedEvent = (EventHandler)Delegate.Remove(this.onResultsModifiedEvent, value);
            }
        }

        /// <summary>
        /// Subscribers to ValidateString, stored with the interop delegate type so handlers receive
        /// the ICharacterRecognitionEvents_ValidateStringEvent argument object.
        /// </summary>
        private ICharacterRecognitionEvents_ValidateStringEventHandler onValidateStringEvent;

        /// <summary>
        ///    The ValidateString event.
        /// </summary>
        public event ICharacterRecognitionEvents_ValidateStringEventHandler ValidateString {
            // Same Combine rules as ResultsModified: a duplicate subscription adds a second entry
            // and runs twice.
            add {
                this.onValidateStringEvent = (ICharacterRecognitionEvents_ValidateStringEventHandler)Delegate.Combine(this.onValidateStringEvent, value);
            }
            // Same Remove rules as ResultsModified: one call removes one occurrence.
            remove {
                this.onValidateStringEvent = (ICharacterRecognitionEvents_ValidateStringEventHandler)Delegate.Remove(this.onValidateStringEvent, value);
            }
        }

        /// <summary>
        ///    The AboutBox method.
        /// </summary>
        public virtual void AboutBox() {
            // Also reached through the delegate registered in the constructor, so an About request
            // before attachment throws instead of silently doing nothing.
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Overload without a version: it passes the fixed value 268435456 as the version, and the
        /// three-argument overload must be used to choose another. The first argument is passed by
        /// ref, so the control may replace the object the caller passed in.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.CharacterRecognition.OCRStreamTypeConstants streamType) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, 268435456);
        }

        /// <summary>
        /// Passes the caller's version straight through. Apart from that, it behaves like the
        /// shorter overload.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.CharacterRecognition.OCRStreamTypeConstants streamType, double version) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, version);
        }

        /// <summary>
        /// Takes no version. The ref argument lets the control read from, and possibly replace, the
        /// caller's byte array or file name object.
        /// </summary>
        public virtual void LoadStream(ref object arrayOfBytesOrFileName, Matrox.ActiveMIL.CharacterRecognition.OCRStreamTypeConstants streamType) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadStream(ref arrayOfBytesOrFileName, streamType);
        }

        /// <summary>
        /// Requires an explicit version and has no defaulting overload. To size a buffer for the
        /// two-argument SaveStream, pass the same 268435456 that overload uses.
        /// </summary>
        public virtual int StreamSize(double version) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StreamSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StreamSize(version);
        }

        /// <summary>
        /// Forwards the new type to the control's conversion; compare the plain OCRType setter
        /// above.
        /// </summary>
        public virtual void ConvertOCRType(Matrox.ActiveMIL.CharacterRecognition.OCRTypeConstants newType) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertOCRType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ConvertOCRType(newType);
        }

        /// <summary>
        /// No arguments and no result. Any change is visible afterwards only through properties
        /// such as IsPreprocessed.
        /// </summary>
        public virtual void Preprocess() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Preprocess", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Preprocess();
        }

        /// <summary>
        /// Asks the control, by property name, whether that property may change right now. The
        /// string is passed as is, so its spelling must match what the control expects.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanChangePropertyNow(propertyName);
        }

        /// <summary>
        /// Opens the property pages with fixed defaults. It is named CtlShowPropertyPages because
        /// AxHost already has a ShowPropertyPages method.
        /// </summary>
        public virtual void CtlShowPropertyPages() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The four slots follow the parameter order of
            // ICharacterRecognitionControl.ShowPropertyPages: pages, caption, hWndParent,
            // reserved.
            object[] paramArray = new object[4];
            // The pages argument is the fixed value 16777215 cast to the enum type. It is passed
            // through without interpretation.
            paramArray[0] = ((OCRPropertyPagesConstants)(16777215));
            // Missing.Value in the caption slot makes reflection use the parameter's declared
            // default value, and raise ArgumentException if that parameter has no default.
            paramArray[1] = System.Reflection.Missing.Value;
            // A zero hWndParent passes no parent window handle.
            paramArray[2] = 0;
            // The reserved flag is set to true, the same value a caller would pass explicitly
            // through the typed overload.
            paramArray[3] = ((bool)(true));
            Type targ = typeof(ICharacterRecognitionControl);
            // The method is looked up by name on each call. Exceptions thrown by the control
            // arrive wrapped in TargetInvocationException, unlike the typed overload, which calls
            // the interface directly.
            System.Reflection.MethodInfo methInfo = targ.GetMethod("ShowPropertyPages");
            methInfo.Invoke(ocx, paramArray);
        }

        /// <summary>
        /// Typed overload giving the caller full control of all four arguments; it is a direct
        /// interface call with no reflection.
        /// </summary>
        public virtual void CtlShowPropertyPages(Matrox.ActiveMIL.CharacterRecognition.OCRPropertyPagesConstants pages, string caption, int hWndParent, bool reserved) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }

        /// <summary>
        /// The file name is passed unchanged; the path rules and failure behaviour belong to the
        /// control.
        /// </summary>
        public virtual void Save(string fileName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Save(fileName);
        }

        /// <summary>
        /// Counterpart of Save; the file name is passed unchanged to the control.
        /// </summary>
        public virtual void Load(string fileName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Load(fileName);
        }

        /// <summary>
        /// All six size arguments are doubles, given as a minimum, maximum and step for X and then
        /// for Y. Swapping the X and Y groups would still compile, so argument order must be kept
        /// by hand.
        /// </summary>
        public virtual void CalibrateFont(string sampleString, double minimumSizeX, double maximumSizeX, double stepX, double minimumSizeY, double maximumSizeY, double stepY) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CalibrateFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CalibrateFont(sampleString, minimumSizeX, maximumSizeX, stepX, minimumSizeY, maximumSizeY, stepY);
        }

        /// <summary>
        /// The expected string is forwarded as is; results are read afterwards through Results.
        /// </summary>
        public virtual void VerifyString(string expectedString) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VerifyString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.VerifyString(expectedString);
        }

        /// <summary>
        /// Overload without a count: it passes 0 as numberOfCharacters. Use the other overload to
        /// request a specific number.
        /// </summary>
        public virtual void ReadString() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReadString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ReadString(0);
        }

        /// <summary>
        /// The count is forwarded unchanged; no check is made here for zero or negative values.
        /// </summary>
        public virtual void ReadString(int numberOfCharacters) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReadString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ReadString(numberOfCharacters);
        }

        /// <summary>
        /// Overload without a type: it passes the fixed value 268435456 as modificationType, the
        /// same constant SaveStream uses for its default version.
        /// </summary>
        public virtual void Modified() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Modified(268435456);
        }

        /// <summary>
        /// The modification type is forwarded as a raw int, not an enum, so any integer reaches the
        /// control.
        /// </summary>
        public virtual void Modified(int modificationType) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Modified(modificationType);
        }

        /// <summary>
        /// Shares OCRInquireAndControlConstants with Inquire. The value travels as object, so its
        /// runtime type must suit the chosen control type.
        /// </summary>
        public virtual void Control(Matrox.ActiveMIL.CharacterRecognition.OCRInquireAndControlConstants controlType, object controlValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Control", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Control(controlType, controlValue);
        }

        /// <summary>
        /// Returns an untyped object whose actual type depends on the inquired parameter, so
        /// callers must cast it themselves.
        /// </summary>
        public virtual object Inquire(Matrox.ActiveMIL.CharacterRecognition.OCRInquireAndControlConstants paramToInquire) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Inquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Inquire(paramToInquire);
        }

        /// <summary>
        /// Forwarded to the control; IsAllocated reflects the result afterwards.
        /// </summary>
        public virtual void Free() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Free", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Free();
        }

        /// <summary>
        /// Forwarded to the control; IsAllocated reflects the result afterwards.
        /// </summary>
        public virtual void Allocate() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Allocate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Allocate();
        }

        /// <summary>
        /// Getter half of a property exposed as a pair of methods; returns the control's string.
        /// </summary>
        public virtual string Name_Deprecated() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Name_Deprecated();
        }

        /// <summary>
        /// Setter half of the pair; despite its parameter name, the string is the new value sent to
        /// the control.
        /// </summary>
        public virtual void Name_Deprecated(string retval) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Name_Deprecated(retval);
        }

        /// <summary>
        ///    Creates a connection between the underlying ActiveX control and a event interface.
        /// </summary>
        protected override void CreateSink() {
            // Called by AxHost to connect events. Any exception is caught and dropped, leaving the
            // control's events unconnected with no error reported to the caller.
            try {
                // The multicaster is built first because the cookie constructor needs the sink
                // object it will advise.
                eventMulticaster = new AxMCharacterRecognitionEventMulticaster(this);
                // ConnectionPointCookie finds the control's connection point for
                // ICharacterRecognitionEvents and advises the multicaster on it, keeping the
                // connection so it can be undone later.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(ICharacterRecognitionEvents));
            }
            catch (Exception e) {
            }
        }

        /// <summary>
        ///    Disconnects the event interface.
        /// </summary>
        /// <see cref='AxHost'/>
        protected override void DetachSink() {
            // Called by AxHost to disconnect events. If CreateSink never assigned the cookie, the
            // call on a null cookie throws and the empty catch absorbs it.
            try {
                cookie.Disconnect();
            }
            catch (Exception e) {
            }
        }

        /// <summary>
        ///    Attaches ocx, license and cloned objects from axHost.
        /// </summary>
        /// <see cref='AxHost'/>
        protected override void AttachInterfaces() {
            // Called by AxHost once the control exists. If GetOcx returns an object that does not
            // implement the interface, the cast throws, the catch absorbs it, ocx stays null, and
            // every member then throws InvalidActiveXStateException instead.
            try {
                this.ocx = ((ICharacterRecognitionControl)(this.GetOcx()));
            }
            catch (Exception e) {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event. The sender and arguments
        /// are passed to each subscriber as received; with no subscribers, nothing happens.
        /// </summary>
        internal void RaiseOnResultsModified(object sender, EventArgs e) {
            if ((this.onResultsModifiedEvent != null)) {
                this.onResultsModifiedEvent(sender, ((EventArgs)(e)));
            }
        }

        /// <summary>
        /// Same pattern for ValidateString. All subscribers receive the same argument object, in
        /// the order they subscribed.
        /// </summary>
        internal void RaiseOnValidateString(object sender, ICharacterRecognitionEvents_ValidateStringEvent e) {
            if ((this.onValidateStringEvent != null)) {
                this.onValidateStringEvent(sender, ((ICharacterRecognitionEvents_ValidateStringEvent)(e)));
            }
        }
    }
}
