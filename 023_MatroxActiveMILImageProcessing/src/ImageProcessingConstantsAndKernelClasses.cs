/*
 * Defines the integer codes that callers pass to a COM image-processing component, plus two
 * COM-imported classes through which .NET code reaches that component's kernel objects. The enums
 * hold no logic: each member is only the number the component expects, so several members share
 * one value and some are sums or bitwise unions of smaller codes. KernelsClass acts as a
 * collection: Add and Load each return an int, Item returns a Kernel for an index, and its
 * enumerator lets foreach walk the items. A Kernel holds a grid of double values that can be read
 * or written one cell at a time through Data, moved as a whole array through Get and Put, or
 * written to a file by Save. No method here has a managed body; the runtime forwards every call to
 * the registered COM object.
 */
namespace Matrox.ActiveMIL.ImageProcessing
{
	#region Enumerators

	/// <summary>
	/// impNoCondition is the zero member, so a field of this type that was never assigned holds it.
	/// </summary>
	public enum ImpConditionConstants
	{
		impOutOfRange = 0x02,
		impInRange = 0x01,
		impEqualTo = 0x03,
		impNotEqualTo = 0x04,
		impGreaterThan = 0x05,
		impLessThan = 0x06,
		impGreaterOrEqualTo = 0x07,
		impLessOrEqualTo = 0x08,
		impNoCondition = 0 /* Special value */
	}

	public enum ImpConversionConstants
	{
		impRGBToHLS = 0xA00001,
		impHLSToRGB = 0xA00003,
		impRGBToL = 0xA00002,
		impLToRGB = 0xA00004,
		impRGBToY = 0xA00005,
		impRGBToH = 0xA00006,
		impMatrix = 0x40,
		/// <summary>
		/// impRGBToHSL and impHSLToRGB repeat the values of impRGBToHLS and impHLSToRGB, so either
		/// spelling sends the same number to the component. Enum.ToString on such a value may
		/// return either name.
		/// </summary>
		impRGBToHSL = 0xA00001,
		impHSLToRGB = 0xA00003
	}

	public enum ImpDataTypeConstants
	{
		/// <summary>
		/// impFloat is impSigned (0x08000000) plus 0x40000000, so a test for the impSigned bit also
		/// matches impFloat. impUnsigned is zero, and it is the value KernelsClass.Add uses when
		/// its DataType argument is omitted.
		/// </summary>
		impSigned = 0x08000000,
		impUnsigned = 0,
		impFloat = 0x48000000
	}

	public enum ImpDefaultConstants
	{
		impDefault = 0x10000000
	}

	public enum ImpDeinterlaceTypeConstants
	{
		impDeinterlaceAdaptiveAverage = 0x23,
		impDeinterlaceAdaptiveBob = 0x25,
		impDeinterlaceAdaptiveDiscard = 0x24,
		impDeinterlaceAverage = 0x20,
		impDeinterlaceBob = 0x22,
		impDeinterlaceDiscard = 0x21
	}

	public enum ImpDistanceTransformConstants
	{
		impChamfer34 = 0x01,
		impCityBlock = 0x02,
		impChessboard = 0x04
	}

	public enum ImpDrawOperationConstants
	{
		/// <summary>
		/// Each value is 0x1000000 plus a small code. For example, impDrawPeaksFromRowsWithDots is
		/// 0x1000000 + 0x50 = 0x1000050.
		/// </summary>
		impDrawPeaksFromColumnsWithDots = 0x1000000 + 0x60,
		impDrawPeaksFromColumnsWithLines = 0x1000000 + 0xA0,
		impDrawPeaksFromRowsWithDots = 0x1000000 + 0x50,
		impDrawPeaksFromRowsWithLines = 0x1000000 + 0x90
	}

	public enum ImpEqualizationMethodConstants
	{
		impUniform = 0x01,
		impExponential = 0x02,
		impRayleigh = 0x03,
		impHyperCubeRoot = 0x04,
		impHyperLog = 0x05
	}

	public enum ImpFFTComputationModeConstants
	{
		impRealImaginary = 0 /* Special value */,
		impMagnitude = 0x100,
		impScaledMagnitude = 0x500,
		impPhase = 0x200,
		/// <summary>
		/// Combined modes are unions of single modes. impMagnitudePhase 0x300 is impMagnitude 0x100
		/// | impPhase 0x200, and impScaledMagnitudePhase 0x700 is impScaledMagnitude 0x500 |
		/// impPhase 0x200.
		/// </summary>
		impMagnitudePhase = 0x300,
		impScaledMagnitudePhase = 0x700,
		imp1DColumns = 0x20,
		imp1DRows = 0x10,
		impReverseFFTSaturation = 0x2000
	}

	public enum ImpFieldConstants
	{
		impEvenField = 0x02,
		impOddField = 0x01
	}

	public enum ImpFillDestinationConstants
	{
		impFillDestination = -1
	}

	public enum ImpFilterModeConstants
	{
		impKernel = 0x400000,
		impRecursive = 0x40000
	}

	public enum ImpFilterOperationConstants
	{
		impSmooth = 0x900000,
		impSharpen = 0x900003,
		impHorizontalEdge = 0x900005,
		impVerticalEdge = 0x900006,
		impEdgeDetect = 0x900007,
		impEdgeDetectSquare = 0x900009,
		impLaplacianEdge = 0x900001,
		impFirstDerivativeX = 0x90000A,
		impFirstDerivativeY = 0x90000B,
		impSecondDerivativeX = 0x90000C,
		impSecondDerivativeY = 0x90000D,
		impSecondDerivativeXY = 0x90000E
	}

	public enum ImpFilterTypeConstants
	{
		impShen = 0x0802,
		impDeriche = 0x90000A,
		impUserDefined = 0x15
	}

	public enum ImpFlipConstants
	{
		impHorizontal = 0x02,
		impVertical = 0x01
	}

	public enum ImpFormatConstants
	{
		impPlanar = 0x040000,
		impSingleBand = 0xFF00,
		impRGB15Packed = 0x020600,
		impRGB16Packed = 0x020700,
		impBGR24Packed = 0x021000,
		impBGR32Packed = 0x021100
	}

	public enum ImpInterpolationModeConstants
	{
		/// <summary>
		/// Each mode is a distinct single bit, from 0x04 up to 0x40, so a single bit test
		/// identifies it.
		/// </summary>
		impNearestNeighbor = 0x40,
		impBilinear = 0x08,
		impBicubic = 0x10,
		impAverage = 0x20,
		impInterpolatedResize = 0x04
	}

	public enum ImpInterpolationModeSpeedConstants
	{
		impFast = 0x002000,
		impRegular = 0x20000
	}

	public enum ImpKernelOverscanValueConstants
	{
		impReplaceMaximum = 0x1000000 + 0x63,
		impReplaceMinimum = 0x1000000 + 0x64
	}

	public enum ImpLatticeConstants
	{
		imp8Connected = 0x20,
		imp4Connected = 0x10
	}

	public enum ImpLocatePeak1dDirectionConstants
	{
		impDirection1dColumns = 0x00000020,
		impDirection1dRows = 0x00000010,
		/// <summary>
		/// Each fixed-point variant adds 0x4000 to the plain direction. For example,
		/// impDirection1dColumns 0x20 becomes 0x4020.
		/// </summary>
		impDirection1dColumnsFixedPoint = 0x00004020,
		impDirection1dRowsFixedPoint = 0x00004010
	}

	public enum ImpMaskConstants
	{
		impMask = 0x1000
	}

	public enum ImpMiscImageProcessingConstants
	{
		impMedian = 0x10000,
		/// <summary>
		/// impToIdempotence and impToSkeleton are both -1, so the component receives the same
		/// number for either one.
		/// </summary>
		impToIdempotence = -1,
		impToSkeleton = -1,
		impDontCare = 0x8000,
		impPredefined = 0
	}

	public enum ImpMotionDetectionOutputConstants
	{
		impDeinterlacedImages = -9999,
		impBackgroundAndInMotionPixels = -9997
	}

	public enum ImpMotionDetectionReferenceFrameConstants
	{
		impCenterFrame = 0x40000002,
		impFirstFrame = 0x40000001,
		impLastFrame = 0x40000003
	}

	public enum ImpNullConstants
	{
		impNull = 0 /* Special value */
	}

	public enum ImpOffConstants
	{
		impOff = 0
	}

	/// <summary>
	/// Repeats values from the imp-prefixed enums under m-prefixed names; for example, mFast equals
	/// impFast (0x2000) and m3x3Rect equals impPredefined3x3Rect (0x900014). Many members share
	/// values: mToIdempotence and mToSkeleton are both -1, and mValues, mPredefined and
	/// mRealImaginary are all 0. For these members, casting a number to this enum and calling
	/// ToString cannot recover a unique name.
	/// </summary>
	public enum ImpOldConstants
	{
		mFast = 0x002000,
		mChamfer34 = 0x00000001,
		mCityBlock = 0x00000002,
		mChessboard = 0x00000004,
		mRealImaginary = 0 /* Special value */,
		mMagnitude = 0x00100,
		mScaledMagnitude = 0x00500,
		mPhase = 0x00200,
		mMagnitudePhase = 0x00300,
		mScaledMagnitudePhase = 0x00700,
		mWatershed = 0x00000001,
		mBasin = 0x00000002,
		mRGBToHLS = 0xA00001,
		mHLSToRGB = 0xA00003,
		mRGBToL = 0xA00002,
		mLToRGB = 0xA00004,
		mRGBToY = 0xA00005,
		mUniform = 0x01,
		mExponential = 0x02,
		mRayleigh = 0x03,
		mHyperCubeRoot = 0x04,
		mHyperLog = 0x05,
		mAnyResultType = 0x11000000,
		mHistograimpList = 0x00002000,
		mEventList = 0x48008000,
		mExtremeList = 0x48010000,
		mCountList = 0x00020000,
		mProjectionList = 0x48004000,
		m3x3Rect = 0x900014,
		m3x3Cross = 0x900015,
		mValues = 0,
		mAverage = 0x20,
		mInterpolatedResize = 0x04,
		mOverscanDefault = 0x10000000,
		mMirror = 0x1000000 + 0x61,
		mReplace = 0x1000000 + 0x60,
		mDisableOverscanType = -9999,
		mMedian = 0x010000,
		mToIdempotence = -1,
		mToSkeleton = -1,
		mDontCare = 0x8000,
		mPredefined = 0
	}

	public enum ImpOverscanModeConstants
	{
		impOverscanEnable = 0x8000,
		impOverscanDisable = 0x080000,
		impOverscanClear = 0x80,
		impOverscanFast = 0x040000
	}

	public enum ImpOverscanTypeConstants
	{
		/// <summary>
		/// impOverscanDefault has the same value as ImpDefaultConstants.impDefault, and
		/// impFastOverscanType the same as impFast. impMirror is 0x1000000 + 0x61 = 0x1000061.
		/// </summary>
		impOverscanDefault = 0x10000000,
		impTransparent = 0x1000000 + 0x59,
		impMirror = 0x1000000 + 0x61,
		impReplace = 0x1000000 + 0x60,
		impDisableOverscanType = -9999,
		impFastOverscanType = 0x002000
	}

	public enum ImpPolarCartesianComputationModeConstants
	{
		impFastPhase = 0x800,
		impNormalizePhase = 0x2000,
		impNormalizePhase255 = 0x8000,
		impSquareMagnitude = 0x1000,
		impClockwisePhase = 0x010000
	}

	public enum ImpPredefinedStructuringElementConstants
	{
		impPredefined3x3Rect = 0x900014,
		impPredefined3x3Cross = 0x900015
	}

	public enum ImpProcessingModeConstants
	{
		impGrayscale = 0x0200,
		impBinary = 0x1000,
		impBinary2 = 0x0001
	}

	/// <summary>
	/// Each page is a single bit, so pages can be OR-ed together; for example, Images | Kernels
	/// gives 2 | 8 = 10. impAllPropertyPages sets all 24 low bits, which covers all seven pages.
	/// The enum has no Flags attribute, so a combination that is not a named member prints as a
	/// plain number.
	/// </summary>
	public enum ImpPropertyPagesConstants
	{
		impGeneralPropertyPage = 1,
		impImagesPropertyPage = 2,
		impLUTsPropertyPage = 4,
		impKernelsPropertyPage = 8,
		impStructuringElementsPropertyPage = 16,
		impMatrixPropertyPage = 32,
		impHistoryPropertyPage = 64,
		impAllPropertyPages = 0x00FFFFFF
	}

	public enum ImpRankTypeConstants
	{
		/// <summary>
		/// imp3x3Rect and imp3x3Cross share their values with the impPredefined3x3 members of
		/// ImpPredefinedStructuringElementConstants.
		/// </summary>
		imp3x3Rect = 0x900014,
		imp3x3Cross = 0x900015,
		imp5x5Rect = 0x90001E
	}

	public enum ImpResultDataTypeConstants
	{
		impAnyResultDataType = 0x11000000,
		/// <summary>
		/// impResultFloat has the same value as ImpDataTypeConstants.impFloat.
		/// </summary>
		impResultFloat = 0x48000000,
		impResultSigned = 0
	}

	public enum ImpResultFieldConstants
	{
		impValues = 0,
		impPositionsX = 0x3400,
		impPositionsY = 0x4400,
		impNumberOfEvent = 0x05,
		impNumberOfPixelsResult = 0x3F1,
		impMinimumResult = 0x02000000,
		impMaximumResult = 0x04000000,
		impMinimumAbsoluteResult = 0x200000,
		impMaximumAbsoluteResult = 0x00800000,
		impMeanResult = 0x08000000,
		impStandardDeviationResult = 0x10000000,
		impSumResult = 0x4000,
		impSumAbsoluteResult = 0x08,
		impSumOfSquaresResult = 0x400
	}

	public enum ImpResultTypeConstants
	{
		impAnyResultType = 0x11000000,
		impHistogramList = 0x2000,
		impEventList = 0x8000,
		impExtremeList = 0x10000,
		impCountList = 0x20000,
		impProjectionList = 0x4000,
		impStatList = 0x1000,
		impSingleValue = 1
	}

	public enum ImpStatTypeConstants
	{
		/// <summary>
		/// Each statistic has the same value as the matching Result member of
		/// ImpResultFieldConstants; for example, impMean and impMeanResult are both 0x08000000.
		/// impAllStats has no counterpart there.
		/// </summary>
		impNumberOfPixels = 0x3F1,
		impMinimum = 0x02000000,
		impMaximum = 0x04000000,
		impMinimumAbsolute = 0x200000,
		impMaximumAbsolute = 0x00800000,
		impMean = 0x08000000,
		impStandardDeviation = 0x10000000,
		impSum = 0x4000,
		impSumAbsolute = 0x08,
		impSumOfSquares = 0x400,
		impAllStats = 0x40000000
	}

	public enum ImpStreamTypeConstants
	{
		impFile = 25,
		impMemory = 0x00003B10
	}

	public enum ImpWatershedAlgorithmConstants
	{
		impMethod1 = 0x1000,
		impMethod2 = 0x2000
	}

	public enum ImpWatershedComputationModeConstants
	{
		impWatershed = 0x0001,
		impBasin = 0x0002
	}

	#endregion

	#region Class KernelClass implementation
	/// <summary>
	/// ComImport with this GUID lets `new KernelClass()` create the registered COM object.
	/// ClassInterfaceType.None means no class interface is generated, so callers reach the members
	/// through IKernel and Kernel. Every member is extern with InternalCall, so each call goes
	/// straight to the COM object and no managed code runs.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("B5A2BCE2-FED6-11D1-9A33-00A024D24BF2")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class KernelClass : IKernel, Kernel
	{
		/// <summary>
		/// This overload and the next share DispId 13. This one stores the value passed in the
		/// parameter named retval at cell (X, Y), and the next one reads that cell back. FBindable
		/// marks the member as bindable for data-binding notifications.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(13)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		public virtual extern void @Data([System.Runtime.InteropServices.In()]int @X, [System.Runtime.InteropServices.In()]int @Y, [System.Runtime.InteropServices.In()]double @retval);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(13)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
		public virtual extern System.Double @Data([System.Runtime.InteropServices.In()]int @X, [System.Runtime.InteropServices.In()]int @Y);
		/// <summary>
		/// Exchanges the whole grid in one call. The object is marshaled as a VARIANT in both
		/// directions, so the component can replace what the caller passed with the array it fills.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(14)]
		public virtual extern void @Get([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object @UserArray);
		/// <summary>
		/// Sends a caller-supplied array, marshaled as a VARIANT, to the kernel in one call, where
		/// Data sets only a single cell.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(15)]
		public virtual extern void @Put([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object @UserArray);
		/// <summary>
		/// The file name is marshaled as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(16)]
		public virtual extern void @Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String @FileName);
	}
	#endregion

	#region Class KernelsClass implementation
	/// <summary>
	/// DefaultMember("Item") makes Item the default member, so late-bound callers can index the
	/// collection directly. Item also uses DispId 0, the COM default-value id.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("B5A2BCD9-FED6-11D1-9A33-00A024D24BF2")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Reflection.DefaultMember("Item")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class KernelsClass : IKernels, Kernels, System.Collections.IEnumerable
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(0)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern Kernel @Item([System.Runtime.InteropServices.In()]int @Index);
		/// <summary>
		/// Omitted arguments take the defaults shown: unsigned data, depth 8 and a 3 by 3 size. So
		/// Add() with no arguments behaves like Add(impUnsigned, 8, 3, 3).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		public virtual extern int @Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(ImpDataTypeConstants.impUnsigned)]ImpDataTypeConstants @DataType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(8)]int @DataDepth, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(3)]int @SizeX, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(3)]int @SizeY);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		public virtual extern void @Remove([System.Runtime.InteropServices.In()]int @Index);
		/// <summary>
		/// The file name is marshaled as a BSTR, and the component's int result is returned to the
		/// caller unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		public virtual extern int @Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]System.String @FileName);
		/// <summary>
		/// DispId -4 is the COM new-enumerator id. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection. FHidden keeps
		/// the member out of type-library browsers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}
	#endregion
}
