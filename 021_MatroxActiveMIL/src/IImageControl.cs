/*
 * Declares the dual COM interface through which managed code drives an image object. Its get/put
 * properties set size, depth, data type, band layout and memory placement. Its methods allocate
 * and free the buffer, load and save files, clear, copy, compose and blend regions, and move pixel
 * data to and from user arrays. No logic lives here: every member is forwarded by the runtime's
 * COM interop to the component. Arrays and loose values cross as VARIANTs, strings as BSTRs and
 * related objects as IDispatch pointers, so results often need a cast or conversion.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL
{
	/// <summary>
	/// The flags mark the interface as dual and hidden in type-library browsers. The Guid is its
	/// interface ID, and it must match the component's for a cast from the runtime-callable wrapper
	/// to succeed. ComImport interfaces are laid out by declaration order, so each member maps to a
	/// vtable slot after the IDispatch methods. Inserting, removing or reordering members,
	/// including the paired get/put methods, shifts every later slot and calls the wrong native
	/// function.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	[Guid("B6AD39D7-75EF-4E93-BAEA-63A0ED163B7B")]
	[ComImport]
	public interface IImageControl : IImage
	{
		/// <summary>
		/// Numeric TypeLibFunc values are TypeLibFuncFlags: 4 is FBindable, 1024 is FNonBrowsable
		/// and 1088 is FNonBrowsable plus FHidden. They only describe the member to tools. The
		/// DispId on a property and on both its accessors must stay equal, since late-bound callers
		/// reach the get and the put through that one id.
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
		/// This method and the next share DispId 8 and form the put and get halves of one dispatch
		/// member, written as two methods. The argument named retval here is the value being set.
		/// Both are hidden and non-browsable, and each takes its own vtable slot in this order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[DispId(8)]
		void Name_Deprecated([In][MarshalAs(UnmanagedType.BStr)] string retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[DispId(8)]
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
		/// MilID, like IsAllocated, the address and pitch properties and ModificationCount below,
		/// has only a getter: there is no put slot, so assigning it does not compile.
		/// </summary>
		[DispId(14)]
		int MilID { [MethodImpl(MethodImplOptions.InternalCall), DispId(14), TypeLibFunc((short) 4)] get; }

		[DispId(15)]
		int NumberOfBands { [MethodImpl(MethodImplOptions.InternalCall), DispId(15), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15), TypeLibFunc((short) 4)] [param: In] set; }

		[DispId(16)]
		bool PropertyValidation { [MethodImpl(MethodImplOptions.InternalCall), DispId(16), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(16), TypeLibFunc((short) 4)] [param: In] set; }

		[DispId(17)]
		bool ModifiedEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(17), TypeLibFunc((short) 1088)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(17), TypeLibFunc((short) 1088)] [param: In] set; }

		[DispId(18)]
		bool IsAllocated { [MethodImpl(MethodImplOptions.InternalCall), DispId(18), TypeLibFunc((short) 4)] get; }

		[DispId(19)]
		int HostAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(19), TypeLibFunc((short) 4)] get; }

		[DispId(20)]
		int PhysicalAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(20), TypeLibFunc((short) 4)] get; }

		[DispId(21)]
		int PitchByte { [MethodImpl(MethodImplOptions.InternalCall), DispId(21), TypeLibFunc((short) 4)] get; }

		[DispId(22)]
		int DataSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(22), TypeLibFunc((short) 4)] get; }

		[DispId(23)]
		ImCompressionTypeConstants CompressionType { [MethodImpl(MethodImplOptions.InternalCall), DispId(23), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(23), TypeLibFunc((short) 4)] [param: In] set; }

		[DispId(24)]
		int ModificationCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(24), TypeLibFunc((short) 4)] get; }

		[DispId(25)]
		bool LUTEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(25), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(25), TypeLibFunc((short) 4)] [param: In] set; }

		/// <summary>
		/// The LUT is returned as an interface pointer and wrapped by the runtime in the LUT type,
		/// whereas the object-typed properties below come back as plain IDispatch references.
		/// </summary>
		[DispId(26)]
		LUT LUT { [MethodImpl(MethodImplOptions.InternalCall), DispId(26), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Object-typed properties cross as IDispatch. On set, the assigned object is marshalled as
		/// an IDispatch pointer, so it has to be able to supply one. On get, the caller receives an
		/// untyped reference and must cast it to the interface it expects.
		/// </summary>
		[DispId(27)]
		object OwnerSystem { [MethodImpl(MethodImplOptions.InternalCall), DispId(27), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(27), TypeLibFunc((short) 1024)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

		[DispId(28)]
		object ParentImage { [MethodImpl(MethodImplOptions.InternalCall), DispId(28), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(28), TypeLibFunc((short) 1024)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

		[DispId(29)]
		ChildRegion ChildRegion { [MethodImpl(MethodImplOptions.InternalCall), DispId(29), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(30)]
		JPEGAlgorithm JPEGAlgorithm { [MethodImpl(MethodImplOptions.InternalCall), DispId(30), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		int FileInquire([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] ImParameterConstants ParamToInquire);

		/// <summary>
		/// The result is a VARIANT unboxed into a .NET object, so its runtime type follows whatever
		/// the component stores for the requested parameter; check or convert it before use instead
		/// of casting blindly to one type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] ImInquireAndControlConstants ParamToInquire);

		/// <summary>
		/// Optional parameter defaults in this interface are copied into each caller's compiled
		/// code, so changing one here affects only callers built afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		void Allocate();

		/// <summary>
		/// ControlValue travels as a VARIANT, so a boxed number, string or array is converted by
		/// the standard VARIANT rules; which value type each ControlType accepts is decided by the
		/// component.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		void Control([In] ImInquireAndControlConstants ControlType, [In][MarshalAs(UnmanagedType.Struct)] object ControlValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		void Clear([In] int Color = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		void Free();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		void CopyClip([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int OffsetX, [In] int OffsetY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		void CopyConditional([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In][MarshalAs(UnmanagedType.IDispatch)] object ConditionImage, [In] ImConditionConstants Condition, [In] double ConditionValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		void CopyMask([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int MaskValue);

		/// <summary>
		/// Hidden in the type library, which only keeps it out of browsers; managed code can still
		/// call it through this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(41)]
		int CreateWithExternMilID([In] int ExternMilID, [In][MarshalAs(UnmanagedType.BStr)] string ExternName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName = "", [In] bool AdjustImage = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(43)]
		void Copy([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBandConstants Band = ImBandConstants.imAllBands);

		/// <summary>
		/// UserArray is an in/out VARIANT passed by reference. The marshaller sends the caller's
		/// array in and writes the returned VARIANT back into the same variable, so afterwards the
		/// variable may hold a different array object. The optional region arguments default to
		/// offset 0,0 and size -1,-1, values that the component interprets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(44)]
		void Get([In][Out][MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] ImFormatConstants Format = ImFormatConstants.imPlanar, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int OffsetX = 0, [In] int OffsetY = 0, [In] int SizeX = -1, [In] int SizeY = -1);

		/// <summary>
		/// Unlike Get, UserArray is passed by value here, so no replacement array can be written
		/// back into the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(45)]
		void Put([In][MarshalAs(UnmanagedType.Struct)] object UserArray, [In] ImFormatConstants Format = ImFormatConstants.imPlanar, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int OffsetX = 0, [In] int OffsetY = 0, [In] int SizeX = -1, [In] int SizeY = -1);

		/// <summary>
		/// GetLine returns an int alongside the in/out array, which may be replaced as in Get;
		/// PutLine below mirrors it with the array passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		int GetLine([In][Out][MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);

		/// <summary>
		/// Pitch here and ModificationType in Modified default to the same large constant; because
		/// defaults are compiled into callers, that exact value is sent whenever the argument is
		/// omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		void AssignMemory([In][MarshalAs(UnmanagedType.Struct)] object UserArray, [In] ImControlFlagConstants ControlFlag, [In] int Pitch = 268435456);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(48)]
		int PutLine([In][MarshalAs(UnmanagedType.Struct)] object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(49)]
		void Modified([In] int ModificationType = 268435456, [In] int OffsetX = -1, [In] int OffsetY = -1, [In] int SizeX = -1, [In] int SizeY = -1);

		/// <summary>
		/// Clone and CreateChildImage return IDispatch references, so the caller casts the result.
		/// Casting to a typed interface performs a QueryInterface, which throws
		/// InvalidCastException if the object lacks that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		void CopyRegion([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBandConstants SourceBand, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateChildImage([In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);

		[DispId(53)]
		object Calibration { [MethodImpl(MethodImplOptions.InternalCall), DispId(53), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(53), TypeLibFunc((short) 1024)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

		[DispId(54)]
		ImageCalibrationInfo CalibrationInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(54), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(55)]
		object Picture { [MethodImpl(MethodImplOptions.InternalCall), DispId(55), TypeLibFunc((short) 1088)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(55), TypeLibFunc((short) 1088)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		void CopyToClipboard();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(57)]
		void PasteFromClipboard([In] bool AdjustImage = false);

		[DispId(58)]
		string ScriptText { [MethodImpl(MethodImplOptions.InternalCall), DispId(58), TypeLibFunc((short) 1088)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(58), TypeLibFunc((short) 1088)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(59)]
		object Script { [MethodImpl(MethodImplOptions.InternalCall), DispId(59), TypeLibFunc((short) 1088)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		/// <summary>
		/// All four parameters are optional, and named arguments let a caller set Caption or
		/// hWndParent without repeating the earlier defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(60)]
		void ShowPropertyPages([In] ImPropertyPagesConstants Pages = ImPropertyPagesConstants.imAllPropertyPages, [In][MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

		[DispId(61)]
		string OwnerSystemName { [MethodImpl(MethodImplOptions.InternalCall), DispId(61), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(61), TypeLibFunc((short) 4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(62)]
		string ParentImageName { [MethodImpl(MethodImplOptions.InternalCall), DispId(62), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(62), TypeLibFunc((short) 4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(63)]
		string CalibrationName { [MethodImpl(MethodImplOptions.InternalCall), DispId(63), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(63), TypeLibFunc((short) 4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(64)]
		object Data { [MethodImpl(MethodImplOptions.InternalCall), DispId(64), TypeLibFunc((short) 1088)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(64), TypeLibFunc((short) 1088)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(65)]
		void Bayer([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBayerPatternConstants BayerPattern, [In] ImWhiteBalanceConstants WhiteBalance = ImWhiteBalanceConstants.imNotUsed);

		/// <summary>
		/// This method and the next share DispId 66 and act as a per-band indexed property. The
		/// setter takes the band followed by the value named retval, and the getter takes only the
		/// band. For example, WhiteBalanceCoefficients(b, 1.5f) and WhiteBalanceCoefficients(b)
		/// both address the same dispatch member for band b, one as put and one as get.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(66)]
		void WhiteBalanceCoefficients([In] ImBandConstants Band, [In] float retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(66)]
		float WhiteBalanceCoefficients([In] ImBandConstants Band);

		[DispId(67)]
		JPEG2000Algorithm JPEG2000Algorithm { [MethodImpl(MethodImplOptions.InternalCall), DispId(67), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(68)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		bool CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);

		[DispId(69)]
		bool ContentModifiedEvent { [MethodImpl(MethodImplOptions.InternalCall), DispId(69), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(69), TypeLibFunc((short) 4)] [param: In] set; }

		[DispId(70)]
		int AllocationOverscanSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(70), TypeLibFunc((short) 4)] get; }

		[DispId(71)]
		bool AllocationOverscanEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(71), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(71), TypeLibFunc((short) 4)] [param: In] set; }

		/// <summary>
		/// The same put/get pairing as WhiteBalanceCoefficients, under DispId 72, indexed by band.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(72)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		void GammaCorrectionExponents([In] ImBandConstants Band, [In] float retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(72)]
		float GammaCorrectionExponents([In] ImBandConstants Band);

		[DispId(73)]
		ImOnBoardMemoryLocationConstants OnBoardMemoryLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(73), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(73), TypeLibFunc((short) 4)] [param: In] set; }

		[DispId(74)]
		double MaximumPixelValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(74), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(74), TypeLibFunc((short) 4)] [param: In] set; }

		[DispId(75)]
		double MinimumPixelValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(75), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(75), TypeLibFunc((short) 4)] [param: In] set; }

		[DispId(76)]
		bool MappingToHostMemoryEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(76), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(76), TypeLibFunc((short) 4)] [param: In] set; }

		[DispId(77)]
		int RemoteHostAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(77), TypeLibFunc((short) 4)] get; }

		[DispId(78)]
		int RemotePhysicalAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(78), TypeLibFunc((short) 4)] get; }

		[DispId(79)]
		ImDemosaicingAlgorithmConstants DemosaicingAlgorithm { [MethodImpl(MethodImplOptions.InternalCall), DispId(79), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(79), TypeLibFunc((short) 4)] [param: In] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(80)]
		void ClearRegion([In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int Color = 0, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);

		/// <summary>
		/// Compose, SwapBytes, CopyRegionEx and AlphaBlend share one argument layout: source
		/// offset, source size and source band, then destination offset, destination size and
		/// destination band, with TransferMode last. Arguments are positional, so swapping two
		/// same-typed ints, such as an offset with a size, compiles but sends the wrong region.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		void Compose([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] int KeyingColor = 0, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(82)]
		void SwapBytes([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);

		/// <summary>
		/// Like GetLine, GetArc fills an in/out VARIANT array and returns an int; the centre, radii
		/// and angles are plain ints, so no fractional values can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(83)]
		int GetArc([In][Out][MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int XCenter, [In] int YCenter, [In] int XRadius, [In] int YRadius, [In] int StartAngle, [In] int EndAngle);

		[DispId(84)]
		ImFPGAMemoryLocationConstants FPGAMemoryLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(84), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(84), TypeLibFunc((short) 4)] [param: In] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(85)]
		void CopyRegionEx([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band = ImBandConstants.imAllBands, [In] bool Scale = false, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);

		[DispId(86)]
		int PitchPixel { [MethodImpl(MethodImplOptions.InternalCall), DispId(86), TypeLibFunc((short) 4)] get; }

		[DispId(87)]
		int AssociatedStream { [MethodImpl(MethodImplOptions.InternalCall), DispId(87), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(87), TypeLibFunc((short) 4)] [param: In] set; }

		[DispId(88)]
		ImFrameTypeConstants FrameType { [MethodImpl(MethodImplOptions.InternalCall), DispId(88), TypeLibFunc((short) 4)] get; }

		/// <summary>
		/// Here Band, AlphaBlendingValue and OverlayImage are required, because C# allows optional
		/// parameters only at the end of the list and OverlayImage has no default; only
		/// TransferMode may be omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(89)]
		void AlphaBlend([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band, [In] int AlphaBlendingValue, [In][MarshalAs(UnmanagedType.IDispatch)] object OverlayImage, [In] ImTransferModeConstants TransferMode = ImTransferModeConstants.imOptimalMode);

		[DispId(90)]
		object AssociatedAudioBuffer { [MethodImpl(MethodImplOptions.InternalCall), DispId(90), TypeLibFunc((short) 1024)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(90), TypeLibFunc((short) 1024)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

		[DispId(91)]
		int BayerBitShift { [MethodImpl(MethodImplOptions.InternalCall), DispId(91), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(91), TypeLibFunc((short) 4)] [param: In] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(92)]
		void LoadLUT([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// -552 is the standard DISPID_ABOUTBOX that ActiveX containers use to show a control's
		/// about dialog; the negative id must stay as it is for them to find it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
	}
}
