using System;

namespace Matrox.TordeTra {
	/// <summary>
	/// Declares all MIL Image methods available in the MIL DLL.
	/// </summary>
	public partial class MIL {
		/************************************************************************************************/
		/* MimGet()                                                                                     */
		/************************************************************************************************/
		public static MIL_INT MimGet(MIL_ID ContextImId, long GetType, MIL_INT ArraySize, IntPtr Param1Ptr, IntPtr Param2Ptr, long ControlFlag) {
			// Every wrapper follows the same three steps: register the call, call the native
			// function, then check for a library error under the function's name. RegisterMILCall
			// must come before the native call so that the error check that follows is tied to
			// this call.
			MILExceptionHandler.RegisterMILCall();
			// Param1Ptr and Param2Ptr are passed as raw pointers; the caller owns the memory and
			// must keep it valid and large enough for ArraySize entries for the length of the
			// call.
			MIL_INT RetVal = MILRaw.MimGet(ContextImId.id, GetType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
			// The name passed here is the label the error check uses for this call; keep it equal
			// to the method name when copying a wrapper.
			MILExceptionHandler.CheckForMILError("MimGet");
			return RetVal;
		}	
#if MIL_058_REPEATS // repeats what 057 has: out of the build
		/************************************************************************************************/
		/* MimGetResult()                                                                               */
		/************************************************************************************************/
		public static void MimGetResult(MIL_ID ResultImId, long ResultType, ref double UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult(ResultImId.id, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult");
		}	
		public static void MimGetResult(MIL_ID ResultImId, long ResultType, ref float UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult(ResultImId.id, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult");
		}	
		public static void MimGetResult(MIL_ID ResultImId, long ResultType, ref int UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult(ResultImId.id, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult");
		}	
		public static void MimGetResult(MIL_ID ResultImId, long ResultType, ref long UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult(ResultImId.id, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult");
		}	
		public static void MimGetResult(MIL_ID ResultImId, long ResultType, ref MIL_INT UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			// The ref goes straight to the value field, so the native side writes into the
			// caller's MIL_INT without a temporary copy.
			MILRaw.MimGetResult(ResultImId.id, ResultType, ref UserArrayPtr.value);
			MILExceptionHandler.CheckForMILError("MimGetResult");
		}	
		public static void MimGetResult(MIL_ID ResultImId, long ResultType, double[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult(ResultImId.id, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult");
		}	
		public static void MimGetResult(MIL_ID ResultImId, long ResultType, float[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult(ResultImId.id, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult");
		}	
		public static void MimGetResult(MIL_ID ResultImId, long ResultType, int[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult(ResultImId.id, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult");
		}	
		public static void MimGetResult(MIL_ID ResultImId, long ResultType, long[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult(ResultImId.id, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult");
		}	
		public static void MimGetResult(MIL_ID ResultImId, long ResultType, MIL_INT[] UserArrayPtr) {
			// The native call takes a plain int array, so MIL_INT values are copied into a
			// converter array first; CopyBack after the call writes the native results back into
			// the caller's MIL_INT array.
			MIL_INTArrayToIntArrayConverter UserArrayPtrIntConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult(ResultImId.id, ResultType, UserArrayPtrIntConverter.IntArray);
			MILExceptionHandler.CheckForMILError("MimGetResult");
			// CopyBack runs only after CheckForMILError returns, so if the error check throws, the
			// caller's array keeps its old contents.
			UserArrayPtrIntConverter.CopyBack();
		}	
		/************************************************************************************************/
		/* MimGetResult1d()                                                                             */
		/************************************************************************************************/
		public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, ref double UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult1d");
		}	
		public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, ref float UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult1d");
		}	
		public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, ref int UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult1d");
		}	
		public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, ref long UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult1d");
		}	
		public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, ref MIL_INT UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, ref UserArrayPtr.value);
			MILExceptionHandler.CheckForMILError("MimGetResult1d");
		}	
		public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, double[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult1d");
		}	
		public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, float[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult1d");
		}	
		public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, int[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult1d");
		}	
		public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, long[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult1d");
		}	
		public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, MIL_INT[] UserArrayPtr) {
			// Same conversion as the MimGetResult MIL_INT[] overload: results land in an int array
			// and are copied back only after the error check passes.
			MIL_INTArrayToIntArrayConverter UserArrayPtrIntConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, UserArrayPtrIntConverter.IntArray);
			MILExceptionHandler.CheckForMILError("MimGetResult1d");
			UserArrayPtrIntConverter.CopyBack();
		}	
		/************************************************************************************************/
		/* MimGetResult2d()                                                                             */
		/************************************************************************************************/
		public static void MimGetResult2d(MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, double[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult2d");
		}	
		public static void MimGetResult2d(MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, float[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult2d");
		}	
		public static void MimGetResult2d(MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, int[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult2d");
		}	
		public static void MimGetResult2d(MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, long[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResult2d");
		}	
		public static void MimGetResult2d(MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, MIL_INT[] UserArrayPtr) {
			// The caller's MIL_INT array must hold at least SizeX times SizeY entries for the
			// requested region, as the native call fills the converted array of the same length.
			MIL_INTArrayToIntArrayConverter UserArrayPtrIntConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, UserArrayPtrIntConverter.IntArray);
			MILExceptionHandler.CheckForMILError("MimGetResult2d");
			// Copies native results back into the caller's MIL_INT array; skipped if the error
			// check throws.
			UserArrayPtrIntConverter.CopyBack();
		}	
#endif
		/************************************************************************************************/
		/* MimGetResultSingle()                                                                         */
		/************************************************************************************************/
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, ref double UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, ref float UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, ref int UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, ref long UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, ref UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, ref MIL_ID UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			// The ref targets the id field, so the native call writes a handle value directly into
			// the caller's MIL_ID.
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, ref UserArrayPtr.id);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, ref MIL_INT UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, ref UserArrayPtr.value);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, double[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, float[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, int[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, long[] UserArrayPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, MIL_ID[] UserArrayPtr) {
			// MIL_ID handles are copied into an int array for the native call and copied back
			// afterwards, like the MIL_INT array overloads.
			MIL_IDArrayToIntArrayConverter UserArrayPtrIntConverter = new MIL_IDArrayToIntArrayConverter(UserArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, UserArrayPtrIntConverter.IntArray);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
			UserArrayPtrIntConverter.CopyBack();
		}	
		public static void MimGetResultSingle(MIL_ID ResultImId, MIL_INT Index1, MIL_INT Index2, long ResultType, MIL_INT[] UserArrayPtr) {
			// Both MIL_ID and MIL_INT array overloads go through a converter; the other array
			// types are passed to the native call unchanged.
			MIL_INTArrayToIntArrayConverter UserArrayPtrIntConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimGetResultSingle(ResultImId.id, Index1.value, Index2.value, ResultType, UserArrayPtrIntConverter.IntArray);
			MILExceptionHandler.CheckForMILError("MimGetResultSingle");
			UserArrayPtrIntConverter.CopyBack();
		}	
#if MIL_058_REPEATS // repeats what 057 has: out of the build
		/************************************************************************************************/
		/* MimHistogram()                                                                               */
		/************************************************************************************************/
		public static void MimHistogram(MIL_ID SrcImageBufId, MIL_ID HistResultImId) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimHistogram(SrcImageBufId.id, HistResultImId.id);
			MILExceptionHandler.CheckForMILError("MimHistogram");
		}	
		/************************************************************************************************/
		/* MimHistogramEqualize()                                                                       */
		/************************************************************************************************/
		public static void MimHistogramEqualize(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long Operation, double Alpha, double Min, double Max) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimHistogramEqualize(SrcImageBufId.id, DstImageBufId.id, Operation, Alpha, Min, Max);
			MILExceptionHandler.CheckForMILError("MimHistogramEqualize");
		}	
		/************************************************************************************************/
		/* MimHistogramEqualizeAdaptive()                                                               */
		/************************************************************************************************/
		public static void MimHistogramEqualizeAdaptive(MIL_ID AdaptiveEqualizeContextImId, MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long ControlFlag) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimHistogramEqualizeAdaptive(AdaptiveEqualizeContextImId.id, SrcImageBufId.id, DstImageBufId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MimHistogramEqualizeAdaptive");
		}	
		/************************************************************************************************/
		/* MimInquire()                                                                                 */
		/************************************************************************************************/
		public static MIL_INT MimInquire(MIL_ID ContextOrResultImId, long InquireType, ref double UserVarPtr) {
			MILExceptionHandler.RegisterMILCall();
			// The return value and the ref output are both filled by the native call; the error
			// check runs before either reaches the caller.
			MIL_INT RetVal = MILRaw.MimInquire(ContextOrResultImId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MimInquire");
			return RetVal;
		}	
		public static MIL_INT MimInquire(MIL_ID ContextOrResultImId, long InquireType, ref int UserVarPtr) {
			MILExceptionHandler.RegisterMILCall();
			MIL_INT RetVal = MILRaw.MimInquire(ContextOrResultImId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MimInquire");
			return RetVal;
		}	
		public static MIL_INT MimInquire(MIL_ID ContextOrResultImId, long InquireType, ref long UserVarPtr) {
			MILExceptionHandler.RegisterMILCall();
			MIL_INT RetVal = MILRaw.MimInquire(ContextOrResultImId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MimInquire");
			return RetVal;
		}	
		public static MIL_INT MimInquire(MIL_ID ContextOrResultImId, long InquireType, ref MIL_ID UserVarPtr) {
			MILExceptionHandler.RegisterMILCall();
			MIL_INT RetVal = MILRaw.MimInquire(ContextOrResultImId.id, InquireType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("MimInquire");
			return RetVal;
		}	
		public static MIL_INT MimInquire(MIL_ID ContextOrResultImId, long InquireType, ref MIL_INT UserVarPtr) {
			MILExceptionHandler.RegisterMILCall();
			MIL_INT RetVal = MILRaw.MimInquire(ContextOrResultImId.id, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MimInquire");
			return RetVal;
		}	
		/// <summary>
		/// Passes IntPtr.Zero as the output pointer, so only the return value carries the inquired
		/// result.
		/// </summary>
		public static MIL_INT MimInquire(MIL_ID ContextOrResultImId, long InquireType) {
			MILExceptionHandler.RegisterMILCall();
			MIL_INT RetVal = MILRaw.MimInquire(ContextOrResultImId.id, InquireType, IntPtr.Zero);
			MILExceptionHandler.CheckForMILError("MimInquire");
			return RetVal;
		}	
		/// <summary>
		/// The caller supplies the output buffer and must size it for InquireType.
		/// </summary>
		public static MIL_INT MimInquire(MIL_ID ContextOrResultImId, long InquireType, IntPtr UserVarPtr) {
			MILExceptionHandler.RegisterMILCall();
			MIL_INT RetVal = MILRaw.MimInquire(ContextOrResultImId.id, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MimInquire");
			return RetVal;
		}
		/************************************************************************************************/
		/* MimLabel()                                                                                   */
		/************************************************************************************************/
		public static void MimLabel(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long ProcMode) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimLabel(SrcImageBufId.id, DstImageBufId.id, ProcMode);
			MILExceptionHandler.CheckForMILError("MimLabel");
		}	
		/************************************************************************************************/
		/* MimLocateEvent()                                                                             */
		/************************************************************************************************/
		public static MIL_INT MimLocateEvent(MIL_ID SrcImageBufId, MIL_ID EventResultImId, long Condition, double CondLow, double CondHigh) {
			MILExceptionHandler.RegisterMILCall();
			// The returned count comes from the native call and is handed back only if the error
			// check does not throw.
			MIL_INT RetVal = MILRaw.MimLocateEvent(SrcImageBufId.id, EventResultImId.id, Condition, CondLow, CondHigh);
			MILExceptionHandler.CheckForMILError("MimLocateEvent");
			return RetVal;
		}	
		/************************************************************************************************/
		/* MimLocatePeak1d()                                                                            */
		/************************************************************************************************/
		public static void MimLocatePeak1d(MIL_ID ContextId, MIL_ID SrcImageBufId, MIL_ID ResultId, MIL_INT PeakWidthNominal, MIL_INT PeakWidthDelta, double MinContrast, long ControlFlag, double ControlValue) {
			MILExceptionHandler.RegisterMILCall();
			// PeakWidthNominal and PeakWidthDelta are unwrapped to their raw values; the rest of
			// the arguments pass through unchanged.
			MILRaw.MimLocatePeak1d(ContextId.id, SrcImageBufId.id, ResultId.id, PeakWidthNominal.value, PeakWidthDelta.value, MinContrast, ControlFlag, ControlValue);
			MILExceptionHandler.CheckForMILError("MimLocatePeak1d");
		}	
		/************************************************************************************************/
		/* MimLutMap()                                                                                  */
		/************************************************************************************************/
		public static void MimLutMap(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID LutBufId) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimLutMap(SrcImageBufId.id, DstImageBufId.id, LutBufId.id);
			MILExceptionHandler.CheckForMILError("MimLutMap");
		}	
		/************************************************************************************************/
		/* MimMatch()                                                                                   */
		/************************************************************************************************/
		public static void MimMatch(MIL_ID MatchContextImId, MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long ControlFlag) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimMatch(MatchContextImId.id, SrcImageBufId.id, DstImageBufId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MimMatch");
		}	
		/************************************************************************************************/
		/* MimMorphic()                                                                                 */
		/************************************************************************************************/
		public static void MimMorphic(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID StructElemBufId, long Operation, MIL_INT NbIterationOrArea, long ProcMode) {
			MILExceptionHandler.RegisterMILCall();
			// NbIterationOrArea is unwrapped from MIL_INT to its raw value; whether it counts
			// iterations or area depends on Operation.
			MILRaw.MimMorphic(SrcImageBufId.id, DstImageBufId.id, StructElemBufId.id, Operation, NbIterationOrArea.value, ProcMode);
			MILExceptionHandler.CheckForMILError("MimMorphic");
		}	
		/************************************************************************************************/
		/* MimOpen()                                                                                    */
		/************************************************************************************************/
		public static void MimOpen(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbIteration, long ProcMode) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimOpen(SrcImageBufId.id, DstImageBufId.id, NbIteration.value, ProcMode);
			MILExceptionHandler.CheckForMILError("MimOpen");
		}	
		/************************************************************************************************/
		/* MimPolarTransform()                                                                          */
		/************************************************************************************************/
		public static void MimPolarTransform(MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, ref double DstSizeXPtr, ref double DstSizeYPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPolarTransform(SrcImageOrDstXLutBufId.id, DstImageOrYLutBufId.id, CenterPosX, CenterPosY, StartRadius, EndRadius, StartAngle, EndAngle, OperationMode, InterpolationMode, ref DstSizeXPtr, ref DstSizeYPtr);
			MILExceptionHandler.CheckForMILError("MimPolarTransform");
		}	
		public static void MimPolarTransform(MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, IntPtr DstSizeXPtr, ref double DstSizeYPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPolarTransform(SrcImageOrDstXLutBufId.id, DstImageOrYLutBufId.id, CenterPosX, CenterPosY, StartRadius, EndRadius, StartAngle, EndAngle, OperationMode, InterpolationMode, DstSizeXPtr, ref DstSizeYPtr);
			MILExceptionHandler.CheckForMILError("MimPolarTransform");
		}	
		public static void MimPolarTransform(MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, ref double DstSizeXPtr, IntPtr DstSizeYPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPolarTransform(SrcImageOrDstXLutBufId.id, DstImageOrYLutBufId.id, CenterPosX, CenterPosY, StartRadius, EndRadius, StartAngle, EndAngle, OperationMode, InterpolationMode, ref DstSizeXPtr, DstSizeYPtr);
			MILExceptionHandler.CheckForMILError("MimPolarTransform");
		}	
		public static void MimPolarTransform(MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, IntPtr DstSizeXPtr, IntPtr DstSizeYPtr) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPolarTransform(SrcImageOrDstXLutBufId.id, DstImageOrYLutBufId.id, CenterPosX, CenterPosY, StartRadius, EndRadius, StartAngle, EndAngle, OperationMode, InterpolationMode, DstSizeXPtr, DstSizeYPtr);
			MILExceptionHandler.CheckForMILError("MimPolarTransform");
		}	
		/************************************************************************************************/
		/* MimProjection()                                                                              */
		/************************************************************************************************/
		public static void MimProjection(MIL_ID SrcImageBufId, MIL_ID DstImageBufOrResultImId, double ProjectionAxisAngle, long Operation, double OperationValue) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimProjection(SrcImageBufId.id, DstImageBufOrResultImId.id, ProjectionAxisAngle, Operation, OperationValue);
			MILExceptionHandler.CheckForMILError("MimProjection");
		}	
#endif
		/************************************************************************************************/
		/* MimPut()                                                                                     */
		/************************************************************************************************/
		public static void MimPut(MIL_ID ContextImId, long PutType, MIL_INT ArraySize, char[] Param1Ptr, char[] Param2Ptr, long ControlFlag) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MimPut");
		}	
#if MIL_058_REPEATS // repeats what 057 has: out of the build
		public static void MimPut(MIL_ID ContextImId, long PutType, MIL_INT ArraySize, double[] Param1Ptr, double[] Param2Ptr, long ControlFlag) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MimPut");
		}	
		public static void MimPut(MIL_ID ContextImId, long PutType, MIL_INT ArraySize, float[] Param1Ptr, float[] Param2Ptr, long ControlFlag) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MimPut");
		}	
		public static void MimPut(MIL_ID ContextImId, long PutType, MIL_INT ArraySize, int[] Param1Ptr, int[] Param2Ptr, long ControlFlag) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MimPut");
		}	
		public static void MimPut(MIL_ID ContextImId, long PutType, MIL_INT ArraySize, long[] Param1Ptr, long[] Param2Ptr, long ControlFlag) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MimPut");
		}	
		public static void MimPut(MIL_ID ContextImId, long PutType, MIL_INT ArraySize, MIL_INT[] Param1Ptr, MIL_INT[] Param2Ptr, long ControlFlag) {
			// Both parameter arrays are converted before the native call; each converter is copied
			// back separately afterwards, in the same order.
			MIL_INTArrayToIntArrayConverter Param1PtrIntConverter = new MIL_INTArrayToIntArrayConverter(Param1Ptr);
			MIL_INTArrayToIntArrayConverter Param2PtrIntConverter = new MIL_INTArrayToIntArrayConverter(Param2Ptr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1PtrIntConverter.IntArray, Param2PtrIntConverter.IntArray, ControlFlag);
			MILExceptionHandler.CheckForMILError("MimPut");
			// Although MimPut sends data to the library, both arrays are still copied back, so the
			// caller's arrays end up holding whatever the converter arrays hold after the call.
			Param1PtrIntConverter.CopyBack();
			Param2PtrIntConverter.CopyBack();
		}	
		/// <summary>
		/// The short array overload exists so 16-bit data can be passed without widening.
		/// </summary>
		public static void MimPut(MIL_ID ContextImId, long PutType, MIL_INT ArraySize, short[] Param1Ptr, short[] Param2Ptr, long ControlFlag) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MimPut");
		}	
		/************************************************************************************************/
		/* MimRank()                                                                                    */
		/************************************************************************************************/
		public static void MimRank(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID StructElemBufId, MIL_INT Rank, long ProcMode) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimRank(SrcImageBufId.id, DstImageBufId.id, StructElemBufId.id, Rank.value, ProcMode);
			MILExceptionHandler.CheckForMILError("MimRank");
		}	
		/************************************************************************************************/
		/* MimRearrange()                                                                               */
		/************************************************************************************************/
		public static void MimRearrange(MIL_ID RearrangeContextImId, MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long ControlFlag) {
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MimRearrange(RearrangeContextImId.id, SrcImageBufId.id, DstImageBufId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MimRearrange");
		}	
		/************************************************************************************************/
		/* MimResize()                                                                                  */
		/************************************************************************************************/
		public static void MimResize(MIL_ID SrcImageBufId, MIL_ID DstImageOrArrayBufId, double ScaleFactorX, double ScaleFactorY, long InterpolationMode) {
			MILExceptionHandler.RegisterMILCall();
			// Scale factors and interpolation mode go through unchanged; the destination may be an
			// image or an array buffer.
			MILRaw.MimResize(SrcImageBufId.id, DstImageOrArrayBufId.id, ScaleFactorX, ScaleFactorY, InterpolationMode);
			MILExceptionHandler.CheckForMILError("MimResize");
		}	
#endif
	}
}
