/*
 * Exposes a COM blob-analysis control to managed code as a runtime-callable wrapper. Every member
 * is extern with an InternalCall body, so the runtime forwards each call to the underlying COM
 * object instead of running managed code. The public virtual methods carry DispId values and form
 * the surface callable on a class-typed reference. The explicit implementations of IBlobAnalysis
 * and IBlobAnalysisControl serve interface-typed references. Each property is declared twice, once
 * per interface, because an explicit implementation binds to exactly one interface; arguments
 * cross as BSTR, VARIANT or IDispatch/interface pointers, as each MarshalAs attribute states.
 */
namespace Matrox.ActiveMIL.BlobAnalysis
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// MBlobAnalysisClass coclass implementation.
	/// </summary>
	///<remarks>
	/// <para>This class wraps the functionalities of the <see cref="IBlobAnalysis"/> and <see cref="IBlobAnalysisControl"/> interfaces for 
	///Blob Analysis.</para>
	///</remarks>

	[ComImport]
	[ComSourceInterfaces("Matrox.ActiveMIL.BlobAnalysis.IBlobAnalysisEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("154919D6-A7DA-11D1-9F0C-00608CC9F9FB")]
	[TypeLibType(38)]
	public partial class MBlobAnalysisClass : IBlobAnalysisControl, MBlobAnalysis, IBlobAnalysisEvents_Event, IBlobAnalysis
	{
		#region Miscellaneous methods

		/// <summary>
		/// Shares dispatch id 1 with the overload below, so both reach the same dispatch member:
		/// this one passes a string in, the other reads a string back. TypeLibFunc(1088) is FHidden
		/// (64) plus FNonBrowsable (1024), which keeps both overloads out of type-library browsers
		/// while leaving them callable.
		/// </summary>
		[DispId(1)]
		[TypeLibFunc(1088)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Name_Deprecated([In][MarshalAs(UnmanagedType.BStr)] string retval);

		/// <summary>
		/// Returns the member's value as a BSTR converted to a managed string; the setter overload
		/// above writes the same dispatch member.
		/// </summary>
		[DispId(1)]
		[TypeLibFunc(1088)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Name_Deprecated();

		/// <summary>
		/// Dispatch id 18. Like every extern member here, it has no managed body: the runtime
		/// marshals the call to the COM object, and an HRESULT failure surfaces as a managed
		/// exception.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Allocate();

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Free();

		/// <summary>
		/// The result is marshaled as a VARIANT (UnmanagedType.Struct), so the managed caller
		/// receives a boxed value whose runtime type depends on what the COM side put in the
		/// VARIANT; callers must cast it accordingly.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Inquire([In] BlobInquireAndControlConstants ParamToInquire);

		/// <summary>
		/// ControlValue is marshaled as a VARIANT, so any boxed primitive or string the interop
		/// marshaler supports can be passed; the constant selects which setting is written.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Control([In] BlobInquireAndControlConstants ControlType,[In][MarshalAs(UnmanagedType.Struct)] object ControlValue);

		/// <summary>
		/// When the caller omits ModificationType, the calling compiler inserts 268435456 at the
		/// call site, so the COM object always receives an explicit value.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Modified([In] int ModificationType = 268435456);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Calculate();

		#endregion

		#region Blob analysis methods

		/// <summary>
		/// DestinationImage is passed as an IDispatch pointer, so the image must be a COM-visible
		/// object that exposes IDispatch; Mode is sent as the enum's underlying integer.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LabelImage([In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,[In] BlobLabelImageModeConstants Mode);

		/// <summary>
		/// Takes three IDispatch images. The trailing four parameters are optional: a call with
		/// only the images sends blobBinary, blobNonZero, false and blob8Connected, filled in by
		/// the caller's compiler.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reconstruct(
			[In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage,
			[In][MarshalAs(UnmanagedType.IDispatch)] object SeedImage,
			[In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,
			[In] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary,
			[In] BlobForegroundPixelValueConstants ForegroundPixelValue =BlobForegroundPixelValueConstants.blobNonZero,
			[In] bool SeedPixelsAllInBlobs = false,
			[In] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

		/// <summary>
		/// ProcessingMode comes before ForegroundPixelValue here, the same order as Reconstruct.
		/// FillHoles and ExtractHoles below use the reverse order, so positional arguments must
		/// follow each signature; named arguments avoid mixing them up.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EraseBorderBlobs(
			[In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage,
			[In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,
			[In] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary,
			[In] BlobForegroundPixelValueConstants ForegroundPixelValue = BlobForegroundPixelValueConstants.blobNonZero,
			[In] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

		/// <summary>
		/// ForegroundPixelValue precedes ProcessingMode in this signature, unlike EraseBorderBlobs.
		/// Both are distinct enum types, so swapping positional arguments fails to compile rather
		/// than silently passing the wrong value.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillHoles(
			[In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage,
			[In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,
			[In] BlobForegroundPixelValueConstants ForegroundPixelValue = BlobForegroundPixelValueConstants.blobNonZero,
			[In] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary,
			[In] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

		/// <summary>
		/// Same parameter order and defaults as FillHoles; omitting the last three arguments sends
		/// blobNonZero, blobBinary and blob8Connected.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExtractHoles(
			[In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage,
			[In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,
			[In] BlobForegroundPixelValueConstants ForegroundPixelValue = BlobForegroundPixelValueConstants.blobNonZero,
			[In] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary,
			[In] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

		/// <summary>
		/// Both arguments are optional: ApplyFilter() sends Index 1 and Cumulative true, while
		/// ApplyFilter(2) sends Index 2 and Cumulative true.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ApplyFilter([In] int Index = 1,[In] bool Cumulative = true);

		/// <summary>
		/// TypeLibFunc(64) is FHidden, so type-library browsers hide this method while it stays
		/// callable; Criterion and Value are sent as integers, and FillBlobs defaults to true when
		/// omitted.
		/// </summary>
		[DispId(30)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawBlobs(
			[In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,
			[In] BlobCriterionConstants Criterion,
			[In] int Value,
			[In] bool FillBlobs = true);

		/// <summary>
		/// Every parameter has a default, so ShowPropertyPages() is a valid call; hWndParent is
		/// passed as a 32-bit int, so a handle wider than 32 bits must be narrowed by the caller
		/// before it is passed.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowPropertyPages(
			[In] BlobPropertyPagesConstants Pages = BlobPropertyPagesConstants.blobAllPropertyPages,
			[In][MarshalAs(UnmanagedType.BStr)] string Caption = "",
			[In] int hWndParent = 0,
			[In] bool Reserved = true);

		/// <summary>
		/// Hidden from browsers (TypeLibFunc 64); the property name crosses as a BSTR and the COM
		/// result comes back as a managed bool.
		/// </summary>
		[DispId(37)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);

		/// <summary>
		/// A separate dispatch id (40) from Calculate (23); the call is just forwarded, and this
		/// wrapper adds no coordination between the two.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopCalculate();

		/// <summary>
		/// Both sources cross as IDispatch pointers, so each must be a COM-visible object;
		/// MergeOptions is sent as the enum's integer value.
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MergeResults(
			[In][MarshalAs(UnmanagedType.IDispatch)] object BlobAnalysisSource1,
			[In][MarshalAs(UnmanagedType.IDispatch)] object BlobAnalysisSource2,
			[In] BlobMergeOptionConstants MergeOptions);

		/// <summary>
		/// -552 is the standard OLE dispatch id reserved for an About box, which lets containers
		/// that look up that id find this method.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();

		#endregion

		#region Legacy methods

		/// <summary>
		/// Explicit implementation for IBlobAnalysis; it is reached only through an
		/// IBlobAnalysis-typed reference and never through the public Name_Deprecated overloads
		/// above, which carry their own DispId.
		/// </summary>
		[TypeLibFunc(1088)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.Name_Deprecated([In][MarshalAs(UnmanagedType.BStr)] string retval);

		[TypeLibFunc(1088)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.BStr)]
		extern string IBlobAnalysis.Name_Deprecated();


		#endregion

		#region Properties

		/// <summary>
		/// Explicit implementations bind calls made through IBlobAnalysis; the same property for
		/// IBlobAnalysisControl is declared separately below, since one explicit member cannot
		/// serve both interfaces. TypeLibFunc(4) on each accessor is FBindable.
		/// </summary>
		extern bool IBlobAnalysis.AutomaticAllocation
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		/// <summary>
		/// Mirror of the IBlobAnalysis.AutomaticAllocation declaration for
		/// IBlobAnalysisControl-typed references; both route to the COM object, and this class
		/// holds no managed field behind either.
		/// </summary>
		extern bool IBlobAnalysisControl.AutomaticAllocation
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern bool IBlobAnalysis.PropertyValidation
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern bool IBlobAnalysisControl.PropertyValidation
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		/// <summary>
		/// Get-only through IBlobAnalysis, so assigning IsAllocated through an interface reference
		/// does not compile.
		/// </summary>
		extern bool IBlobAnalysis.IsAllocated
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IBlobAnalysisControl.IsAllocated
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Accessors carry TypeLibFunc(1024), FNonBrowsable, and the value crosses as an IDispatch
		/// pointer, so only COM-visible objects exposing IDispatch can be assigned.
		/// </summary>
		extern object IBlobAnalysis.OwnerSystem
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.IDispatch)]
			get;
	
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param:MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		extern object IBlobAnalysisControl.OwnerSystem
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.IDispatch)]
			get;

			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param:MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		extern object IBlobAnalysis.Image
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.IDispatch)]
			get;
	
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param:MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		extern object IBlobAnalysisControl.Image
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.IDispatch)]
			get;

			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param:MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		/// <summary>
		/// Typed as an enum, so the value crosses as its underlying integer in both directions; a
		/// managed caller can cast an undefined integer to the enum and it is still forwarded.
		/// </summary>
		extern BlobForegroundPixelValueConstants IBlobAnalysis.ForegroundPixelValue
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern BlobForegroundPixelValueConstants IBlobAnalysisControl.ForegroundPixelValue
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern BlobPixelTypeConstants IBlobAnalysis.IdentifierPixelType
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern BlobPixelTypeConstants IBlobAnalysisControl.IdentifierPixelType
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern double IBlobAnalysis.PixelAspectRatio
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern double IBlobAnalysisControl.PixelAspectRatio
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern BlobLatticeConstants IBlobAnalysis.Lattice
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern BlobLatticeConstants IBlobAnalysisControl.Lattice
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		/// <summary>
		/// A plain int property; this wrapper forwards whatever value is assigned, with no managed
		/// range check on either interface's copy.
		/// </summary>
		extern int IBlobAnalysis.NumberOfFeretAngles
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern int IBlobAnalysisControl.NumberOfFeretAngles
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern BlobIdentifierBlobTypeConstants IBlobAnalysis.IdentifierBlobType
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern BlobIdentifierBlobTypeConstants IBlobAnalysisControl.IdentifierBlobType
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		/// <summary>
		/// Get-only, marshaled as an interface pointer (UnmanagedType.Interface) rather than
		/// IDispatch, so the returned object is typed as BlobFeatureList for early-bound calls.
		/// </summary>
		extern BlobFeatureList IBlobAnalysis.FeatureList
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern BlobFeatureList IBlobAnalysisControl.FeatureList
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Get-only like FeatureList; the returned BlobResults wrapper is obtained on every get, so
		/// code reading it repeatedly crosses into COM each time.
		/// </summary>
		extern BlobResults IBlobAnalysis.Results
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern BlobResults IBlobAnalysisControl.Results
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern object IBlobAnalysis.GrayscaleImage
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		extern object IBlobAnalysisControl.GrayscaleImage
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		extern BlobFilters IBlobAnalysis.Filters
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern BlobFilters IBlobAnalysisControl.Filters
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern BlobSortingKeys IBlobAnalysis.SortingKeys
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern BlobSortingKeys IBlobAnalysisControl.SortingKeys
		{
			[TypeLibFunc(1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Explicit IBlobAnalysis counterpart of the public Allocate. An explicit implementation
		/// takes precedence over the public method when the call goes through IBlobAnalysis, so
		/// this member is the one bound for such calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.Allocate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.Free();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		extern object IBlobAnalysis.Inquire([In] BlobInquireAndControlConstants ParamToInquire);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.Control([In] BlobInquireAndControlConstants ControlType,[In][MarshalAs(UnmanagedType.Struct)] object ControlValue);

		/// <summary>
		/// Default 268435456 matches the public Modified overload, so omitting the argument sends
		/// the same value whichever reference type is used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.Modified([In] int ModificationType = 268435456);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.Calculate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.LabelImage([In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,[In] BlobLabelImageModeConstants Mode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.Reconstruct(
			[In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage,
			[In][MarshalAs(UnmanagedType.IDispatch)] object SeedImage,
			[In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,
			[In] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary,
			[In] BlobForegroundPixelValueConstants ForegroundPixelValue =BlobForegroundPixelValueConstants.blobNonZero,
			[In] bool SeedPixelsAllInBlobs = false,
			[In] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.EraseBorderBlobs(
			[In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage,
			[In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,
			[In] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary,
			[In] BlobForegroundPixelValueConstants ForegroundPixelValue = BlobForegroundPixelValueConstants.blobNonZero,
			[In] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.FillHoles(
			[In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage,
			[In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,
			[In] BlobForegroundPixelValueConstants ForegroundPixelValue = BlobForegroundPixelValueConstants.blobNonZero,
			[In] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary,
			[In] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.ExtractHoles(
			[In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage,
			[In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,
			[In] BlobForegroundPixelValueConstants ForegroundPixelValue = BlobForegroundPixelValueConstants.blobNonZero,
			[In] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary,
			[In] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.ApplyFilter([In] int Index = 1,[In] bool Cumulative = true);

		/// <summary>
		/// Hidden (TypeLibFunc 64) like the public DrawBlobs; calls through an IBlobAnalysis-typed
		/// reference bind here.
		/// </summary>
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.DrawBlobs(
			[In][MarshalAs(UnmanagedType.IDispatch)] object DestinationImage,
			[In] BlobCriterionConstants Criterion,
			[In] int Value,
			[In] bool FillBlobs = true);

		/// <summary>
		/// Accessors are FHidden plus FNonBrowsable (1088), and the setter marks its BSTR parameter
		/// In, so the string is only passed to the COM side.
		/// </summary>
		extern string IBlobAnalysis.ScriptText
		{
			[TypeLibFunc(1088)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;
	
			[TypeLibFunc(1088)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IBlobAnalysisControl.ScriptText
		{
			[TypeLibFunc(1088)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;

			[TypeLibFunc(1088)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		/// <summary>
		/// Get-only and hidden from browsers; the object comes back as an IDispatch pointer, so
		/// late-bound or dynamic calls are the way to use it.
		/// </summary>
		extern object IBlobAnalysis.Script
		{
			[TypeLibFunc(1088)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		extern object IBlobAnalysisControl.Script
		{
			[TypeLibFunc(1088)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Same defaults as the public ShowPropertyPages, so calls through IBlobAnalysis with no
		/// arguments send the same values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.ShowPropertyPages(
			[In] BlobPropertyPagesConstants Pages = BlobPropertyPagesConstants.blobAllPropertyPages,
			[In][MarshalAs(UnmanagedType.BStr)]string Caption = "",
			[In] int hWndParent = 0,
			[In] bool Reserved = true);

		extern string IBlobAnalysis.OwnerSystemName
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IBlobAnalysisControl.OwnerSystemName
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IBlobAnalysis.ImageName
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IBlobAnalysisControl.ImageName
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IBlobAnalysis.GrayscaleImageName
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IBlobAnalysisControl.GrayscaleImageName
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		/// <summary>
		/// Hidden (TypeLibFunc 64); explicit IBlobAnalysis version of CanChangePropertyNow, bound
		/// only for interface-typed calls.
		/// </summary>
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IBlobAnalysis.CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)]string PropertyName);

		extern bool IBlobAnalysis.SaveRunInformationEnabled
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern bool IBlobAnalysisControl.SaveRunInformationEnabled
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		/// <summary>
		/// A double property forwarded unchanged; no managed validation of negative or zero values
		/// happens on either interface's copy.
		/// </summary>
		extern double IBlobAnalysis.Timeout
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern double IBlobAnalysisControl.Timeout
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.StopCalculate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.MergeResults(
			[In][MarshalAs(UnmanagedType.IDispatch)] object BlobAnalysisSource1,
			[In][MarshalAs(UnmanagedType.IDispatch)] object BlobAnalysisSource2,
			[In] BlobMergeOptionConstants MergeOptions);

		/// <summary>
		/// A bool property with FBindable accessors, declared once for each interface like the
		/// properties above.
		/// </summary>
		extern bool IBlobAnalysis.ResultsModifiedEvent
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		extern bool IBlobAnalysisControl.ResultsModifiedEvent
		{
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		/// <summary>
		/// Explicit IBlobAnalysis version of AboutBox; unlike the public method it carries no
		/// DispId, so it binds through the interface's own layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBlobAnalysis.AboutBox();

		#endregion
	}
}
