/*
 * Wraps native calls for the code, color and communication functions in a thin managed layer: each
 * method unwraps MIL_ID arguments to their id field and MIL_INT arguments to their value field,
 * then forwards everything to the matching MILRaw function. Every method brackets the native call
 * the same way, with MILExceptionHandler.RegisterMILCall before it and
 * MILExceptionHandler.CheckForMILError after it, passing the function's name as a string. The
 * alloc and restore wrappers add the id they get back to MILAllocationVerifier, and the stream
 * wrappers add an id only when Operation equals 16. McolFree removes its id from the verifier.
 * Arrays of MIL_ID or MIL_INT go through converter objects whose IntArray is what the native side
 * receives.
 */
using System;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Saves a code context under a file name given as a string: the context is passed as its
        /// raw id, and the error check afterwards is labelled "McodeSave". This matches the
        /// McolSave pattern further down.
        /// </summary>
        public static void McodeSave(string FileName, MIL_ID ContextCodeId, long ControlFlag)
        {
            // Every wrapper in this file calls RegisterMILCall immediately before its native call.
            // The error check follows straight after, so nothing else runs between registering and
            // checking.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeSave(FileName, ContextCodeId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McodeSave");
        }

        /// <summary>
        /// Same as the string overload, except the file name is a MIL_INT and only its value field
        /// reaches the native function. Pick this overload when the caller holds the name in that
        /// form rather than as text.
        /// </summary>
        public static void McodeSave(MIL_INT FileName, MIL_ID ContextCodeId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeSave(FileName.value, ContextCodeId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McodeSave");
        }

        /// <summary>
        /// This is one of six McodeStream overloads. They differ only in the first argument
        /// (string, long or byte[]) and in whether the size comes back through a ref MIL_INT or a
        /// raw IntPtr. The bodies are otherwise identical.
        /// </summary>
        public static void McodeStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Both ref arguments pass a field of the caller's variable by reference. Anything the
            // native call writes into the id or size therefore lands directly in
            // ContextOrResultCodeIdPtr and SizeByteVarPtr after the call.
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultCodeIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McodeStream");
            // The verifier only tracks the id when Operation equals 16. With Operation 16, the id
            // now held in ContextOrResultCodeIdPtr is added; with any other value, such as 1,
            // nothing is added. The test runs after CheckForMILError, so if that check throws, the
            // Add is never reached.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
            }
        }

        /// <summary>
        /// The size argument here is a raw IntPtr handed through untouched. The caller supplies
        /// IntPtr.Zero or an address it manages itself, and this method never reads or writes
        /// through it.
        /// </summary>
        public static void McodeStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr, IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultCodeIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
            }
        }

        /// <summary>
        /// The first argument is a long passed straight to the native function as a number, rather
        /// than as a string or a byte buffer. The rest of the body matches the string overload.
        /// </summary>
        public static void McodeStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultCodeIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
            }
        }

        /// <summary>
        /// This combines the long first argument with the raw IntPtr size argument. The id tracking
        /// on Operation equal to 16 is the same as in the other five overloads.
        /// </summary>
        public static void McodeStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr, IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultCodeIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
            }
        }

        /// <summary>
        /// The byte array is handed to MILRaw.McodeStream as it is. No copy is made here and its
        /// length is not checked against SizeByteVarPtr or anything else before the native call.
        /// </summary>
        public static void McodeStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultCodeIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
            }
        }

        /// <summary>
        /// This is the byte-array form with an IntPtr size. As in every McodeStream overload, the
        /// verifier sees the id only after the error check has passed and only for Operation 16.
        /// </summary>
        public static void McodeStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr, IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultCodeIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
            }
        }

        /// <summary>
        /// Trains a code context from several images. NumImages is passed separately from the
        /// array, and this method never compares it with ImageArrayPtr.Length. The train result is
        /// identified by TrainResultCodeId, which is passed by value, so the wrapper itself returns
        /// nothing.
        /// </summary>
        public static void McodeTrain(MIL_ID ContextCodeId, MIL_INT NumImages, MIL_ID[] ImageArrayPtr, long ControlFlag, MIL_ID TrainResultCodeId)
        {
            // The converter is built before RegisterMILCall. If building it throws, for example on
            // an array it cannot take, the call is never registered and the native function never
            // runs.
            MIL_IDArrayToIntArrayConverter converter = new MIL_IDArrayToIntArrayConverter(ImageArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeTrain(ContextCodeId.id, NumImages.value, converter.IntArray, ControlFlag, TrainResultCodeId.id);
            MILExceptionHandler.CheckForMILError("McodeTrain");
            // CopyBack is called only after CheckForMILError returns. If the error check throws,
            // CopyBack is skipped and ImageArrayPtr is left however the converter last left it.
            converter.CopyBack();
        }

        /// <summary>
        /// Writes into an image buffer, with the text supplied as a managed string. Pick this
        /// overload for ordinary text; the IntPtr overload below is for a pointer the caller
        /// already holds.
        /// </summary>
        public static void McodeWrite(MIL_ID ModelCodeId, MIL_ID ImageBufId, string StringPtr, long ControlFlag, MIL_ID WriteResultCodeId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeWrite(ModelCodeId.id, ImageBufId.id, StringPtr, ControlFlag, WriteResultCodeId.id);
            MILExceptionHandler.CheckForMILError("McodeWrite");
        }

        /// <summary>
        /// The string argument is a raw IntPtr passed through unchanged. The caller owns the memory
        /// it points to, and this wrapper does not read it.
        /// </summary>
        public static void McodeWrite(MIL_ID ModelCodeId, MIL_ID ImageBufId, IntPtr StringPtr, long ControlFlag, MIL_ID WriteResultCodeId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeWrite(ModelCodeId.id, ImageBufId.id, StringPtr, ControlFlag, WriteResultCodeId.id);
            MILExceptionHandler.CheckForMILError("McodeWrite");
        }

        /// <summary>
        /// Allocates a color context. The id that is returned and tracked is the native function's
        /// return value cast to MIL_ID, not ContextIdPtr, even though ContextIdPtr is also passed
        /// by reference. Nothing here checks whether the two hold the same id.
        /// </summary>
        public static MIL_ID McolAlloc(MIL_ID SysId, long ContextType, long SourceColorSpace, MIL_ID ColorSpaceProfileId, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID contextId = (MIL_ID)MILRaw.McolAlloc(SysId.id, ContextType, SourceColorSpace, ColorSpaceProfileId.id, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("McolAlloc");
            // Add runs after the error check. A failing allocation that makes CheckForMILError
            // throw therefore never reaches the verifier, and only ids from calls that passed the
            // check are recorded.
            MILAllocationVerifier.Add(contextId);
            return contextId;
        }

        /// <summary>
        /// This is the IntPtr variant. When the caller passes IntPtr.Zero, the return value is the
        /// only place the new id shows up, and it is what gets tracked.
        /// </summary>
        public static MIL_ID McolAlloc(MIL_ID SysId, long ContextType, long SourceColorSpace, MIL_ID ColorSpaceProfileId, long ControlFlag, IntPtr ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID contextId = (MIL_ID)MILRaw.McolAlloc(SysId.id, ContextType, SourceColorSpace, ColorSpaceProfileId.id, ControlFlag, ContextIdPtr);
            MILExceptionHandler.CheckForMILError("McolAlloc");
            MILAllocationVerifier.Add(contextId);
            return contextId;
        }

        /// <summary>
        /// Allocates a color result and follows the same steps as McolAlloc: register, call, check,
        /// add the returned id to the verifier, then return it. McolFree is the matching release
        /// for these ids.
        /// </summary>
        public static MIL_ID McolAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, ref MIL_ID ResultIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID resultId = (MIL_ID)MILRaw.McolAllocResult(SysId.id, ResultType, ControlFlag, ref ResultIdPtr.id);
            MILExceptionHandler.CheckForMILError("McolAllocResult");
            MILAllocationVerifier.Add(resultId);
            return resultId;
        }

        /// <summary>
        /// This is the IntPtr form of McolAllocResult. The tracked id is again the native return
        /// value, so the raw pointer may be IntPtr.Zero without losing the id.
        /// </summary>
        public static MIL_ID McolAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, IntPtr ResultIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID resultId = (MIL_ID)MILRaw.McolAllocResult(SysId.id, ResultType, ControlFlag, ResultIdPtr);
            MILExceptionHandler.CheckForMILError("McolAllocResult");
            MILAllocationVerifier.Add(resultId);
            return resultId;
        }

        /// <summary>
        /// This is one of two McolControl overloads, chosen by the C# type of ControlValue. This
        /// one passes a double unchanged; the next one passes a MIL_INT's value field. IndexOrLabel
        /// is unwrapped the same way in both.
        /// </summary>
        public static void McolControl(MIL_ID ContextId, MIL_INT IndexOrLabel, long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolControl(ContextId.id, IndexOrLabel.value, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("McolControl");
        }

        /// <summary>
        /// This is the integer form of McolControl. Only ControlValue.value reaches the native
        /// function, so a setting that the native side expects as an integer should go through
        /// here.
        /// </summary>
        public static void McolControl(MIL_ID ContextId, MIL_INT IndexOrLabel, long ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolControl(ContextId.id, IndexOrLabel.value, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("McolControl");
        }

        /// <summary>
        /// Adds a color sample to a context. The four double parameters are forwarded in order with
        /// no checks in this wrapper, so any range or meaning rules for them live on the native
        /// side.
        /// </summary>
        public static void McolDefine(MIL_ID ContextId, MIL_ID SrcImageBufId, MIL_INT UserLabelOrIndex, long ColorSampleType, double Param1, double Param2, double Param3, double Param4)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolDefine(ContextId.id, SrcImageBufId.id, UserLabelOrIndex.value, ColorSampleType, Param1, Param2, Param3, Param4);
            MILExceptionHandler.CheckForMILError("McolDefine");
        }

        /// <summary>
        /// Every id argument, including MaskId and DistanceAttributesArrayId, is unwrapped to its
        /// id field. DistType, NormalizeValue and ControlFlag pass through unchanged, so whether an
        /// id argument may be left empty is decided by the native function.
        /// </summary>
        public static void McolDistance(MIL_ID Src1Id, MIL_ID Src2Id, MIL_ID DestId, MIL_ID MaskId, MIL_ID DistanceAttributesArrayId, long DistType, double NormalizeValue, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolDistance(Src1Id.id, Src2Id.id, DestId.id, MaskId.id, DistanceAttributesArrayId.id, DistType, NormalizeValue, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolDistance");
        }

        /// <summary>
        /// Draws from either a context or a result, since a single id argument accepts both.
        /// AreaLabel and SampleIndexOrLabel are MIL_INT, and only their value fields reach the
        /// native call.
        /// </summary>
        public static void McolDraw(MIL_ID GraphContId, MIL_ID ContextOrResultId, MIL_ID DestImageBufId, long DrawOperation, MIL_INT AreaLabel, MIL_INT SampleIndexOrLabel, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolDraw(GraphContId.id, ContextOrResultId.id, DestImageBufId.id, DrawOperation, AreaLabel.value, SampleIndexOrLabel.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolDraw");
        }

        /// <summary>
        /// Releases a context or result id. These may come from McolAlloc, McolAllocResult,
        /// McolRestore or a McolStream call with Operation 16, all of which add to the same
        /// verifier.
        /// </summary>
        public static void McolFree(MIL_ID ContextIdOrResultId)
        {
            // Remove runs first, ahead of RegisterMILCall and the native free. The id therefore
            // leaves the verifier even if MILRaw.McolFree or the later CheckForMILError throws.
            // This is the reverse of the alloc wrappers, which add only after their check passes.
            MILAllocationVerifier.Remove(ContextIdOrResultId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolFree(ContextIdOrResultId.id);
            MILExceptionHandler.CheckForMILError("McolFree");
        }

        /// <summary>
        /// The scalar McolGetResult overloads pass one caller variable by reference, and the native
        /// call writes into it directly. Pick the overload whose variable type matches the result
        /// type being read.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref double ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref float ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref int ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref long ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        /// <summary>
        /// For a MIL_ID result, only its id field is passed by reference. The caller's MIL_ID
        /// therefore holds whatever the native call wrote there once the method returns.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref MIL_ID ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr.id);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        /// <summary>
        /// For a MIL_INT result, the value field is passed by reference, the same way MIL_ID uses
        /// its id field.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref MIL_INT ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr.value);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref short ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        /// <summary>
        /// The primitive array overloads (double, float, int, long, short) hand the managed array
        /// straight to MILRaw.McolGetResult. Nothing here checks the array's length, so sizing it
        /// for the requested ResultType is up to the caller.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, double[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, float[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, int[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, long[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        /// <summary>
        /// A MIL_ID array is passed as the converter's IntArray rather than directly. CopyBack runs
        /// only after the error check, so if CheckForMILError throws, ResultArrayPtr is not updated
        /// by CopyBack.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, MIL_ID[] ResultArrayPtr)
        {
            MIL_IDArrayToIntArrayConverter converter = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, converter.IntArray);
            MILExceptionHandler.CheckForMILError("McolGetResult");
            converter.CopyBack();
        }

        /// <summary>
        /// The MIL_INT array form mirrors the MIL_ID form but uses MIL_INTArrayToIntArrayConverter.
        /// It keeps the same order: build the converter, register, call, check, then CopyBack.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, MIL_INT[] ResultArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter converter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, converter.IntArray);
            MILExceptionHandler.CheckForMILError("McolGetResult");
            converter.CopyBack();
        }

        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, short[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        /// <summary>
        /// Every McolInquire overload returns the native return value cast to MIL_INT, and the
        /// error check runs before that value is returned. The ref overloads can also receive the
        /// answer through UserVarPtr.
        /// </summary>
        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return returnValue;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref float UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return returnValue;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return returnValue;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return returnValue;
        }

        /// <summary>
        /// A MIL_ID output passes only its id field by reference. An id obtained this way is not
        /// added to MILAllocationVerifier.
        /// </summary>
        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return returnValue;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return returnValue;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref short UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return returnValue;
        }

        /// <summary>
        /// With no output argument, IntPtr.Zero is passed as the user pointer. The returned MIL_INT
        /// is then the only thing the caller gets back, which suits inquiries whose answer fits in
        /// that return value.
        /// </summary>
        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return returnValue;
        }

        /// <summary>
        /// The raw pointer is forwarded as it is. The caller must supply memory the native call can
        /// write to, or IntPtr.Zero to rely on the return value alone.
        /// </summary>
        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return returnValue;
        }

        /// <summary>
        /// Applies a mask buffer to one color sample in a context, which is chosen by
        /// ColorSampleIndexOrLabel's value. MaskType and ControlFlag pass through unchanged.
        /// </summary>
        public static void McolMask(MIL_ID ContextId, MIL_INT ColorSampleIndexOrLabel, MIL_ID MaskBufferId, long MaskType, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolMask(ContextId.id, ColorSampleIndexOrLabel.value, MaskBufferId.id, MaskType, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolMask");
        }

        /// <summary>
        /// A single id, ColorResultOrDestImageId, takes either a result or a destination image, and
        /// the native call decides which by what it receives. The remaining ids are unwrapped the
        /// same way.
        /// </summary>
        public static void McolMatch(MIL_ID ContextId, MIL_ID TargetColorImageId, MIL_ID TargetColorProfileId, MIL_ID AreaIdentifierImageId, MIL_ID ColorResultOrDestImageId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolMatch(ContextId.id, TargetColorImageId.id, TargetColorProfileId.id, AreaIdentifierImageId.id, ColorResultOrDestImageId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolMatch");
        }

        /// <summary>
        /// Takes only the context id and a flag. The wrapper adds no state of its own between this
        /// call and the others, so when to call it relative to McolDefine or McolMatch is left to
        /// the caller.
        /// </summary>
        public static void McolPreprocess(MIL_ID ContextId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolPreprocess(ContextId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolPreprocess");
        }

        /// <summary>
        /// StatusPtr.value is passed by reference, so any status the native call writes there ends
        /// up in the caller's MIL_INT.
        /// </summary>
        public static void McolProject(MIL_ID Src1ImageId, MIL_ID Src2ImageOrArrayId, MIL_ID DestImageOrArrayId, MIL_ID DestMaskImageId, long Operation, long ControlFlag, ref MIL_INT StatusPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolProject(Src1ImageId.id, Src2ImageOrArrayId.id, DestImageOrArrayId.id, DestMaskImageId.id, Operation, ControlFlag, ref StatusPtr.value);
            MILExceptionHandler.CheckForMILError("McolProject");
        }

        /// <summary>
        /// This is the IntPtr form of McolProject. The status pointer goes through untouched and
        /// may be IntPtr.Zero if the caller does not want a status back.
        /// </summary>
        public static void McolProject(MIL_ID Src1ImageId, MIL_ID Src2ImageOrArrayId, MIL_ID DestImageOrArrayId, MIL_ID DestMaskImageId, long Operation, long ControlFlag, IntPtr StatusPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolProject(Src1ImageId.id, Src2ImageOrArrayId.id, DestImageOrArrayId.id, DestMaskImageId.id, Operation, ControlFlag, StatusPtr);
            MILExceptionHandler.CheckForMILError("McolProject");
        }

        /// <summary>
        /// Restores a context from a file and tracks it exactly like McolAlloc: the native return
        /// value is cast to MIL_ID, added to the verifier after the check, and returned. The four
        /// overloads cross a string or MIL_INT name with a ref or IntPtr id.
        /// </summary>
        public static MIL_ID McolRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID contextId = (MIL_ID)MILRaw.McolRestore(FileName, SysId.id, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("McolRestore");
            MILAllocationVerifier.Add(contextId);
            return contextId;
        }

        /// <summary>
        /// Only FileName.value reaches the native function here, matching the MIL_INT form of
        /// McolSave below.
        /// </summary>
        public static MIL_ID McolRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID contextId = (MIL_ID)MILRaw.McolRestore(FileName.value, SysId.id, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("McolRestore");
            MILAllocationVerifier.Add(contextId);
            return contextId;
        }

        /// <summary>
        /// With an IntPtr id pointer, the returned id is still tracked, so passing IntPtr.Zero
        /// loses nothing on the managed side.
        /// </summary>
        public static MIL_ID McolRestore(string FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID contextId = (MIL_ID)MILRaw.McolRestore(FileName, SysId.id, ControlFlag, ContextIdPtr);
            MILExceptionHandler.CheckForMILError("McolRestore");
            MILAllocationVerifier.Add(contextId);
            return contextId;
        }

        public static MIL_ID McolRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID contextId = (MIL_ID)MILRaw.McolRestore(FileName.value, SysId.id, ControlFlag, ContextIdPtr);
            MILExceptionHandler.CheckForMILError("McolRestore");
            MILAllocationVerifier.Add(contextId);
            return contextId;
        }

        /// <summary>
        /// Saves a color context to a file given as a string. Saving does not add to or remove from
        /// the verifier, so the context remains tracked until McolFree is called.
        /// </summary>
        public static void McolSave(string FileName, MIL_ID ContextId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolSave(FileName, ContextId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolSave");
        }

        /// <summary>
        /// The file name is a MIL_INT whose value field is forwarded, paired with the MIL_INT form
        /// of McolRestore.
        /// </summary>
        public static void McolSave(MIL_INT FileName, MIL_ID ContextId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolSave(FileName.value, ContextId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolSave");
        }

        /// <summary>
        /// Forwards four long settings, in order, to the native call. Each parameter's name joins
        /// two alternatives, and which one applies is decided by the native function, not here.
        /// </summary>
        public static void McolSetMethod(MIL_ID ContextId, long OperationMode, long DistTypeOrCalIntent, long ConversionModeOrComputeOption, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolSetMethod(ContextId.id, OperationMode, DistTypeOrCalIntent, ConversionModeOrComputeOption, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolSetMethod");
        }

        /// <summary>
        /// McolStream has the same six-overload layout as McodeStream. The id left in
        /// ContextColIdPtr after the call is added to the verifier only when Operation equals 16,
        /// and only once CheckForMILError has returned.
        /// </summary>
        public static void McolStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextColIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextColIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McolStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextColIdPtr);
            }
        }

        /// <summary>
        /// The size goes through as a raw IntPtr. When Operation is 16, tracking still relies only
        /// on ContextColIdPtr, which is passed by reference.
        /// </summary>
        public static void McolStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextColIdPtr, IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextColIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("McolStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextColIdPtr);
            }
        }

        /// <summary>
        /// The long first argument is forwarded as a number; everything else matches the string
        /// form.
        /// </summary>
        public static void McolStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextColIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextColIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McolStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextColIdPtr);
            }
        }

        public static void McolStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextColIdPtr, IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextColIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("McolStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextColIdPtr);
            }
        }

        /// <summary>
        /// The byte array is handed to the native call as it is, with no copy or length check here.
        /// SizeByteVarPtr.value is passed by reference.
        /// </summary>
        public static void McolStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextColIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextColIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McolStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextColIdPtr);
            }
        }

        /// <summary>
        /// This is the byte-array form with an IntPtr size. It uses the same Operation 16 test
        /// before adding ContextColIdPtr to the verifier.
        /// </summary>
        public static void McolStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextColIdPtr, IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextColIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("McolStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextColIdPtr);
            }
        }

        /// <summary>
        /// Applies a context to a source image and writes into a destination buffer.
        /// SampleIndexOrLabel picks the sample by its value field.
        /// </summary>
        public static void McolTransform(MIL_ID ContextId, MIL_INT SampleIndexOrLabel, MIL_ID SrcImageBufId, MIL_ID DestImageBufId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolTransform(ContextId.id, SampleIndexOrLabel.value, SrcImageBufId.id, DestImageBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolTransform");
        }

        /// <summary>
        /// Allocates a communication object. DeviceDescription passes through as a string, and the
        /// returned id is added to MILAllocationVerifier after the error check, just as in
        /// McolAlloc, so an allocation that fails the check is never tracked.
        /// </summary>
        public static MIL_ID McomAlloc(MIL_ID SysId, long ProtocolType, string DeviceDescription, long InitFlag, long InitValue, ref MIL_ID ComIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID comId = (MIL_ID)MILRaw.McomAlloc(SysId.id, ProtocolType, DeviceDescription, InitFlag, InitValue, ref ComIdPtr.id);
            MILExceptionHandler.CheckForMILError("McomAlloc");
            MILAllocationVerifier.Add(comId);
            return comId;
        }
    }
}
