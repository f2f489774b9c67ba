/*
 * Declares the managed view of a COM image object so .NET code can call it through a
 * runtime-callable wrapper. Every member is an InternalCall stub with no body, and the runtime
 * forwards each call to the COM object that answers for the interface Guid. No InterfaceType
 * attribute is given, so the runtime treats the interface as dual. Early-bound calls therefore
 * reach vtable slots in declaration order, while late-bound callers use the DispId numbers.
 * Strings cross as BSTR, object parameters marked Struct cross as VARIANT, and those marked
 * IDispatch cross as dispatch pointers.
 */
namespace Matrox.ActiveMIL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime never supplies an implementation. An IImage instance only comes
    /// from casting a COM object whose QueryInterface accepts this Guid, and the cast throws
    /// InvalidCastException when the object refuses it. Inserting, removing or reordering members
    /// below shifts every later vtable slot, so early-bound calls would land on the wrong native
    /// entry.
    /// </summary>
    [ComImport, Guid("03985966-6B33-11D0-AB4A-00608CC9CA57"), TypeLibType((short) 4160)]
    public interface IImage
    {
        /// <summary>
        /// Each read-write property takes two consecutive slots, getter then setter, both under the
        /// same DispId. The [param: In] on the setter marks the value as flowing into the COM
        /// object only.
        /// </summary>
        [DispId(1)]
        int SizeX { [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(2)]
        int SizeY { [MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(3)]
        bool CanGrab { [MethodImpl(MethodImplOptions.InternalCall), DispId(3), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(4)]
        bool CanProcess { [MethodImpl(MethodImplOptions.InternalCall), DispId(4), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(5)]
        ImFileFormatConstants FileFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(5), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(6)]
        ImLocationConstants Location { [MethodImpl(MethodImplOptions.InternalCall), DispId(6), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(7)]
        bool CanDisplay { [MethodImpl(MethodImplOptions.InternalCall), DispId(7), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// This is the put half of a property written as a plain method, sharing DispId 8 with the
        /// getter below. It is declared before the getter, so its slot comes first, which is the
        /// reverse of the property accessors above. The parameter keeps the name retval as it
        /// stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8), TypeLibFunc((short) 1088)]
        void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// This is the get half paired with the method above. Both must stay adjacent and in this
        /// order to keep the slot layout intact.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8), TypeLibFunc((short) 1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();
        [DispId(9)]
        bool AutomaticAllocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(9), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(10)]
        ImBandConstants Band { [MethodImpl(MethodImplOptions.InternalCall), DispId(10), TypeLibFunc((short) 1024)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10), TypeLibFunc((short) 1024)] [param: In] set; }
        [DispId(11)]
        int DataDepth { [MethodImpl(MethodImplOptions.InternalCall), DispId(11), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(12)]
        ImDataTypeConstants DataType { [MethodImpl(MethodImplOptions.InternalCall), DispId(12), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(13)]
        ImFormatConstants Format { [MethodImpl(MethodImplOptions.InternalCall), DispId(13), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// A read-only property takes a single getter slot. The interface offers no way to assign
        /// it, so only the COM object changes the value.
        /// </summary>
        [DispId(14)]
        int MilID { [MethodImpl(MethodImplOptions.InternalCall), DispId(14), TypeLibFunc((short) 4)] get; }
        [DispId(15)]
        int NumberOfBands { [MethodImpl(MethodImplOptions.InternalCall), DispId(15), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(16)]
        bool PropertyValidation { [MethodImpl(MethodImplOptions.InternalCall), DispId(16), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(16), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(17)]
        bool ModifiedEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(17), TypeLibFunc((short) 1088)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(17), TypeLibFunc((short) 1088)] [param: In] set; }
        /// <summary>
        /// This read-only flag has no setter here, so allocation state can only change through
        /// calls such as Allocate and Free below.
        /// </summary>
        [DispId(18)]
        bool IsAllocated { [MethodImpl(MethodImplOptions.InternalCall), DispId(18), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// This address is returned as a 32-bit int. The interface gives no setter, so managed code
        /// can read it but not move it.
        /// </summary>
        [DispId(19)]
        int HostAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(19), TypeLibFunc((short) 4)] get; }
        [DispId(20)]
        int PhysicalAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(20), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// Like the other read-only sizes around it, this value comes from the COM object on each
        /// get rather than from any managed field.
        /// </summary>
        [DispId(21)]
        int PitchByte { [MethodImpl(MethodImplOptions.InternalCall), DispId(21), TypeLibFunc((short) 4)] get; }
        [DispId(22)]
        int DataSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(22), TypeLibFunc((short) 4)] get; }
        [DispId(23)]
        ImCompressionTypeConstants CompressionType { [MethodImpl(MethodImplOptions.InternalCall), DispId(23), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(23), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// This read-only counter is reported by the COM object; nothing in this interface writes
        /// it.
        /// </summary>
        [DispId(24)]
        int ModificationCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(24), TypeLibFunc((short) 4)] get; }
        [DispId(25)]
        bool LUTEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(25), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(25), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// The LUT is marshaled as a typed interface pointer rather than IDispatch, so the wrapper
        /// is exposed directly as the LUT type. Callers do not need to cast from object.
        /// </summary>
        [DispId(26)]
        LUT LUT { [MethodImpl(MethodImplOptions.InternalCall), DispId(26), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The value is marshaled as an IDispatch pointer in both directions. Whatever is assigned
        /// crosses as a dispatch interface, and whatever is read back arrives as object that
        /// callers must cast.
        /// </summary>
        [DispId(27)]
        object OwnerSystem { [MethodImpl(MethodImplOptions.InternalCall), DispId(27), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(27), TypeLibFunc((short) 1024)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [DispId(28)]
        object ParentImage { [MethodImpl(MethodImplOptions.InternalCall), DispId(28), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(28), TypeLibFunc((short) 1024)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// Like LUT, this returns a typed interface wrapper, and no setter is declared.
        /// </summary>
        [DispId(29)]
        ChildRegion ChildRegion { [MethodImpl(MethodImplOptions.InternalCall), DispId(29), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(30)]
        JPEGAlgorithm JPEGAlgorithm { [MethodImpl(MethodImplOptions.InternalCall), DispId(30), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The file name crosses as a BSTR and the inquiry selector as an enum value. The result
        /// comes back as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        int FileInquire([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] ImParameterConstants ParamToInquire);
        /// <summary>
        /// The result is a VARIANT that the marshaler converts to a boxed managed value. Its
        /// runtime type depends on what the COM object places in it, so callers must check or cast
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] ImInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// Optional parameter defaults in this interface are compiled into each caller's call site.
        /// Changing a default here only affects callers once they are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        void Allocate();
        /// <summary>
        /// This takes the same selector enum as Inquire. The value is passed as a VARIANT, so any
        /// boxed managed value the marshaler can convert may be supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        void Control([In] ImInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        /// <summary>
        /// Color defaults to 0 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        void Clear([In] int Color = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        void Free();
        /// <summary>
        /// The source image is typed as object and marshaled as IDispatch, so any COM object
        /// exposing IDispatch can be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        void CopyClip([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int OffsetX, [In] int OffsetY);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        void CopyConditional([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In, MarshalAs(UnmanagedType.IDispatch)] object ConditionImage, [In] ImConditionConstants Condition, [In] double ConditionValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        void CopyMask([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int MaskValue);
        /// <summary>
        /// This takes an existing identifier and a name, and returns an int from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41), TypeLibFunc((short) 64)]
        int CreateWithExternMilID([In] int ExternMilID, [In, MarshalAs(UnmanagedType.BStr)] string ExternName);
        /// <summary>
        /// Both parameters are optional; AdjustImage defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName = "", [In] bool AdjustImage = false);
        /// <summary>
        /// The band defaults to ImBandConstants.imAllBands when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        void Copy([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBandConstants Band = ImBandConstants.imAllBands);
        /// <summary>
        /// UserArray is a by-ref VARIANT marked In and Out. Its value is passed in and copied back
        /// after the call, so the callee may fill it or replace it with a different object. Callers
        /// must pass a variable, not an expression. The trailing parameters all have defaults, so
        /// the array alone is enough for a call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
        void Get([In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] ImFormatConstants Format = ImFormatConstants.imPlanar, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int OffsetX = 0, [In] int OffsetY = 0, [In] int SizeX = -1, [In] int SizeY = -1);
        /// <summary>
        /// Unlike Get, the array is passed by value and marked In only. Data flows to the COM
        /// object, and the caller's variable is not replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(45)]
        void Put([In, MarshalAs(UnmanagedType.Struct)] object UserArray, [In] ImFormatConstants Format = ImFormatConstants.imPlanar, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int OffsetX = 0, [In] int OffsetY = 0, [In] int SizeX = -1, [In] int SizeY = -1);
        /// <summary>
        /// This follows the same by-ref VARIANT pattern as Get, taking start and end coordinates,
        /// and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(46)]
        int GetLine([In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);
        /// <summary>
        /// The Pitch default is a fixed hex constant baked into callers when omitted. ControlFlag
        /// has no default and must always be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
        void AssignMemory([In, MarshalAs(UnmanagedType.Struct)] object UserArray, [In] ImControlFlagConstants ControlFlag, [In] int Pitch = 0x10000000);
        /// <summary>
        /// This is the write counterpart of GetLine. The array is passed by value and an int is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        int PutLine([In, MarshalAs(UnmanagedType.Struct)] object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);
        /// <summary>
        /// Every parameter is optional. An argument-less call sends the constant ModificationType
        /// default and -1 for each offset and size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
        void Modified([In] int ModificationType = 0x10000000, [In] int OffsetX = -1, [In] int OffsetY = -1, [In] int SizeX = -1, [In] int SizeY = -1);
        /// <summary>
        /// The copy comes back as an IDispatch object. Casting it to IImage triggers QueryInterface
        /// on the new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Clone();
        /// <summary>
        /// All nine parameters are required, including both bands, so no argument can be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        void CopyRegion([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBandConstants SourceBand, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);
        /// <summary>
        /// The child comes back as an IDispatch object, like Clone, and must be cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateChildImage([In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);
        /// <summary>
        /// This is another IDispatch-marshaled object property with both accessors.
        /// </summary>
        [DispId(53)]
        object Calibration { [MethodImpl(MethodImplOptions.InternalCall), DispId(53), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(53), TypeLibFunc((short) 1024)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// This returns a typed interface wrapper, like LUT and ChildRegion, and has no setter.
        /// </summary>
        [DispId(54)]
        ImageCalibrationInfo CalibrationInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(54), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both accessors pass the value as an IDispatch pointer.
        /// </summary>
        [DispId(55)]
        object Picture { [MethodImpl(MethodImplOptions.InternalCall), DispId(55), TypeLibFunc((short) 1088)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(55), TypeLibFunc((short) 1088)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// This takes no arguments and returns nothing; any failure arrives as a COM exception
        /// through the wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(56)]
        void CopyToClipboard();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(57)]
        void PasteFromClipboard([In] bool AdjustImage = false);
        /// <summary>
        /// The text crosses as a BSTR in both directions.
        /// </summary>
        [DispId(58)]
        string ScriptText { [MethodImpl(MethodImplOptions.InternalCall), DispId(58), TypeLibFunc((short) 1088)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(58), TypeLibFunc((short) 1088)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This is read-only and returned as an IDispatch object.
        /// </summary>
        [DispId(59)]
        object Script { [MethodImpl(MethodImplOptions.InternalCall), DispId(59), TypeLibFunc((short) 1088)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// The parent window handle is declared as a 32-bit int. All four parameters are optional,
        /// with Reserved defaulting to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        void ShowPropertyPages([In] ImPropertyPagesConstants Pages = ImPropertyPagesConstants.imAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// This string property crosses as a BSTR in both directions, as do the two name properties
        /// after it.
        /// </summary>
        [DispId(61)]
        string OwnerSystemName { [MethodImpl(MethodImplOptions.InternalCall), DispId(61), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(61), TypeLibFunc((short) 4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(62)]
        string ParentImageName { [MethodImpl(MethodImplOptions.InternalCall), DispId(62), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(62), TypeLibFunc((short) 4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(63)]
        string CalibrationName { [MethodImpl(MethodImplOptions.InternalCall), DispId(63), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(63), TypeLibFunc((short) 4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Both accessors pass the value as a VARIANT, so the getter returns a boxed managed value
        /// whose type the caller must check.
        /// </summary>
        [DispId(64)]
        object Data { [MethodImpl(MethodImplOptions.InternalCall), DispId(64), TypeLibFunc((short) 1088)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(64), TypeLibFunc((short) 1088)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The source is an IDispatch object and BayerPattern is required; WhiteBalance defaults to
        /// ImWhiteBalanceConstants.imNotUsed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(65)]
        void Bayer([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBayerPatternConstants BayerPattern, [In] ImWhiteBalanceConstants WhiteBalance = ImWhiteBalanceConstants.imNotUsed);
        /// <summary>
        /// This is an indexed property written as two methods keyed by band. As with
        /// Name_Deprecated, the setter is declared first and shares DispId 66 with the getter
        /// below, so the two must stay adjacent in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(66), TypeLibFunc((short) 4)]
        void WhiteBalanceCoefficients([In] ImBandConstants Band, [In] float retval);
        /// <summary>
        /// This getter reads the coefficient for the given band.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(66), TypeLibFunc((short) 4)]
        float WhiteBalanceCoefficients([In] ImBandConstants Band);
        [DispId(67)]
        JPEG2000Algorithm JPEG2000Algorithm { [MethodImpl(MethodImplOptions.InternalCall), DispId(67), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The property name is passed as a BSTR string and the answer comes back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(68), TypeLibFunc((short) 64)]
        bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        [DispId(69)]
        bool ContentModifiedEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(69), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(69), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// This is read-only, while the related flag below has both accessors.
        /// </summary>
        [DispId(70)]
        int AllocationOverscanSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(70), TypeLibFunc((short) 4)] get; }
        [DispId(71)]
        bool AllocationOverscanEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(71), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(71), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// This follows the same keyed pattern as WhiteBalanceCoefficients: setter first, then
        /// getter, both under DispId 72.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(72), TypeLibFunc((short) 4)]
        void GammaCorrectionExponents([In] ImBandConstants Band, [In] float retval);
        /// <summary>
        /// This getter takes the band as its only argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(72), TypeLibFunc((short) 4)]
        float GammaCorrectionExponents([In] ImBandConstants Band);
        [DispId(73)]
        ImOnBoardMemoryLocationConstants OnBoardMemoryLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(73), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(73), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(74)]
        double MaximumPixelValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(74), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(74), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(75)]
        double MinimumPixelValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(75), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(75), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(76)]
        bool MappingToHostMemoryEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(76), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(76), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// Like HostAddress, this is a read-only 32-bit int.
        /// </summary>
        [DispId(77)]
        int RemoteHostAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(77), TypeLibFunc((short) 4)] get; }
        [DispId(78)]
        int RemotePhysicalAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(78), TypeLibFunc((short) 4)] get; }
        [DispId(79)]
        ImDemosaicingAlgorithmConstants DemosaicingAlgorithm { [MethodImpl(MethodImplOptions.InternalCall), DispId(79), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(79), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// The four region values are required, and the band, color and transfer mode that follow
        /// are optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        void ClearRegion([In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int Color = 0, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// C# requires optional parameters to follow required ones, so only the last three
        /// arguments here may be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(81)]
        void Compose([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int KeyingColor = 0, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// This has the same source-then-destination region layout as Compose, with only band and
        /// transfer mode optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(82)]
        void SwapBytes([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// This uses the by-ref VARIANT pattern of Get and GetLine, with a center, two radii and
        /// two angles all required, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(83)]
        int GetArc([In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int XCenter, [In] int YCenter, [In] int XRadius, [In] int YRadius, [In] int StartAngle, [In] int EndAngle);
        [DispId(84)]
        ImFPGAMemoryLocationConstants FPGAMemoryLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(84), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(84), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// This extends the region layout of CopyRegion with separate source and destination sizes
        /// and an optional Scale flag that defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(85)]
        void CopyRegionEx([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] bool Scale = false, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// This is read-only and declared after CopyRegionEx; slot position follows this
        /// declaration order, not the DispId value.
        /// </summary>
        [DispId(86)]
        int PitchPixel { [MethodImpl(MethodImplOptions.InternalCall), DispId(86), TypeLibFunc((short) 4)] get; }
        [DispId(87)]
        int AssociatedStream { [MethodImpl(MethodImplOptions.InternalCall), DispId(87), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(87), TypeLibFunc((short) 4)] [param: In] set; }
        [DispId(88)]
        ImFrameTypeConstants FrameType { [MethodImpl(MethodImplOptions.InternalCall), DispId(88), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// Band, AlphaBlendingValue and the IDispatch OverlayImage are all required; only the
        /// transfer mode may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(89)]
        void AlphaBlend([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band, [In] int AlphaBlendingValue, [In, MarshalAs(UnmanagedType.IDispatch)] object OverlayImage, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// Both accessors marshal the value as an IDispatch pointer.
        /// </summary>
        [DispId(90)]
        object AssociatedAudioBuffer { [MethodImpl(MethodImplOptions.InternalCall), DispId(90), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(90), TypeLibFunc((short) 1024)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [DispId(91)]
        int BayerBitShift { [MethodImpl(MethodImplOptions.InternalCall), DispId(91), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(91), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// The file name is required here, unlike in Load and Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(92)]
        void LoadLUT([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// This is the only member with a negative DispId; OLE reserves negative DISPIDs for
        /// standard members, so late-bound hosts can find it by that fixed number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }
}
