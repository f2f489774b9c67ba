/*
 * Wraps the M3dreg and Magm function families of MIL as static methods over the matching MILRaw
 * entry points, passing each MIL_ID as its id field and each MIL_INT as its value field. Every
 * wrapper calls MILExceptionHandler.RegisterMILCall before the raw call and CheckForMILError after
 * it, naming the function. The ids returned by the Alloc, AllocResult and Restore wrappers, and by
 * Stream when Operation is 16, are added to MILAllocationVerifier after the error check. The Free
 * wrappers remove an id from it before the native free runs, so creating and freeing an id are
 * meant to go through these methods as a pair. Overloads differ only in how the value or buffer is
 * typed: single refs, typed arrays, raw IntPtr, or MIL_INT and MIL_ID arrays that go through a
 * converter and are copied back.
 */
using System;

namespace Matrox.TordeTra
{
 #pragma warning disable 0419

   #region MIL
   
   public partial class MIL
      {
      /// <summary>
      /// Index, IterationIndex and PairsRank are unwrapped to their raw values, and the three ids
      /// to their id fields. The long returned by the native call is passed back only after the
      /// error check has run.
      /// </summary>
      static public long M3dregDraw3d (MIL_ID OperationDraw3dContext3dregId, MIL_ID SrcResult3dregId, MIL_INT Index, MIL_INT IterationIndex, MIL_INT PairsRank, MIL_ID DstList3dgraId, long DstParentLabel, long ControlFlag)
         {
         // The call is registered before the native work so that CheckForMILError, given the same
         // function name, inspects the outcome of this call. Each wrapper below keeps this
         // register, call, check order.
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregDraw3d (OperationDraw3dContext3dregId.id, SrcResult3dregId.id, Index.value, IterationIndex.value, PairsRank.value, DstList3dgraId.id, DstParentLabel, ControlFlag);
         MILExceptionHandler.CheckForMILError("M3dregDraw3d");
         return Result;
         }
        

      /// <summary>
      /// The id passed here may be either a context or a result, as the parameter name allows; the
      /// same call frees both.
      /// </summary>
      static public void M3dregFree (MIL_ID ContextOrResult3dregId)
         {
         // The id leaves MILAllocationVerifier before the native free runs, so it stays untracked
         // even if the free then reports an error. This pairs with the Add that M3dregRestore and
         // M3dregStream perform.
         MILAllocationVerifier.Remove(ContextOrResult3dregId);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregFree (ContextOrResult3dregId.id);
         MILExceptionHandler.CheckForMILError("M3dregFree");
         }

      /// <summary>
      /// The ref overloads hand the caller's variable to the native call by reference, so a single
      /// result value is written straight into it. The double the native function returns is also
      /// passed back.
      /// </summary>
      static public double M3dregGetResult (MIL_ID Result3dregId, long ResultIndex, long ResultType, ref double ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.M3dregGetResult (Result3dregId.id, ResultIndex, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("M3dregGetResult");
         return Result;
         }
      /// <summary>
      /// This is the same as the double overload, but it lets the native side write a
      /// single-precision value into the caller's float.
      /// </summary>
      static public double M3dregGetResult (MIL_ID Result3dregId, long ResultIndex, long ResultType, ref float ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.M3dregGetResult (Result3dregId.id, ResultIndex, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("M3dregGetResult");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for an int destination. Overload choice follows the declared type
      /// of the caller's variable, so the variable type decides which native signature runs.
      /// </summary>
      static public double M3dregGetResult (MIL_ID Result3dregId, long ResultIndex, long ResultType, ref int ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.M3dregGetResult (Result3dregId.id, ResultIndex, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("M3dregGetResult");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for a long destination. It is distinct from the MIL_INT overload,
      /// which writes into a field rather than a plain local.
      /// </summary>
      static public double M3dregGetResult (MIL_ID Result3dregId, long ResultIndex, long ResultType, ref long ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.M3dregGetResult (Result3dregId.id, ResultIndex, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("M3dregGetResult");
         return Result;
         }
      /// <summary>
      /// The value field of the caller's MIL_INT is passed by reference, so the native call writes
      /// into the caller's struct with no temporary or copy-back step.
      /// </summary>
      static public double M3dregGetResult (MIL_ID Result3dregId, long ResultIndex, long ResultType, ref MIL_INT ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.M3dregGetResult (Result3dregId.id, ResultIndex, ResultType, ref ResultArrayPtr.value);
         MILExceptionHandler.CheckForMILError("M3dregGetResult");
         return Result;
         }
      /// <summary>
      /// The array overloads pass the caller's array and no length. Sizing it for what ResultType
      /// produces is left to the caller, and the native call fills it in place.
      /// </summary>
      static public double M3dregGetResult (MIL_ID Result3dregId, long ResultIndex, long ResultType, double[] ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.M3dregGetResult (Result3dregId.id, ResultIndex, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("M3dregGetResult");
         return Result;
         }
      /// <summary>
      /// This float array form has no counterpart in MagmGetResult, which offers only double, int,
      /// long and MIL_INT arrays.
      /// </summary>
      static public double M3dregGetResult (MIL_ID Result3dregId, long ResultIndex, long ResultType, float[] ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.M3dregGetResult (Result3dregId.id, ResultIndex, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("M3dregGetResult");
         return Result;
         }
      /// <summary>
      /// The int array is passed directly, with no conversion step, unlike the MIL_INT array
      /// overload.
      /// </summary>
      static public double M3dregGetResult (MIL_ID Result3dregId, long ResultIndex, long ResultType, int[] ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.M3dregGetResult (Result3dregId.id, ResultIndex, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("M3dregGetResult");
         return Result;
         }
      /// <summary>
      /// The long array is passed directly, and the native call writes into the caller's array.
      /// </summary>
      static public double M3dregGetResult (MIL_ID Result3dregId, long ResultIndex, long ResultType, long[] ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.M3dregGetResult (Result3dregId.id, ResultIndex, ResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("M3dregGetResult");
         return Result;
         }
      /// <summary>
      /// A MIL_INT[] cannot be handed to the native call as it stands, so it goes through a
      /// converter. The native call fills the converter's IntArray, and the results come back after
      /// the error check.
      /// </summary>
      static public double M3dregGetResult (MIL_ID Result3dregId, long ResultIndex, long ResultType, MIL_INT[] ResultArrayPtr)
         {
         // The converter is built before RegisterMILCall, so any work it does on the caller's
         // array happens outside the registered call.
         MIL_INTArrayToIntArrayConverter ResultArrayPtr_adapt = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.M3dregGetResult (Result3dregId.id, ResultIndex, ResultType, ResultArrayPtr_adapt.IntArray);
         MILExceptionHandler.CheckForMILError("M3dregGetResult");
         // CopyBack runs only after CheckForMILError returns. If that check raises, the caller's
         // MIL_INT array keeps the contents it had before the call.
         ResultArrayPtr_adapt.CopyBack();
         return Result;
         }

      /// <summary>
      /// The Inquire overloads return the native long and also write through UserVarPtr. The
      /// overload chosen fixes the type the native side writes into.
      /// </summary>
      static public long M3dregInquire (MIL_ID ContextOrResult3dregId, long Index, long InquireType, ref double UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquire (ContextOrResult3dregId.id, Index, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregInquire");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for a float destination.
      /// </summary>
      static public long M3dregInquire (MIL_ID ContextOrResult3dregId, long Index, long InquireType, ref float UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquire (ContextOrResult3dregId.id, Index, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregInquire");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for an int destination.
      /// </summary>
      static public long M3dregInquire (MIL_ID ContextOrResult3dregId, long Index, long InquireType, ref int UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquire (ContextOrResult3dregId.id, Index, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregInquire");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for a long destination.
      /// </summary>
      static public long M3dregInquire (MIL_ID ContextOrResult3dregId, long Index, long InquireType, ref long UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquire (ContextOrResult3dregId.id, Index, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregInquire");
         return Result;
         }
      /// <summary>
      /// The id field of the caller's MIL_ID is passed by reference, so an inquired id lands
      /// directly in the caller's variable.
      /// </summary>
      static public long M3dregInquire (MIL_ID ContextOrResult3dregId, long Index, long InquireType, ref MIL_ID UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquire (ContextOrResult3dregId.id, Index, InquireType, ref UserVarPtr.id);
         MILExceptionHandler.CheckForMILError("M3dregInquire");
         return Result;
         }
      /// <summary>
      /// The value field of the caller's MIL_INT is passed by reference, matching the MIL_INT
      /// GetResult overload.
      /// </summary>
      static public long M3dregInquire (MIL_ID ContextOrResult3dregId, long Index, long InquireType, ref MIL_INT UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquire (ContextOrResult3dregId.id, Index, InquireType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("M3dregInquire");
         return Result;
         }
      /// <summary>
      /// With no destination argument, IntPtr.Zero is passed, so the answer comes back only through
      /// the long return value.
      /// </summary>
      static public long M3dregInquire (MIL_ID ContextOrResult3dregId, long Index, long InquireType)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquire (ContextOrResult3dregId.id, Index, InquireType, System.IntPtr.Zero);
         MILExceptionHandler.CheckForMILError("M3dregInquire");
         return Result;
         }
      /// <summary>
      /// The raw pointer is forwarded untouched. The memory it points to is the caller's to
      /// allocate, size and keep alive for the duration of the call.
      /// </summary>
      static public long M3dregInquire (MIL_ID ContextOrResult3dregId, long Index, long InquireType, System.IntPtr UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquire (ContextOrResult3dregId.id, Index, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregInquire");
         return Result;
         }

      /// <summary>
      /// InquireDraw is keyed by Operation and InquireType on a draw context. It offers only
      /// single-value ref overloads, with no array, IntPtr or no-destination form.
      /// </summary>
      static public long M3dregInquireDraw (MIL_ID DrawContext3dregId, long Operation, long InquireType, ref double UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquireDraw (DrawContext3dregId.id, Operation, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregInquireDraw");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for a float destination.
      /// </summary>
      static public long M3dregInquireDraw (MIL_ID DrawContext3dregId, long Operation, long InquireType, ref float UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquireDraw (DrawContext3dregId.id, Operation, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregInquireDraw");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for an int destination.
      /// </summary>
      static public long M3dregInquireDraw (MIL_ID DrawContext3dregId, long Operation, long InquireType, ref int UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquireDraw (DrawContext3dregId.id, Operation, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregInquireDraw");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for a long destination.
      /// </summary>
      static public long M3dregInquireDraw (MIL_ID DrawContext3dregId, long Operation, long InquireType, ref long UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquireDraw (DrawContext3dregId.id, Operation, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregInquireDraw");
         return Result;
         }
      /// <summary>
      /// The MIL_INT value field is written by reference, as in the other MIL_INT ref overloads.
      /// </summary>
      static public long M3dregInquireDraw (MIL_ID DrawContext3dregId, long Operation, long InquireType, ref MIL_INT UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.M3dregInquireDraw (DrawContext3dregId.id, Operation, InquireType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("M3dregInquireDraw");
         return Result;
         }
      

      /// <summary>
      /// The id field of one MIL_ID is passed by reference as the start of the container list, and
      /// NumContainers gives the count the native call reads.
      /// </summary>
      static public void M3dregMerge (MIL_ID Result3dregId, ref MIL_ID ContainerBufIdArrayPtr, MIL_INT NumContainers, MIL_ID DstContainerBufId, MIL_ID SubsampleContext3dimId, long ControlFlag)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregMerge (Result3dregId.id, ref ContainerBufIdArrayPtr.id, NumContainers.value, DstContainerBufId.id, SubsampleContext3dimId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("M3dregMerge");
         }
      /// <summary>
      /// The MIL_ID array is converted into a plain array for the native call.
      /// SubsampleContext3dimId and DstContainerBufId go as their id fields.
      /// </summary>
      static public void M3dregMerge (MIL_ID Result3dregId, MIL_ID[] ContainerBufIdArrayPtr, MIL_INT NumContainers, MIL_ID DstContainerBufId, MIL_ID SubsampleContext3dimId, long ControlFlag)
         {
         // The converter is built before the call is registered. Its IntArray is what the native
         // call receives, not the caller's MIL_ID[].
         MIL_IDArrayToIntArrayConverter ContainerBufIdArrayPtr_adapt = new MIL_IDArrayToIntArrayConverter(ContainerBufIdArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregMerge (Result3dregId.id, ContainerBufIdArrayPtr_adapt.IntArray, NumContainers.value, DstContainerBufId.id, SubsampleContext3dimId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("M3dregMerge");
         // CopyBack writes the converted array back into the caller's MIL_ID elements after the
         // error check. It is skipped if that check raises.
         ContainerBufIdArrayPtr_adapt.CopyBack();
         }
      

      /// <summary>
      /// The new id is both returned and written through ContextOrResult3dregIdPtr by the native
      /// call. Only the returned value is added to MILAllocationVerifier, and M3dregFree later
      /// removes it.
      /// </summary>
      static public MIL_ID M3dregRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextOrResult3dregIdPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         // The raw return is converted to MIL_ID by an explicit cast before it is tracked and
         // returned.
         MIL_ID Result = (MIL_ID) MILRaw.M3dregRestore(FileName, SysId.id, ControlFlag, ref ContextOrResult3dregIdPtr.id);
         MILExceptionHandler.CheckForMILError("M3dregRestore");
         // The Add follows CheckForMILError, so a restore whose error check raises never reaches
         // tracking.
         MILAllocationVerifier.Add(Result);
         return Result;
         }
      /// <summary>
      /// This is the same as the string overload, except that FileName.value is passed where that
      /// overload passes a string.
      /// </summary>
      static public MIL_ID M3dregRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextOrResult3dregIdPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MIL_ID) MILRaw.M3dregRestore(FileName.value, SysId.id, ControlFlag, ref ContextOrResult3dregIdPtr.id);
         MILExceptionHandler.CheckForMILError("M3dregRestore");
         MILAllocationVerifier.Add(Result);
         return Result;
         }
      /// <summary>
      /// This is the IntPtr form of the id destination. The returned id is still added to the
      /// verifier, whatever the pointer is.
      /// </summary>
      static public MIL_ID M3dregRestore(string FileName, MIL_ID SysId, long ControlFlag, System.IntPtr ContextOrResult3dregIdPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MIL_ID) MILRaw.M3dregRestore(FileName, SysId.id, ControlFlag, ContextOrResult3dregIdPtr);
         MILExceptionHandler.CheckForMILError("M3dregRestore");
         MILAllocationVerifier.Add(Result);
         return Result;
         }
      /// <summary>
      /// This combines the MIL_INT file name with the IntPtr id destination. Tracking is the same
      /// as in the other Restore overloads.
      /// </summary>
      static public MIL_ID M3dregRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, System.IntPtr ContextOrResult3dregIdPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MIL_ID) MILRaw.M3dregRestore(FileName.value, SysId.id, ControlFlag, ContextOrResult3dregIdPtr);
         MILExceptionHandler.CheckForMILError("M3dregRestore");
         MILAllocationVerifier.Add(Result);
         return Result;
         }

      /// <summary>
      /// Saving creates no id, so MILAllocationVerifier is not touched here.
      /// </summary>
      static public void M3dregSave (string FileName, MIL_ID ContextOrResult3dregId, long ControlFlag)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregSave (FileName, ContextOrResult3dregId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("M3dregSave");
         }
      /// <summary>
      /// This is the same as the string overload, but it passes FileName.value to the native call.
      /// </summary>
      static public void M3dregSave (MIL_INT FileName, MIL_ID ContextOrResult3dregId, long ControlFlag)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregSave (FileName.value, ContextOrResult3dregId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("M3dregSave");
         }

      /// <summary>
      /// Every MIL_INT argument is unwrapped to its value, and both ids to their id fields. Nothing
      /// comes back beyond the error check.
      /// </summary>
      static public void M3dregSetLocation (MIL_ID Context3dregId, MIL_INT Index, MIL_INT Reference, MIL_ID ParamId, MIL_INT ParamIndex, MIL_INT ParamReference, long ControlFlag)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregSetLocation (Context3dregId.id, Index.value, Reference.value, ParamId.id, ParamIndex.value, ParamReference.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("M3dregSetLocation");
         }

      /// <summary>
      /// After the error check, the id the native call wrote into ContextOrResult3dregIdPtr is
      /// added to MILAllocationVerifier only when Operation is 16. For example, Operation 16 adds
      /// the id, while any other value leaves tracking unchanged.
      /// </summary>
      static public void M3dregStream (string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResult3dregIdPtr, ref MIL_INT SizeByteVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregStream (MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResult3dregIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("M3dregStream");
         // The test reads Operation as passed in, and it reads the ref variable after the native
         // call has written it, so the value tracked is the one the call produced.
         if (Operation == 16L) { 
            MILAllocationVerifier.Add(ContextOrResult3dregIdPtr); 
         }
         }
      /// <summary>
      /// This is the same as above, but SizeByteVarPtr is a raw pointer forwarded untouched instead
      /// of a MIL_INT written by reference.
      /// </summary>
      static public void M3dregStream (string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResult3dregIdPtr, System.IntPtr SizeByteVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregStream (MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResult3dregIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregStream");
         if (Operation == 16L) { 
            MILAllocationVerifier.Add(ContextOrResult3dregIdPtr); 
         }
         }
      /// <summary>
      /// MemPtrOrFileName is a long here and goes to the native call as is. The Operation 16
      /// tracking rule is unchanged.
      /// </summary>
      static public void M3dregStream (long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResult3dregIdPtr, ref MIL_INT SizeByteVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregStream (MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResult3dregIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("M3dregStream");
         if (Operation == 16L) { 
            MILAllocationVerifier.Add(ContextOrResult3dregIdPtr); 
         }
         }
      /// <summary>
      /// This combines the long MemPtrOrFileName with the raw size pointer. Tracking is the same as
      /// in the other Stream overloads.
      /// </summary>
      static public void M3dregStream (long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResult3dregIdPtr, System.IntPtr SizeByteVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregStream (MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResult3dregIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregStream");
         if (Operation == 16L) { 
            MILAllocationVerifier.Add(ContextOrResult3dregIdPtr); 
         }
         }
      /// <summary>
      /// A byte array serves as MemPtrOrFileName, and the size comes back through the value field
      /// of the MIL_INT.
      /// </summary>
      static public void M3dregStream (byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResult3dregIdPtr, ref MIL_INT SizeByteVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregStream (MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResult3dregIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("M3dregStream");
         if (Operation == 16L) { 
            MILAllocationVerifier.Add(ContextOrResult3dregIdPtr); 
         }
         }
      /// <summary>
      /// This combines the byte array with the raw size pointer. The tracking rule is the same as
      /// in the other Stream overloads.
      /// </summary>
      static public void M3dregStream (byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResult3dregIdPtr, System.IntPtr SizeByteVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.M3dregStream (MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResult3dregIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("M3dregStream");
         if (Operation == 16L) { 
            MILAllocationVerifier.Add(ContextOrResult3dregIdPtr); 
         }
         }

      /// <summary>
      /// The new context id is both returned and written into ContextIdPtr through its id field. It
      /// is added to MILAllocationVerifier after the error check, and MagmFree removes it.
      /// </summary>
      static public MIL_ID MagmAlloc(MIL_ID SysId, long AgmType, long ControlFlag, ref MIL_ID ContextIdPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MIL_ID) MILRaw.MagmAlloc(SysId.id, AgmType, ControlFlag, ref ContextIdPtr.id);
         MILExceptionHandler.CheckForMILError("MagmAlloc");
         MILAllocationVerifier.Add(Result);
         return Result;
         }
      /// <summary>
      /// This is the IntPtr form of the id destination. The returned id is tracked either way.
      /// </summary>
      static public MIL_ID MagmAlloc(MIL_ID SysId, long AgmType, long ControlFlag, System.IntPtr ContextIdPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MIL_ID) MILRaw.MagmAlloc(SysId.id, AgmType, ControlFlag, ContextIdPtr);
         MILExceptionHandler.CheckForMILError("MagmAlloc");
         MILAllocationVerifier.Add(Result);
         return Result;
         }

      /// <summary>
      /// This is the result counterpart of MagmAlloc and uses the same return, write-back and
      /// tracking pattern.
      /// </summary>
      static public MIL_ID MagmAllocResult(MIL_ID SysId, long AgmResultType, long ControlFlag, ref MIL_ID AgmResultIdPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MIL_ID) MILRaw.MagmAllocResult(SysId.id, AgmResultType, ControlFlag, ref AgmResultIdPtr.id);
         MILExceptionHandler.CheckForMILError("MagmAllocResult");
         MILAllocationVerifier.Add(Result);
         return Result;
         }
      /// <summary>
      /// This is the IntPtr destination form, and the returned result id is still tracked.
      /// </summary>
      static public MIL_ID MagmAllocResult(MIL_ID SysId, long AgmResultType, long ControlFlag, System.IntPtr AgmResultIdPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MIL_ID) MILRaw.MagmAllocResult(SysId.id, AgmResultType, ControlFlag, AgmResultIdPtr);
         MILExceptionHandler.CheckForMILError("MagmAllocResult");
         MILAllocationVerifier.Add(Result);
         return Result;
         }

      /// <summary>
      /// The double and long overloads let C# pick by argument type. An int literal such as 5 binds
      /// to the long overload, because int to long is the better conversion, while 5.0 goes to the
      /// double one.
      /// </summary>
      static public void MagmControl (MIL_ID ContextId, long Index, long ControlType, double ControlValue)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MagmControl (ContextId.id, Index, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MagmControl");
         }
      /// <summary>
      /// The long ControlValue goes to the native call as is, with no conversion to double.
      /// </summary>
      static public void MagmControl (MIL_ID ContextId, long Index, long ControlType, long ControlValue)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MagmControl (ContextId.id, Index, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MagmControl");
         }

      /// <summary>
      /// This copies entry SrcIndex of a train result into entry DstIndex of a context. Neither id
      /// changes tracking.
      /// </summary>
      static public void MagmCopyResult (MIL_ID SrcTrainResultId, long SrcIndex, MIL_ID DstContextId, long DstIndex, long CopyType, long ControlFlag)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MagmCopyResult (SrcTrainResultId.id, SrcIndex, DstContextId.id, DstIndex, CopyType, ControlFlag);
         MILExceptionHandler.CheckForMILError("MagmCopyResult");
         }

      /// <summary>
      /// All arguments after the id are passed as raw longs, and the native long return is handed
      /// back after the error check.
      /// </summary>
      static public long MagmDefine (MIL_ID ContextId, long Operation, long SourceType, long ModelType, long Param1, long ControlFlag)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.MagmDefine (ContextId.id, Operation, SourceType, ModelType, Param1, ControlFlag);
         MILExceptionHandler.CheckForMILError("MagmDefine");
         return Result;
         }

      /// <summary>
      /// A graphics context, the Magm context or result, and a destination image or graphics list
      /// are passed as their id fields.
      /// </summary>
      static public void MagmDraw (MIL_ID ContextGraId, MIL_ID ContextOrResultAgmId, MIL_ID DstImageBufOrListGraId, long Operation, long Index, long ControlFlag)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MagmDraw (ContextGraId.id, ContextOrResultAgmId.id, DstImageBufOrListGraId.id, Operation, Index, ControlFlag);
         MILExceptionHandler.CheckForMILError("MagmDraw");
         }

      /// <summary>
      /// The context, target image and result ids are forwarded. Any output goes into the result
      /// object, not into a return value.
      /// </summary>
      static public void MagmFind (MIL_ID AgmContextId, MIL_ID TargetImageId, MIL_ID AgmResultId, long ControlFlag)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MagmFind (AgmContextId.id, TargetImageId.id, AgmResultId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MagmFind");
         }

      /// <summary>
      /// This handles both context and result ids, matching the ids that MagmAlloc,
      /// MagmAllocResult, MagmRestore and MagmStream track.
      /// </summary>
      static public void MagmFree (MIL_ID ContextOrResultAgmId)
         {
         // The id is removed from tracking before the native free, the same order M3dregFree uses.
         MILAllocationVerifier.Remove(ContextOrResultAgmId);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MagmFree (ContextOrResultAgmId.id);
         MILExceptionHandler.CheckForMILError("MagmFree");
         }

      /// <summary>
      /// The MagmGetResult overloads mirror the M3dreg ones but have no float ref or float array
      /// form.
      /// </summary>
      static public double MagmGetResult (MIL_ID AgmResultId, long Index, long AgmResultType, ref double ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.MagmGetResult (AgmResultId.id, Index, AgmResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MagmGetResult");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for an int destination.
      /// </summary>
      static public double MagmGetResult (MIL_ID AgmResultId, long Index, long AgmResultType, ref int ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.MagmGetResult (AgmResultId.id, Index, AgmResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MagmGetResult");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for a long destination.
      /// </summary>
      static public double MagmGetResult (MIL_ID AgmResultId, long Index, long AgmResultType, ref long ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.MagmGetResult (AgmResultId.id, Index, AgmResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MagmGetResult");
         return Result;
         }
      /// <summary>
      /// The value field of the MIL_INT is written by reference, so no copy-back is needed.
      /// </summary>
      static public double MagmGetResult (MIL_ID AgmResultId, long Index, long AgmResultType, ref MIL_INT ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.MagmGetResult (AgmResultId.id, Index, AgmResultType, ref ResultArrayPtr.value);
         MILExceptionHandler.CheckForMILError("MagmGetResult");
         return Result;
         }
      /// <summary>
      /// The caller's double array is passed directly, with no length, so the caller sizes it for
      /// AgmResultType.
      /// </summary>
      static public double MagmGetResult (MIL_ID AgmResultId, long Index, long AgmResultType, double[] ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.MagmGetResult (AgmResultId.id, Index, AgmResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MagmGetResult");
         return Result;
         }
      /// <summary>
      /// The int array is passed directly, with no length.
      /// </summary>
      static public double MagmGetResult (MIL_ID AgmResultId, long Index, long AgmResultType, int[] ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.MagmGetResult (AgmResultId.id, Index, AgmResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MagmGetResult");
         return Result;
         }
      /// <summary>
      /// The long array is passed directly, with no length.
      /// </summary>
      static public double MagmGetResult (MIL_ID AgmResultId, long Index, long AgmResultType, long[] ResultArrayPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.MagmGetResult (AgmResultId.id, Index, AgmResultType, ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MagmGetResult");
         return Result;
         }
      /// <summary>
      /// This uses the same converter pattern as M3dregGetResult: the native call fills IntArray,
      /// and CopyBack copies it into the MIL_INT array only after the error check returns.
      /// </summary>
      static public double MagmGetResult (MIL_ID AgmResultId, long Index, long AgmResultType, MIL_INT[] ResultArrayPtr)
         {
         MIL_INTArrayToIntArrayConverter ResultArrayPtr_adapt = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         double Result = MILRaw.MagmGetResult (AgmResultId.id, Index, AgmResultType, ResultArrayPtr_adapt.IntArray);
         MILExceptionHandler.CheckForMILError("MagmGetResult");
         ResultArrayPtr_adapt.CopyBack();
         return Result;
         }

      /// <summary>
      /// MagmInquire returns the native long and writes into the typed variable chosen by overload.
      /// </summary>
      static public long MagmInquire (MIL_ID ContextOrResultId, long Index, long InquireType, ref double UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.MagmInquire (ContextOrResultId.id, Index, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MagmInquire");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for a float destination.
      /// </summary>
      static public long MagmInquire (MIL_ID ContextOrResultId, long Index, long InquireType, ref float UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.MagmInquire (ContextOrResultId.id, Index, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MagmInquire");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for an int destination.
      /// </summary>
      static public long MagmInquire (MIL_ID ContextOrResultId, long Index, long InquireType, ref int UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.MagmInquire (ContextOrResultId.id, Index, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MagmInquire");
         return Result;
         }
      /// <summary>
      /// This is the same pattern for a long destination.
      /// </summary>
      static public long MagmInquire (MIL_ID ContextOrResultId, long Index, long InquireType, ref long UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.MagmInquire (ContextOrResultId.id, Index, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MagmInquire");
         return Result;
         }
      /// <summary>
      /// An inquired id is written straight into the id field of the caller's MIL_ID.
      /// </summary>
      static public long MagmInquire (MIL_ID ContextOrResultId, long Index, long InquireType, ref MIL_ID UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.MagmInquire (ContextOrResultId.id, Index, InquireType, ref UserVarPtr.id);
         MILExceptionHandler.CheckForMILError("MagmInquire");
         return Result;
         }
      /// <summary>
      /// The MIL_INT value field is written by reference.
      /// </summary>
      static public long MagmInquire (MIL_ID ContextOrResultId, long Index, long InquireType, ref MIL_INT UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.MagmInquire (ContextOrResultId.id, Index, InquireType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("MagmInquire");
         return Result;
         }
      /// <summary>
      /// The caller's raw pointer is forwarded unchanged, and the caller owns the memory behind it.
      /// </summary>
      static public long MagmInquire (MIL_ID ContextOrResultId, long Index, long InquireType, System.IntPtr UserVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.MagmInquire (ContextOrResultId.id, Index, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MagmInquire");
         return Result;
         }
      /// <summary>
      /// IntPtr.Zero is passed as the destination, so the answer comes back only through the return
      /// value.
      /// </summary>
      static public long MagmInquire (MIL_ID ContextOrResultId, long Index, long InquireType)
         {
         MILExceptionHandler.RegisterMILCall();
         long Result = MILRaw.MagmInquire (ContextOrResultId.id, Index, InquireType, System.IntPtr.Zero);
         MILExceptionHandler.CheckForMILError("MagmInquire");
         return Result;
         }
      
      /// <summary>
      /// Only the context id and ControlFlag are passed, and nothing comes back beyond the error
      /// check.
      /// </summary>
      static public void MagmPreprocess (MIL_ID AgmContextId, long ControlFlag)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MagmPreprocess (AgmContextId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MagmPreprocess");
         }

      /// <summary>
      /// This is the only MagmRestore overload, taking a string name and a ref id. The returned id
      /// is added to tracking after the error check.
      /// </summary>
      static public MIL_ID MagmRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextAgmPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MIL_ID) MILRaw.MagmRestore(FileName, SysId.id, ControlFlag, ref ContextAgmPtr.id);
         MILExceptionHandler.CheckForMILError("MagmRestore");
         MILAllocationVerifier.Add(Result);
         return Result;
         }

      /// <summary>
      /// Saving leaves MILAllocationVerifier untouched.
      /// </summary>
      static public void MagmSave (string FileName, MIL_ID ContextId, long ControlFlag)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MagmSave (FileName, ContextId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MagmSave");
         }

      /// <summary>
      /// This applies the same Operation 16 tracking rule as M3dregStream. After the error check,
      /// the id written into ContextAgmIdPtr is added only when Operation equals 16.
      /// </summary>
      static public void MagmStream (string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextAgmIdPtr, ref MIL_INT SizeByteVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MagmStream (MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextAgmIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MagmStream");
         if (Operation == 16L) { 
            MILAllocationVerifier.Add(ContextAgmIdPtr); 
         }
         }
      /// <summary>
      /// This takes a raw size pointer instead of a MIL_INT reference, and tracking is the same.
      /// Only string file-name forms exist for MagmStream.
      /// </summary>
      static public void MagmStream (string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextAgmIdPtr, System.IntPtr SizeByteVarPtr)
         {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MagmStream (MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextAgmIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MagmStream");
         if (Operation == 16L) { 
            MILAllocationVerifier.Add(ContextAgmIdPtr); 
         }
         }
      }
   #endregion
   #pragma warning restore 0419
   }
