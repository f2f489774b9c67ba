using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace Matrox.ActiveMIL.CharacterRecognition
{
    /// <summary>
    /// Represents the COM class MCharacterRecognitionClass.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfaces("Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)38)]
    [System.Runtime.InteropServices.Guid("A0EEEC96-A7D2-11D1-9F0C-00608CC9F9FB")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class MCharacterRecognitionClass : ICharacterRecognitionControl, MCharacterRecognition, ICharacterRecognitionEvents_Event, ICharacterRecognition
    {
        /// <summary>
        /// Every member below is an extern InternalCall with no managed body; the runtime forwards
        /// each call to the COM object created from the Guid on the class. Changing a signature, a
        /// marshalling attribute or a DispId here breaks the match with that COM object's layout.
        /// TypeLibFunc value 1088 marks a member hidden and non-browsable, so designers and object
        /// browsers do not list it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((System.Int16)1088)]
        public virtual extern  void Name_Deprecated([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// Shares DispId 1 with the overload above: the one taking a string acts as the property
        /// setter and this one as the getter. Marshalled as BSTR in both directions, so the two
        /// must stay paired under the same id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((System.Int16)1088)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        public virtual extern  string Name_Deprecated();
        /// <summary>
        /// DispIds 20 to 29 and the later ones are what late-bound (IDispatch) callers resolve by
        /// number. Renumbering silently sends script or VB clients to a different method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern  void Allocate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern  void Free();
        /// <summary>
        /// The result comes back as a VARIANT (UnmanagedType.Struct), so the managed caller gets a
        /// boxed value. Its runtime type depends on which constant is inquired and must be cast
        /// accordingly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object Inquire([System.Runtime.InteropServices.In] OCRInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// ControlValue is marshalled as a VARIANT, so any boxable value can be passed. The COM
        /// side decides which types it accepts for each ControlType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern  void Control(OCRInquireAndControlConstants ControlType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object ControlValue);
        /// <summary>
        /// When the argument is omitted, the fixed default 268435456 is passed to the COM side
        /// rather than zero. Callers that pass 0 explicitly send a different value from callers
        /// that omit it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern  void Modified([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue((System.Int32)268435456)] System.Int32 ModificationType);
        /// <summary>
        /// Omitting the argument passes 0, which is a distinct request from any positive count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern  void ReadString([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue((System.Int32)0)] System.Int32 NumberOfCharacters);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern  void VerifyString(string ExpectedString);
        /// <summary>
        /// Takes three size bounds and a step on each axis as separate doubles. Their order in the
        /// signature is minimum, maximum, step for X and then the same for Y. Swapping argument
        /// positions here compiles without error but sends the wrong values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern  void CalibrateFont(string SampleString, [System.Runtime.InteropServices.In] double MinimumSizeX, [System.Runtime.InteropServices.In] double MaximumSizeX, 
                                                  [System.Runtime.InteropServices.In] double StepX, [System.Runtime.InteropServices.In] double MinimumSizeY, [System.Runtime.InteropServices.In] double MaximumSizeY, 
                                                  [System.Runtime.InteropServices.In] double StepY);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern  void Load(string FileName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern  void Save(string FileName);
        /// <summary>
        /// All four parameters are optional with defaults written into the metadata. The parent
        /// window handle is passed as a 32-bit Int32 and defaults to 0. The caption defaults to an
        /// empty BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern  void ShowPropertyPages([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(OCRPropertyPagesConstants.ocrAllPropertyPages)] OCRPropertyPagesConstants Pages, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr), System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue("")] string Caption, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue((System.Int32)0)] System.Int32 hWndParent, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] bool Reserved);
        /// <summary>
        /// TypeLibFunc 64 hides this member from browsers, but it stays callable by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(35)]
        [System.Runtime.InteropServices.TypeLibFunc((System.Int16)64)]
        public virtual extern  bool CanChangePropertyNow(string PropertyName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern  void Preprocess();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(49)]
        public virtual extern  void ConvertOCRType(OCRTypeConstants NewType);
        /// <summary>
        /// TypeLibFunc 4 marks this member bindable. It takes the same Version double that
        /// SaveStream accepts, so a size queried here corresponds to a save made with that same
        /// version value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(50)]
        [System.Runtime.InteropServices.TypeLibFunc((System.Int16)4)]
        public virtual extern  System.Int32 StreamSize(double Version);
        /// <summary>
        /// The ref object parameter is a VARIANT passed by reference, so the COM side can write a
        /// new value back into the caller's variable. The stream type decides whether the variant
        /// is read as a byte array or as a file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(51)]
        public virtual extern  void LoadStream(ref object ArrayOfBytesOrFileName, OCRStreamTypeConstants StreamType);
        /// <summary>
        /// Also takes the VARIANT by reference, so the caller's variable holds whatever the call
        /// leaves in it afterwards. When Version is omitted, the fixed default 268435456.0 is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(52)]
        public virtual extern  void SaveStream(ref object ArrayOfBytesOrFileName, OCRStreamTypeConstants StreamType, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(268435456.0)] double Version);
        /// <summary>
        /// DispId -552 is the standard OLE id for AboutBox, which containers use to find this entry
        /// without knowing its name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern  void AboutBox();
        /// <summary>
        /// From here on, the explicit ICharacterRecognition implementations repeat the public
        /// members. A caller that holds the class type reaches the public virtual versions. A
        /// caller that holds the interface reaches these versions. Both must keep identical
        /// signatures and marshalling, or the interface vtable slots no longer line up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Name_Deprecated([System.Runtime.InteropServices.In] string retval);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)]
        extern string Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Name_Deprecated();
        /// <summary>
        /// Properties on the interface carry no DispId here; their ids come from the interface
        /// definition. TypeLibFunc 4 marks them bindable, so the control can raise property-change
        /// notifications for them.
        /// </summary>
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.AutomaticAllocation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.AutomaticAllocation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.PropertyValidation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.PropertyValidation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Getter only. Allocation state is changed through Allocate and Free, not through this
        /// property.
        /// </summary>
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.IsAllocated { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.IsAllocated { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; }
        /// <summary>
        /// OwnerSystem and Image are passed as IDispatch in both directions, so any object assigned
        /// to them must expose IDispatch or marshalling fails.
        /// </summary>
        extern object Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.OwnerSystem { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] set; }
        extern object Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.OwnerSystem { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] set; }
        extern object Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Image { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] set; }
        extern object Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.Image { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] set; }
        extern OCRStringTypeConstants Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.StringType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern OCRStringTypeConstants Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.StringType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern int Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.MaximumStringLength { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern int Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.MaximumStringLength { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern OCRForegroundPixelValueConstants Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.ForegroundPixelValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern OCRForegroundPixelValueConstants Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.ForegroundPixelValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern double Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.AcceptanceThreshold { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern double Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.AcceptanceThreshold { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// TypeLibFunc 1024 makes this property non-browsable. It is get-only and returns an
        /// interface pointer. Settings are changed on the returned object rather than by replacing
        /// it.
        /// </summary>
        extern IOCRConstraints Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Constraints { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern IOCRConstraints Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.Constraints { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern OCRHighLowConstants Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Speed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern OCRHighLowConstants Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.Speed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// This property is hidden and non-browsable (1088), unlike its neighbours, which are
        /// bindable (4).
        /// </summary>
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.ContrastEnhancement { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.ContrastEnhancement { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.StringLocation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.StringLocation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern IOCRTargetCharacter Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.TargetCharacter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern IOCRTargetCharacter Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.TargetCharacter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern IOCRFont Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Font { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern IOCRFont Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.Font { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern IOCRResults Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Results { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern IOCRResults Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.Results { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.ValidateStringEvent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.ValidateStringEvent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// This property is get-only. The region is edited through the returned RegionOfInterest
        /// object.
        /// </summary>
        extern RegionOfInterest Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.SearchRegion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern RegionOfInterest Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.SearchRegion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Allocate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Free();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern object Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Inquire(OCRInquireAndControlConstants ParamToInquire);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Control(OCRInquireAndControlConstants ControlType, object ControlValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Modified([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue((System.Int32)268435456)] System.Int32 ModificationType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.ReadString([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue((System.Int32)0)] System.Int32 NumberOfCharacters);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.VerifyString(string ExpectedString);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.CalibrateFont(string SampleString, [System.Runtime.InteropServices.In] double MinimumSizeX, [System.Runtime.InteropServices.In] double MaximumSizeX, [System.Runtime.InteropServices.In] double StepX, [System.Runtime.InteropServices.In] double MinimumSizeY, [System.Runtime.InteropServices.In] double MaximumSizeY, [System.Runtime.InteropServices.In] double StepY);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Load(string FileName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Save(string FileName);
        /// <summary>
        /// ScriptText and Script are both hidden and non-browsable. ScriptText is marshalled as
        /// BSTR. Script is read-only and returned as IDispatch.
        /// </summary>
        extern string Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.ScriptText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern string Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.ScriptText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern object Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Script { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        extern object Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.Script { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1088)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// The optional defaults here must match those on the public ShowPropertyPages. Otherwise
        /// callers get different defaults depending on whether they call through the class type or
        /// the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.ShowPropertyPages([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(OCRPropertyPagesConstants.ocrAllPropertyPages)] OCRPropertyPagesConstants Pages, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr), System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue("")] string Caption, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue((System.Int32)0)] System.Int32 hWndParent, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] bool Reserved);
        /// <summary>
        /// These name properties are marshalled as BSTR both ways and sit alongside the
        /// IDispatch-typed OwnerSystem and Image properties.
        /// </summary>
        extern string Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.OwnerSystemName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern string Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.OwnerSystemName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern string Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.ImageName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern string Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.ImageName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)64)]
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.CanChangePropertyNow(string PropertyName);
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.EnableBlankCharacters { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.EnableBlankCharacters { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern int Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.NumberOfStrings { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern int Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.NumberOfStrings { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// This property is typed as a BSTR string even though its name refers to a single
        /// character. Its length is not checked on the managed side.
        /// </summary>
        extern string Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.StringsSeparatorCharacter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern string Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.StringsSeparatorCharacter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern OCRInterpolationModeConstants Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.AngleInterpolationMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern OCRInterpolationModeConstants Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.AngleInterpolationMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.EnableBrokenCharacters { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.EnableBrokenCharacters { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.EnableTouchingCharacters { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.EnableTouchingCharacters { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern int Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.MorphologicFilteringIterations { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern int Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.MorphologicFilteringIterations { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern int Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.ThickeningIterations { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern int Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.ThickeningIterations { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern OCRTypeConstants Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.OCRType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern OCRTypeConstants Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.OCRType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern double Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Threshold { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern double Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.Threshold { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] [param: System.Runtime.InteropServices.In] set; }
        extern IOCRSearchAngle Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.SearchAngle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern IOCRSearchAngle Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.SearchAngle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)1024)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Getter only. The preprocessed state is changed by calling Preprocess, not by assigning
        /// this property.
        /// </summary>
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.IsPreprocessed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; }
        extern bool Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionControl.IsPreprocessed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.Preprocess();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.ConvertOCRType(OCRTypeConstants NewType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((System.Int16)4)]
        extern int Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.StreamSize(double Version);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.LoadStream(ref object ArrayOfBytesOrFileName, OCRStreamTypeConstants StreamType);
        /// <summary>
        /// Keep the ref modifier and the 268435456.0 default identical to the public SaveStream,
        /// for the same reasons given there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.SaveStream(ref object ArrayOfBytesOrFileName, OCRStreamTypeConstants StreamType, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(268435456.0)] double Version);
        /// <summary>
        /// Implements the interface slot for AboutBox. The public AboutBox above carries DispId
        /// -552.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognition.AboutBox();
    }
}
