/*
 * Declares the managed COM views of an edge finder component, so .NET code can drive it through
 * interop; no member here has a body, and each call crosses into native code through the runtime's
 * COM layer. Callers work mainly through IEdgeFinderControl, which holds settings, runs Calculate
 * and returns sub-objects. The file also declares interfaces for results, edgels, vertices,
 * sorting keys, source points and neighbors. The collection interfaces share one shape: a default
 * Item at dispatch id 0 and an enumerator at id -4, so foreach works over native collections. Each
 * Guid ties an interface to its COM identity, and declaration order fixes slot order, so neither
 * can be changed without breaking calls.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.EdgeFinder
{
	/// <summary>Interface <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeFinderControl"/>.</summary>
	[GuidAttribute("94EDE021-3A7B-4CBE-A8E2-8288A4302FDC")]
	[ComImport]
	[TypeLibType(4176)]
	public interface IEdgeFinderControl : Matrox.ActiveMIL.EdgeFinder.IEdgeFinder
	{
		/// <summary>
		/// Members are redeclared with new because the runtime builds an imported interface's slots
		/// only from its own declarations, so every inherited member is repeated here in order;
		/// moving or dropping one shifts the slots that early-bound calls use.
		/// </summary>
		[DispId(1)]
		new int MilID { [DispId(1), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Two declarations share dispatch id 2: this one takes a string and the next returns one,
		/// giving a write and a read over the same dispatched member.
		/// </summary>
		[DispId(2)]
		[TypeLibFunc(1088)]
		new void  Name_Deprecated(string retval);

		[DispId(2)]
		[TypeLibFunc(1088)]
		new string Name_Deprecated();

		/// <summary>
		/// Bindable accessors, like most properties here, flag change notification in the type
		/// library; there is no managed backing field, so each get and set is a call into the
		/// native object.
		/// </summary>
		[DispId(3)]
		new bool AutomaticAllocation { [DispId(3), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		[DispId(4)]
		new bool PropertyValidation { [DispId(4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		[DispId(5)]
		new bool IsAllocated { [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Marshaled as IDispatch in both directions, so the object assigned must expose an
		/// automation interface, such as another COM object.
		/// </summary>
		[DispId(6)]
		new object OwnerSystem { [DispId(6), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get; [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

		/// <summary>
		/// BSTR marshaling converts the string on every get and set, so each get yields a new
		/// managed string rather than a cached one.
		/// </summary>
		[DispId(7)]
		new string OwnerSystemName { [DispId(7), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// Same IDispatch marshaling as OwnerSystem; the compiler cannot check what kind of object
		/// is assigned.
		/// </summary>
		[DispId(8)]
		new object Image { [DispId(8), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get; [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

		[DispId(9)]
		new string ImageName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(9)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get; [TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// Returned as an interface pointer that the runtime wraps in a managed object of type
		/// EdgeResults; there is no setter.
		/// </summary>
		[DispId(10)]
		new EdgeResults Results { [DispId(10), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		/// <summary>
		/// Allocate and Free are not PreserveSig, so a failure HRESULT from the native side
		/// surfaces as a COMException.
		/// </summary>
		[DispId(11)]
		new void  Allocate();

		[DispId(12)]
		new void  Free();

		/// <summary>
		/// Inquire returns a VARIANT boxed as object, so the caller must cast or convert it
		/// according to the constant passed; Control takes its value the same untyped way.
		/// </summary>
		[DispId(13)]
		new object Inquire(Matrox.ActiveMIL.EdgeFinder.EdgeInquireAndControlConstants ParamToInquire);

		[DispId(14)]
		new void  Control(Matrox.ActiveMIL.EdgeFinder.EdgeInquireAndControlConstants ControlType, object  ControlValue);

		/// <summary>
		/// Called from C# with no argument, ModificationType is 268435456; the same literal is the
		/// default for SaveStream's Version and for IEdgeResults.Get's IndexOrLabelValue.
		/// </summary>
		[DispId(15)]
		new void  Modified(int ModificationType = 268435456);

		/// <summary>
		/// Flagged hidden and non-browsable in the type library, which keeps it out of browsers and
		/// property lists but does not stop managed code from calling it.
		/// </summary>
		[DispId(16)]
		new string ScriptText { [DispId(16), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get; [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(17)]
		new object Script { [DispId(17), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get; }

		/// <summary>
		/// The C# compiler inserts these defaults at the call site, so ShowPropertyPages() passes
		/// edgeAllPropertyPages, an empty caption, a parent handle of 0 and Reserved true.
		/// </summary>
		[DispId(18)]
		new void  ShowPropertyPages(Matrox.ActiveMIL.EdgeFinder.EdgePropertyPagesConstants Pages = Matrox.ActiveMIL.EdgeFinder.EdgePropertyPagesConstants.edgeAllPropertyPages, string Caption = "", int hWndParent = 0, bool Reserved = true);

		/// <summary>
		/// The property is named by a string, so a misspelled name is not caught at compile time.
		/// </summary>
		[DispId(19)]
		[TypeLibFunc(64)]
		new bool CanChangePropertyNow(string PropertyName);

		/// <summary>
		/// The Optional flag on the setter's value only marks it in metadata; C# property
		/// assignment always supplies a value.
		/// </summary>
		[DispId(20)]
		new EdgeTypeConstants EdgeType { [TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; [DispId(20), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In, Optional] set; }

		/// <summary>
		/// Dispatch ids from here are written in hex but continue the decimal sequence: 0x15 is 21,
		/// following EdgeType at 20.
		/// </summary>
		[DispId(0x15)]
		new EdgeMagnitudeTypeConstants MagnitudeType { [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x15), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		[DispId(0x16)]
		new bool ChainAllNeighbors { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		[DispId(0x17)]
		new EdgeAccuracyConstants Accuracy { [TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] get; [DispId(0x17), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		[DispId(0x18)]
		new EdgeForegroundValueConstants ForegroundValue { [DispId(0x18), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(0x18)] [param: In] set; }

		[DispId(0x19)]
		new bool FloatMode { [TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In] set; }

		/// <summary>
		/// This and the other getter-only object properties below have no setter, so managed code
		/// cannot replace the sub-object, only work with the one returned.
		/// </summary>
		[DispId(0x1a)]
		new EdgeThreshold Threshold { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1a)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		[DispId(0x1b)]
		new EdgeExtractionFilter ExtractionFilter { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		[DispId(0x1c)]
		new EdgeFeatureList FeatureList { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		[DispId(0x1d)]
		new EdgeDerivativeImage SourceDerivativeImages { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		/// <summary>
		/// Calculate is at decimal 30, which equals 0x1e, so it sits between SourceDerivativeImages
		/// at 0x1d and FillGapParameters at 0x1f.
		/// </summary>
		[DispId(30)]
		new void  Calculate();

		[DispId(0x1f)]
		new EdgeFillGapParameters FillGapParameters { [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		[DispId(0x20)]
		new EdgeDrawingParameters DrawingParameters { [DispId(0x20), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		/// <summary>
		/// Called with no arguments this passes Index 1 and Cumulative true.
		/// </summary>
		[DispId(33)]
		new void  ApplyFilter(int Index = 1, bool Cumulative = true);

		[DispId(0x22)]
		new EdgeFilters Filters { [DispId(0x22), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		[DispId(0x23)]
		new EdgeChainApproximationConstants ChainApproximation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23), TypeLibFunc(TypeLibFuncFlags.FBindable)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In] set; }

		[DispId(0x24)]
		new EdgeImageFeature ImageFeature { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		[DispId(0x25)]
		new EdgeSortingKeys SortingKeys { [DispId(0x25), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		/// <summary>
		/// The mask image crosses as an IDispatch pointer; MaskSizeX and MaskSizeY below are
		/// read-only.
		/// </summary>
		[DispId(38)]
		new void  Mask([MarshalAs(UnmanagedType.IDispatch)] object  MaskImage);

		[DispId(0x27)]
		new int MaskSizeX { [DispId(0x27), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(40)]
		new int MaskSizeY { [TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(40)] get; }

		[DispId(0x29)]
		new int NumberOfFeretAngles { [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In] set; }

		[DispId(42)]
		new void  CalculateFromResult();

		/// <summary>
		/// The file name is passed as a plain string; a failure HRESULT from Load or Save comes
		/// back as an exception.
		/// </summary>
		[DispId(43)]
		new void  Load(string FileName);

		[DispId(44)]
		new void  Save(string FileName);

		[DispId(0x2d)]
		new double ApproximationTolerance { [DispId(0x2d), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x2d), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		/// <summary>
		/// One IDispatch parameter accepts either an image or a graphic context, so the compiler
		/// cannot tell which kind was passed.
		/// </summary>
		[DispId(46)]
		new void  Draw([MarshalAs(UnmanagedType.IDispatch)] object  ImageOrGraphicContext, Matrox.ActiveMIL.EdgeFinder.EdgeGeneralDrawOperationConstants Operation);

		[DispId(0x2f)]
		new bool ModelFinderCompatible { [DispId(0x2f), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In] set; }

		[DispId(0x30)]
		new EdgeDetailLevelConstants DetailLevel { [DispId(0x30), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		[DispId(0x31)]
		new double TimeOut { [DispId(0x31), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] [param: In] set; }

		[DispId(50)]
		new EdgeNearestNeighbors NearestNeighbors { [DispId(50), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		/// <summary>
		/// One by-reference VARIANT carries either a byte array or a file name; because it is ref,
		/// the caller must pass an assignable variable, and the native side can replace its value.
		/// </summary>
		[DispId(51)]
		new void  LoadStream(ref object  ArrayOfBytesOrFileName, Matrox.ActiveMIL.EdgeFinder.EdgeStreamTypeConstants StreamType);

		/// <summary>
		/// Unlike SaveStream's Version, this Version has no default, so callers must pass one.
		/// </summary>
		[DispId(52)]
		[TypeLibFunc(4)]
		new int StreamSize(double Version);

		/// <summary>
		/// The same by-reference VARIANT is used for output, so after the call the variable holds
		/// whatever the native side placed there. Omitting Version passes 268435456.
		/// </summary>
		[DispId(53)]
		new void  SaveStream(ref object  ArrayOfBytesOrFileName, Matrox.ActiveMIL.EdgeFinder.EdgeStreamTypeConstants StreamType, double Version = 268435456);

		/// <summary>
		/// Read-only, so managed code can observe the count but not reset it.
		/// </summary>
		[DispId(0x36)]
		new int ModificationCount { [DispId(0x36), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x37)]
		new double ExtractionScale { [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)] get; [DispId(0x37), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		/// <summary>
		/// All five arrays travel as untyped VARIANTs, so the compiler checks neither their element
		/// types nor whether their lengths match.
		/// </summary>
		[DispId(56)]
		new void  PutEdgeResults(object  UserChainIndexArray, object  UserXArray, object  UserYArray, object  UserAngleArray, object  UserMagnitudeArray);

		/// <summary>
		/// Dispatch id -552 is the standard OLE control id for an About box; it comes last because
		/// slot order follows declaration order, not id value.
		/// </summary>
		[DispId(-552)]
		new void  AboutBox();
	}

	/// <summary>Interface <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeFinderEvents"/>.</summary>
	[GuidAttribute("3AC9027D-C4E9-4113-865E-0E543BE62C3B")]
	[ComImport]
	[TypeLibType(4096)]
	[InterfaceType(2)]
	public interface IEdgeFinderEvents
	{
		/// <summary>
		/// PreserveSig keeps the native signature as declared, so this event method does not turn
		/// an HRESULT into an exception; the delegate below has the same parameterless void shape,
		/// so a handler for this event must match it.
		/// </summary>
		[MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(100)]
		void  ResultsModified();
	}

	/// <summary>Delegate <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeFinderEvents_ResultsModifiedEventHandler"/>.</summary>
	[ComVisible(false)]
	public delegate void IEdgeFinderEvents_ResultsModifiedEventHandler();

	/// <summary>Interface <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeNearestNeighbors"/>.</summary>
	[GuidAttribute("4FF2D33E-634C-4AE1-8467-D1F9DA56F87B")]
	[ComImport]
	[TypeLibType(4160)]
	public interface IEdgeNearestNeighbors
	{
		[DispId(13)]
		void  GetNeighbors();

		/// <summary>
		/// The three source arrays go in by value; the four neighbor arrays are ref, so the native
		/// side can hand filled arrays back in those variables.
		/// </summary>
		[DispId(14)]
		void  GetNeighborsInUserArrays(object  SourceXArray, object  SourceYArray, object  SourceAngleArray, ref object  NeighborXArray, ref object  NeighborYArray, ref object  NeighborIndexArray, ref object  NeighborLabelArray);
	}

	/// <summary>Interface <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeResultEdgels"/>.</summary>
	[GuidAttribute("CB0F335C-7219-4B34-9AA6-27851821024B")]
	[ComImport]
	[TypeLibType(4160)]
	[DefaultMemberAttribute("Item")]
	public interface IEdgeResultEdgels : System.Collections.IEnumerable
	{
		/// <summary>
		/// Item sits at dispatch id 0, the default-member id, matching
		/// DefaultMemberAttribute("Item"); because it is a method, C# calls Item(i) rather than an
		/// indexer, while languages that honor default members can omit the name.
		/// </summary>
		[DispId(0)]
		Matrox.ActiveMIL.EdgeFinder.EdgeResultEdgel Item(int Index);

		/// <summary>
		/// Dispatch id -4 is the standard new-enumerator id; the custom marshaler turns the native
		/// enumerator into an IEnumerator so foreach works, and new replaces
		/// IEnumerable.GetEnumerator so this marshaling applies.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>Interface <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeResultVertices"/>.</summary>
	[GuidAttribute("3FAA61AC-828D-43C9-99C6-5A80A7C23281")]
	[ComImport]
	[TypeLibType(4160)]
	[DefaultMemberAttribute("Item")]
	public interface IEdgeResultVertices : System.Collections.IEnumerable
	{
		/// <summary>
		/// Same collection pattern as the edgels: default Item at id 0 and enumerator at id -4.
		/// </summary>
		[DispId(0)]
		Matrox.ActiveMIL.EdgeFinder.EdgeResultVertex Item(int Index);

		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>Interface <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeResult"/>.</summary>
	[GuidAttribute("4652AAF8-8DA0-4B98-9AAF-1D7C2FA5E554")]
	[ComImport]
	[TypeLibType(4160)]
	public interface IEdgeResult
	{
		/// <summary>
		/// This Draw takes EdgeDrawOperationConstants, while the control's Draw takes
		/// EdgeGeneralDrawOperationConstants, so operation values are not interchangeable between
		/// them at compile time.
		/// </summary>
		[DispId(24)]
		void  Draw([MarshalAs(UnmanagedType.IDispatch)] object  ImageOrGraphicContext, Matrox.ActiveMIL.EdgeFinder.EdgeDrawOperationConstants Operation);
	}

	/// <summary>Interface <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeResults"/>.</summary>
	[GuidAttribute("DFF26C9B-C427-4322-A69D-227CB4A7E599")]
	[ComImport]
	[TypeLibType(4160)]
	[DefaultMemberAttribute("Item")]
	public interface IEdgeResults : System.Collections.IEnumerable
	{
		/// <summary>
		/// Item selects by position; ItemAtLabel below is the separate lookup by label value.
		/// </summary>
		[DispId(0)]
		Matrox.ActiveMIL.EdgeFinder.EdgeResult Item(int Index);

		/// <summary>
		/// A two-argument call passes edgeIncludedEdges as the criterion.
		/// </summary>
		[DispId(5)]
		void  Draw([MarshalAs(UnmanagedType.IDispatch)] object  ImageOrGraphicContext, Matrox.ActiveMIL.EdgeFinder.EdgeDrawOperationConstants Operation, Matrox.ActiveMIL.EdgeFinder.EdgeCriterionConstants Criterion = Matrox.ActiveMIL.EdgeFinder.EdgeCriterionConstants.edgeIncludedEdges);

		[DispId(13)]
		Matrox.ActiveMIL.EdgeFinder.EdgeResult ItemAtLabel(int LabelValue);

		[DispId(14)]
		void  Save(string FileName, Matrox.ActiveMIL.EdgeFinder.EdgeSaveConstants ItemToSave, Matrox.ActiveMIL.EdgeFinder.EdgeFileTypeConstants FileType);

		/// <summary>
		/// UserArray is ref, so the filled array returns in that variable; omitting
		/// IndexOrLabelValue passes 268435456.
		/// </summary>
		[DispId(15)]
		void  Get(Matrox.ActiveMIL.EdgeFinder.EdgeResultTypeConstants ResultType, ref object  UserArray, int IndexOrLabelValue = 268435456);

		/// <summary>
		/// Both selector arrays go in by value, and only UserArray is ref, so it alone carries data
		/// back.
		/// </summary>
		[DispId(20)]
		void  GetMultiple(object  ResultIndexOrLabelArray, object  ResultTypeArray, ref object  UserArray);

		/// <summary>
		/// Returns one double for the chosen statistic over the chosen result type.
		/// </summary>
		[DispId(22)]
		double CalculateStat(Matrox.ActiveMIL.EdgeFinder.EdgeStatTypeConstants StatType, Matrox.ActiveMIL.EdgeFinder.EdgeResultTypeConstants ResultType);

		/// <summary>
		/// ChainTypeToStream and Version both have defaults, so SaveStream(ref v, type) is a valid
		/// call, while StreamSize below needs both passed.
		/// </summary>
		[DispId(23)]
		void  SaveStream(ref object  ArrayOfBytesOrFileName, Matrox.ActiveMIL.EdgeFinder.EdgeStreamTypeConstants StreamType, Matrox.ActiveMIL.EdgeFinder.EdgeChainTypeConstants ChainTypeToStream = Matrox.ActiveMIL.EdgeFinder.EdgeChainTypeConstants.edgeStreamDefault, double Version = 268435456);

		[DispId(24)]
		[TypeLibFunc(4)]
		int StreamSize(Matrox.ActiveMIL.EdgeFinder.EdgeChainTypeConstants ChainTypeToStream, double Version);

		/// <summary>
		/// Same enumerator marshaling as the other collections.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>Interface <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeSortingKeys"/>.</summary>
	[GuidAttribute("348FA940-CF6C-4BE9-8B69-E446F5980692")]
	[ComImport]
	[TypeLibType(4160)]
	[DefaultMemberAttribute("Item")]
	public interface IEdgeSortingKeys : System.Collections.IEnumerable
	{
		[DispId(0)]
		Matrox.ActiveMIL.EdgeFinder.EdgeSortingKey Item(int Index);

		/// <summary>
		/// With no arguments Add passes edgeLabelValue, edgeIncreasing and edgePriority1, and
		/// returns the int the native side produces.
		/// </summary>
		[DispId(1)]
		int Add(Matrox.ActiveMIL.EdgeFinder.EdgeFeatureConstants Feature = Matrox.ActiveMIL.EdgeFinder.EdgeFeatureConstants.edgeLabelValue, Matrox.ActiveMIL.EdgeFinder.EdgeOrderingConstants Ordering = Matrox.ActiveMIL.EdgeFinder.EdgeOrderingConstants.edgeIncreasing, Matrox.ActiveMIL.EdgeFinder.EdgePriorityConstants Priority = Matrox.ActiveMIL.EdgeFinder.EdgePriorityConstants.edgePriority1);

		[DispId(2)]
		void  Remove(int Index);

		/// <summary>
		/// IncreasePriority and DecreasePriority each take a key index and return an int from the
		/// native side.
		/// </summary>
		[DispId(4)]
		int IncreasePriority(int Index);

		[DispId(5)]
		int DecreasePriority(int Index);

		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>Interface <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeSourcePointNeighbors"/>.</summary>
	[GuidAttribute("E170D104-BEA3-43A1-AAA3-C91164634D19")]
	[ComImport]
	[TypeLibType(4160)]
	[DefaultMemberAttribute("Item")]
	public interface IEdgeSourcePointNeighbors : System.Collections.IEnumerable
	{
		[DispId(0)]
		Matrox.ActiveMIL.EdgeFinder.EdgeSourcePointNeighbor Item(int Index);

		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>Interface <see cref="Matrox.ActiveMIL.EdgeFinder.IEdgeSourcePoints"/>.</summary>
	[GuidAttribute("0A691F0A-F5FD-4DC2-8C3B-DF50E36937D8")]
	[ComImport]
	[TypeLibType(4160)]
	[DefaultMemberAttribute("Item")]
	public interface IEdgeSourcePoints : System.Collections.IEnumerable
	{
		[DispId(0)]
		Matrox.ActiveMIL.EdgeFinder.EdgeSourcePoint Item(int Index);

		/// <summary>
		/// Each coordinate defaults to 0.0, so Add() passes X 0, Y 0 and Angle 0.
		/// </summary>
		[DispId(2)]
		int Add(double X = 0d, double Y = 0d, double Angle = 0d);

		/// <summary>
		/// The three arrays go in as VARIANTs by value with no defaults, so all three must be
		/// supplied.
		/// </summary>
		[DispId(3)]
		int AddMultiple(object  XArray, object  YArray, object  AngleArray);

		[DispId(4)]
		void  Remove(int Index);

		/// <summary>
		/// Same enumerator marshaling as the other collections.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
}
