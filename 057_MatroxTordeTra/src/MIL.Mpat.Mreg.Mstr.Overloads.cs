/*
 * Exposes pattern-matching, registration, sequence and string-reader calls as static C# methods on
 * the partial MIL class. Most methods follow the same three steps: RegisterMILCall, one MILRaw
 * native call with each MIL_ID or MIL_INT unwrapped to its raw .id or .value, then
 * CheckForMILError with the call's name. The IList overloads clamp a count, copy the list into an
 * array and hand it to an array overload. Stream and GetResult overloads pass their own method
 * groups to StreamUtilities or GetResultUtilities, which do the buffer handling. The
 * text-returning inquiries first ask for a size with an offset inquire type, then make the real
 * call only when that size is positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.ComponentModel;
using Matrox.TordeTra.Utilities;
using System.Text;
#pragma warning disable 1591
namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Control-type values for the Mpat calls; the Obsolete messages below point callers from
        /// the old setter methods to MpatControl with these names.
        /// </summary>
        public const int M_ACCEPTANCE = 200;
        public const int M_ACCURACY = 106;
        public const int M_CERTAINTY = 202;
        // M_NUMBER is defined in MIL.Mblob.Overloads.cs (one copy in the build)
        public const int M_REFERENCE_X = 100;
        public const int M_REFERENCE_Y = 101;
        public const int M_SEARCH_OFFSET_X = 102;
        public const int M_SEARCH_OFFSET_Y = 103;
        public const int M_SEARCH_SIZE_X = 104;
        public const int M_SEARCH_SIZE_Y = 105;
        public const int M_SPEED = 8;
        /// <summary>
        /// Passes IntPtr.Zero as the user-variable pointer, so the inquired value comes back only
        /// through the native return value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete(null)]
        [Attributes.DeprecatedVersion(1020)]
        public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, Int64 InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            // The raw return is cast to MIL_INT and returned only after CheckForMILError has run
            // for this call.
            MIL_INT rc = (MIL_INT) MILRaw.MpatInquire(ContextOrResultPatId.id, InquireType, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MpatInquire");
            return rc;
        }
        /// <summary>
        /// Forwards the typical image and the model ids unchanged to MILRaw.MpatPreprocModel, with
        /// the same register and check steps around it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatPreprocess() instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatPreprocModel(MIL_ID TypicalImageBufId, MIL_ID ModelId, Int64 Mode)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatPreprocModel(TypicalImageBufId.id, ModelId.id, Mode);
            MILExceptionHandler.CheckForMILError("MpatPreprocModel");
        }
        /// <summary>
        /// Restores a model from a named file; the native call writes the new id into ModelIdPtr.id
        /// by reference and also returns it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatRestore() with four parameters instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static MIL_ID MpatRestore(MIL_ID SystemId,
                                         String FileName,
                                         ref MIL_ID ModelIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            
            // ModelIdPtr.id is passed by ref, so the caller's MIL_ID struct is updated in place as
            // well as receiving the return value.
            MIL_ID rc = (MIL_ID) MILRaw.MpatRestore(SystemId.id, FileName, ref ModelIdPtr.id);
            MILExceptionHandler.CheckForMILError("MpatRestore");
            // The returned id is added to MILAllocationVerifier only after the error check, so a
            // call that fails that check never reaches this line.
            MILAllocationVerifier.Add(rc);
            return rc;
        }
        /// <summary>
        /// Same as the string overload, but the file name is passed as the raw MIL_INT value
        /// instead of a String.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatRestore() with four parameters instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static MIL_ID MpatRestore(MIL_ID SystemId,
                                         MIL_INT FileName,
                                         ref MIL_ID ModelIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_ID rc = (MIL_ID) MILRaw.MpatRestore(SystemId.id, FileName.value, ref ModelIdPtr.id);
            MILExceptionHandler.CheckForMILError("MpatRestore");
            MILAllocationVerifier.Add(rc);
            return rc;
        }
        /// <summary>
        /// Saves the context under a String file name with the two-parameter native MpatSave.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("use MpatSave() with three parameters instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSave(String FileName, MIL_ID ContextPatId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSave(FileName, ContextPatId.id);
            MILExceptionHandler.CheckForMILError("MpatSave");
        }
        /// <summary>
        /// MIL_INT variant of the old save; FileName.value is passed to the native call as a raw
        /// integer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("use MpatSave() with three parameters instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSave(MIL_INT FileName, MIL_ID ContextPatId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSave(FileName.value, ContextPatId.id);
            MILExceptionHandler.CheckForMILError("MpatSave");
        }
        /// <summary>
        /// The old Set* wrappers below each forward the model id and their values straight to the
        /// matching MILRaw function, with no clamping or conversion beyond unwrapping .id and
        /// .value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatControl(M_ACCEPTANCE) instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSetAcceptance(MIL_ID ModelId, Double AcceptanceThreshold)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetAcceptance(ModelId.id, AcceptanceThreshold);
            MILExceptionHandler.CheckForMILError("MpatSetAcceptance");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatControl(M_ACCURACY) instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSetAccuracy(MIL_ID ModelId, Int64 Accuracy)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetAccuracy(ModelId.id, Accuracy);
            MILExceptionHandler.CheckForMILError("MpatSetAccuracy");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatControl() instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSetAngle(MIL_ID ModelId, Int64 ControlType, Double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetAngle(ModelId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MpatSetAngle");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatControl(M_REFERENCE_X / M_REFERENCE_Y) instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSetCenter(MIL_ID ModelId, Double OffX, Double OffY)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetCenter(ModelId.id, OffX, OffY);
            MILExceptionHandler.CheckForMILError("MpatSetCenter");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatControl(M_CERTAINTY) instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSetCertainty(MIL_ID ModelId, Double CertaintyThreshold)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetCertainty(ModelId.id, CertaintyThreshold);
            MILExceptionHandler.CheckForMILError("MpatSetCertainty");
        }
        /// <summary>
        /// Takes an image buffer and an offset in MIL_INT form, and forwards all three integers as
        /// raw values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatMask() instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSetDontCare(MIL_ID ModelId, MIL_ID ImageBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT Value)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetDontCare(ModelId.id, ImageBufId.id, OffX.value, OffY.value, Value.value);
            MILExceptionHandler.CheckForMILError("MpatSetDontCare");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatControl(M_NUMBER) instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSetNumber(MIL_ID ModelId, MIL_INT NbOccurrences)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetNumber(ModelId.id, NbOccurrences.value);
            MILExceptionHandler.CheckForMILError("MpatSetNumber");
        }
        /// <summary>
        /// Offset and size travel as four separate MIL_INT values, each unwrapped to .value for the
        /// native call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatControl(M_SEARCH_OFFSET_X / M_SEARCH_OFFSET_Y / M_SEARCH_SIZE_X / M_SEARCH_SIZE_Y) instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSetPosition(MIL_ID ModelId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetPosition(ModelId.id, OffX.value, OffY.value, SizeX.value, SizeY.value);
            MILExceptionHandler.CheckForMILError("MpatSetPosition");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatControl() instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSetSearchParameter(MIL_ID PatId, Int64 Parameter, Double Value)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetSearchParameter(PatId.id, Parameter, Value);
            MILExceptionHandler.CheckForMILError("MpatSetSearchParameter");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MpatControl(M_SPEED) instead.")]
        [Attributes.DeprecatedVersion(1020)]
        public static void MpatSetSpeed(MIL_ID ModelId, Int64 SpeedFactor)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetSpeed(ModelId.id, SpeedFactor);
            MILExceptionHandler.CheckForMILError("MpatSetSpeed");
        }
        /// <summary>
        /// Streams a pattern context through a MemoryStream; this overload returns the byte size
        /// through a ref MIL_INT.
        /// </summary>
        public static void MpatStream(ref MemoryStream MemPtrOrFileName,
                                      MIL_ID SysId,
                                      Int64 Operation,
                                      Int64 StreamType,
                                      Double Version,
                                      Int64 ControlFlag,
                                      ref MIL_ID ContextPatIdPtr,
                                      ref MIL_INT SizeByteVarPtr)
        {
            // The MpatStream method group is passed twice; the compiler binds each argument to
            // whichever MpatStream overload fits that parameter's delegate type in StreamMemory,
            // and the name string is handed along with them.
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, 
                                         ref ContextPatIdPtr, ref SizeByteVarPtr, MpatStream, MpatStream, "MpatStream");

        }
        /// <summary>
        /// Same stream path as above, but the size destination is a raw IntPtr and is passed on
        /// without ref.
        /// </summary>
        public static void MpatStream(ref MemoryStream MemPtrOrFileName,
                                      MIL_ID SysId,
                                      Int64 Operation,
                                      Int64 StreamType,
                                      Double Version,
                                      Int64 ControlFlag,
                                      ref MIL_ID ContextPatIdPtr,
                                      IntPtr SizeByteVarPtr)
        {
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag,
                                         ref ContextPatIdPtr, SizeByteVarPtr, MpatStream, MpatStream, "MpatStream");
        }
        /// <summary>
        /// List-based registration call: clamps NumImages to the list length and delegates to the
        /// array overload.
        /// </summary>
        public static void MregCalculate(MIL_ID ContextId, IList<MIL_ID> ImageOrContainerArrayPtr, MIL_ID RegResultOrImageId, MIL_INT NumImages, Int64 ControlFlag)
        {
            // M_DEFAULT or a count above the list length becomes the list's Count; for example, 3
            // images with NumImages 5 gives 3, while NumImages 2 stays 2.
            if (NumImages == M_DEFAULT || NumImages > ImageOrContainerArrayPtr.Count)
                NumImages = ImageOrContainerArrayPtr.Count;
            // IlistToArray copies the list into an array, which goes to the array overload, not to
            // the obsolete ref overload below.
            MregCalculate(ContextId, ImageOrContainerArrayPtr.IlistToArray(), RegResultOrImageId, NumImages, ControlFlag);
        }
        /// <summary>
        /// Passes a reference to one MIL_ID's id field as the start of the image array, so the
        /// caller must supply storage for NumImages contiguous ids.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Supply an array to ImageOrContainerArrayPtr instead of a ref")]
        [Attributes.DeprecatedVersion(1050)]
        public static void MregCalculate(MIL_ID ContextId, ref MIL_ID ImageOrContainerArrayPtr, MIL_ID RegResultOrImageId, MIL_INT NumImages, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MregCalculate(ContextId.id, ref ImageOrContainerArrayPtr.id, RegResultOrImageId.id, NumImages.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MregCalculate");
        }
        /// <summary>
        /// Each typed MregGetResult overload hands its own method group twice to
        /// AutoResizeGetResult, which produces the out list of the matching element type.
        /// </summary>
        public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, Int64 ResultType, out IList<double> ResultArrayPtr)
        {
            // Here MregGetResult resolves to the overloads whose signatures match
            // AutoResizeGetResult's delegate parameters for double, not to this list overload.
            GetResultUtilities.AutoResizeGetResult(RegResultId, ResultIndex, ResultType, out ResultArrayPtr, MregGetResult, MregGetResult, "MregGetResult");
        }
        public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, Int64 ResultType, out IList<MIL_ID> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(RegResultId, ResultIndex, ResultType, out ResultArrayPtr, MregGetResult, MregGetResult, "MregGetResult");
        }
        public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, Int64 ResultType, out IList<MIL_INT> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(RegResultId, ResultIndex, ResultType, out ResultArrayPtr, MregGetResult, MregGetResult, "MregGetResult");
        }
        public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, Int64 ResultType, out IList<int> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(RegResultId, ResultIndex, ResultType, out ResultArrayPtr, MregGetResult, MregGetResult, "MregGetResult");
        }
        public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, Int64 ResultType, out IList<long> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(RegResultId, ResultIndex, ResultType, out ResultArrayPtr, MregGetResult, MregGetResult, "MregGetResult");
        }
        /// <summary>
        /// Registration-object counterpart of MpatStream, with the size returned through a ref
        /// MIL_INT.
        /// </summary>
        public static void MregStream(ref MemoryStream MemPtrOrFileName,
                                      MIL_ID SysId,
                                      Int64 Operation,
                                      Int64 StreamType,
                                      Double Version,
                                      Int64 ControlFlag,
                                      ref MIL_ID ContextOrResultRegIdPtr,
                                      ref MIL_INT SizeByteVarPtr)
            {
                // As in MpatStream, the two MregStream method groups are bound to the overloads
                // matching StreamMemory's delegate parameters.
                StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag,
                                             ref ContextOrResultRegIdPtr, ref SizeByteVarPtr, MregStream, MregStream, "MregStream");
            }
        /// <summary>
        /// IntPtr size variant; SizeByteVarPtr is forwarded without ref.
        /// </summary>
        public static void MregStream(ref MemoryStream MemPtrOrFileName,
                                  MIL_ID SysId,
                                  Int64 Operation,
                                  Int64 StreamType,
                                  Double Version,
                                  Int64 ControlFlag,
                                  ref MIL_ID ContextOrResultRegIdPtr,
                                  IntPtr SizeByteVarPtr)
         {
                StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag,
                                             ref ContextOrResultRegIdPtr, SizeByteVarPtr, MregStream, MregStream, "MregStream");  
         }
        /// <summary>
        /// Transforms a list of points between the Source and Destination coordinate systems and
        /// returns two new lists of transformed coordinates.
        /// </summary>
        public static void MregTransformCoordinateList(MIL_ID RegResultId, MIL_INT Source, MIL_INT Destination, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IList<double> SrcCoordYArrayPtr, out IList<double> DstCoordXArrayPtr, out IList<double> DstCoordYArrayPtr, Int64 ControlFlag)
        {
            // The count is clamped only against the X list: M_DEFAULT or a value above
            // SrcCoordXArrayPtr.Count becomes that Count, so 4 X points with NumPoints M_DEFAULT
            // gives 4.
            if (NumPoints == M_DEFAULT || NumPoints > SrcCoordXArrayPtr.Count)
                NumPoints = SrcCoordXArrayPtr.Count;
            // Both output arrays are sized to the clamped NumPoints, cast through long before
            // being used as an array length.
            double[] dstCoordXArray = new double[(long) NumPoints];
            double[] dstCoordYArray = new double[(long) NumPoints];
            // Both source lists are copied with IlistToArray and the preallocated destination
            // arrays go to the array overload, which fills them.
            MregTransformCoordinateList(RegResultId, Source, Destination, NumPoints, SrcCoordXArrayPtr.IlistToArray(), SrcCoordYArrayPtr.IlistToArray(), dstCoordXArray, dstCoordYArray, ControlFlag);
            // The out parameters are set only after the array call returns, so they are not
            // assigned if that call throws.
            DstCoordXArrayPtr = dstCoordXArray;
            DstCoordYArrayPtr = dstCoordYArray;
        }
        /// <summary>
        /// List-based image transform: clamps NumImages like MregCalculate, then calls the array
        /// overload.
        /// </summary>
        public static void MregTransformImage(MIL_ID RegResultId, IList<MIL_ID> ImageOrContainerArrayPtr, MIL_ID DestImageBufId, MIL_INT NumImages, Int64 InterpolationMode, Int64 ControlFlag)
        {
            // M_DEFAULT or a count larger than the list becomes the list length; smaller counts
            // pass through unchanged.
            if (NumImages == M_DEFAULT || NumImages > ImageOrContainerArrayPtr.Count)
                NumImages = ImageOrContainerArrayPtr.Count;
            MregTransformImage(RegResultId, ImageOrContainerArrayPtr.IlistToArray(), DestImageBufId, NumImages, InterpolationMode, ControlFlag);
        }
        /// <summary>
        /// Passes a single MIL_ID by ref as the start of the image array to the native
        /// MregTransformImage.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Supply an array to FeatureLabelArrayPtr and SubFeatureIndexArrayPtr instead of a ref")]
        [Attributes.DeprecatedVersion(1050)]
        public static void MregTransformImage(MIL_ID RegResultId, ref MIL_ID ImageOrContainerArrayPtr, MIL_ID DestImageBufId, MIL_INT NumImages, Int64 InterpolationMode, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MregTransformImage(RegResultId.id, ref ImageOrContainerArrayPtr.id, DestImageBufId.id, NumImages.value, InterpolationMode, ControlFlag);
            MILExceptionHandler.CheckForMILError("MregTransformImage");
        }
        /// <summary>
        /// Defines a sequence entry from a list of ids; Param2 acts as the count and is clamped
        /// against the list length.
        /// </summary>
        public static void MseqDefine(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 SequenceType, IList<MIL_ID> Param1Ptr, Double Param2)
        {
            // Param2 is a Double compared with an int Count; for example, M_DEFAULT or 7.0 with 3
            // ids becomes 3.0.
            if (Param2 == M_DEFAULT || Param2 > Param1Ptr.Count)
                Param2 = Param1Ptr.Count;
            // Uses LINQ ToArray to copy the list, unlike the other list overloads here, which use
            // IlistToArray.
            MseqDefine(ContextSeqId, SequenceIndex, SequenceType, Param1Ptr.ToArray(), Param2);
        }
        /// <summary>
        /// Reads a text value in two calls: one to learn the size, then one that fills the
        /// StringBuilder.
        /// </summary>
        public static MIL_INT MseqInquire(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 InquireType, StringBuilder UserVarPtr)
        {
            // Stays 0 and is returned as 0 when the size call reports no bytes, so a zero result
            // can mean an empty answer.
            MIL_INT rc = 0;
            // Filled by the size call that follows, which passes InquireType plus a fixed offset
            // and gets the byte count back by ref.
            MIL_INT sizeInBytes = 0;
            // First call get the size.
            MseqInquire(ContextSeqId, SequenceIndex, InquireType + 5497558138880L, ref sizeInBytes);
            // Zero or negative sizes skip the second native call entirely, leaving UserVarPtr
            // untouched.
            if (sizeInBytes > 0)
            {
                // Grows the builder to hold the reported size, cast to int, before the native call
                // writes into it.
                UserVarPtr.EnsureCapacity((int)sizeInBytes);
                MILExceptionHandler.RegisterMILCall();
                // The second call uses the original InquireType without the offset, so it returns
                // the text instead of its size.
                rc = (MIL_INT)MILRaw.MseqInquire(ContextSeqId.id, SequenceIndex.value, InquireType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("MseqInquire");
            }
            return rc;
        }
        /// <summary>
        /// Obsolete MstrEditFont overloads pass single char or short values by ref to the native
        /// function, which receives references to the caller's variables.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MstrEditFont with Param2Ptr and Param3Ptr as char[] instead.")]
        [Attributes.DeprecatedVersion(1050)]
        public static void MstrEditFont(MIL_ID ContextId,
                                        MIL_INT FontIndex,
                                        Int64 Operation,
                                        Int64 OperationMode,
                                        MIL_INT Param1,
                                        ref char Param2Ptr,
                                        ref char Param3Ptr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, ref Param2Ptr, ref Param3Ptr);
            MILExceptionHandler.CheckForMILError("MstrEditFont");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use MstrEditFont with Param2Ptr and Param3Ptr as short[] instead.")]
        [Attributes.DeprecatedVersion(1050)]
        public static void MstrEditFont(MIL_ID ContextId,
                               MIL_INT FontIndex,
                               Int64 Operation,
                               Int64 OperationMode,
                               MIL_INT Param1,
                               ref short Param2Ptr,
                               ref short Param3Ptr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, ref Param2Ptr, ref Param3Ptr);
            MILExceptionHandler.CheckForMILError("MstrEditFont");
        }
        /// <summary>
        /// Obsolete MstrExpert overloads differ only in the element type of the target-string
        /// array; the image array is passed as a reference to one MIL_ID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete]
        [Attributes.DeprecatedVersion(1050)]
        public static void MstrExpert(MIL_ID ContextId, ref MIL_ID ImageArrayPtr, char[] TargetStringArrayPtr, MIL_INT NbImages, MIL_ID ResultId, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MstrExpert(ContextId.id, ref ImageArrayPtr.id, TargetStringArrayPtr, NbImages.value, ResultId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MstrExpert");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete]
        [Attributes.DeprecatedVersion(1050)]
        public static void MstrExpert(MIL_ID ContextId, ref MIL_ID ImageArrayPtr, MIL_ID[] TargetStringArrayPtr, MIL_INT NbImages, MIL_ID ResultId, Int64 ControlFlag)
        {
            // The converter wraps the MIL_ID array so the native call can receive it as the
            // IntArray it exposes.
            var rcTargetStringArrayPtr = new MIL_IDArrayToIntArrayConverter(TargetStringArrayPtr);
            
            MILExceptionHandler.RegisterMILCall();
            // The converter's IntArray is what the native call receives, not the caller's MIL_ID
            // array.
            MILRaw.MstrExpert(ContextId.id, ref ImageArrayPtr.id, rcTargetStringArrayPtr.IntArray, NbImages.value, ResultId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MstrExpert");
            // CopyBack runs only after the native call and its error check, taking values from the
            // converter's IntArray back to the caller's MIL_ID array.
            rcTargetStringArrayPtr.CopyBack();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete]
        [Attributes.DeprecatedVersion(1050)]
        public static void MstrExpert(MIL_ID ContextId, ref MIL_ID ImageArrayPtr, short[] TargetStringArrayPtr, MIL_INT NbImages, MIL_ID ResultId, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MstrExpert(ContextId.id, ref ImageArrayPtr.id, TargetStringArrayPtr, NbImages.value, ResultId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MstrExpert");
        }
        /// <summary>
        /// Fills a StringBuilder with a string result, using a size query first so the builder has
        /// enough capacity.
        /// </summary>
        public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, StringBuilder ResultArrayPtr)
        {
            // Receives the length from the size query; when it stays 0 the native string call is
            // never made.
            int length = 0;
            // M_STRIP_HLVLDATATYPE is applied to ResultType before the two fixed offsets are
            // added, and the resulting int length comes back by ref through the int overload of
            // MstrGetResult.
            MstrGetResult(ResultId, Index, M_STRIP_HLVLDATATYPE(ResultType) + 5497558138880L + 206158430208L, ref length);
            if (length > 0)
            { // if length = 0 then do nothing since StringBuilder is empty, which is the correct value for 0-length strings
                // Capacity is grown before the native write; the unmodified ResultType is then
                // used for the actual string call.
                ResultArrayPtr.EnsureCapacity(length);
                MILExceptionHandler.RegisterMILCall();
                // The builder goes straight to MILRaw, so the native side writes the characters
                // into it.
                MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
                MILExceptionHandler.CheckForMILError("MstrGetResult");
            }
        }
        /// <summary>
        /// The typed list overloads below all delegate to AutoResizeGetResult with MstrGetResult
        /// passed twice, and differ only in the element type of the out list.
        /// </summary>
        public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, out IList<double> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId, Index, ResultType, out ResultArrayPtr, MstrGetResult, MstrGetResult, "MstrGetResult");
        }
        public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, out IList<float> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId, Index, ResultType, out ResultArrayPtr, MstrGetResult, MstrGetResult, "MstrGetResult");
        }
        public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, out IList<MIL_ID> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId, Index, ResultType, out ResultArrayPtr, MstrGetResult, MstrGetResult, "MstrGetResult");
        }
        public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, out IList<MIL_INT> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId, Index, ResultType, out ResultArrayPtr, MstrGetResult, MstrGetResult, "MstrGetResult");
        }
        public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, out IList<short> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId, Index, ResultType, out ResultArrayPtr, MstrGetResult, MstrGetResult, "MstrGetResult");
        }
        public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, out IList<int> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId, Index, ResultType, out ResultArrayPtr, MstrGetResult, MstrGetResult, "MstrGetResult");
        }
        public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, out IList<long> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId, Index, ResultType, out ResultArrayPtr, MstrGetResult, MstrGetResult, "MstrGetResult");
        }
    }
}
#pragma warning restore 1591
