/*
 * Declares the managed view of a COM image-processing control interface, so .NET code can drive it
 * through the runtime-callable wrapper around a COM object that implements this IID. No member has
 * a managed body: each is marked InternalCall and the runtime forwards the call to the COM object,
 * marshaling strings as BSTR, loose object slots as VARIANT and owner or script objects as
 * IDispatch. Read-only properties hand out further COM interfaces as sub-objects. Operation
 * methods carry DispIds for late-bound callers, and their Optional/DefaultParameterValue pairs
 * give C# callers default arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.ImageProcessing
{
    /// <summary>
    /// ComImport means instances are never created here: casting a COM object to this interface
    /// makes the runtime QueryInterface for the Guid below and throws InvalidCastException if the
    /// object lacks it. For early-bound calls the member order in this declaration fixes the slot
    /// each call goes through, so inserting, removing or reordering members sends calls to the
    /// wrong native entry.
    /// </summary>
    [ComImport]
    [Guid("82E8593E-53EC-4C0B-9B31-194B0EAA930B")]
    [TypeLibType(4176)]
    public interface IImageProcessingControl : IImageProcessing
    {
        /// <summary>
        /// Write half of the DispId 1 member, taking a BSTR; with the getter that follows it
        /// appears in C# as two overloaded methods sharing one dispatch id rather than as a
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [TypeLibFunc(4)]
        void Name_Deprecated([In][MarshalAs(UnmanagedType.BStr)] string retval);
        
        /// <summary>
        /// Read half of DispId 1, returning the string marshaled back from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();

        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default, so the COM side sees true
        /// and false in that form; any failing HRESULT from get or set surfaces as a COMException,
        /// as for every member here.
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

        /// <summary>
        /// Same bool marshaling as AutomaticAllocation; this declaration sets no rule on when it
        /// may be changed.
        /// </summary>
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
        /// Read-only; no setter is declared, so C# code cannot assign it.
        /// </summary>
        bool IsAllocated
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[TypeLibFunc(4)]
        	get;
        }

        /// <summary>
        /// Marshaled as IDispatch in both directions, so an assigned value must be reachable
        /// through IDispatch; a managed object passed in gets a COM-callable wrapper.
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
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, so this slot accepts
        /// whatever variant type the COM side takes: a COM object goes in as a dispatch or unknown
        /// pointer, a number as a numeric variant, and the getter converts back to the matching
        /// managed type.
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

        /// <summary>
        /// Same VARIANT marshaling as Source1.
        /// </summary>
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

        /// <summary>
        /// Same VARIANT marshaling as Source1.
        /// </summary>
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

        /// <summary>
        /// Same VARIANT marshaling as Source1.
        /// </summary>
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

        /// <summary>
        /// Same VARIANT marshaling as Source1.
        /// </summary>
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

        /// <summary>
        /// VARIANT-marshaled like the source slots; the operation methods take no image arguments,
        /// so any images they read or write must already sit in state the COM object holds.
        /// </summary>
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

        /// <summary>
        /// Same VARIANT marshaling as Destination1.
        /// </summary>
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

        /// <summary>
        /// Enum property; the value crosses as its underlying integer, so a number outside the
        /// declared members still passes through unchanged.
        /// </summary>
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
        /// Plain 32-bit integer in both directions.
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
        /// Read-only; the returned interface pointer is wrapped in an RCW typed as LUTs.
        /// </summary>
        LUTs LUTs
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[TypeLibFunc(1024)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }

        /// <summary>
        /// Read-only sub-object returned as a Kernels interface.
        /// </summary>
        Kernels Kernels
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[TypeLibFunc(1024)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }

        /// <summary>
        /// Read-only sub-object returned as a StructuringElements interface.
        /// </summary>
        StructuringElements StructuringElements
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[TypeLibFunc(1024)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }

        /// <summary>
        /// Read-only sub-object returned as an ImageProcessingResults interface.
        /// </summary>
        ImageProcessingResults Results
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[TypeLibFunc(1024)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }

        /// <summary>
        /// Read-only sub-object returned as a PolarParameters interface.
        /// </summary>
        PolarParameters PolarParameters
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[TypeLibFunc(1024)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }

        /// <summary>
        /// Read-only sub-object returned as a WarpParameters interface.
        /// </summary>
        WarpParameters WarpParameters
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[TypeLibFunc(1024)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        
        /// <summary>
        /// No arguments and no return value; because PreserveSig is absent, a failing HRESULT is
        /// thrown as a COMException rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Allocate();
        
        /// <summary>
        /// Parameterless like Allocate, with the same exception behavior on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void Free();
        
        /// <summary>
        /// Saturation is optional; when a C# caller omits it the compiler writes false into the
        /// call site, so changing this default only reaches callers after they are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void Add([In][Optional][DefaultParameterValue(false)] bool Saturation);
        
        /// <summary>
        /// Both flags default to false and are positional, so setting only Saturation needs a named
        /// argument, for example Subtract(Saturation: true), which still passes false for
        /// AbsoluteValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Subtract([In][Optional][DefaultParameterValue(false)] bool AbsoluteValue, [In][Optional][DefaultParameterValue(false)] bool Saturation);
        
        /// <summary>
        /// Like Nand, Or, Xor, Nor, Minimum and Maximum below, it takes no operands; all inputs
        /// come from state already held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void And();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void Nand();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void Or();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void Xor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void Nor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void Minimum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void Maximum();
        
        /// <summary>
        /// Saturation defaults to false, as in Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        void Multiply([In][Optional][DefaultParameterValue(false)] bool Saturation);
        
        /// <summary>
        /// FixedPoint defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void Divide([In][Optional][DefaultParameterValue(false)] bool FixedPoint);
        
        /// <summary>
        /// Parameterless, like Not and AbsoluteValue below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void Negate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void Not();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        void AbsoluteValue();
        
        /// <summary>
        /// Saturation defaults to false, as do WeightedAverage and both MultiplyAndAccumulate
        /// variants.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void OffsetGain([In][Optional][DefaultParameterValue(false)] bool Saturation);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        void WeightedAverage([In][Optional][DefaultParameterValue(false)] bool Saturation);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        void MultiplyAndAccumulate1([In][Optional][DefaultParameterValue(false)] bool Saturation);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void MultiplyAndAccumulate2([In][Optional][DefaultParameterValue(false)] bool Saturation);
        
        /// <summary>
        /// ShiftFactor is required and has no default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        void Shift([In] int ShiftFactor);
        
        /// <summary>
        /// Condition and LowValue are required; HighValue defaults to 0, so Binarize(c, 128) sends
        /// LowValue 128 and HighValue 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void Binarize([In] ImpConditionConstants Condition, [In] double LowValue, [In][Optional][DefaultParameterValue(0d)] double HighValue);
        
        /// <summary>
        /// Four required arguments; only HighReplaceValue is optional and defaults to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        void Clip([In] ImpConditionConstants Condition, [In] double LowValue, [In] double HighValue, [In] double LowReplaceValue, [In][Optional][DefaultParameterValue(0d)] double HighReplaceValue);
        
        /// <summary>
        /// Index defaults to 1 here, while Dilate, Erode, Thin and Thick default their Index to 0,
        /// so omitting the argument picks a different index depending on the method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        void LUTMap([In][Optional][DefaultParameterValue(1)] int Index);
        
        /// <summary>
        /// Omitting both arguments sends one iteration in impGrayscale mode; Open below has the
        /// same defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        void Close([In][Optional][DefaultParameterValue(1)] int NumberOfIterations, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        void Open([In][Optional][DefaultParameterValue(1)] int NumberOfIterations, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        /// <summary>
        /// All three arguments are optional: Index 0, one iteration, impGrayscale; Erode, Thin and
        /// Thick share these defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        void Dilate([In][Optional][DefaultParameterValue(0)] int Index, [In][Optional][DefaultParameterValue(1)] int NumberOfIterations, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        void Erode([In][Optional][DefaultParameterValue(0)] int Index, [In][Optional][DefaultParameterValue(1)] int NumberOfIterations, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        void Thin([In][Optional][DefaultParameterValue(0)] int Index, [In][Optional][DefaultParameterValue(1)] int NumberOfIterations, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        void Thick([In][Optional][DefaultParameterValue(0)] int Index, [In][Optional][DefaultParameterValue(1)] int NumberOfIterations, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        /// <summary>
        /// Index defaults to 1 here and in Match, unlike the 0 used by Dilate and Erode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        void HitOrMiss([In][Optional][DefaultParameterValue(1)] int Index, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        void Match([In][Optional][DefaultParameterValue(1)] int Index, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        /// <summary>
        /// Index defaults to 1 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        void ConnectMap([In][Optional][DefaultParameterValue(1)] int Index);
        
        /// <summary>
        /// Defaults to impChamfer34, whereas ZoneOfInfluence below defaults to impChessboard, so
        /// the two pick different transforms when called bare.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        void Distance([In][Optional][DefaultParameterValue(ImpDistanceTransformConstants.impChamfer34)] ImpDistanceTransformConstants DistanceTransform);
        
        /// <summary>
        /// Defaults to imp8Connected, while Watershed defaults its Lattice to imp4Connected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        void Label([In][Optional][DefaultParameterValue(ImpLatticeConstants.imp8Connected)] ImpLatticeConstants Lattice, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        void ZoneOfInfluence([In][Optional][DefaultParameterValue(ImpDistanceTransformConstants.impChessboard)] ImpDistanceTransformConstants DistanceTransform);
        
        /// <summary>
        /// Both scale factors are required doubles; interpolation defaults to impNearestNeighbor
        /// and overscan to impOverscanEnable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        void Resize([In] double ScaleFactorX, [In] double ScaleFactorY, [In][Optional][DefaultParameterValue(ImpInterpolationModeConstants.impNearestNeighbor)] ImpInterpolationModeConstants InterpolationMode, [In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        /// <summary>
        /// Displacements are required; only the overscan mode is optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        void Translate([In] double DisplacementX, [In] double DisplacementY, [In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        /// <summary>
        /// Only Angle is required; the four center coordinates share one default constant, so
        /// setting just the destination center needs named arguments such as DestinationCenterX:
        /// 10, DestinationCenterY: 20, leaving the source center at the default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        void Rotate([In] double Angle, [In][Optional][DefaultParameterValue(ImpInterpolationModeConstants.impNearestNeighbor)] ImpInterpolationModeConstants InterpolationMode, [In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode, [In][Optional][DefaultParameterValue(268435456d)] double SourceCenterX, [In][Optional][DefaultParameterValue(268435456d)] double SourceCenterY, [In][Optional][DefaultParameterValue(268435456d)] double DestinationCenterX, [In][Optional][DefaultParameterValue(268435456d)] double DestinationCenterY);
        
        /// <summary>
        /// Operation is required; there is no default flip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        void Flip([In] ImpFlipConstants Operation);
        
        /// <summary>
        /// Like the sharpen, edge and Laplacian methods that follow, its only argument is an
        /// optional overscan mode defaulting to impOverscanEnable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        void Smooth([In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        void Sharpen1([In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        void Sharpen2([In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        void HorizontalEdge([In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        void VerticalEdge([In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        void EdgeDetect1([In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        void EdgeDetect2([In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        void LaplacianEdge1([In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        void LaplacianEdge2([In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        /// <summary>
        /// Index defaults to 1, the same default LUTMap uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        void Convolve([In][Optional][DefaultParameterValue(1)] int Index);
        
        /// <summary>
        /// Index is required; Number defaults to 65536 and ProcessingMode to impGrayscale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        void Rank([In] int Index, [In][Optional][DefaultParameterValue(65536)] int Number, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        /// <summary>
        /// Called bare it sends true, true, threshold 0 and impOverscanEnable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        void EdgeDetect([In][Optional][DefaultParameterValue(true)] bool FastAngleComputation, [In][Optional][DefaultParameterValue(true)] bool FastGradientComputation, [In][Optional][DefaultParameterValue(0)] int Threshold, [In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        /// <summary>
        /// ComputationMode is required; omitted flags give a forward, unnormalized, uncentered
        /// transform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        void FastFourierTransform([In] ImpFFTComputationModeConstants ComputationMode, [In][Optional][DefaultParameterValue(true)] bool ForwardTransform, [In][Optional][DefaultParameterValue(false)] bool Normalize, [In][Optional][DefaultParameterValue(false)] bool CenterSpectrum);
        
        /// <summary>
        /// Defaults give a forward, unnormalized transform, matching the FFT flag defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(74)]
        void DiscreteCosineTransform([In][Optional][DefaultParameterValue(true)] bool ForwardTransform, [In][Optional][DefaultParameterValue(false)] bool Normalize);
        
        /// <summary>
        /// ConversionType is required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        void Convert([In] ImpConversionConstants ConversionType);
        
        /// <summary>
        /// Takes nothing and returns nothing; any output stays on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        void Histogram();
        
        /// <summary>
        /// Only the method is required; omitted arguments send 0 and 255 as the range, 0 for Alpha
        /// and 0 for TransformLUTIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        void HistogramEqualize([In] ImpEqualizationMethodConstants EqualizationMethod, [In][Optional][DefaultParameterValue(0d)] double MinimumValue, [In][Optional][DefaultParameterValue(255d)] double MaximumValue, [In][Optional][DefaultParameterValue(0d)] double Alpha, [In][Optional][DefaultParameterValue(0)] int TransformLUTIndex);
        
        /// <summary>
        /// ProjectionAngle is a required double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        void Project([In] double ProjectionAngle);
        
        /// <summary>
        /// Both flags default to true, so a bare call asks for both minimum and maximum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        void FindExtremes([In][Optional][DefaultParameterValue(true)] bool FindMinimum, [In][Optional][DefaultParameterValue(true)] bool FindMaximum);
        
        /// <summary>
        /// Same argument shape as Binarize: HighValue defaults to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        void LocateEvents([In] ImpConditionConstants Condition, [In] double LowValue, [In][Optional][DefaultParameterValue(0d)] double HighValue);
        
        /// <summary>
        /// Parameterless, returning nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        void CountDifferences();
        
        /// <summary>
        /// Defaults match Resize: nearest-neighbor interpolation with overscan enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        void Warp([In][Optional][DefaultParameterValue(ImpInterpolationModeConstants.impNearestNeighbor)] ImpInterpolationModeConstants InterpolationMode, [In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        /// <summary>
        /// All eight arguments are optional; changing a late one alone, such as FillSource, needs a
        /// named argument so the earlier defaults are still sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        void Watershed([In][Optional][DefaultParameterValue(1)] int MinimumVariation, [In][Optional][DefaultParameterValue(ImpWatershedComputationModeConstants.impWatershed)] ImpWatershedComputationModeConstants ComputationMode, [In][Optional][DefaultParameterValue(false)] bool MaximaFilled, [In][Optional][DefaultParameterValue(false)] bool StraightLines, [In][Optional][DefaultParameterValue(false)] bool SkipLastLevel, [In][Optional][DefaultParameterValue(ImpLatticeConstants.imp4Connected)] ImpLatticeConstants Lattice, [In][Optional][DefaultParameterValue(false)] bool LabeledMarker, [In][Optional][DefaultParameterValue(false)] bool FillSource);
        
        /// <summary>
        /// Same optional interpolation and overscan defaults as Warp; RectangularToPolar below
        /// mirrors them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        void PolarToRectangular([In][Optional][DefaultParameterValue(ImpInterpolationModeConstants.impNearestNeighbor)] ImpInterpolationModeConstants InterpolationMode, [In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        void RectangularToPolar([In][Optional][DefaultParameterValue(ImpInterpolationModeConstants.impNearestNeighbor)] ImpInterpolationModeConstants InterpolationMode, [In][Optional][DefaultParameterValue(ImpOverscanModeConstants.impOverscanEnable)] ImpOverscanModeConstants OverscanMode);

        /// <summary>
        /// Read/write string marshaled as BSTR in both directions.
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

        /// <summary>
        /// Read-only and typed as object; the IDispatch it returns can only be used late-bound, for
        /// example through dynamic.
        /// </summary>
        object Script
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[TypeLibFunc(1088)]
        	[return: MarshalAs(UnmanagedType.IDispatch)]
        	get;
        }
        
        /// <summary>
        /// All four arguments are optional; hWndParent is declared as a 32-bit int and defaults to
        /// 0, and Reserved defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        void ShowPropertyPages([In][Optional][DefaultParameterValue(ImpPropertyPagesConstants.impAllPropertyPages)] ImpPropertyPagesConstants Pages, [In][Optional][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string Caption, [In][Optional][DefaultParameterValue(0)] int hWndParent, [In][Optional][DefaultParameterValue(true)] bool Reserved);
        
        /// <summary>
        /// Declared here rather than beside Nor because its slot follows ShowPropertyPages; moving
        /// it would shift every later slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        void Xnor();

        /// <summary>
        /// String counterpart to the object-typed OwnerSystem, marshaled as BSTR.
        /// </summary>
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
        /// ModificationType is optional with a fixed default constant baked into callers at compile
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(91)]
        void Modified([In][Optional][DefaultParameterValue(268435456)] int ModificationType);
        
        /// <summary>
        /// Returns a bool marshaled from VARIANT_BOOL for the property named by the BSTR argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(64)]
        [DispId(92)]
        bool CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// Enum property marshaled as its underlying integer, like ResultType.
        /// </summary>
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
        /// StatType is required; a bare call sends impNoCondition with both bounds 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        void CalculateStats([In] ImpStatTypeConstants StatType, [In][Optional][DefaultParameterValue(ImpConditionConstants.impNoCondition)] ImpConditionConstants Condition, [In][Optional][DefaultParameterValue(0d)] double LowValue, [In][Optional][DefaultParameterValue(0d)] double HighValue);
        
        /// <summary>
        /// Both arguments are required, as in Deriche below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        void Shen([In] ImpFilterOperationConstants FilterOperation, [In] int FilterSmoothness);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        void Deriche([In] ImpFilterOperationConstants FilterOperation, [In] int FilterSmoothness);

        /// <summary>
        /// Enum-typed read/write property.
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
        /// Both arguments go as VARIANTs; a managed array passed here is marshaled into a SAFEARRAY
        /// inside the VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(98)]
        void Deinterlace([In][MarshalAs(UnmanagedType.Struct)] object SourceImagesArray, [In][MarshalAs(UnmanagedType.Struct)] object DestinationImagesArray);

        /// <summary>
        /// Read-only sub-object returned as a DeinterlaceParameters interface.
        /// </summary>
        DeinterlaceParameters DeinterlaceParameters
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[TypeLibFunc(1024)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        
        /// <summary>
        /// StructuringElement and MinimumArea are required; ProcessingMode defaults to
        /// impGrayscale, as in AreaOpen.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void AreaClose([In] ImpPredefinedStructuringElementConstants StructuringElement, [In] int MinimumArea, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        void AreaOpen([In] ImpPredefinedStructuringElementConstants StructuringElement, [In] int MinimumArea, [In][Optional][DefaultParameterValue(ImpProcessingModeConstants.impGrayscale)] ImpProcessingModeConstants ProcessingMode);
        
        /// <summary>
        /// Four required arguments; PeakDetectionDirection is an int defaulting to a fixed constant
        /// rather than an enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        void LocatePeak1d([In] bool CalculateDensityValues, [In] int DestinationRow, [In] int PeakWidth, [In] double MinimumIntensity, [In][Optional][DefaultParameterValue(16416)] int PeakDetectionDirection);
        
        /// <summary>
        /// The first argument must be reachable through IDispatch; all five arguments are required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] ImpDrawOperationConstants Operation, [In] double SourceRow, [In] double RepresentationSize, [In] int NumberOfFractionalBits);

        /// <summary>
        /// Read-only sub-object returned as a Matrices interface.
        /// </summary>
        Matrices Matrices
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[TypeLibFunc(1024)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        
        /// <summary>
        /// Both flags default to true, as in FindExtremes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(105)]
        void FindExtremesAbsolute([In][Optional][DefaultParameterValue(true)] bool FindMinimumAbsolute, [In][Optional][DefaultParameterValue(true)] bool FindMaximumAbsolute);
        
        /// <summary>
        /// FileName crosses as a BSTR; a failure reported by the COM object arrives as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The VARIANT is passed by reference in and out, so the caller must supply a variable, and
        /// after the call it holds whatever the COM side wrote back, possibly of another type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(107)]
        void LoadStream([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ImpStreamTypeConstants StreamType);
        
        /// <summary>
        /// Takes a file name as BSTR, mirroring Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(108)]
        void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Same by-reference VARIANT as LoadStream, so the caller's variable can be replaced;
        /// Version is a required double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        void SaveStream([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ImpStreamTypeConstants StreamType, [In] double Version);
        
        /// <summary>
        /// Returns a 32-bit int for the given Version, which has the same double type SaveStream
        /// takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [DispId(110)]
        int StreamSize([In] double Version);
        
        /// <summary>
        /// ComputationMode is required, as in CartesianToPolar below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        void PolarToCartesian([In] ImpPolarCartesianComputationModeConstants ComputationMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(112)]
        void CartesianToPolar([In] ImpPolarCartesianComputationModeConstants ComputationMode);

        /// <summary>
        /// Last member, so appending new members after it leaves existing slots in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
}
