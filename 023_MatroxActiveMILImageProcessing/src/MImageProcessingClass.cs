/*
 * Wraps an image-processing COM object for .NET. The class is ComImport with a fixed CLSID, so
 * constructing it asks COM to create that registered object, and a COMException results if the
 * class is not registered. Every member is an extern InternalCall stub that the runtime forwards
 * to the object, and failing HRESULTs surface as exceptions. Operation methods take only options
 * such as flags, modes, indices and thresholds. The images they act on are set beforehand through
 * the Source1–Source5 and Destination1–Destination2 properties, and helper objects such as LUTs,
 * Kernels, StructuringElements, Matrices and Results are reached through get-only properties. Each
 * property exists only as a pair of explicit implementations, one for IImageProcessing and one for
 * IImageProcessingControl, while most operations appear both as a public DispId method and as an
 * explicit IImageProcessing implementation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.ImageProcessing
{
	[ComImport]
	[Guid("4FD68BB6-A7E7-11D1-9F0D-00608CC9F9FB")]
	[TypeLibType(38)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Matrox.ActiveMIL.ImageProcessing.IImageProcessingEvents\0\0")]
	public partial class MImageProcessingClass : IImageProcessingControl, MImageProcessing, IImageProcessingEvents_Event, IImageProcessing
	{
		/// <summary>
		/// This overload passes a string in as a BSTR and returns nothing, and it shares dispatch
		/// id 1 with the string-returning overload below. The two can coexist in C# only because
		/// their parameter lists differ. TypeLibFunc(4) is the FBindable flag of TypeLibFuncFlags.
		/// Like every TypeLibFunc and TypeLibType attribute in this class, it is type-library
		/// metadata and does not change how the managed call runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[TypeLibFunc(4)]
		public virtual extern void Name_Deprecated([In][MarshalAs(UnmanagedType.BStr)] string retval);

		/// <summary>
		/// This overload returns the BSTR from the COM object as a managed string. It has the same
		/// dispatch id 1 and the same FBindable flag as the overload above, so late-bound callers
		/// reach both through one dispatch member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(4)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Name_Deprecated();

		/// <summary>
		/// None of the members has a managed body. InternalCall on a ComImport class makes the
		/// runtime route the call across the COM boundary, so a failing HRESULT from the object
		/// arrives here as a COMException, not as a return value. Allocate and Free are declared as
		/// a pair. IsAllocated, a get-only property further down, is the only state query declared
		/// beside them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void Allocate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void Free();

		/// <summary>
		/// The Saturation default of false applies only when the call is bound to this class type
		/// at compile time. Late-bound callers reach the method by dispatch id 23 and supply their
		/// own argument list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void Add([In] bool Saturation = false);

		/// <summary>
		/// Both parameters are bool, so swapping them at a call site still compiles. For example,
		/// Subtract(true) sets AbsoluteValue and leaves Saturation false. Named arguments such as
		/// Saturation: true keep the intent explicit when only the second flag is wanted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void Subtract([In] bool AbsoluteValue = false, [In] bool Saturation = false);

		/// <summary>
		/// The logical operations from here through Maximum take no arguments at all. Whatever they
		/// read and write is therefore state held by the COM object, reached in this class through
		/// the Source and Destination properties. Those properties must be set before the call,
		/// because nothing is passed with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void And();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern void Nand();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern void Or();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern void Xor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern void Nor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern void Minimum();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern void Maximum();

		/// <summary>
		/// Multiply has the same shape as Add: one optional Saturation flag with a default of
		/// false. Only the dispatch id differs, 32 instead of 23.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern void Multiply([In] bool Saturation = false);

		/// <summary>
		/// FixedPoint defaults to false. Divide() and Divide(false) therefore send the same
		/// argument to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern void Divide([In] bool FixedPoint = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern void Negate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern void Not();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern void AbsoluteValue();

		/// <summary>
		/// OffsetGain, WeightedAverage and both MultiplyAndAccumulate variants take only a
		/// Saturation flag. Any coefficients they use are not parameters here, so they come from
		/// state the object already holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern void OffsetGain([In] bool Saturation = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern void WeightedAverage([In] bool Saturation = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern void MultiplyAndAccumulate1([In] bool Saturation = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern void MultiplyAndAccumulate2([In] bool Saturation = false);

		/// <summary>
		/// ShiftFactor has no default, so every call must supply it. The value is passed unchanged
		/// as a 32-bit int, and any range check happens in the COM object, surfacing as a
		/// COMException on failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(41)]
		public virtual extern void Shift([In] int ShiftFactor);

		/// <summary>
		/// Condition selects a comparison from ImpConditionConstants. HighValue is optional with a
		/// default of 0.0. For example, Binarize(cond, 128) sends LowValue 128.0 and HighValue 0.0,
		/// because the int literal converts implicitly to double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern void Binarize([In] ImpConditionConstants Condition, [In] double LowValue, [In] double HighValue = 0.0);

		/// <summary>
		/// Only the last of the five parameters is optional. For example, Clip(cond, 10, 200, 0)
		/// sends LowValue 10.0, HighValue 200.0, LowReplaceValue 0.0 and HighReplaceValue at its
		/// default of 0.0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(43)]
		public virtual extern void Clip([In] ImpConditionConstants Condition, [In] double LowValue, [In] double HighValue, [In] double LowReplaceValue, [In] double HighReplaceValue = 0.0);

		/// <summary>
		/// Index defaults to 1 here. Dilate, Erode, Thin and Thick default their Index to 0, so the
		/// defaults are not uniform across methods that take an index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(44)]
		public virtual extern void LUTMap([In] int Index = 1);

		/// <summary>
		/// Close and Open take no index. Their defaults, NumberOfIterations 1 and ProcessingMode
		/// impGrayscale, match the trailing parameters of the Dilate family below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(45)]
		public virtual extern void Close([In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		public virtual extern void Open([In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		/// <summary>
		/// Index comes first, so Dilate(3) sets Index to 3 and leaves NumberOfIterations at 1. To
		/// run three iterations with the default index, call Dilate(NumberOfIterations: 3). Erode,
		/// Thin and Thick share this parameter order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		public virtual extern void Dilate([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(48)]
		public virtual extern void Erode([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(49)]
		public virtual extern void Thin([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern void Thick([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		/// <summary>
		/// HitOrMiss and Match default Index to 1, unlike the Dilate family just above, whose Index
		/// defaults to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern void HitOrMiss([In] int Index = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern void Match([In] int Index = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(53)]
		public virtual extern void ConnectMap([In] int Index = 1);

		/// <summary>
		/// The default here is impChamfer34, while ZoneOfInfluence below defaults to impChessboard.
		/// Both take the same enum type, so calling either without an argument gives a different
		/// transform.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(54)]
		public virtual extern void Distance([In] ImpDistanceTransformConstants DistanceTransform = ImpDistanceTransformConstants.impChamfer34);

		/// <summary>
		/// The lattice defaults to imp8Connected here but to imp4Connected in Watershed. Code that
		/// wants consistent connectivity across both calls must pass the lattice explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(55)]
		public virtual extern void Label([In] ImpLatticeConstants Lattice = ImpLatticeConstants.imp8Connected, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		public virtual extern void ZoneOfInfluence([In] ImpDistanceTransformConstants DistanceTransform = ImpDistanceTransformConstants.impChessboard);

		/// <summary>
		/// Both scale factors are required doubles and are sent unchanged. The two optional modes
		/// come after them, so choosing an overscan mode alone needs a named argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(57)]
		public virtual extern void Resize([In] double ScaleFactorX, [In] double ScaleFactorY, [In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(58)]
		public virtual extern void Translate([In] double DisplacementX, [In] double DisplacementY, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// All four center coordinates share the default 268435456.0, which is passed through
		/// unchanged. For example, Rotate(45, SourceCenterX: 100, SourceCenterY: 50) keeps
		/// impNearestNeighbor, impOverscanEnable and the shared default for both destination
		/// coordinates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(59)]
		public virtual extern void Rotate([In] double Angle, [In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable, [In] double SourceCenterX = 268435456.0, [In] double SourceCenterY = 268435456.0, [In] double DestinationCenterX = 268435456.0, [In] double DestinationCenterY = 268435456.0);

		/// <summary>
		/// Operation has no default, so every Flip call must name an ImpFlipConstants value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(60)]
		public virtual extern void Flip([In] ImpFlipConstants Operation);

		/// <summary>
		/// Smooth and the filters through LaplacianEdge2 each take only an overscan mode,
		/// defaulting to impOverscanEnable. The kernel each one applies is therefore chosen by the
		/// method itself, not by an argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		public virtual extern void Smooth([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern void Sharpen1([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63)]
		public virtual extern void Sharpen2([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64)]
		public virtual extern void HorizontalEdge([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(65)]
		public virtual extern void VerticalEdge([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(66)]
		public virtual extern void EdgeDetect1([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(67)]
		public virtual extern void EdgeDetect2([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(68)]
		public virtual extern void LaplacianEdge1([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(69)]
		public virtual extern void LaplacianEdge2([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// Convolve selects its kernel by Index, which defaults to 1. The class exposes a Kernels
		/// property that returns a Kernels object, but no call here passes a kernel directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(70)]
		public virtual extern void Convolve([In] int Index = 1);

		/// <summary>
		/// Index has no default, so Number can only be supplied after it. For example, Rank(2)
		/// sends Index 2, Number 65536 and impGrayscale.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(71)]
		public virtual extern void Rank([In] int Index, [In] int Number = 65536, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		/// <summary>
		/// The first three parameters are two bools and an int. EdgeDetect(false) clears only
		/// FastAngleComputation, and a Threshold needs either both flags before it or the name
		/// Threshold:.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(72)]
		public virtual extern void EdgeDetect([In] bool FastAngleComputation = true, [In] bool FastGradientComputation = true, [In] int Threshold = 0, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// ComputationMode is required and the three flags follow it. FastFourierTransform(mode,
		/// false) clears ForwardTransform while Normalize and CenterSpectrum keep their default of
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(73)]
		public virtual extern void FastFourierTransform([In] ImpFFTComputationModeConstants ComputationMode, [In] bool ForwardTransform = true, [In] bool Normalize = false, [In] bool CenterSpectrum = false);

		/// <summary>
		/// This method takes the same leading pair of flags as FastFourierTransform but no
		/// computation mode. The default direction is ForwardTransform true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(74)]
		public virtual extern void DiscreteCosineTransform([In] bool ForwardTransform = true, [In] bool Normalize = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(75)]
		public virtual extern void Convert([In] ImpConversionConstants ConversionType);

		/// <summary>
		/// Histogram takes no arguments and returns nothing. Whatever it produces is not a return
		/// value, and the Results property is the class's declared way to reach result data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(76)]
		public virtual extern void Histogram();

		/// <summary>
		/// Only EqualizationMethod is required. Omitted arguments send MinimumValue 0.0,
		/// MaximumValue 255.0, Alpha 0.0 and TransformLUTIndex 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(77)]
		public virtual extern void HistogramEqualize([In] ImpEqualizationMethodConstants EqualizationMethod, [In] double MinimumValue = 0.0, [In] double MaximumValue = 255.0, [In] double Alpha = 0.0, [In] int TransformLUTIndex = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(78)]
		public virtual extern void Project([In] double ProjectionAngle);

		/// <summary>
		/// Both flags default to true. FindExtremes(false) searches only for the maximum, and
		/// FindExtremes(false, false) sends two false values, which the COM object must handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(79)]
		public virtual extern void FindExtremes([In] bool FindMinimum = true, [In] bool FindMaximum = true);

		/// <summary>
		/// LocateEvents has the same parameter shape as Binarize: a required Condition and
		/// LowValue, and an optional HighValue that defaults to 0.0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(80)]
		public virtual extern void LocateEvents([In] ImpConditionConstants Condition, [In] double LowValue, [In] double HighValue = 0.0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		public virtual extern void CountDifferences();

		/// <summary>
		/// Warp takes only interpolation and overscan modes. The mapping it applies is not an
		/// argument, and the class declares a WarpParameters property beside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(82)]
		public virtual extern void Warp([In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// Eight positional parameters, five of them bool, make the order fragile. Watershed(5,
		/// mode, true) sets MaximaFilled only, while StraightLines, SkipLastLevel, LabeledMarker
		/// and FillSource stay false. Named arguments avoid miscounting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(83)]
		public virtual extern void Watershed([In] int MinimumVariation = 1, [In] ImpWatershedComputationModeConstants ComputationMode = ImpWatershedComputationModeConstants.impWatershed, [In] bool MaximaFilled = false, [In] bool StraightLines = false, [In] bool SkipLastLevel = false, [In] ImpLatticeConstants Lattice = ImpLatticeConstants.imp4Connected, [In] bool LabeledMarker = false, [In] bool FillSource = false);

		/// <summary>
		/// PolarToRectangular and RectangularToPolar share Warp's parameter list. The class also
		/// declares a PolarParameters property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(84)]
		public virtual extern void PolarToRectangular([In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(85)]
		public virtual extern void RectangularToPolar([In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// hWndParent is declared as int rather than IntPtr, so a window handle held as IntPtr must
		/// be converted before the call. Caption is marshalled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(88)]
		public virtual extern void ShowPropertyPages([In] ImpPropertyPagesConstants Pages = ImpPropertyPagesConstants.impAllPropertyPages, [In][MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(89)]
		public virtual extern void Xnor();

		/// <summary>
		/// ModificationType is a plain int rather than an enum, so any value is forwarded without a
		/// compile-time check. The default is sent when the argument is omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(91)]
		public virtual extern void Modified([In] int ModificationType = 268435456);

		/// <summary>
		/// This method returns the bool produced by the COM object for the named property, passed
		/// as a BSTR. TypeLibFunc(64) is FHidden, which only affects how type-library browsers list
		/// the member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(92)]
		public virtual extern bool CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);

		/// <summary>
		/// Only StatType is required. CalculateStats(type) sends impNoCondition with both bounds at
		/// 0.0, so a bounded statistic needs the condition and both values given together.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(94)]
		public virtual extern void CalculateStats([In] ImpStatTypeConstants StatType, [In] ImpConditionConstants Condition = ImpConditionConstants.impNoCondition, [In] double LowValue = 0.0, [In] double HighValue = 0.0);

		/// <summary>
		/// Shen and Deriche have identical signatures, and neither parameter has a default.
		/// Swapping one method for the other changes only the dispatch id that is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(95)]
		public virtual extern void Shen([In] ImpFilterOperationConstants FilterOperation, [In] int FilterSmoothness);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(96)]
		public virtual extern void Deriche([In] ImpFilterOperationConstants FilterOperation, [In] int FilterSmoothness);

		/// <summary>
		/// Each array argument is typed object and marshalled as a VARIANT. A managed array passed
		/// here therefore crosses as a SAFEARRAY inside that VARIANT, and its element type must be
		/// one COM can marshal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(98)]
		public virtual extern void Deinterlace([In][MarshalAs(UnmanagedType.Struct)] object SourceImagesArray, [In][MarshalAs(UnmanagedType.Struct)] object DestinationImagesArray);

		/// <summary>
		/// AreaClose and AreaOpen take a predefined structuring-element constant, not an index.
		/// MinimumArea is required and is passed as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100)]
		public virtual extern void AreaClose([In] ImpPredefinedStructuringElementConstants StructuringElement, [In] int MinimumArea, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		public virtual extern void AreaOpen([In] ImpPredefinedStructuringElementConstants StructuringElement, [In] int MinimumArea, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		/// <summary>
		/// Four parameters are required before the optional PeakDetectionDirection. That parameter
		/// is a raw int with a default of 16416 rather than an enum, so no compile-time check
		/// limits it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		public virtual extern void LocatePeak1d([In] bool CalculateDensityValues, [In] int DestinationRow, [In] int PeakWidth, [In] double MinimumIntensity, [In] int PeakDetectionDirection = 16416);

		/// <summary>
		/// The target is marshalled as IDispatch, so whatever object is passed must be usable
		/// through IDispatch. A managed object is exposed through a COM callable wrapper. None of
		/// the five parameters has a default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] ImpDrawOperationConstants Operation, [In] double SourceRow, [In] double RepresentationSize, [In] int NumberOfFractionalBits);

		/// <summary>
		/// FindExtremesAbsolute mirrors FindExtremes, with both flags defaulting to true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		public virtual extern void FindExtremesAbsolute([In] bool FindMinimumAbsolute = true, [In] bool FindMaximumAbsolute = true);

		/// <summary>
		/// FileName is sent as a BSTR. Any error from the COM object, such as one from opening the
		/// file, comes back as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// The first parameter is a VARIANT passed by reference in both directions. The caller must
		/// supply an assignable variable, and whatever the COM object writes back replaces that
		/// variable's value when the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(107)]
		public virtual extern void LoadStream([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ImpStreamTypeConstants StreamType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// SaveStream uses the same by-reference VARIANT as LoadStream, so the object can write its
		/// output into the caller's variable. Version is a required double with no default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(109)]
		public virtual extern void SaveStream([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ImpStreamTypeConstants StreamType, [In] double Version);

		/// <summary>
		/// The returned int comes straight from the COM object. Version is a double, matching the
		/// type of SaveStream's Version parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		[TypeLibFunc(4)]
		public virtual extern int StreamSize([In] double Version);

		/// <summary>
		/// PolarToCartesian and CartesianToPolar take only a computation mode. Their inputs and
		/// outputs follow the same source and destination state as the other operations.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(111)]
		public virtual extern void PolarToCartesian([In] ImpPolarCartesianComputationModeConstants ComputationMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(112)]
		public virtual extern void CartesianToPolar([In] ImpPolarCartesianComputationModeConstants ComputationMode);

		/// <summary>
		/// Negative dispatch ids are reserved for standard OLE members, and -552 is the standard id
		/// for a control's About box. Late-bound hosts can therefore find this method without
		/// knowing the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// The explicit IImageProcessing members from here on are reachable only through an
		/// IImageProcessing reference. They carry no DispId, so the call follows that interface's
		/// own definition rather than the ids on the public methods above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(4)]
		extern void IImageProcessing.Name_Deprecated([In][MarshalAs(UnmanagedType.BStr)] string retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IImageProcessing.Name_Deprecated();

		/// <summary>
		/// The property is declared once per interface, as separate explicit members. Code holding
		/// an MImageProcessingClass must cast to IImageProcessing or IImageProcessingControl before
		/// reading or writing it.
		/// </summary>
		extern bool IImageProcessing.AutomaticAllocation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			// [param: In] marks the setter's implicit value parameter as passed into the COM
			// object only.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is the IImageProcessingControl counterpart of the property above, with the same
		/// accessors and flags, routed through the other interface.
		/// </summary>
		extern bool IImageProcessingControl.AutomaticAllocation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		extern bool IImageProcessing.PropertyValidation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		extern bool IImageProcessingControl.PropertyValidation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		/// <summary>
		/// IsAllocated has no setter on either interface, so assigning to it does not compile. Its
		/// value can only change through calls into the COM object.
		/// </summary>
		extern bool IImageProcessing.IsAllocated
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
		}

		extern bool IImageProcessingControl.IsAllocated
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
		}

		/// <summary>
		/// OwnerSystem is marshalled as IDispatch in both directions. The getter returns a
		/// runtime-callable wrapper typed as object, so callers cast it or use dynamic.
		/// TypeLibFunc(1024) is FNonBrowsable.
		/// </summary>
		extern object IImageProcessing.OwnerSystem
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		extern object IImageProcessingControl.OwnerSystem
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		/// <summary>
		/// Source1 is typed object and marshalled as a VARIANT, so the compiler accepts any value.
		/// Whether a given image reference, number or array is acceptable is checked by the COM
		/// object, which reports a rejected value as a COMException.
		/// </summary>
		extern object IImageProcessing.Source1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessingControl.Source1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessing.Source2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessingControl.Source2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessing.Source3
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessingControl.Source3
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessing.Source4
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessingControl.Source4
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessing.Source5
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessingControl.Source5
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Destination1 and Destination2 use the same VARIANT marshalling as the Source properties.
		/// They are the output slots the argument-free operations write into.
		/// </summary>
		extern object IImageProcessing.Destination1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessingControl.Destination1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessing.Destination2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IImageProcessingControl.Destination2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// ResultType and ResultSize are plain settable values. Unlike the helper collections
		/// below, they have setters on both interfaces.
		/// </summary>
		extern ImpResultTypeConstants IImageProcessing.ResultType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		extern ImpResultTypeConstants IImageProcessingControl.ResultType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		extern int IImageProcessing.ResultSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		extern int IImageProcessingControl.ResultSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		/// <summary>
		/// The getter returns the object as an interface reference. With no setter, the caller
		/// cannot replace the LUTs object and must work through the one that is returned.
		/// </summary>
		extern LUTs IImageProcessing.LUTs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern LUTs IImageProcessingControl.LUTs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Kernels, StructuringElements, Results, PolarParameters and WarpParameters follow the
		/// same get-only, interface-marshalled pattern as LUTs.
		/// </summary>
		extern Kernels IImageProcessing.Kernels
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Kernels IImageProcessingControl.Kernels
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern StructuringElements IImageProcessing.StructuringElements
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern StructuringElements IImageProcessingControl.StructuringElements
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ImageProcessingResults IImageProcessing.Results
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ImageProcessingResults IImageProcessingControl.Results
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern PolarParameters IImageProcessing.PolarParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern PolarParameters IImageProcessingControl.PolarParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern WarpParameters IImageProcessing.WarpParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern WarpParameters IImageProcessingControl.WarpParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// These explicit operations mirror the public methods above. C# ignores default values
		/// written on an explicit interface implementation, so calls through an IImageProcessing
		/// reference use the defaults declared on the interface. Editing a default here changes no
		/// call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Allocate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Free();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Add([In] bool Saturation = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Subtract([In] bool AbsoluteValue = false, [In] bool Saturation = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.And();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Nand();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Or();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Xor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Nor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Minimum();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Maximum();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Multiply([In] bool Saturation = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Divide([In] bool FixedPoint = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Negate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Not();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.AbsoluteValue();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.OffsetGain([In] bool Saturation = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.WeightedAverage([In] bool Saturation = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.MultiplyAndAccumulate1([In] bool Saturation = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.MultiplyAndAccumulate2([In] bool Saturation = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Shift([In] int ShiftFactor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Binarize([In] ImpConditionConstants Condition, [In] double LowValue, [In] double HighValue = 0.0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Clip([In] ImpConditionConstants Condition, [In] double LowValue, [In] double HighValue, [In] double LowReplaceValue, [In] double HighReplaceValue = 0.0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.LUTMap([In] int Index = 1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Close([In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Open([In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Dilate([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Erode([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Thin([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Thick([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.HitOrMiss([In] int Index = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Match([In] int Index = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.ConnectMap([In] int Index = 1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Distance([In] ImpDistanceTransformConstants DistanceTransform = ImpDistanceTransformConstants.impChamfer34);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Label([In] ImpLatticeConstants Lattice = ImpLatticeConstants.imp8Connected, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.ZoneOfInfluence([In] ImpDistanceTransformConstants DistanceTransform = ImpDistanceTransformConstants.impChessboard);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Resize([In] double ScaleFactorX, [In] double ScaleFactorY, [In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Translate([In] double DisplacementX, [In] double DisplacementY, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// Changing a default on the public Rotate above affects only calls bound to the class
		/// type. Calls made through IImageProcessing keep the interface's defaults, so the two can
		/// diverge.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Rotate([In] double Angle, [In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable, [In] double SourceCenterX = 268435456.0, [In] double SourceCenterY = 268435456.0, [In] double DestinationCenterX = 268435456.0, [In] double DestinationCenterY = 268435456.0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Flip([In] ImpFlipConstants Operation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Smooth([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Sharpen1([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Sharpen2([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.HorizontalEdge([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.VerticalEdge([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.EdgeDetect1([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.EdgeDetect2([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.LaplacianEdge1([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.LaplacianEdge2([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Convolve([In] int Index = 1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Rank([In] int Index, [In] int Number = 65536, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.EdgeDetect([In] bool FastAngleComputation = true, [In] bool FastGradientComputation = true, [In] int Threshold = 0, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.FastFourierTransform([In] ImpFFTComputationModeConstants ComputationMode, [In] bool ForwardTransform = true, [In] bool Normalize = false, [In] bool CenterSpectrum = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.DiscreteCosineTransform([In] bool ForwardTransform = true, [In] bool Normalize = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Convert([In] ImpConversionConstants ConversionType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Histogram();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.HistogramEqualize([In] ImpEqualizationMethodConstants EqualizationMethod, [In] double MinimumValue = 0.0, [In] double MaximumValue = 255.0, [In] double Alpha = 0.0, [In] int TransformLUTIndex = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Project([In] double ProjectionAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.FindExtremes([In] bool FindMinimum = true, [In] bool FindMaximum = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.LocateEvents([In] ImpConditionConstants Condition, [In] double LowValue, [In] double HighValue = 0.0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.CountDifferences();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Warp([In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Watershed([In] int MinimumVariation = 1, [In] ImpWatershedComputationModeConstants ComputationMode = ImpWatershedComputationModeConstants.impWatershed, [In] bool MaximaFilled = false, [In] bool StraightLines = false, [In] bool SkipLastLevel = false, [In] ImpLatticeConstants Lattice = ImpLatticeConstants.imp4Connected, [In] bool LabeledMarker = false, [In] bool FillSource = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.PolarToRectangular([In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.RectangularToPolar([In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// TypeLibFunc(1088) combines FNonBrowsable (1024) and FHidden (64). The text crosses as a
		/// BSTR in both directions.
		/// </summary>
		extern string IImageProcessing.ScriptText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1088)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1088)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IImageProcessingControl.ScriptText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1088)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1088)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Script has only a getter and returns an IDispatch object typed as object. It sits beside
		/// the settable ScriptText string.
		/// </summary>
		extern object IImageProcessing.Script
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1088)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		extern object IImageProcessingControl.Script
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1088)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.ShowPropertyPages([In] ImpPropertyPagesConstants Pages = ImpPropertyPagesConstants.impAllPropertyPages, [In][MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Xnor();

		/// <summary>
		/// OwnerSystemName carries a BSTR, while OwnerSystem above carries an IDispatch object.
		/// Both are declared for each of the two interfaces.
		/// </summary>
		extern string IImageProcessing.OwnerSystemName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IImageProcessingControl.OwnerSystemName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Modified([In] int ModificationType = 268435456);

		/// <summary>
		/// This is the explicit version of CanChangePropertyNow with the same FHidden flag. It is
		/// reached only through an IImageProcessing reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		extern bool IImageProcessing.CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);

		/// <summary>
		/// ResultDataType is an enum property settable through either interface, declared beside
		/// ResultType and ResultSize.
		/// </summary>
		extern ImpResultDataTypeConstants IImageProcessing.ResultDataType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		extern ImpResultDataTypeConstants IImageProcessingControl.ResultDataType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.CalculateStats([In] ImpStatTypeConstants StatType, [In] ImpConditionConstants Condition = ImpConditionConstants.impNoCondition, [In] double LowValue = 0.0, [In] double HighValue = 0.0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Shen([In] ImpFilterOperationConstants FilterOperation, [In] int FilterSmoothness);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Deriche([In] ImpFilterOperationConstants FilterOperation, [In] int FilterSmoothness);

		/// <summary>
		/// WatershedAlgorithm is a property, separate from the ComputationMode argument passed to
		/// Watershed. One is set on the object and the other is sent with each call.
		/// </summary>
		extern ImpWatershedAlgorithmConstants IImageProcessing.WatershedAlgorithm
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		extern ImpWatershedAlgorithmConstants IImageProcessingControl.WatershedAlgorithm
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Deinterlace([In][MarshalAs(UnmanagedType.Struct)] object SourceImagesArray, [In][MarshalAs(UnmanagedType.Struct)] object DestinationImagesArray);

		/// <summary>
		/// DeinterlaceParameters is get-only and returned as an interface reference, like the other
		/// helper objects.
		/// </summary>
		extern DeinterlaceParameters IImageProcessing.DeinterlaceParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern DeinterlaceParameters IImageProcessingControl.DeinterlaceParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.AreaClose([In] ImpPredefinedStructuringElementConstants StructuringElement, [In] int MinimumArea, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.AreaOpen([In] ImpPredefinedStructuringElementConstants StructuringElement, [In] int MinimumArea, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.LocatePeak1d([In] bool CalculateDensityValues, [In] int DestinationRow, [In] int PeakWidth, [In] double MinimumIntensity, [In] int PeakDetectionDirection = 16416);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] ImpDrawOperationConstants Operation, [In] double SourceRow, [In] double RepresentationSize, [In] int NumberOfFractionalBits);

		/// <summary>
		/// Matrices follows the same get-only, interface-marshalled pattern as LUTs and Kernels.
		/// </summary>
		extern Matrices IImageProcessing.Matrices
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Matrices IImageProcessingControl.Matrices
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.FindExtremesAbsolute([In] bool FindMinimumAbsolute = true, [In] bool FindMaximumAbsolute = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// The explicit LoadStream keeps the by-reference VARIANT, so the caller's variable can be
		/// replaced on return here as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.LoadStream([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ImpStreamTypeConstants StreamType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.SaveStream([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ImpStreamTypeConstants StreamType, [In] double Version);

		/// <summary>
		/// The explicit StreamSize keeps FBindable and returns the int produced by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(4)]
		extern int IImageProcessing.StreamSize([In] double Version);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.PolarToCartesian([In] ImpPolarCartesianComputationModeConstants ComputationMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.CartesianToPolar([In] ImpPolarCartesianComputationModeConstants ComputationMode);

		/// <summary>
		/// The explicit AboutBox has no DispId of its own. A call through IImageProcessing follows
		/// that interface's definition, not the -552 id on the public AboutBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IImageProcessing.AboutBox();
	}
}
