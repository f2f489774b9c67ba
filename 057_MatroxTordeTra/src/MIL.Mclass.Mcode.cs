/*
 * Exposes the classification and code-reading entry points of the MIL wrapper as static overloads,
 * and each overload forwards its arguments to the matching MILRaw function. Every call is
 * bracketed the same way: MILExceptionHandler.RegisterMILCall runs first, the raw call runs next,
 * and then CheckForMILError is passed the function's name so an error can be tied to that call.
 * Overloads that allocate or restore an object (plus MclassStream when Operation is 16) record the
 * new identifier in MILAllocationVerifier after the check, and McodeFree removes it before
 * freeing. MIL_ID and MIL_INT arguments are unwrapped to their id or value fields, and arrays of
 * those types go through converter objects that copy the data back afterwards.
 */
using System;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Passes a long[] buffer straight to the raw call, so the caller's array is the memory the
        /// inquiry writes into; the count comes back as a MIL_INT converted from the raw return.
        /// </summary>
        public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, long EntryIndex, MIL_UUID EntryKey, long RegionIndex, long InquireType, long[] UserVarPtr)
        {
            // Registering before the raw call gives the error check that follows a defined start
            // point for this single call.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, UserVarPtr);
            // The error check runs before the result is returned, so a caller only receives Result
            // after this check has returned for the call.
            MILExceptionHandler.CheckForMILError("MclassInquireEntry");

            return Result;
        }

        /// <summary>
        /// MIL_ID[] can't be handed to the raw layer as is, so this overload routes it through a
        /// converter's IntArray and writes the converted values back afterwards.
        /// </summary>
        public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, long EntryIndex, MIL_UUID EntryKey, long RegionIndex, long InquireType, MIL_ID[] UserVarPtr)
        {
            // The converter is built before RegisterMILCall, so building it is outside the
            // registered call bracket.
            MIL_IDArrayToIntArrayConverter UserVarPtrArrayConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, UserVarPtrArrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("MclassInquireEntry");
            // CopyBack moves whatever the raw call wrote into IntArray back into the caller's
            // MIL_ID[]; it runs only once the error check has returned, and skipping it would
            // leave the caller's array unchanged.
            UserVarPtrArrayConverter.CopyBack();
            return Result;
        }

        /// <summary>
        /// Same converter pattern as the MIL_ID[] overload, using MIL_INTArrayToIntArrayConverter
        /// for a MIL_INT[] buffer.
        /// </summary>
        public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, long EntryIndex, MIL_UUID EntryKey, long RegionIndex, long InquireType, MIL_INT[] UserVarPtr)
        {
            MIL_INTArrayToIntArrayConverter UserVarPtrArrayConverter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, UserVarPtrArrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("MclassInquireEntry");
            UserVarPtrArrayConverter.CopyBack();
            return Result;
        }

        /// <summary>
        /// The IntPtr is passed through untouched, so the caller owns the memory it points to and
        /// must size it for the requested InquireType.
        /// </summary>
        public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, long EntryIndex, MIL_UUID EntryKey, long RegionIndex, long InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MclassInquireEntry");

            return Result;
        }

        /// <summary>
        /// Void wrapper: nothing is added to MILAllocationVerifier, because it receives existing
        /// identifiers and creates none in this layer.
        /// </summary>
        public static void MclassPredict(MIL_ID ContextClassId, MIL_ID TargetMilObjectId, MIL_ID DatasetContextOrResultClassId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassPredict(ContextClassId.id, TargetMilObjectId.id, DatasetContextOrResultClassId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MclassPredict");
        }

        /// <summary>
        /// Every MIL_ID argument is reduced to its id field in one call; each identifier travels to
        /// the raw call as is.
        /// </summary>
        public static void MclassPrepareData(MIL_ID PrepareDataContextClassId, MIL_ID SrcDatasetContextOrImageBufId, MIL_ID DstDatasetContextOrImageBufId, MIL_ID ClassifierContextClassId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassPrepareData(PrepareDataContextClassId.id, SrcDatasetContextOrImageBufId.id, DstDatasetContextOrImageBufId.id, ClassifierContextClassId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MclassPrepareData");
        }

        /// <summary>
        /// The shortest form of the bracket: register, call with the id and flag, check.
        /// </summary>
        public static void MclassPreprocess(MIL_ID ContextClassId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassPreprocess(ContextClassId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MclassPreprocess");
        }

        /// <summary>
        /// The identifier reaches the caller twice, as the return value and through the ref
        /// parameter, and only the returned value is recorded in MILAllocationVerifier.
        /// </summary>
        public static MIL_ID MclassRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextClassIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Passing ref ContextClassIdPtr.id lets the raw call write the new identifier straight
            // into the caller's MIL_ID.
            MIL_ID Result = (MIL_ID)MILRaw.MclassRestore(FileName, SysId.id, ControlFlag, ref ContextClassIdPtr.id);
            MILExceptionHandler.CheckForMILError("MclassRestore");

            // Add sits after the error check, so it is reached only once the check has returned
            // for this call.
            MILAllocationVerifier.Add(Result);

            return Result;
        }

        /// <summary>
        /// FileName here is a MIL_INT whose value goes into the file-name slot of the raw call in
        /// place of a string; the rest matches the string overload.
        /// </summary>
        public static MIL_ID MclassRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextClassIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.MclassRestore(FileName.value, SysId.id, ControlFlag, ref ContextClassIdPtr.id);
            MILExceptionHandler.CheckForMILError("MclassRestore");

            MILAllocationVerifier.Add(Result);

            return Result;
        }

        /// <summary>
        /// IntPtr form of the output slot: the caller gets the identifier from the return value,
        /// and the pointer goes through unchanged.
        /// </summary>
        public static MIL_ID MclassRestore(string FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextClassIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.MclassRestore(FileName, SysId.id, ControlFlag, ContextClassIdPtr);
            MILExceptionHandler.CheckForMILError("MclassRestore");

            MILAllocationVerifier.Add(Result);

            return Result;
        }

        /// <summary>
        /// Combines the MIL_INT file-name slot with the IntPtr output slot; registration in
        /// MILAllocationVerifier is the same as in the other MclassRestore overloads.
        /// </summary>
        public static MIL_ID MclassRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextClassIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.MclassRestore(FileName.value, SysId.id, ControlFlag, ContextClassIdPtr);
            MILExceptionHandler.CheckForMILError("MclassRestore");

            MILAllocationVerifier.Add(Result);

            return Result;
        }

        /// <summary>
        /// Saving creates no object, so unlike MclassRestore this wrapper does not touch
        /// MILAllocationVerifier.
        /// </summary>
        public static void MclassSave(string FileName, MIL_ID ContextClassId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassSave(FileName, ContextClassId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MclassSave");
        }

        /// <summary>
        /// Same as the string overload, with the MIL_INT's value passed in the file-name position.
        /// </summary>
        public static void MclassSave(MIL_INT FileName, MIL_ID ContextClassId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassSave(FileName.value, ContextClassId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MclassSave");
        }

        /// <summary>
        /// InfoValue goes through as a double with no conversion or range check in this layer.
        /// </summary>
        public static void MclassSetHookInfo(MIL_ID EventId, long InfoType, double InfoValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassSetHookInfo(EventId.id, InfoType, InfoValue);
            MILExceptionHandler.CheckForMILError("MclassSetHookInfo");
        }

        /// <summary>
        /// Percentage is passed to the raw call unchanged; any range rule for it is left to the raw
        /// function.
        /// </summary>
        public static void MclassSplitDataset(MIL_ID SplitContextClassId, MIL_ID SrcDatasetContextClassId, MIL_ID DstFirstDatasetContextClassId, MIL_ID DstSecondDatasetContextClassId, double Percentage, MIL_ID SplitResultClassId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassSplitDataset(SplitContextClassId.id, SrcDatasetContextClassId.id, DstFirstDatasetContextClassId.id, DstSecondDatasetContextClassId.id, Percentage, SplitResultClassId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MclassSplitDataset");
        }

        /// <summary>
        /// MclassStream returns nothing, so any identifier it produces comes back only through
        /// ContextClassIdPtr, and SizeByteVarPtr receives a byte count through its value field.
        /// </summary>
        public static void MclassStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextClassIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextClassIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MclassStream");

            // Registration depends on Operation: only when it equals 16 is the identifier now held
            // in ContextClassIdPtr added; with any other Operation value it is not recorded.
            if (Operation == 16L)
                MILAllocationVerifier.Add(ContextClassIdPtr);
        }

        /// <summary>
        /// IntPtr form of the size output: the pointer goes through as is, and the Operation == 16
        /// rule still decides registration.
        /// </summary>
        public static void MclassStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextClassIdPtr, IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextClassIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MclassStream");

            if (Operation == 16L)
                MILAllocationVerifier.Add(ContextClassIdPtr);
        }

        /// <summary>
        /// Here the memory-or-file argument is a long and goes through unchanged; both outputs are
        /// written back by ref.
        /// </summary>
        public static void MclassStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextClassIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextClassIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MclassStream");

            if (Operation == 16L)
                MILAllocationVerifier.Add(ContextClassIdPtr);
        }

        /// <summary>
        /// long memory-or-file argument with an IntPtr size slot; registration still depends only
        /// on Operation being 16.
        /// </summary>
        public static void MclassStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextClassIdPtr, IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextClassIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MclassStream");

            if (Operation == 16L)
                MILAllocationVerifier.Add(ContextClassIdPtr);
        }

        /// <summary>
        /// A byte[] lets the stream read from or write into a managed buffer; the array is passed
        /// directly, with no converter or copy step here.
        /// </summary>
        public static void MclassStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextClassIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextClassIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MclassStream");

            if (Operation == 16L)
                MILAllocationVerifier.Add(ContextClassIdPtr);
        }

        /// <summary>
        /// byte[] stream buffer combined with the IntPtr size slot; the Operation == 16 check works
        /// as in the other overloads.
        /// </summary>
        public static void MclassStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextClassIdPtr, IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextClassIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MclassStream");

            if (Operation == 16L)
                MILAllocationVerifier.Add(ContextClassIdPtr);
        }

        /// <summary>
        /// Takes two dataset identifiers plus a result identifier in one call and registers none of
        /// them, since all of them exist before the call.
        /// </summary>
        public static void MclassTrain(MIL_ID TrainContextClassId, MIL_ID ClassifierContextClassId, MIL_ID TrainDatasetContextClassId, MIL_ID DevDatasetContextClassId, MIL_ID TrainResultClassId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MclassTrain(TrainContextClassId.id, ClassifierContextClassId.id, TrainDatasetContextClassId.id, DevDatasetContextClassId.id, TrainResultClassId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MclassTrain");
        }

        /// <summary>
        /// Alloc returns the new code context id, also written through the ref parameter, and
        /// records the returned value so a later McodeFree can remove it.
        /// </summary>
        public static MIL_ID McodeAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID ContextCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeAlloc(SysId.id, ContextType, ControlFlag, ref ContextCodeIdPtr.id);
            MILExceptionHandler.CheckForMILError("McodeAlloc");

            // Recording happens only after the error check returns, so MILAllocationVerifier
            // receives this identifier only once the check has let the call through.
            MILAllocationVerifier.Add(Result);

            return Result;
        }

        /// <summary>
        /// IntPtr form of the output slot: the pointer goes through unchanged, and the identifier
        /// is taken from the return value for registration.
        /// </summary>
        public static MIL_ID McodeAlloc(MIL_ID SysId, long ContextType, long ControlFlag, IntPtr ContextCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeAlloc(SysId.id, ContextType, ControlFlag, ContextCodeIdPtr);
            MILExceptionHandler.CheckForMILError("McodeAlloc");

            MILAllocationVerifier.Add(Result);

            return Result;
        }

        /// <summary>
        /// Result objects are recorded in MILAllocationVerifier the same way contexts are, so
        /// McodeFree works for either.
        /// </summary>
        public static MIL_ID McodeAllocResult(MIL_ID SysId, long ControlFlag, ref MIL_ID ResultCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeAllocResult(SysId.id, ControlFlag, ref ResultCodeIdPtr.id);
            MILExceptionHandler.CheckForMILError("McodeAllocResult");

            MILAllocationVerifier.Add(Result);

            return Result;
        }

        /// <summary>
        /// IntPtr variant of McodeAllocResult; registration is unchanged.
        /// </summary>
        public static MIL_ID McodeAllocResult(MIL_ID SysId, long ControlFlag, IntPtr ResultCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeAllocResult(SysId.id, ControlFlag, ResultCodeIdPtr);
            MILExceptionHandler.CheckForMILError("McodeAllocResult");

            MILAllocationVerifier.Add(Result);

            return Result;
        }

        /// <summary>
        /// Two McodeControl overloads exist so a caller can pass either a double or a MIL_INT; this
        /// one forwards the double directly.
        /// </summary>
        public static void McodeControl(MIL_ID CodeId, long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeControl(CodeId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("McodeControl");
        }

        /// <summary>
        /// Unwraps ControlValue to its value field before the raw call, so the raw layer sees the
        /// MIL_INT form.
        /// </summary>
        public static void McodeControl(MIL_ID CodeId, long ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeControl(CodeId.id, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("McodeControl");
        }

        /// <summary>
        /// The code-type list goes through a converter even though it is an input, and CopyBack
        /// still runs after the check; SizeOfCodeTypeArray is passed separately and not checked
        /// against the array length here.
        /// </summary>
        public static void McodeDetect(MIL_ID ImageBufId, MIL_INT SizeOfCodeTypeArray, MIL_INT[] CodeTypeArrayPtr, MIL_INT NumCodesToDetect, long TimeoutValue, long ControlFlag, MIL_ID DetectResultCodeId)
        {
            // Conversion happens before registration, so building the IntArray is outside the
            // registered call bracket.
            MIL_INTArrayToIntArrayConverter CodeTypeArrayPtrArrayConverter = new MIL_INTArrayToIntArrayConverter(CodeTypeArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeDetect(ImageBufId.id, SizeOfCodeTypeArray.value, CodeTypeArrayPtrArrayConverter.IntArray, NumCodesToDetect.value, TimeoutValue, ControlFlag, DetectResultCodeId.id);
            MILExceptionHandler.CheckForMILError("McodeDetect");
            // Copying back writes the IntArray contents into CodeTypeArrayPtr, which overwrites
            // the caller's array with whatever the raw call left in it.
            CodeTypeArrayPtrArrayConverter.CopyBack();
        }

        /// <summary>
        /// IntPtr form for the code-type list: no converter and no copy-back, so the caller's
        /// memory is used directly.
        /// </summary>
        public static void McodeDetect(MIL_ID ImageBufId, MIL_INT SizeOfCodeTypeArray, IntPtr CodeTypeArrayPtr, MIL_INT NumCodesToDetect, long TimeoutValue, long ControlFlag, MIL_ID DetectResultCodeId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeDetect(ImageBufId.id, SizeOfCodeTypeArray.value, CodeTypeArrayPtr, NumCodesToDetect.value, TimeoutValue, ControlFlag, DetectResultCodeId.id);
            MILExceptionHandler.CheckForMILError("McodeDetect");
        }

        /// <summary>
        /// Both indices are MIL_INT and are unwrapped to their value fields; Operation and
        /// ControlFlag go through as longs.
        /// </summary>
        public static void McodeDraw(MIL_ID ContextGraId, MIL_ID ResultCodeId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT ResultIndex, MIL_INT ScanIndex, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeDraw(ContextGraId.id, ResultCodeId.id, DstImageBufOrListGraId.id, Operation, ResultIndex.value, ScanIndex.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("McodeDraw");
        }

        /// <summary>
        /// The single free path for both code contexts and code results, matching the records made
        /// by McodeAlloc, McodeAllocResult and McodeRestore.
        /// </summary>
        public static void McodeFree(MIL_ID ContextOrResultCodeId)
        {
            // Removal comes before registration and the raw free, so the record is gone even if
            // the error check afterwards does not return normally.
            MILAllocationVerifier.Remove(ContextOrResultCodeId);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeFree(ContextOrResultCodeId.id);
            MILExceptionHandler.CheckForMILError("McodeFree");
        }

        /// <summary>
        /// Reads a single scalar result into a ref double; the ref, int, long, MIL_ID and MIL_INT
        /// overloads differ only in the element type the raw call writes.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, ref double UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, ref UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, ref int UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, ref UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, ref long UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, ref UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// Writes into the id field of the caller's MIL_ID by ref, so no converter or copy step is
        /// needed for a single value.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, ref MIL_ID UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, ref UserVarArrayPtr.id);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// For one MIL_INT, the ref to its value field is passed, so the raw call fills the
        /// caller's variable in place.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, ref MIL_INT UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, ref UserVarArrayPtr.value);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// Managed arrays of primitive types go directly to the raw call; only MIL_ID[] and
        /// MIL_INT[] need a converter.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, double[] UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, int[] UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, long[] UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// MIL_ID[] results are written into IntArray and moved back by CopyBack, which runs only
        /// once the error check returns.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, MIL_ID[] UserVarArrayPtr)
        {
            MIL_IDArrayToIntArrayConverter UserVarArrayPtrArrayConverter = new MIL_IDArrayToIntArrayConverter(UserVarArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, UserVarArrayPtrArrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
            UserVarArrayPtrArrayConverter.CopyBack();
        }

        /// <summary>
        /// Same converter and copy-back steps for MIL_INT[] result buffers.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, MIL_INT[] UserVarArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter UserVarArrayPtrArrayConverter = new MIL_INTArrayToIntArrayConverter(UserVarArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, UserVarArrayPtrArrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
            UserVarArrayPtrArrayConverter.CopyBack();
        }

        /// <summary>
        /// Raw pointer form of the buffer; the caller must provide memory large enough for the
        /// given ResultType.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, IntPtr UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// byte[] buffer passed directly, so the raw call writes into the array memory the caller
        /// provides.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, byte[] UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// char[] buffer passed directly, without a converter or copy-back step.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, char[] UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// One index argument is shared between a model code index and a result index, and the
        /// wrapper forwards its value without telling them apart.
        /// </summary>
        public static void McodeGrade(MIL_ID ContextCodeId, MIL_ID ImageBufId, MIL_ID SrcResultCodeId, MIL_INT SrcModelCodeIndexOrResultIndex, MIL_ID DstResultCodeId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGrade(ContextCodeId.id, ImageBufId.id, SrcResultCodeId.id, SrcModelCodeIndexOrResultIndex.value, DstResultCodeId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McodeGrade");
        }

        /// <summary>
        /// Each McodeInquire overload returns the raw call's result converted to MIL_INT and, where
        /// a buffer is given, also fills it.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeInquire");

            return Result;
        }

        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeInquire");

            return Result;
        }

        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeInquire");

            return Result;
        }

        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("McodeInquire");

            return Result;
        }

        /// <summary>
        /// Passing ref UserVarPtr.value lets the raw call write straight into the caller's MIL_INT.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("McodeInquire");

            return Result;
        }

        /// <summary>
        /// Primitive arrays go through as is, just like the McodeGetResult array overloads.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, double[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeInquire");

            return Result;
        }

        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, int[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeInquire");

            return Result;
        }

        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, long[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeInquire");

            return Result;
        }

        /// <summary>
        /// MIL_ID[] inquiry buffer: converted before the call, and copied back only once the error
        /// check returns.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, MIL_ID[] UserVarPtr)
        {
            MIL_IDArrayToIntArrayConverter UserVarPtrArrayConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, UserVarPtrArrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("McodeInquire");
            UserVarPtrArrayConverter.CopyBack();
            return Result;
        }

        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, MIL_INT[] UserVarPtr)
        {
            MIL_INTArrayToIntArrayConverter UserVarPtrArrayConverter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, UserVarPtrArrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("McodeInquire");
            UserVarPtrArrayConverter.CopyBack();
            return Result;
        }

        /// <summary>
        /// For callers that only want the return value: IntPtr.Zero is passed as the buffer, so
        /// nothing is written outside the returned MIL_INT.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("McodeInquire");

            return Result;
        }

        /// <summary>
        /// Caller-managed pointer form; the memory behind UserVarPtr is passed through unchanged.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID CodeId, long InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(CodeId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeInquire");

            return Result;
        }

        /// <summary>
        /// Unlike the Alloc and Restore wrappers, McodeModel never calls MILAllocationVerifier.Add,
        /// so the identifier it returns is not recorded there.
        /// </summary>
        public static MIL_ID McodeModel(MIL_ID ContextCodeId, long Operation, long CodeType, MIL_INT Instance, long ControlFlag, ref MIL_ID ModelCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeModel(ContextCodeId.id, Operation, CodeType, Instance.value, ControlFlag, ref ModelCodeIdPtr.id);
            MILExceptionHandler.CheckForMILError("McodeModel");

            return Result;
        }

        /// <summary>
        /// Overload without an output slot: IntPtr.Zero fills that position, and the model
        /// identifier comes back only as the return value.
        /// </summary>
        public static MIL_ID McodeModel(MIL_ID ContextCodeId, long Operation, long CodeType, MIL_INT Instance, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeModel(ContextCodeId.id, Operation, CodeType, Instance.value, ControlFlag, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("McodeModel");

            return Result;
        }

        /// <summary>
        /// IntPtr output slot passed through; registration behaviour matches the other McodeModel
        /// overloads.
        /// </summary>
        public static MIL_ID McodeModel(MIL_ID ContextCodeId, long Operation, long CodeType, MIL_INT Instance, long ControlFlag, IntPtr ModelCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeModel(ContextCodeId.id, Operation, CodeType, Instance.value, ControlFlag, ModelCodeIdPtr);
            MILExceptionHandler.CheckForMILError("McodeModel");
            return Result;
        }

        /// <summary>
        /// Three identifiers in, nothing returned; whatever the call produces must be read through
        /// the identifier passed as ResultCodeId.
        /// </summary>
        public static void McodeRead(MIL_ID ContextCodeId, MIL_ID ImageBufId, MIL_ID ResultCodeId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeRead(ContextCodeId.id, ImageBufId.id, ResultCodeId.id);
            MILExceptionHandler.CheckForMILError("McodeRead");
        }

        /// <summary>
        /// McodeRestore mirrors MclassRestore: the returned identifier is also written through the
        /// ref parameter and then recorded in MILAllocationVerifier.
        /// </summary>
        public static MIL_ID McodeRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeRestore(FileName, SysId.id, ControlFlag, ref ContextCodeIdPtr.id);
            MILExceptionHandler.CheckForMILError("McodeRestore");

            MILAllocationVerifier.Add(Result);

            return Result;
        }

        /// <summary>
        /// MIL_INT file-name slot: its value is passed where a string would otherwise go.
        /// </summary>
        public static MIL_ID McodeRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeRestore(FileName.value, SysId.id, ControlFlag, ref ContextCodeIdPtr.id);
            MILExceptionHandler.CheckForMILError("McodeRestore");

            MILAllocationVerifier.Add(Result);

            return Result;
        }

        /// <summary>
        /// IntPtr output slot; the returned identifier is still the value that gets recorded.
        /// </summary>
        public static MIL_ID McodeRestore(string FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeRestore(FileName, SysId.id, ControlFlag, ContextCodeIdPtr);
            MILExceptionHandler.CheckForMILError("McodeRestore");

            MILAllocationVerifier.Add(Result);

            return Result;
        }

        public static MIL_ID McodeRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID Result = (MIL_ID)MILRaw.McodeRestore(FileName.value, SysId.id, ControlFlag, ContextCodeIdPtr);
            MILExceptionHandler.CheckForMILError("McodeRestore");

            // As in the other restore overloads, the record is added only after CheckForMILError
            // returns, just before the identifier goes back to the caller.
            MILAllocationVerifier.Add(Result);
            return Result;
        }
    }
}
