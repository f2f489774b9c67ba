/*
 * Declares the image processing interface as dual and dispatchable; TypeLibType 4160 is
 * TypeLibTypeFlags FDispatchable combined with FDual. Every method and accessor has no managed
 * body and is marked InternalCall, so the runtime supplies each one. Apart from Draw and
 * Deinterlace, the operation methods take only options and no image; operands sit in the Source
 * and Destination VARIANT properties and in the collections the getters return, such as LUTs,
 * Kernels and StructuringElements. Allocate, Free and IsAllocated sit beside the operations, and
 * Load, Save, LoadStream and SaveStream take a file name or a VARIANT.
 */
namespace Matrox.ActiveMIL.ImageProcessing
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The image processing interface, rebuilt from the explicit implementations of
    // MImageProcessingClass (DispIds from its public members of the same name).
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IImageProcessing 
    {
		/// <summary>
		/// Both Name_Deprecated overloads carry DispId 1: this one passes a BSTR in and the next
		/// returns one, so they act as the setter and getter of a single dispatch member.
		/// TypeLibFunc 4 is FBindable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(4)]
		void Name_Deprecated([In][MarshalAs(UnmanagedType.BStr)] string retval);

		[System.Runtime.InteropServices.DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name_Deprecated();

		/// <summary>
		/// None of the properties carries a DispId attribute, unlike the methods. The scalar ones
		/// are marked TypeLibFunc 4 (FBindable), and the object- and interface-valued ones include
		/// 1024 (FNonBrowsable).
		/// </summary>
		bool AutomaticAllocation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			[param: In]
			set;
		}

		bool PropertyValidation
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
		/// IsAllocated has only a getter, so it is read-only through this interface.
		/// </summary>
		bool IsAllocated
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(4)]
			get;
		}

		/// <summary>
		/// OwnerSystem is marshaled as IDispatch in both directions, so any value assigned to it
		/// must expose IDispatch. OwnerSystemName further down is a separate BSTR property.
		/// </summary>
		object OwnerSystem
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
		/// Source1 to Source5, Destination1 and Destination2 are marshaled as VARIANTs
		/// (UnmanagedType.Struct), so each can hold any value a VARIANT can carry, such as an
		/// object reference or a number.
		/// </summary>
		object Source1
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

		object Source2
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

		object Source3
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

		object Source4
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

		object Source5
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

		object Destination1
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

		object Destination2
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

		ImpResultTypeConstants ResultType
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
		/// ResultSize is a plain int that callers can both read and set; nothing on this side
		/// checks its range.
		/// </summary>
		int ResultSize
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
		/// The getters from LUTs to WarpParameters have no setter, so callers work through the
		/// object each one returns rather than assigning a new one.
		/// </summary>
		LUTs LUTs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		Kernels Kernels
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		StructuringElements StructuringElements
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		ImageProcessingResults Results
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		PolarParameters PolarParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		WarpParameters WarpParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Method DispIds run consecutively from 21 here to 85 at RectangularToPolar.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Allocate();

		[System.Runtime.InteropServices.DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Free();

		/// <summary>
		/// Optional arguments are C# defaults compiled into each call site, so Add() sends
		/// Saturation false, and a changed default reaches callers only once they are recompiled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] bool Saturation = false);

		/// <summary>
		/// Both flags are optional, so Subtract(true) sets AbsoluteValue and leaves Saturation
		/// false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Subtract([In] bool AbsoluteValue = false, [In] bool Saturation = false);

		[System.Runtime.InteropServices.DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void And();

		[System.Runtime.InteropServices.DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Nand();

		[System.Runtime.InteropServices.DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Or();

		[System.Runtime.InteropServices.DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Xor();

		[System.Runtime.InteropServices.DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Nor();

		[System.Runtime.InteropServices.DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Minimum();

		[System.Runtime.InteropServices.DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Maximum();

		[System.Runtime.InteropServices.DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Multiply([In] bool Saturation = false);

		/// <summary>
		/// Divide's flag is FixedPoint rather than Saturation, unlike its neighbours; Divide()
		/// sends false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Divide([In] bool FixedPoint = false);

		[System.Runtime.InteropServices.DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Negate();

		[System.Runtime.InteropServices.DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Not();

		[System.Runtime.InteropServices.DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AbsoluteValue();

		[System.Runtime.InteropServices.DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OffsetGain([In] bool Saturation = false);

		[System.Runtime.InteropServices.DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WeightedAverage([In] bool Saturation = false);

		[System.Runtime.InteropServices.DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MultiplyAndAccumulate1([In] bool Saturation = false);

		[System.Runtime.InteropServices.DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MultiplyAndAccumulate2([In] bool Saturation = false);

		/// <summary>
		/// Shift has no default, so every call must supply ShiftFactor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shift([In] int ShiftFactor);

		/// <summary>
		/// Only HighValue is optional, so Binarize(c, 10) sends LowValue 10.0 and HighValue 0.0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Binarize([In] ImpConditionConstants Condition, [In] double LowValue, [In] double HighValue = 0.0);

		/// <summary>
		/// Clip requires four arguments; if the fifth is omitted, HighReplaceValue is sent as 0.0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clip([In] ImpConditionConstants Condition, [In] double LowValue, [In] double HighValue, [In] double LowReplaceValue, [In] double HighReplaceValue = 0.0);

		/// <summary>
		/// LUTMap defaults Index to 1, as do HitOrMiss, Match, ConnectMap and Convolve. Dilate,
		/// Erode, Thin and Thick default it to 0, and Rank requires it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LUTMap([In] int Index = 1);

		/// <summary>
		/// Close and Open take an iteration count and a mode but no Index; both default to one
		/// iteration in impGrayscale mode.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close([In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[System.Runtime.InteropServices.DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Open([In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		/// <summary>
		/// Dilate() sends Index 0, one iteration and impGrayscale. Positionally, Dilate(0, 3) asks
		/// for three iterations with the same mode.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Dilate([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[System.Runtime.InteropServices.DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Erode([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[System.Runtime.InteropServices.DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Thin([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[System.Runtime.InteropServices.DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Thick([In] int Index = 0, [In] int NumberOfIterations = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[System.Runtime.InteropServices.DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HitOrMiss([In] int Index = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[System.Runtime.InteropServices.DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Match([In] int Index = 1, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[System.Runtime.InteropServices.DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConnectMap([In] int Index = 1);

		/// <summary>
		/// Distance defaults to impChamfer34 while ZoneOfInfluence defaults to impChessboard, so
		/// calls that omit the argument use different transform constants.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Distance([In] ImpDistanceTransformConstants DistanceTransform = ImpDistanceTransformConstants.impChamfer34);

		/// <summary>
		/// Label defaults to imp8Connected, whereas Watershed further down defaults its Lattice to
		/// imp4Connected.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Label([In] ImpLatticeConstants Lattice = ImpLatticeConstants.imp8Connected, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[System.Runtime.InteropServices.DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoneOfInfluence([In] ImpDistanceTransformConstants DistanceTransform = ImpDistanceTransformConstants.impChessboard);

		/// <summary>
		/// Both scale factors are required. The modes default to impNearestNeighbor and
		/// impOverscanEnable, the same pair used by Rotate, Warp and the two polar conversions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Resize([In] double ScaleFactorX, [In] double ScaleFactorY, [In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Translate([In] double DisplacementX, [In] double DisplacementY, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// The four center arguments share one default constant, so Rotate(45.0) sends 268435456.0
		/// for each center coordinate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Rotate([In] double Angle, [In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable, [In] double SourceCenterX = 268435456.0, [In] double SourceCenterY = 268435456.0, [In] double DestinationCenterX = 268435456.0, [In] double DestinationCenterY = 268435456.0);

		/// <summary>
		/// Flip has no default Operation, so every call must supply a flip constant.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Flip([In] ImpFlipConstants Operation);

		/// <summary>
		/// Smooth through LaplacianEdge2 share one signature and differ only in DispId and name;
		/// each takes just an optional overscan mode that defaults to impOverscanEnable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Smooth([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Sharpen1([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Sharpen2([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HorizontalEdge([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void VerticalEdge([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EdgeDetect1([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(67)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EdgeDetect2([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(68)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LaplacianEdge1([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LaplacianEdge2([In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(70)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Convolve([In] int Index = 1);

		/// <summary>
		/// Rank requires Index, so Rank(2) sends Index 2, Number 65536 and impGrayscale.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Rank([In] int Index, [In] int Number = 65536, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		/// <summary>
		/// Unlike EdgeDetect1 and EdgeDetect2, EdgeDetect takes two Fast flags that default to true
		/// and a Threshold that defaults to 0, ahead of the overscan mode.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EdgeDetect([In] bool FastAngleComputation = true, [In] bool FastGradientComputation = true, [In] int Threshold = 0, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// ComputationMode is required. ForwardTransform defaults to true, and Normalize and
		/// CenterSpectrum default to false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FastFourierTransform([In] ImpFFTComputationModeConstants ComputationMode, [In] bool ForwardTransform = true, [In] bool Normalize = false, [In] bool CenterSpectrum = false);

		[System.Runtime.InteropServices.DispId(74)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DiscreteCosineTransform([In] bool ForwardTransform = true, [In] bool Normalize = false);

		[System.Runtime.InteropServices.DispId(75)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Convert([In] ImpConversionConstants ConversionType);

		[System.Runtime.InteropServices.DispId(76)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Histogram();

		/// <summary>
		/// Only the method is required; MinimumValue and MaximumValue default to 0.0 and 255.0,
		/// Alpha to 0.0 and TransformLUTIndex to 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HistogramEqualize([In] ImpEqualizationMethodConstants EqualizationMethod, [In] double MinimumValue = 0.0, [In] double MaximumValue = 255.0, [In] double Alpha = 0.0, [In] int TransformLUTIndex = 0);

		[System.Runtime.InteropServices.DispId(78)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Project([In] double ProjectionAngle);

		/// <summary>
		/// Both flags default to true, so FindExtremes() sends true for each. FindExtremesAbsolute
		/// at DispId 105 has the same shape.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FindExtremes([In] bool FindMinimum = true, [In] bool FindMaximum = true);

		/// <summary>
		/// The argument list matches Binarize's: the condition and LowValue are required, and
		/// HighValue defaults to 0.0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LocateEvents([In] ImpConditionConstants Condition, [In] double LowValue, [In] double HighValue = 0.0);

		[System.Runtime.InteropServices.DispId(81)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CountDifferences();

		[System.Runtime.InteropServices.DispId(82)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Warp([In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// All eight arguments are optional. In a positional call, setting a late one such as
		/// FillSource means writing out every earlier one, which C# named arguments avoid.
		/// </summary>
		[System.Runtime.InteropServices.DispId(83)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Watershed([In] int MinimumVariation = 1, [In] ImpWatershedComputationModeConstants ComputationMode = ImpWatershedComputationModeConstants.impWatershed, [In] bool MaximaFilled = false, [In] bool StraightLines = false, [In] bool SkipLastLevel = false, [In] ImpLatticeConstants Lattice = ImpLatticeConstants.imp4Connected, [In] bool LabeledMarker = false, [In] bool FillSource = false);

		[System.Runtime.InteropServices.DispId(84)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PolarToRectangular([In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		[System.Runtime.InteropServices.DispId(85)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RectangularToPolar([In] ImpInterpolationModeConstants InterpolationMode = ImpInterpolationModeConstants.impNearestNeighbor, [In] ImpOverscanModeConstants OverscanMode = ImpOverscanModeConstants.impOverscanEnable);

		/// <summary>
		/// ScriptText and Script carry TypeLibFunc 1088, which is FHidden combined with
		/// FNonBrowsable. Script has only a getter and is returned as IDispatch.
		/// </summary>
		string ScriptText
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

		object Script
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1088)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// The method DispIds skip 86 and 87 between RectangularToPolar and this one. Pages
		/// defaults to impAllPropertyPages, Caption to the empty string, hWndParent to 0 and
		/// Reserved to true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowPropertyPages([In] ImpPropertyPagesConstants Pages = ImpPropertyPagesConstants.impAllPropertyPages, [In][MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

		/// <summary>
		/// Xnor has DispId 89, apart from the other logical operations at 25 to 29.
		/// </summary>
		[System.Runtime.InteropServices.DispId(89)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Xnor();

		string OwnerSystemName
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

		/// <summary>
		/// Whenever the argument is omitted, ModificationType is sent as the constant 268435456.
		/// </summary>
		[System.Runtime.InteropServices.DispId(91)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Modified([In] int ModificationType = 268435456);

		/// <summary>
		/// Hidden by TypeLibFunc 64 (FHidden); it takes the property name as a BSTR and returns a
		/// bool.
		/// </summary>
		[System.Runtime.InteropServices.DispId(92)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		bool CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);

		ImpResultDataTypeConstants ResultDataType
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
		/// Only StatType is required; Condition defaults to impNoCondition, with both bounds at
		/// 0.0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(94)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CalculateStats([In] ImpStatTypeConstants StatType, [In] ImpConditionConstants Condition = ImpConditionConstants.impNoCondition, [In] double LowValue = 0.0, [In] double HighValue = 0.0);

		/// <summary>
		/// Shen and Deriche share a signature with no defaults, so both arguments are always
		/// required.
		/// </summary>
		[System.Runtime.InteropServices.DispId(95)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shen([In] ImpFilterOperationConstants FilterOperation, [In] int FilterSmoothness);

		[System.Runtime.InteropServices.DispId(96)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Deriche([In] ImpFilterOperationConstants FilterOperation, [In] int FilterSmoothness);

		/// <summary>
		/// WatershedAlgorithm is a bindable enum property with a setter, separate from the
		/// ComputationMode argument that Watershed takes.
		/// </summary>
		ImpWatershedAlgorithmConstants WatershedAlgorithm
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
		/// Deinterlace receives its source and destination sets as two VARIANT arguments rather
		/// than through the Source and Destination properties.
		/// </summary>
		[System.Runtime.InteropServices.DispId(98)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Deinterlace([In][MarshalAs(UnmanagedType.Struct)] object SourceImagesArray, [In][MarshalAs(UnmanagedType.Struct)] object DestinationImagesArray);

		/// <summary>
		/// Returns the DeinterlaceParameters interface, which declares no members, so through this
		/// code the result can only be passed on.
		/// </summary>
		DeinterlaceParameters DeinterlaceParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// AreaClose and AreaOpen both require a predefined structuring element and a MinimumArea;
		/// only the processing mode is optional.
		/// </summary>
		[System.Runtime.InteropServices.DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AreaClose([In] ImpPredefinedStructuringElementConstants StructuringElement, [In] int MinimumArea, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		[System.Runtime.InteropServices.DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AreaOpen([In] ImpPredefinedStructuringElementConstants StructuringElement, [In] int MinimumArea, [In] ImpProcessingModeConstants ProcessingMode = ImpProcessingModeConstants.impGrayscale);

		/// <summary>
		/// When omitted, PeakDetectionDirection is sent as the constant 16416.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LocatePeak1d([In] bool CalculateDensityValues, [In] int DestinationRow, [In] int PeakWidth, [In] double MinimumIntensity, [In] int PeakDetectionDirection = 16416);

		/// <summary>
		/// Draw has no optional arguments, and ImageOrGraphicContext is marshaled as IDispatch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(103)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] ImpDrawOperationConstants Operation, [In] double SourceRow, [In] double RepresentationSize, [In] int NumberOfFractionalBits);

		Matrices Matrices
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FindExtremesAbsolute([In] bool FindMinimumAbsolute = true, [In] bool FindMaximumAbsolute = true);

		[System.Runtime.InteropServices.DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// The [In][Out] ref VARIANT lets the server write a value back, so after the call the
		/// caller's variable may hold something other than what it passed in.
		/// </summary>
		[System.Runtime.InteropServices.DispId(107)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadStream([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ImpStreamTypeConstants StreamType);

		[System.Runtime.InteropServices.DispId(108)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// SaveStream passes the same ref VARIANT in both directions and adds a Version, which
		/// StreamSize also takes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(109)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveStream([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ImpStreamTypeConstants StreamType, [In] double Version);

		/// <summary>
		/// Like Name_Deprecated, StreamSize carries TypeLibFunc 4 (FBindable); it returns an int
		/// for the given Version.
		/// </summary>
		[System.Runtime.InteropServices.DispId(110)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(4)]
		int StreamSize([In] double Version);

		/// <summary>
		/// PolarToCartesian and CartesianToPolar both require a computation mode; neither has a
		/// default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(111)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PolarToCartesian([In] ImpPolarCartesianComputationModeConstants ComputationMode);

		[System.Runtime.InteropServices.DispId(112)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CartesianToPolar([In] ImpPolarCartesianComputationModeConstants ComputationMode);

		/// <summary>
		/// DispId -552 is the standard OLE dispatch ID for a control's About box.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AboutBox();
    }

}
