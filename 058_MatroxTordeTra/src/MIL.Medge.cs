/*
 * Wraps native edge-finder and Mdmr entry points of MILRaw as static methods of the partial MIL
 * class, reducing each MIL_ID argument to its id field and each MIL_INT to its value field before
 * the call. Every wrapper runs the same sequence: RegisterMILCall, the MILRaw call, then
 * CheckForMILError with the native function's name. The allocation wrappers give the new id to
 * MILAllocationVerifier, and MedgeFree removes it, so an id's stay in the verifier runs from
 * allocation to MedgeFree. Overloads of one function differ in how values and outputs are passed:
 * ref scalars, managed arrays, converter-backed MIL_ID or MIL_INT arrays, or raw IntPtr buffers.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

using Matrox.TordeTra;

namespace Matrox.TordeTra
    {
    public partial class MIL
        {
        /// <summary>
        /// Restores a context from FileName on SysId. ContextDmrIdPtr.id is passed by ref so the
        /// native side can fill the caller's variable, and the raw return value is also cast to
        /// MIL_ID and returned.
        /// </summary>
        public static MIL_ID MdmrRestore(String FileName, MIL_ID SysId, Int64 ControlFlag, ref MIL_ID ContextDmrIdPtr)
            {
            // The register, call, check order is the same in every wrapper here; any new native
            // call belongs between RegisterMILCall and CheckForMILError.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MdmrRestore(FileName, SysId.id, ControlFlag, ref ContextDmrIdPtr.id);
            // The string handed to the error check is the native function name, so all overloads
            // of one function share one label.
            MILExceptionHandler.CheckForMILError("MdmrRestore");
            return retVal;
            }

        /// <summary>
        /// Saves the context ContextDmrId to FileName; unlike the allocation wrappers, it makes no
        /// verifier call and returns nothing.
        /// </summary>
        public static void MdmrSave(String FileName, MIL_ID ContextDmrId, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrSave(FileName, ContextDmrId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MdmrSave");
            }

        /// <summary>
        /// MemPtrOrFileName carries either a memory pointer or a file name in one string.
        /// ContextDmrIdPtr.id and SizeByteVarPtr.value both go by ref, so the native call can
        /// update the caller's id and size in place.
        /// </summary>
        public static void MdmrStream(String MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID ContextDmrIdPtr, ref MIL_INT SizeByteVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextDmrIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MdmrStream");
            // The id is registered with MILAllocationVerifier only when Operation equals 16; for
            // any other operation value, the verifier is left unchanged. Registration follows the
            // error check, so it reads ContextDmrIdPtr as the native call left it.
            if (Operation == 16L)
               {
               MILAllocationVerifier.Add(ContextDmrIdPtr);
               }
            }

        /// <summary>
        /// Allocates an edge-finder context of EdgeFinderType on SystemId. The new id is returned,
        /// and ContextIdPtr.id is also passed by ref to the native side.
        /// </summary>
        public static MIL_ID MedgeAlloc(MIL_ID SystemId, Int64 EdgeFinderType, Int64 ControlFlag, ref MIL_ID ContextIdPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MedgeAlloc(SystemId.id, EdgeFinderType, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("MedgeAlloc");
            // Registration uses the returned id rather than ContextIdPtr, and happens only after
            // CheckForMILError. MedgeFree is the call in this file that later removes it.
            MILAllocationVerifier.Add(retVal);
            return retVal;
            }

        /// <summary>
        /// Same as the ref overload, except ContextIdPtr is a raw pointer forwarded unchanged,
        /// IntPtr.Zero included. The returned id is registered the same way.
        /// </summary>
        public static MIL_ID MedgeAlloc(MIL_ID SystemId, Int64 EdgeFinderType, Int64 ControlFlag, IntPtr ContextIdPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MedgeAlloc(SystemId.id, EdgeFinderType, ControlFlag, ContextIdPtr);
            MILExceptionHandler.CheckForMILError("MedgeAlloc");
            MILAllocationVerifier.Add(retVal);
            return retVal;
            }

        /// <summary>
        /// Allocates an edge result object. Its id is registered with the verifier just like a
        /// context, and MedgeFree, which takes any object id, removes it again.
        /// </summary>
        public static MIL_ID MedgeAllocResult(MIL_ID SystemId, Int64 ControlFlag, ref MIL_ID EdgeResultIdPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MedgeAllocResult(SystemId.id, ControlFlag, ref EdgeResultIdPtr.id);
            MILExceptionHandler.CheckForMILError("MedgeAllocResult");
            MILAllocationVerifier.Add(retVal);
            return retVal;
            }

        /// <summary>
        /// IntPtr form of MedgeAllocResult; the pointer is forwarded as is, and the returned id is
        /// still added to the verifier.
        /// </summary>
        public static MIL_ID MedgeAllocResult(MIL_ID SystemId, Int64 ControlFlag, IntPtr EdgeResultIdPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MedgeAllocResult(SystemId.id, ControlFlag, EdgeResultIdPtr);
            MILExceptionHandler.CheckForMILError("MedgeAllocResult");
            MILAllocationVerifier.Add(retVal);
            return retVal;
            }

        /// <summary>
        /// Runs the edge finder of ContextId over SourceImageId and the three derivative images,
        /// writing into EdgeResultId. The ids are forwarded in this fixed order, so reordering
        /// arguments here would swap the images the native side sees.
        /// </summary>
        public static void MedgeCalculate(MIL_ID ContextId, MIL_ID SourceImageId, MIL_ID SourceDeriv1Id, MIL_ID SourceDeriv2Id, MIL_ID SourceDeriv3Id, MIL_ID EdgeResultId, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeCalculate(ContextId.id, SourceImageId.id, SourceDeriv1Id.id, SourceDeriv2Id.id, SourceDeriv3Id.id, EdgeResultId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeCalculate");
            }

        /// <summary>
        /// ContextOrResultId may be a context or a result id; this overload forwards ControlValue
        /// as a Double.
        /// </summary>
        public static void MedgeControl(MIL_ID ContextOrResultId, Int64 ControlType, Double ControlValue)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeControl(ContextOrResultId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MedgeControl");
            }

        /// <summary>
        /// MIL_INT overload of MedgeControl. It forwards ControlValue.value, so a MIL_INT argument
        /// takes this path while floating values take the Double path.
        /// </summary>
        public static void MedgeControl(MIL_ID ContextOrResultId, Int64 ControlType, MIL_INT ControlValue)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeControl(ContextOrResultId.id, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("MedgeControl");
            }

        /// <summary>
        /// Draws from ResultEdgeId into DstImageBufOrListGraId with the graphics context
        /// ContextGraId. IndexOrLabel is unwrapped to its value, and Operation and ControlFlag are
        /// forwarded unchanged.
        /// </summary>
        public static void MedgeDraw(MIL_ID ContextGraId, MIL_ID ResultEdgeId, MIL_ID DstImageBufOrListGraId, Int64 Operation, MIL_INT IndexOrLabel, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeDraw(ContextGraId.id, ResultEdgeId.id, DstImageBufOrListGraId.id, Operation, IndexOrLabel.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeDraw");
            }

        /// <summary>
        /// Frees an edge context or result allocated by the wrappers above.
        /// </summary>
        public static void MedgeFree(MIL_ID ObjectId)
            {
            // The verifier entry is removed before the native free runs, so it is already gone if
            // the free then fails its error check. This is the counterpart of the Add calls in
            // MedgeAlloc and MedgeAllocResult.
            MILAllocationVerifier.Remove(ObjectId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeFree(ObjectId.id);
            MILExceptionHandler.CheckForMILError("MedgeFree");
            }

        /// <summary>
        /// Scalar-ref form: each ref Double passes a reference to the caller's variable or first
        /// array element, and the index and label outputs go by ref to their value fields.
        /// SizeOfArray.value is forwarded without being compared to anything.
        /// </summary>
        public static void MedgeGetNeighbors(MIL_ID EdgeResultId, MIL_INT SizeOfArray, ref Double SrcArrayXPtr, ref Double SrcArrayYPtr, ref Double SrcArrayAnglePtr, ref Double DstArrayXPtr, ref Double DstArrayYPtr, ref MIL_INT DstArrayIndexPtr, ref MIL_INT DstArrayLabelPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetNeighbors(EdgeResultId.id, SizeOfArray.value, ref SrcArrayXPtr, ref SrcArrayYPtr, ref SrcArrayAnglePtr, ref DstArrayXPtr, ref DstArrayYPtr, ref DstArrayIndexPtr.value, ref DstArrayLabelPtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeGetNeighbors");
            }

        /// <summary>
        /// Array form: the Double arrays go to MILRaw directly, while the MIL_INT index and label
        /// arrays go through converters, and the native side receives the converters' IntArray.
        /// </summary>
        public static void MedgeGetNeighbors(MIL_ID EdgeResultId, MIL_INT SizeOfArray, Double[] SrcArrayXPtr, Double[] SrcArrayYPtr, Double[] SrcArrayAnglePtr, Double[] DstArrayXPtr, Double[] DstArrayYPtr, MIL_INT[] DstArrayIndexPtr, MIL_INT[] DstArrayLabelPtr, Int64 ControlFlag)
            {
            // The converters are built before RegisterMILCall so their IntArray exists when MILRaw
            // is called. The wrapper does not check any array length against SizeOfArray.
            MIL_INTArrayToIntArrayConverter DstArrayIndexPtr_Converter = new MIL_INTArrayToIntArrayConverter(DstArrayIndexPtr);
            MIL_INTArrayToIntArrayConverter DstArrayLabelPtr_Converter = new MIL_INTArrayToIntArrayConverter(DstArrayLabelPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetNeighbors(EdgeResultId.id, SizeOfArray.value, SrcArrayXPtr, SrcArrayYPtr, SrcArrayAnglePtr, DstArrayXPtr, DstArrayYPtr, DstArrayIndexPtr_Converter.IntArray, DstArrayLabelPtr_Converter.IntArray, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeGetNeighbors");
            // CopyBack runs once per converter, after CheckForMILError. The Double arrays need no
            // such step because the native call was handed them directly.
            DstArrayIndexPtr_Converter.CopyBack();
            DstArrayLabelPtr_Converter.CopyBack();
            }

        /// <summary>
        /// Mixed form: source X and Y are managed arrays, while the angle input and all five
        /// destination slots are raw pointers forwarded unchanged, so no converter or CopyBack
        /// takes part.
        /// </summary>
        public static void MedgeGetNeighbors(MIL_ID EdgeResultId, MIL_INT SizeOfArray, Double[] SrcArrayXPtr, Double[] SrcArrayYPtr, IntPtr SrcArrayAnglePtr, IntPtr DstArrayXPtr, IntPtr DstArrayYPtr, IntPtr DstArrayIndexPtr, IntPtr DstArrayLabelPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetNeighbors(EdgeResultId.id, SizeOfArray.value, SrcArrayXPtr, SrcArrayYPtr, SrcArrayAnglePtr, DstArrayXPtr, DstArrayYPtr, DstArrayIndexPtr, DstArrayLabelPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeGetNeighbors");
            }

        /// <summary>
        /// Each MedgeGetResult overload calls the same native function with EdgeResultId,
        /// EdgeIndexOrLabelValue.value and ResultType, and differs only in the type and form of its
        /// two output slots. This one takes two Double variables by ref.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref Double FirstResultArrayPtr, ref Double SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// One-output Double form. The second slot gets IntPtr.Zero, a null pointer, so only
        /// FirstResultArrayPtr is offered for output.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref Double FirstResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Double first output with a caller-supplied raw pointer as the second output, forwarded
        /// unchanged.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref Double FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Int32 pair by ref; each ref refers to the caller's variable or first array element, as
        /// in the Double form.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref Int32 FirstResultArrayPtr, ref Int32 SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// One-output Int32 form; the second slot is IntPtr.Zero.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref Int32 FirstResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Int32 first output plus a raw second pointer passed through as given.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref Int32 FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Both outputs as raw pointers to buffers the caller manages; the wrapper copies nothing
        /// and checks nothing.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, IntPtr FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Single raw pointer output; the second slot is IntPtr.Zero.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, IntPtr FirstResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Int64 pair by ref, forwarded directly.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref Int64 FirstResultArrayPtr, ref Int64 SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// One-output Int64 form; the second slot is IntPtr.Zero.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref Int64 FirstResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Int64 first output with a raw second pointer forwarded unchanged.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref Int64 FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// MIL_ID outputs: the refs go to the id fields of the caller's variables, so whatever the
        /// native call writes lands in those MIL_ID values without a converter.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref MIL_ID FirstResultArrayPtr, ref MIL_ID SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.id, ref SecondResultArrayPtr.id);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Single MIL_ID output by ref to its id field; the second slot is IntPtr.Zero.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref MIL_ID FirstResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.id, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// MIL_ID first output by ref to its id field, plus a raw second pointer.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref MIL_ID FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.id, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// MIL_INT outputs: the refs go to the value fields of the caller's variables.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref MIL_INT FirstResultArrayPtr, ref MIL_INT SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.value, ref SecondResultArrayPtr.value);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Single MIL_INT output by ref to its value field; the second slot is IntPtr.Zero.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref MIL_INT FirstResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.value, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// MIL_INT first output by ref to its value field, with a raw second pointer.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, ref MIL_INT FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.value, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Double arrays are handed straight to MILRaw; the wrapper does no length check and no
        /// copy.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, Double[] FirstResultArrayPtr, Double[] SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// One Double array output; the second slot is IntPtr.Zero.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, Double[] FirstResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Double array first output with a raw second pointer.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, Double[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Int32 arrays are passed directly, as with Double arrays.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, Int32[] FirstResultArrayPtr, Int32[] SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// One Int32 array output; the second slot is IntPtr.Zero.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, Int32[] FirstResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Int32 array plus a raw second pointer forwarded unchanged.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, Int32[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Int64 arrays are passed directly, with no converter.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, Int64[] FirstResultArrayPtr, Int64[] SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// One Int64 array output; the second slot is IntPtr.Zero.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, Int64[] FirstResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Int64 array plus a raw second pointer.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, Int64[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            }

        /// <summary>
        /// Unlike the Double, Int32 and Int64 arrays, MIL_ID arrays are wrapped in
        /// MIL_IDArrayToIntArrayConverter, and the native call receives each converter's IntArray.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, MIL_ID[] FirstResultArrayPtr, MIL_ID[] SecondResultArrayPtr)
            {
            MIL_IDArrayToIntArrayConverter FirstResultArrayPtr_Converter = new MIL_IDArrayToIntArrayConverter(FirstResultArrayPtr);
            MIL_IDArrayToIntArrayConverter SecondResultArrayPtr_Converter = new MIL_IDArrayToIntArrayConverter(SecondResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_Converter.IntArray, SecondResultArrayPtr_Converter.IntArray);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            // CopyBack is called for both converters after the error check; a new converted output
            // would need both a converter and its own CopyBack.
            FirstResultArrayPtr_Converter.CopyBack();
            SecondResultArrayPtr_Converter.CopyBack();
            }

        /// <summary>
        /// One MIL_ID array output through a converter; the second slot is IntPtr.Zero.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, MIL_ID[] FirstResultArrayPtr)
            {
            MIL_IDArrayToIntArrayConverter FirstResultArrayPtr_Converter = new MIL_IDArrayToIntArrayConverter(FirstResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_Converter.IntArray, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            // CopyBack follows CheckForMILError, as in the two-array form.
            FirstResultArrayPtr_Converter.CopyBack();
            }

        /// <summary>
        /// Converted MIL_ID first array with a raw second pointer that needs no conversion.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, MIL_ID[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MIL_IDArrayToIntArrayConverter FirstResultArrayPtr_Converter = new MIL_IDArrayToIntArrayConverter(FirstResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_Converter.IntArray, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            // Only the converted first array gets CopyBack; the raw pointer is left as the native
            // call left it.
            FirstResultArrayPtr_Converter.CopyBack();
            }

        /// <summary>
        /// MIL_INT arrays likewise go through MIL_INTArrayToIntArrayConverter, with the native side
        /// receiving IntArray.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, MIL_INT[] FirstResultArrayPtr, MIL_INT[] SecondResultArrayPtr)
            {
            MIL_INTArrayToIntArrayConverter FirstResultArrayPtr_Converter = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
            MIL_INTArrayToIntArrayConverter SecondResultArrayPtr_Converter = new MIL_INTArrayToIntArrayConverter(SecondResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_Converter.IntArray, SecondResultArrayPtr_Converter.IntArray);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            // Both converters get CopyBack after the error check, in the same order they were
            // built.
            FirstResultArrayPtr_Converter.CopyBack();
            SecondResultArrayPtr_Converter.CopyBack();
            }

        /// <summary>
        /// One MIL_INT array output via a converter; the second slot is IntPtr.Zero.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, MIL_INT[] FirstResultArrayPtr)
            {
            MIL_INTArrayToIntArrayConverter FirstResultArrayPtr_Converter = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_Converter.IntArray, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            // CopyBack for the single converter after the error check.
            FirstResultArrayPtr_Converter.CopyBack();
            }

        /// <summary>
        /// Converted MIL_INT first array plus a raw second pointer.
        /// </summary>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, Int64 ResultType, MIL_INT[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
            {
            MIL_INTArrayToIntArrayConverter FirstResultArrayPtr_Converter = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_Converter.IntArray, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
            // Only the first array is converted, so only it gets CopyBack.
            FirstResultArrayPtr_Converter.CopyBack();
            }

        /// <summary>
        /// Each MedgeInquire overload casts the native return to MIL_INT after the error check and
        /// returns it, and also passes a typed output. This one fills a Double by ref.
        /// </summary>
        public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, Int64 InquireType, ref Double UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MedgeInquire");
            return retVal;
            }

        /// <summary>
        /// Int32 output variable by ref.
        /// </summary>
        public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, Int64 InquireType, ref Int32 UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MedgeInquire");
            return retVal;
            }

        /// <summary>
        /// Int64 output variable by ref.
        /// </summary>
        public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, Int64 InquireType, ref Int64 UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MedgeInquire");
            return retVal;
            }

        /// <summary>
        /// MIL_ID output: the ref goes to the id field of the caller's variable.
        /// </summary>
        public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, Int64 InquireType, ref MIL_ID UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MedgeInquire");
            return retVal;
            }

        /// <summary>
        /// MIL_INT output: the ref goes to the value field of the caller's variable.
        /// </summary>
        public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, Int64 InquireType, ref MIL_INT UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MedgeInquire");
            return retVal;
            }

        /// <summary>
        /// No output variable: IntPtr.Zero is passed, so the returned MIL_INT is the only result
        /// the caller gets.
        /// </summary>
        public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, Int64 InquireType)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeInquire");
            return retVal;
            }

        /// <summary>
        /// Raw pointer output, forwarded unchanged alongside the returned MIL_INT.
        /// </summary>
        public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, Int64 InquireType, IntPtr UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MedgeInquire");
            return retVal;
            }

        /// <summary>
        /// Passes MaskImageId with ContextId to the native mask call, each reduced to its id field.
        /// </summary>
        public static void MedgeMask(MIL_ID ContextId, MIL_ID MaskImageId, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeMask(ContextId.id, MaskImageId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeMask");
            }

        /// <summary>
        /// Puts NumEdgels edgels into ResultEdgeId. The chain index goes by ref to its value field,
        /// and the four Double refs point at the caller's variables or first elements.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, ref MIL_INT ChainIndexArrayPtr, ref Double PosXArrayPtr, ref Double PosYArrayPtr, ref Double AngleArrayPtr, ref Double MagnitudeArrayPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ref ChainIndexArrayPtr.value, ref PosXArrayPtr, ref PosYArrayPtr, ref AngleArrayPtr, ref MagnitudeArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgePut");
            }

        /// <summary>
        /// Int32 array form: all five arrays are forwarded directly, and NumEdgels.value is not
        /// checked against their lengths.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, Int32[] ChainIndexArrayPtr, Int32[] PosXArrayPtr, Int32[] PosYArrayPtr, Int32[] AngleArrayPtr, Int32[] MagnitudeArrayPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgePut");
            }

        /// <summary>
        /// Same as the all-array form, but the magnitude slot is a raw pointer passed as given.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, Int32[] ChainIndexArrayPtr, Int32[] PosXArrayPtr, Int32[] PosYArrayPtr, Int32[] AngleArrayPtr, IntPtr MagnitudeArrayPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgePut");
            }

        /// <summary>
        /// The angle slot is a raw pointer here, while magnitude stays an Int32 array.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, Int32[] ChainIndexArrayPtr, Int32[] PosXArrayPtr, Int32[] PosYArrayPtr, IntPtr AngleArrayPtr, Int32[] MagnitudeArrayPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgePut");
            }

        /// <summary>
        /// Both the angle and magnitude slots are raw pointers forwarded unchanged; only the chain
        /// index and positions are managed arrays.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, Int32[] ChainIndexArrayPtr, Int32[] PosXArrayPtr, Int32[] PosYArrayPtr, IntPtr AngleArrayPtr, IntPtr MagnitudeArrayPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgePut");
            }
        }
    }
