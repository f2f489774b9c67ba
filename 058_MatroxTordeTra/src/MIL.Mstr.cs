/*
 * Exposes the native string-reading functions, plus two sequence functions, as static C# methods
 * on the partial MIL class, and each method forwards its arguments to the matching MILRaw call.
 * Every wrapper surrounds its native call the same way: MILExceptionHandler.RegisterMILCall runs
 * before it, and MILExceptionHandler.CheckForMILError runs after it with the native function's
 * name. Methods that create objects record the new identifier in MILAllocationVerifier, and
 * MstrFree removes that entry again. The paths that create contexts also apply one fixed
 * MstrControl setting right after creation. Arrays of MIL_ID or MIL_INT go through converter
 * objects, which give the native side a plain integer array and call CopyBack once the check has
 * run.
 */
namespace Matrox.TordeTra
{
   public partial class MIL
   {
      // MseqInquire
      public static MIL_INT MseqInquire(MIL_ID ContextSeqId, MIL_INT SequenceIndex, long InquireType)
      {
         // Every wrapper in this class starts with this registration and ends with
         // CheckForMILError, which is passed the native function's name as a string. The two steps
         // always stay in this order around the single MILRaw call.
         MILExceptionHandler.RegisterMILCall();
         // With no user buffer, IntPtr.Zero fills the output-pointer slot, so the answer comes
         // back only as the returned value. That raw integer is cast to MIL_INT before it is
         // handed back.
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MseqInquire(ContextSeqId.id, SequenceIndex.value, InquireType, System.IntPtr.Zero);
         // The value is returned only after this check has completed.
         MILExceptionHandler.CheckForMILError("MseqInquire");
         return ReturnValue;
      }
      // MseqInquire
      public static MIL_INT MseqInquire(MIL_ID ContextSeqId, MIL_INT SequenceIndex, long InquireType, System.IntPtr UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Here the native call writes the inquired data through the caller's pointer. The caller
         // owns that memory and must make it large enough for whatever InquireType writes.
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MseqInquire(ContextSeqId.id, SequenceIndex.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MseqInquire");
         return ReturnValue;
      }
      // MseqProcess
      public static void MseqProcess(MIL_ID ContextSeqId, long Command, long CommandFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Command and CommandFlag are forwarded unchanged. Nothing is returned, so a failure
         // shows up only through the check that follows.
         MILRaw.MseqProcess(ContextSeqId.id, Command, CommandFlag);
         MILExceptionHandler.CheckForMILError("MseqProcess");
      }
      // MstrAlloc
      public static MIL_ID MstrAlloc(MIL_ID SystemId, long ContextType, long ControlFlag, ref MIL_ID ObjectIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The caller's MIL_ID is passed by reference through its id field, so native code gets
         // that field's address. The returned value is the one this method tracks and returns.
         MIL_ID ObjectId = (MIL_ID)(MILRaw.MstrAlloc(SystemId.id, ContextType, ControlFlag, ref ObjectIdPtr.id));
         MILExceptionHandler.CheckForMILError("MstrAlloc");

         // Tracking starts only after the error check. MstrFree removes the entry, so each
         // allocation is meant to be paired with one MstrFree on the returned identifier.
         MILAllocationVerifier.Add(ObjectId);

         // Each new context from MstrAlloc, MstrRestore and MstrStream gets this same fixed
         // control setting before the caller receives it. The cast arguments select the MIL_INT
         // overload of MstrControl, which does its own register-and-check around the native call.
         MstrControl(ObjectId, (MIL_INT)134217728, 32773L, (MIL_INT)2);
         MILExceptionHandler.CheckForMILError("MstrControl");

         // The identifier is returned only after the control step has run.
         return ObjectId;
      }
      // MstrAlloc
      public static MIL_ID MstrAlloc(MIL_ID SystemId, long ContextType, long ControlFlag, System.IntPtr ObjectIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This works the same as the ref overload, except that the identifier slot is a raw
         // pointer whose memory the caller manages.
         MIL_ID ObjectId = (MIL_ID)(MILRaw.MstrAlloc(SystemId.id, ContextType, ControlFlag, ObjectIdPtr));
         MILExceptionHandler.CheckForMILError("MstrAlloc");

         MILAllocationVerifier.Add(ObjectId);

         // This is the same fixed setting as in the ref overload, applied after tracking.
         MstrControl(ObjectId, (MIL_INT)134217728, 32773L, (MIL_INT)2);
         MILExceptionHandler.CheckForMILError("MstrControl");

         return ObjectId;
      }
      // MstrAllocResult
      public static MIL_ID MstrAllocResult(MIL_ID SystemId, long ControlFlag, ref MIL_ID ObjectIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Unlike MstrAlloc, no MstrControl call follows, so result objects keep whatever settings
         // the native allocation gives them.
         MIL_ID ObjectId = (MIL_ID)(MILRaw.MstrAllocResult(SystemId.id, ControlFlag, ref ObjectIdPtr.id));
         MILExceptionHandler.CheckForMILError("MstrAllocResult");

         // Result objects are tracked just like contexts, so they must also be released through
         // MstrFree to drop their entry.
         MILAllocationVerifier.Add(ObjectId);

         return ObjectId;
      }
      // MstrAllocResult
      public static MIL_ID MstrAllocResult(MIL_ID SystemId, long ControlFlag, System.IntPtr ObjectIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This raw-pointer variant of result allocation follows the same steps: allocate, check,
         // track, with no control step.
         MIL_ID ObjectId = (MIL_ID)(MILRaw.MstrAllocResult(SystemId.id, ControlFlag, ObjectIdPtr));
         MILExceptionHandler.CheckForMILError("MstrAllocResult");

         MILAllocationVerifier.Add(ObjectId);

         return ObjectId;
      }
      // MstrControl
      public static void MstrControl(MIL_ID ContextOrResultId, MIL_INT Index, long ControlType, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         // ControlValue is passed as a double here. The MIL_INT overload below passes .value
         // instead, so the C# type of the argument decides which MILRaw overload receives it.
         MILRaw.MstrControl(ContextOrResultId.id, Index.value, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MstrControl");
      }
      // MstrControl
      public static void MstrControl(MIL_ID ContextOrResultId, MIL_INT Index, long ControlType, MIL_INT ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         // The allocation, restore and stream paths use this overload, because their fixed
         // arguments are cast to MIL_INT.
         MILRaw.MstrControl(ContextOrResultId.id, Index.value, ControlType, ControlValue.value);
         MILExceptionHandler.CheckForMILError("MstrControl");
      }
      // MstrDraw
      public static void MstrDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultStrId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, System.IntPtr CharListPtr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // CharListPtr reaches native code as a raw pointer. The string overload and the overload
         // without a list differ only in this argument.
         MILRaw.MstrDraw(ContextGraId.id, ContextOrResultStrId.id, DstImageBufOrListGraId.id, Operation, Index.value, CharListPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MstrDraw");
      }
      // MstrDraw
      public static void MstrDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultStrId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, string CharListPtr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // MILRaw takes the string directly, so turning it into native form happens in that
         // declaration rather than in this method.
         MILRaw.MstrDraw(ContextGraId.id, ContextOrResultStrId.id, DstImageBufOrListGraId.id, Operation, Index.value, CharListPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MstrDraw");
      }
      // MstrDraw
      public static void MstrDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultStrId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // When there is no character list, IntPtr.Zero fills the CharListPtr slot, and the other
         // arguments are passed as in the overloads above.
         MILRaw.MstrDraw(ContextGraId.id, ContextOrResultStrId.id, DstImageBufOrListGraId.id, Operation, Index.value, System.IntPtr.Zero, ControlFlag);
         MILExceptionHandler.CheckForMILError("MstrDraw");
      }
      // MstrEditFont
      public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, long Operation, long OperationMode, MIL_INT Param1, ref char Param2Ptr, ref char Param3Ptr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Both font parameters are passed by reference to a single char each, so native code
         // receives the addresses of those two caller variables.
         MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, ref Param2Ptr, ref Param3Ptr);
         MILExceptionHandler.CheckForMILError("MstrEditFont");
      }
      // MstrEditFont
      public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, long Operation, long OperationMode, MIL_INT Param1, System.IntPtr Param2Ptr, System.IntPtr Param3Ptr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The raw-pointer variant leaves the allocation and lifetime of both buffers to the
         // caller.
         MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
         MILExceptionHandler.CheckForMILError("MstrEditFont");
      }
      // MstrEditFont
      public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, long Operation, long OperationMode, MIL_INT Param1, ref short Param2Ptr, ref short Param3Ptr)
      {
         MILExceptionHandler.RegisterMILCall();
         // These are short references instead of char references. The native code gets the address
         // of each caller variable, in the same way.
         MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, ref Param2Ptr, ref Param3Ptr);
         MILExceptionHandler.CheckForMILError("MstrEditFont");
      }
      // MstrEditFont
      public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, long Operation, long OperationMode, MIL_INT Param1, string Param2Ptr, string Param3Ptr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Both parameters are strings that MILRaw accepts as they are, with no buffer handling
         // done here.
         MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
         MILExceptionHandler.CheckForMILError("MstrEditFont");
      }
      // MstrEditFont
      public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, long Operation, long OperationMode, MIL_INT Param1, char[] Param2Ptr, char[] Param3Ptr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The arrays are passed with no length check in this method, so they must already be as
         // large as the chosen Operation needs.
         MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
         MILExceptionHandler.CheckForMILError("MstrEditFont");
      }
      // MstrEditFont
      public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, long Operation, long OperationMode, MIL_INT Param1, short[] Param2Ptr, short[] Param3Ptr)
      {
         MILExceptionHandler.RegisterMILCall();
         // These short arrays are forwarded in the same way, with the same caller responsibility
         // for their size.
         MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
         MILExceptionHandler.CheckForMILError("MstrEditFont");
      }
      // MstrEditFont
      public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, long Operation, long OperationMode, MIL_INT Param1)
      {
         MILExceptionHandler.RegisterMILCall();
         // When an operation needs only Param1, IntPtr.Zero is passed for both pointer parameters.
         MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, System.IntPtr.Zero, System.IntPtr.Zero);
         MILExceptionHandler.CheckForMILError("MstrEditFont");
      }
      // MstrEditFont
      public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, long Operation, long OperationMode, MIL_INT Param1, string Param2Ptr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the second parameter is supplied here, and the third becomes IntPtr.Zero.
         MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, System.IntPtr.Zero);
         MILExceptionHandler.CheckForMILError("MstrEditFont");
      }
      // MstrEditFont
      public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, long Operation, long OperationMode, MIL_INT Param1, string Param2Ptr, System.IntPtr Param3Ptr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This mixes a string second parameter with a raw-pointer third parameter, both forwarded
         // unchanged.
         MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
         MILExceptionHandler.CheckForMILError("MstrEditFont");
      }
      // MstrEditFont
      public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, long Operation, long OperationMode, MIL_INT Param1, System.IntPtr Param2Ptr, string Param3Ptr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This is the reverse mix: a raw-pointer second parameter and a string third parameter.
         MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
         MILExceptionHandler.CheckForMILError("MstrEditFont");
      }
      // MstrExpert
      public static void MstrExpert(MIL_ID ContextId, ref MIL_ID ImageArrayPtr, char[] TargetStringArrayPtr, MIL_INT NbImages, MIL_ID ResultId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // ImageArrayPtr is passed by reference through its id field, so native code receives that
         // field's address. NbImages is passed alongside it as a plain value.
         MILRaw.MstrExpert(ContextId.id, ref ImageArrayPtr.id, TargetStringArrayPtr, NbImages.value, ResultId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MstrExpert");
      }
      // MstrExpert
      public static void MstrExpert(MIL_ID ContextId, ref MIL_ID ImageArrayPtr, MIL_ID[] TargetStringArrayPtr, MIL_INT NbImages, MIL_ID ResultId, long ControlFlag)
      {
         // The converter builds the integer array that MILRaw takes from the caller's MIL_ID
         // array, and exposes it as IntArray. It must exist before the call.
         MIL_IDArrayToIntArrayConverter TargetStringArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(TargetStringArrayPtr);

         MILExceptionHandler.RegisterMILCall();
         // The native code works on the converter's integer array, not on the caller's MIL_ID
         // array.
         MILRaw.MstrExpert(ContextId.id, ref ImageArrayPtr.id, TargetStringArrayPtrConverter.IntArray, NbImages.value, ResultId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MstrExpert");

         // CopyBack is reached only after the error check returns, so any transfer back into the
         // caller's array happens after that check.
         TargetStringArrayPtrConverter.CopyBack();
      }
      // MstrExpert
      public static void MstrExpert(MIL_ID ContextId, ref MIL_ID ImageArrayPtr, short[] TargetStringArrayPtr, MIL_INT NbImages, MIL_ID ResultId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // The short-array variant goes straight to MILRaw with no converter, because no CopyBack
         // step is needed.
         MILRaw.MstrExpert(ContextId.id, ref ImageArrayPtr.id, TargetStringArrayPtr, NbImages.value, ResultId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MstrExpert");
      }
      // MstrFree
      public static void MstrFree(MIL_ID ObjectId)
      {
         // The tracking entry is removed before the native free runs, so it is already gone if the
         // free or its check then reports an error.
         MILAllocationVerifier.Remove(ObjectId);

         MILExceptionHandler.RegisterMILCall();
         // Only the raw id goes to native code. The caller's MIL_ID still holds the old value
         // after this call.
         MILRaw.MstrFree(ObjectId.id);
         MILExceptionHandler.CheckForMILError("MstrFree");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, ref char ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // ResultType decides what native code produces. The scalar ref overloads give it the
         // address of one caller variable, while the array overloads further down pass a whole
         // buffer.
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, ref double ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This double reference gets the same treatment: the native code receives the address of
         // the caller's variable.
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, ref float ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, ref int ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, ref long ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, ref MIL_ID ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // MIL_ID is unwrapped to its id field, so the native code writes straight into the
         // caller's struct.
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr.id);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, ref MIL_INT ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // MIL_INT is unwrapped to its value field in the same way, so no converter is needed for
         // a single value.
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr.value);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, ref short ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, char[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Array overloads pass the caller's array directly, and its length is not checked against
         // ResultType here.
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, double[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, float[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, int[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, long[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, MIL_ID[] ResultArrayPtr)
      {
         // A MIL_ID array needs the converter's integer array, because MILRaw is given IntArray
         // rather than the caller's array.
         MIL_IDArrayToIntArrayConverter ResultArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);

         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtrConverter.IntArray);
         MILExceptionHandler.CheckForMILError("MstrGetResult");

         // CopyBack runs last, after the check, so the caller's MIL_ID array is touched only after
         // the native call has been checked.
         ResultArrayPtrConverter.CopyBack();
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, MIL_INT[] ResultArrayPtr)
      {
         // The MIL_INT array uses its own converter type but follows the same build, call, check
         // and CopyBack order.
         MIL_INTArrayToIntArrayConverter ResultArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);

         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtrConverter.IntArray);
         MILExceptionHandler.CheckForMILError("MstrGetResult");

         // As above, CopyBack comes after the error check has returned.
         ResultArrayPtrConverter.CopyBack();
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, short[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrGetResult
      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, long ResultType, System.IntPtr ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The raw-pointer variant forwards the address unchanged, so the caller is responsible
         // for its size and lifetime.
         MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MstrGetResult");
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref char UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // MstrInquire both returns a MIL_INT and writes through UserVarPtr. The returned value is
         // available even when the caller uses only the output variable.
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref float UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref int UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The id field of the MIL_ID is passed by reference, so the inquired identifier lands
         // directly in the caller's variable.
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr.id);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The value field of the MIL_INT is passed by reference for the same reason.
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref short UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, char[] UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Typed arrays go to MILRaw as they are, with no size check here.
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, double[] UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, float[] UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, int[] UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, long[] UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, MIL_ID[] UserVarPtr)
      {
         // The converter wraps the caller's MIL_ID array so that MILRaw can work on its integer
         // form.
         MIL_IDArrayToIntArrayConverter UserVarPtrConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);

         MILExceptionHandler.RegisterMILCall();
         // The returned value is captured here but only returned after CopyBack has run.
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtrConverter.IntArray);
         MILExceptionHandler.CheckForMILError("MstrInquire");

         // CopyBack runs after the check and before the return, so the caller sees the array
         // contents and the return value together.
         UserVarPtrConverter.CopyBack();

         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, MIL_INT[] UserVarPtr)
      {
         // This MIL_INT array follows the same converter pattern as the MIL_ID array above.
         MIL_INTArrayToIntArrayConverter UserVarPtrConverter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);

         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtrConverter.IntArray);
         MILExceptionHandler.CheckForMILError("MstrInquire");

         UserVarPtrConverter.CopyBack();

         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, short[] UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType)
      {
         MILExceptionHandler.RegisterMILCall();
         // IntPtr.Zero is passed as the output pointer, so only the returned MIL_INT carries the
         // answer.
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, System.IntPtr.Zero);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrInquire
      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, System.IntPtr UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Here the caller supplies the output address directly, and the return value is still
         // produced.
         MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MstrInquire");
         return ReturnValue;
      }
      // MstrPreprocess
      public static void MstrPreprocess(MIL_ID ContextId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the context id and the flag are forwarded, and nothing is returned.
         MILRaw.MstrPreprocess(ContextId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MstrPreprocess");
      }
      // MstrRead
      public static void MstrRead(MIL_ID ContextId, MIL_ID TargetImageId, MIL_ID ResultId)
      {
         MILExceptionHandler.RegisterMILCall();
         // Nothing is returned. Any outcome goes into the object named by ResultId, which is the
         // same kind of identifier that MstrGetResult takes.
         MILRaw.MstrRead(ContextId.id, TargetImageId.id, ResultId.id);
         MILExceptionHandler.CheckForMILError("MstrRead");
      }
      // MstrRestore
      public static MIL_ID MstrRestore(string FileName, MIL_ID SystemId, long ControlFlag, ref MIL_ID ContextIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Restoring follows the same flow as MstrAlloc: native call, check, tracking, then the
         // fixed control setting.
         MIL_ID ObjectId = (MIL_ID)(MILRaw.MstrRestore(FileName, SystemId.id, ControlFlag, ref ContextIdPtr.id));
         MILExceptionHandler.CheckForMILError("MstrRestore");

         // A restored context is tracked like an allocated one, so it also needs an MstrFree.
         MILAllocationVerifier.Add(ObjectId);

         // This is the same fixed setting that MstrAlloc applies, so restored and allocated
         // contexts start out with it alike.
         MstrControl(ObjectId, (MIL_INT)134217728, 32773L, (MIL_INT)2);
         MILExceptionHandler.CheckForMILError("MstrControl");

         return ObjectId;
      }
      // MstrRestore
      public static MIL_ID MstrRestore(MIL_INT FileName, MIL_ID SystemId, long ControlFlag, ref MIL_ID ContextIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This overload passes FileName.value instead of a string. Otherwise its steps match the
         // string overload.
         MIL_ID ObjectId = (MIL_ID)(MILRaw.MstrRestore(FileName.value, SystemId.id, ControlFlag, ref ContextIdPtr.id));
         MILExceptionHandler.CheckForMILError("MstrRestore");

         MILAllocationVerifier.Add(ObjectId);

         MstrControl(ObjectId, (MIL_INT)134217728, 32773L, (MIL_INT)2);
         MILExceptionHandler.CheckForMILError("MstrControl");

         return ObjectId;
      }
      // MstrSave
      public static void MstrSave(string FileName, MIL_ID ContextId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Saving creates nothing, so MILAllocationVerifier is not involved.
         MILRaw.MstrSave(FileName, ContextId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MstrSave");
      }
      // MstrSave
      public static void MstrSave(MIL_INT FileName, MIL_ID ContextId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // The MIL_INT FileName is unwrapped to its value field before it is forwarded.
         MILRaw.MstrSave(FileName.value, ContextId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MstrSave");
      }
      // MstrSetConstraint
      public static void MstrSetConstraint(MIL_ID ContextId, MIL_INT StringIndex, MIL_INT CharPos, long ConstraintType, System.IntPtr CharListPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // CharListPtr is forwarded as a raw pointer along with StringIndex.value and
         // CharPos.value.
         MILRaw.MstrSetConstraint(ContextId.id, StringIndex.value, CharPos.value, ConstraintType, CharListPtr);
         MILExceptionHandler.CheckForMILError("MstrSetConstraint");
      }
      // MstrSetConstraint
      public static void MstrSetConstraint(MIL_ID ContextId, MIL_INT StringIndex, MIL_INT CharPos, long ConstraintType, string CharListPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The string variant lets MILRaw take the character list directly.
         MILRaw.MstrSetConstraint(ContextId.id, StringIndex.value, CharPos.value, ConstraintType, CharListPtr);
         MILExceptionHandler.CheckForMILError("MstrSetConstraint");
      }
      // MstrStream
      public static void MstrStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextStrIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Both ref arguments are unwrapped to their fields, so native code can fill in the
         // context identifier and the byte size in the caller's variables.
         MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextStrIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MstrStream");
         // Only an Operation value of exactly 16 adds a tracking entry. Any other value, including
         // 1, adds none.
         if (Operation == 16L)
         {
            // The identifier is taken from ContextStrIdPtr as it stands after the native call,
            // because this method returns nothing that could hold it.
            MILAllocationVerifier.Add(ContextStrIdPtr);
         }
         // Values 16 and 1 both get the fixed control setting that MstrAlloc applies. For example,
         // Operation 1 reaches the control call without a new tracking entry, and any other value
         // skips both steps.
         if (Operation == 16L || Operation == 1L)
         {
            MIL.MstrControl(ContextStrIdPtr, (MIL_INT)134217728, 32773L, (MIL_INT)2);
            MILExceptionHandler.CheckForMILError("MstrControl");
         }
      }
      // MstrStream
      public static void MstrStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextStrIdPtr, System.IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This follows the same flow as the overload above, except that the size slot is a raw
         // pointer whose memory the caller manages.
         MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextStrIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MstrStream");
         // Tracking is again limited to Operation 16, and it uses the identifier written into
         // ContextStrIdPtr.
         if (Operation == 16L)
         {
            MILAllocationVerifier.Add(ContextStrIdPtr);
         }
         // Values 16 and 1 get the same control setting as in the overload above, and every other
         // Operation value ends the method here.
         if (Operation == 16L || Operation == 1L)
         {
            MIL.MstrControl(ContextStrIdPtr, (MIL_INT)134217728, 32773L, (MIL_INT)2);
            MILExceptionHandler.CheckForMILError("MstrControl");
         }
      }
   }
}
