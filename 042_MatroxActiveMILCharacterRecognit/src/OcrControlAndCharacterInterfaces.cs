/*
 * Declares the COM interop surface through which .NET code drives a character recognition
 * component and reads its output. Callers set options on ICharacterRecognitionControl, then reach
 * the constraints, font, results, search region and search angle through getter-only properties
 * that return further interfaces. IOCRConstraints and IOCRResultCharacters are indexable,
 * enumerable collections whose elements are IOCRConstraint and IOCRResultCharacter objects. The
 * component calls back into .NET through the ICharacterRecognitionEvents dispatch interface, and
 * the two delegates give those callbacks a .NET event shape. None of these interfaces has a body,
 * so all work, validation and state live in the component, and the runtime only marshals strings
 * as BSTR and objects as IDispatch or VARIANT.
 */
namespace Matrox.ActiveMIL.CharacterRecognition
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events are declared as a pure dispatch interface, so the component calls these handlers by
    /// DispId, not by vtable slot. Changing a DispId silently disconnects that handler.
    /// </summary>
    [ComImport, Guid("A0EEEC95-A7D2-11D1-9F0C-00608CC9F9FB"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface ICharacterRecognitionEvents
    {
        /// <summary>
        /// PreserveSig keeps the handler's return from being turned into an HRESULT translation.
        /// AcceptString is passed by reference so the handler's decision flows back to the
        /// component.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ValidateString([MarshalAs(UnmanagedType.BStr)] string StringToValidate, ref bool AcceptString);
        /// <summary>
        /// DispId 100 is not the next number after ValidateString's 1, and the component raises the
        /// event by that exact number. The callback carries no arguments, so a handler that needs
        /// the new data must read it through the control's Results property.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ResultsModified();
    }

    /// <summary>
    /// Not exposed to COM. This delegate exists only for the .NET event wrapper around the source
    /// interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICharacterRecognitionEvents_ResultsModifiedEventHandler();

    /// <summary>
    /// Its parameter list matches ICharacterRecognitionEvents.ValidateString exactly, including ref
    /// bool, so a handler that assigns AcceptString passes that value back to the component that
    /// raised the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICharacterRecognitionEvents_ValidateStringEventHandler([MarshalAs(UnmanagedType.BStr)] string StringToValidate, ref bool AcceptString);

    /// <summary>
    /// A derived COM interface must restate every inherited member, in order, so its vtable matches
    /// the component's layout. Reordering, adding or removing members here shifts every later slot
    /// and calls the wrong method.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1050), Guid("0C36A6BE-FE57-47EB-9D9D-D71308672B26")]
    public interface ICharacterRecognitionControl : ICharacterRecognition
    {
        /// <summary>
        /// The setter and getter share DispId 1 and act as property put and get written as two
        /// methods. The setter's argument is the new value despite the name retval.
        /// </summary>
        [DispId(1), TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
        void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// This overload differs from the setter above only in having no parameter and returning a
        /// BSTR. C# can declare both because their signatures differ, and COM tells them apart by
        /// property get and put on the shared DispId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1), TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
        string Name_Deprecated();
        /// <summary>
        /// The new modifier hides the same-named member of ICharacterRecognition so that this
        /// interface gets its own slot for it. The DispId on the property must equal the DispId on
        /// each accessor. COM interop passes bool as VARIANT_BOOL by default, so true crosses as -1
        /// and false as 0.
        /// </summary>
        [DispId(2)]
        new bool AutomaticAllocation
        {
            // Each accessor has its own MethodImpl and DispId because the runtime binds the getter
            // and the setter as two separate COM methods.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(2)]
            get;
            // [param: In] marshals the value only toward the component, and nothing comes back
            // through the setter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(2)]
            [param: In]
            set;
        }
        /// <summary>
        /// Like every read-write bool here, the wrapper checks nothing, and the component decides
        /// whether a value is accepted.
        /// </summary>
        [DispId(3)]
        new bool PropertyValidation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        /// <summary>
        /// There is no setter, so code that assigns IsAllocated fails to compile. The value it
        /// reports can only change inside the component.
        /// </summary>
        [DispId(4)]
        new bool IsAllocated
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [TypeLibFunc((short)4)]
            get;
        }
        /// <summary>
        /// OwnerSystem crosses as IDispatch, so any automation object compiles here. Whether it has
        /// the right kind is checked only by the component.
        /// </summary>
        [DispId(5)]
        new object OwnerSystem
        {
            // The getter returns a runtime callable wrapper typed as object, which callers must
            // cast or call late-bound.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(5)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// Image follows the same IDispatch pattern as OwnerSystem, with its string counterpart
        /// ImageName at DispId 34.
        /// </summary>
        [DispId(6)]
        new object Image
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(6)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// The enum crosses as its underlying integer. A value cast from an int that names no
        /// member still reaches the component unchecked.
        /// </summary>
        [DispId(7)]
        new OCRStringTypeConstants StringType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        /// <summary>
        /// Any int is accepted here, including zero and negative values, and range rules are left
        /// to the component.
        /// </summary>
        [DispId(8)]
        new int MaximumStringLength
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(8)]
            [param: In]
            set;
        }
        /// <summary>
        /// ForegroundPixelValue uses OCRForegroundPixelValueConstants and crosses as that enum's
        /// underlying integer.
        /// </summary>
        [DispId(9)]
        new OCRForegroundPixelValueConstants ForegroundPixelValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        /// <summary>
        /// AcceptanceThreshold is a double with no range enforced by the interface. It is separate
        /// from Threshold at DispId 45.
        /// </summary>
        [DispId(10)]
        new double AcceptanceThreshold
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(10)]
            [param: In]
            set;
        }
        /// <summary>
        /// Getter only. Constraints are changed through the returned IOCRConstraints collection and
        /// its IOCRConstraint items, not by assigning a new collection.
        /// </summary>
        [DispId(11)]
        new IOCRConstraints Constraints
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Speed takes OCRHighLowConstants, and that enum's members decide which speed settings can
        /// be chosen.
        /// </summary>
        [DispId(12)]
        new OCRHighLowConstants Speed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(12)]
            [param: In]
            set;
        }
        /// <summary>
        /// ContrastEnhancement has the same TypeLibFunc value as ScriptText and Script, which sets
        /// it apart from the neighbouring bool properties that use 4.
        /// </summary>
        [DispId(13)]
        new bool ContrastEnhancement
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [TypeLibFunc((short)1088)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [TypeLibFunc((short)1088)]
            [param: In]
            set;
        }
        /// <summary>
        /// StringLocation is a plain read-write bool at DispId 14.
        /// </summary>
        [DispId(14)]
        new bool StringLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(14)]
            [param: In]
            set;
        }
        /// <summary>
        /// TargetCharacter is a getter-only sub-object, so its settings are changed on the returned
        /// IOCRTargetCharacter.
        /// </summary>
        [DispId(15)]
        new IOCRTargetCharacter TargetCharacter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The returned IOCRFont is declared later in this namespace. Font data is changed through
        /// its members rather than by replacing the font object.
        /// </summary>
        [DispId(16)]
        new IOCRFont Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Results is getter only. ResultsModified in the events interface is the callback that
        /// signals a change here.
        /// </summary>
        [DispId(17)]
        new IOCRResults Results
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// ValidateStringEvent shares its name with the ValidateString callback, but this
        /// declaration only carries a bool at DispId 18.
        /// </summary>
        [DispId(18)]
        new bool ValidateStringEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(18)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        /// <summary>
        /// SearchRegion returns a RegionOfInterest interface pointer, and the region is edited
        /// through that object.
        /// </summary>
        [DispId(19)]
        new RegionOfInterest SearchRegion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// These methods have no PreserveSig, so a failing HRESULT from the component is thrown to
        /// the caller as an exception rather than returned.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        new void Allocate();
        /// <summary>
        /// 0x15 is 21, so the hex numbering continues directly after Allocate's 20.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        new void Free();
        /// <summary>
        /// Inquire returns a VARIANT as object. Its runtime type depends on what the component
        /// places in it, so callers must cast to match the parameter they asked for.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        new object Inquire([In] OCRInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// ControlValue is converted to a VARIANT from its runtime type. For example, an int
        /// crosses as a 4-byte integer and a double as an 8-byte real, so the boxed type chosen by
        /// the caller matters. 0x17 is 23.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        new void Control([In] OCRInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct), In] object ControlValue);
        /// <summary>
        /// The default value is passed unchanged to the component. Callers that omit it get
        /// whatever that value selects there.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        new void Modified([In] int ModificationType = 0x10000000);
        /// <summary>
        /// With the default of zero, the component decides how many characters to read.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        new void ReadString([In] int NumberOfCharacters = 0);
        /// <summary>
        /// 0x1a is 26. ExpectedString crosses as a BSTR, and the comparison happens in the
        /// component.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        new void VerifyString([In, MarshalAs(UnmanagedType.BStr)] string ExpectedString);
        /// <summary>
        /// 0x1b is 27. The seven arguments are positional with no defaults, so the three X values
        /// must come before the three Y values in exactly this order.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        new void CalibrateFont([In, MarshalAs(UnmanagedType.BStr)] string SampleString, [In] double MinimumSizeX, [In] double MaximumSizeX, [In] double StepX, [In] double MinimumSizeY, [In] double MaximumSizeY, [In] double StepY);
        /// <summary>
        /// 0x1c is 28. FileName crosses as a BSTR, and a load failure reported by the component
        /// surfaces as an exception.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        new void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// 0x1d is 29, and the next member switches back to decimal at 30.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        new void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// ScriptText is a read-write BSTR property at DispId 30. Script at 31 is read-only and
        /// returns an IDispatch object.
        /// </summary>
        [DispId(30)]
        new string ScriptText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(30)]
            [TypeLibFunc((short)1088)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1088)]
            [DispId(30)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// There is no setter, so the object behind Script can only be obtained, not replaced.
        /// </summary>
        [DispId(31)]
        new object Script
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1088)]
            [DispId(31)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// These optional defaults only apply to callers compiled against this signature.
        /// Late-bound callers must supply their own values.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowPropertyPages([In] OCRPropertyPagesConstants Pages = OCRPropertyPagesConstants.ocrAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// OwnerSystemName is a string property kept separate from the object-typed OwnerSystem at
        /// DispId 5, and each has its own DispId.
        /// </summary>
        [DispId(33)]
        new string OwnerSystemName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(33)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(33)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// ImageName is the string counterpart of Image, at DispId 34.
        /// </summary>
        [DispId(34)]
        new string ImageName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(34)]
            [TypeLibFunc((short)4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(34)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// 0x23 is 35. The property name crosses as a plain string, so a misspelled name is not
        /// caught by the compiler and is judged only by the component.
        /// </summary>
        [TypeLibFunc((short) 0x40), DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        new bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// EnableBlankCharacters is a read-write bool at DispId 36, following the hex-numbered
        /// method at 35.
        /// </summary>
        [DispId(36)]
        new bool EnableBlankCharacters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(36)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(36)]
            [param: In]
            set;
        }
        /// <summary>
        /// NumberOfStrings takes any int, and limits such as zero or negatives are left to the
        /// component.
        /// </summary>
        [DispId(37)]
        new int NumberOfStrings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(37)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(37)]
            [param: In]
            set;
        }
        /// <summary>
        /// Despite the singular name, this is a BSTR, and the interface imposes no length limit on
        /// it.
        /// </summary>
        [DispId(38)]
        new string StringsSeparatorCharacter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(38)]
            [TypeLibFunc((short)4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(38)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// AngleInterpolationMode uses the same OCRInterpolationModeConstants enum that
        /// IOCRFont.Resize takes.
        /// </summary>
        [DispId(39)]
        new OCRInterpolationModeConstants AngleInterpolationMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(39)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(39)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        /// <summary>
        /// EnableBrokenCharacters is a read-write bool at DispId 40.
        /// </summary>
        [DispId(40)]
        new bool EnableBrokenCharacters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(40)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(40)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        /// <summary>
        /// EnableTouchingCharacters is a read-write bool at DispId 41.
        /// </summary>
        [DispId(41)]
        new bool EnableTouchingCharacters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(41)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(41)]
            [param: In]
            set;
        }
        /// <summary>
        /// MorphologicFilteringIterations is an int count with no range check in the wrapper.
        /// </summary>
        [DispId(42)]
        new int MorphologicFilteringIterations
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(42)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(42)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        /// <summary>
        /// ThickeningIterations is an int count with no range check in the wrapper.
        /// </summary>
        [DispId(43)]
        new int ThickeningIterations
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(43)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(43)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        /// <summary>
        /// OCRType uses the same OCRTypeConstants enum that ConvertOCRType takes as its target.
        /// </summary>
        [DispId(44)]
        new OCRTypeConstants OCRType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(44)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(44)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }
        /// <summary>
        /// Threshold is a double separate from AcceptanceThreshold, and neither is range-checked
        /// here.
        /// </summary>
        [DispId(45)]
        new double Threshold
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(45)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(45)]
            [param: In]
            set;
        }
        /// <summary>
        /// SearchAngle is a getter-only sub-object, so its settings are changed on the returned
        /// IOCRSearchAngle.
        /// </summary>
        [DispId(46)]
        new IOCRSearchAngle SearchAngle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(46)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// IsPreprocessed is read-only. It sits at DispId 47, just before Preprocess at 0x30.
        /// </summary>
        [DispId(47)]
        new bool IsPreprocessed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(47)]
            get;
        }
        /// <summary>
        /// 0x30 is 48. The method takes no arguments and works on the state the component already
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        new void Preprocess();
        /// <summary>
        /// 0x31 is 49. NewType is an OCRTypeConstants value, the same type as the OCRType property.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall)]
        new void ConvertOCRType([In] OCRTypeConstants NewType);
        /// <summary>
        /// Version is passed as a double. SaveStream's default Version is the same value as
        /// Modified's default ModificationType, written as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(50)]
        new int StreamSize(double Version);
        /// <summary>
        /// ArrayOfBytesOrFileName is a VARIANT passed in and out, so it can carry either a byte
        /// array or a file name. The component may replace it on return.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        new void LoadStream([MarshalAs(UnmanagedType.Struct), Out, In] ref object ArrayOfBytesOrFileName, [In] OCRStreamTypeConstants StreamType);
        /// <summary>
        /// 0x34 is 52. The default Version of 268435456.0 is 0x10000000 written as a double. The
        /// call can replace the ref argument, so callers should read it again afterwards.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        new void SaveStream([MarshalAs(UnmanagedType.Struct), Out, In] ref object ArrayOfBytesOrFileName, [In] OCRStreamTypeConstants StreamType, [In] double Version = 268435456.0);
        /// <summary>
        /// -552 is the standard dispatch identifier for an About box.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        new void AboutBox();
    }

    /// <summary>
    /// The component returns this interface from IOCRFont.Character. All seven members are
    /// read-write ints with no checks in the wrapper.
    /// </summary>
    [ComImport, Guid("9F066AE5-BF48-11D1-8B56-0060972323A2"), TypeLibType((short) 0x1040)]
    public interface IOCRCharacterMetrics
    {
        /// <summary>
        /// DispIds 1 to 7 identify these properties to late-bound callers. Each getter and setter
        /// pair must keep the same DispId.
        /// </summary>
        [DispId(1)]
        int CellSizeX { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// CellSizeY is the Y counterpart of CellSizeX at DispId 2.
        /// </summary>
        [DispId(2)]
        int CellSizeY { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(2)] [param: In] set; }
        /// <summary>
        /// OffsetX and OffsetY are ints, so they carry whole values only.
        /// </summary>
        [DispId(3)]
        int OffsetX { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(3)] [param: In] set; }
        /// <summary>
        /// OffsetY is the Y counterpart of OffsetX at DispId 4.
        /// </summary>
        [DispId(4)]
        int OffsetY { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(4)] [param: In] set; }
        /// <summary>
        /// SizeX is an int here, while IOCRResultCharacter.SizeX is a double.
        /// </summary>
        [DispId(5)]
        int SizeX { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// SizeY is the Y counterpart of SizeX at DispId 6.
        /// </summary>
        [DispId(6)]
        int SizeY { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(6)] [param: In] set; }
        /// <summary>
        /// Thickness is an int at DispId 7 with no range enforced by the interface.
        /// </summary>
        [DispId(7)]
        int Thickness { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7), TypeLibFunc((short) 4)] [param: In] set; }
    }

    /// <summary>
    /// This is the element type that IOCRConstraints.Item returns.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("9F066AE8-BF48-11D1-8B56-0060972323A2")]
    public interface IOCRConstraint
    {
        /// <summary>
        /// ConstraintType crosses as the underlying integer of OCRConstraintTypeConstants.
        /// </summary>
        [DispId(1)]
        OCRConstraintTypeConstants ConstraintType { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// CharacterList is a BSTR in both directions, with an explicit In on the setter's value.
        /// </summary>
        [DispId(2)]
        string CharacterList { [DispId(2), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
    }

    /// <summary>
    /// DefaultMember Item with DispId 0 makes Item the default value. This lets late-bound callers
    /// index the collection directly.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType((short) 0x1040), Guid("9F066AEE-BF48-11D1-8B56-0060972323A2")]
    public interface IOCRConstraints : IEnumerable
    {
        /// <summary>
        /// Index is passed straight to the component. Which base it counts from and what happens
        /// out of range are decided there, not here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        IOCRConstraint Item([In] int Index);
        /// <summary>
        /// Count is read-only. Loops combining Count and Item must use the index base the component
        /// expects.
        /// </summary>
        [DispId(1)]
        int Count { [TypeLibFunc((short) 4), DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the returned
        /// IEnumVARIANT so foreach works over the collection. The marshaler's assembly name must
        /// resolve at runtime, or enumeration fails even though Item and Count still work.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Controller code reaches this interface through the control's getter-only Font property.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("B48CDCE5-BDE8-11D1-8B54-0060972323A2")]
    public interface IOCRFont
    {
        /// <summary>
        /// NumberOfCharacters is writable, unlike most counts in this namespace. What a change does
        /// to the stored characters is decided by the component.
        /// </summary>
        [DispId(1)]
        int NumberOfCharacters { [DispId(1), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(1)] [param: In] set; }
        /// <summary>
        /// CharacterList here is a BSTR, read and written as a whole string.
        /// </summary>
        [DispId(2)]
        string CharacterList { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(2)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        /// <summary>
        /// The Character property only has a getter. Metrics are changed through the returned
        /// IOCRCharacterMetrics object, not by assigning a new one.
        /// </summary>
        [DispId(3)]
        IOCRCharacterMetrics Character { [TypeLibFunc((short) 0x400), DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// MilID is read-only and is an int handle owned by the component. It is not a .NET object
        /// reference.
        /// </summary>
        [DispId(4)]
        int MilID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(4)] get; }
        /// <summary>
        /// Invert takes no arguments and acts on the font held by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Invert();
        /// <summary>
        /// Images cross as IDispatch, so any automation object may be passed. Its type is checked
        /// only by the component.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void ImportGrayscale([MarshalAs(UnmanagedType.IDispatch), In] object SourceImage, [In, MarshalAs(UnmanagedType.BStr)] string CharacterList);
        /// <summary>
        /// ExportGrayscale mirrors ImportGrayscale's parameters. The destination crosses as
        /// IDispatch, with its type checked only by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void ExportGrayscale([MarshalAs(UnmanagedType.IDispatch), In] object DestinationImage, [In, MarshalAs(UnmanagedType.BStr)] string CharacterList);
        /// <summary>
        /// CharacterToErase is a string rather than a char, so the interface does not restrict it
        /// to one character.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void EraseCharacter([In, MarshalAs(UnmanagedType.BStr)] string CharacterToErase);
        /// <summary>
        /// Resize takes the same interpolation enum as the control's AngleInterpolationMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void Resize([In] OCRInterpolationModeConstants InterpolationMode);
        /// <summary>
        /// SortedCharacterList is read-only. It is a separate property from the writable
        /// CharacterList at DispId 2.
        /// </summary>
        [DispId(10)]
        string SortedCharacterList { [DispId(10), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The empty-string default is passed to the component as an empty BSTR, not as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void Draw([MarshalAs(UnmanagedType.IDispatch), In] object ImageOrGraphicContext, [In] OCRDrawFontOperationConstants Operation, [MarshalAs(UnmanagedType.BStr), In] string CharacterList = "");
    }

    /// <summary>
    /// Every member is getter only, so results can be read but not edited through this interface.
    /// </summary>
    [ComImport, Guid("632AF590-DB9C-11D1-9FBA-0060972323A2"), TypeLibType((short) 0x1040)]
    public interface IOCRResultCharacter
    {
        /// <summary>
        /// Each result character carries its own Valid flag. Value, Score, position and size may be
        /// meaningful only when it is true.
        /// </summary>
        [DispId(1)]
        bool Valid { [DispId(1), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// Value is a BSTR, not a char, so the interface does not limit it to one code unit.
        /// </summary>
        [DispId(2)]
        string Value { [DispId(2), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Score is a double at DispId 3 and has no range imposed here.
        /// </summary>
        [DispId(3)]
        double Score { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(3)] get; }
        /// <summary>
        /// Positions are doubles, so they can carry fractional values.
        /// </summary>
        [DispId(4)]
        double PositionX { [DispId(4), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PositionY is the Y counterpart of PositionX at DispId 5.
        /// </summary>
        [DispId(5)]
        double PositionY { [DispId(5), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// SizeX is a double here but an int in IOCRCharacterMetrics, so assigning between them
        /// needs an explicit conversion.
        /// </summary>
        [DispId(6)]
        double SizeX { [TypeLibFunc((short) 4), DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// SizeY is the Y counterpart of SizeX at DispId 7.
        /// </summary>
        [DispId(7)]
        double SizeY { [DispId(7), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// Spacing is a read-only double at DispId 8.
        /// </summary>
        [DispId(8)]
        double Spacing { [MethodImpl(MethodImplOptions.InternalCall), DispId(8), TypeLibFunc((short) 4)] get; }
    }

    /// <summary>
    /// This has the same Item, Count and enumerator layout as IOCRConstraints, and the same DispId
    /// rules apply.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("9F066AEB-BF48-11D1-8B56-0060972323A2"), TypeLibType((short) 0x1040)]
    public interface IOCRResultCharacters : IEnumerable
    {
        /// <summary>
        /// Item at DispId 0 is the default member, so late-bound callers can index the collection
        /// directly. The index is passed through unchanged.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IOCRResultCharacter Item([In] int Index);
        /// <summary>
        /// Count is read-only and comes straight from the component.
        /// </summary>
        [DispId(1)]
        int Count { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// The marshaler type string is identical to the one in IOCRConstraints, so a change to
        /// that assembly reference has to be made in both places.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(-4)]
        new IEnumerator GetEnumerator();
    }
}
