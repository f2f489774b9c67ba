/*
 * Exposes the measurement (Mmeas) and metrology (Mmet) calls of the native MIL library as
 * overloaded static methods on the partial MIL class. Each method unwraps its MIL_ID and MIL_INT
 * arguments to their raw id and value fields and forwards them to the MILRaw method of the same
 * name. Every call follows the same order: MILExceptionHandler.RegisterMILCall, then the raw call,
 * then MILExceptionHandler.CheckForMILError with the function's name. Overloads that take MIL_INT
 * arrays pass them through a MIL_INTArrayToIntArrayConverter and copy the results back after the
 * error check. Calls that produce a marker or measurement identifier record it in
 * MILAllocationVerifier once the check has returned.
 */
namespace Matrox.TordeTra
{
   using System;

   /// <summary>   
   /// Wrapper class for MIL native functions with user supplied input parameters. 
   /// </summary> 
   public partial class MIL
   {
      // ************************************************************************************
      // Do not add functions that do not exist in the Mil.h header.  
      // ************************************************************************************

      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (IntPtr FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, System.IntPtr FirstResultArrayPtr, System.IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        // This overload hands both result buffers to native code exactly as given. The caller owns
        // the memory behind each pointer and must keep it valid and large enough for the requested
        // ResultType until the call returns.
        MILExceptionHandler.RegisterMILCall();
        // Only the id field of MarkerOrMeasResultId and the value field of ResultIndex reach the
        // raw call. The wrapper structs themselves never cross the native boundary.
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex.value);
        // The string passed here names the failing function if the error check finds a problem.
        // The check must stay directly after the raw call so that no other MIL call runs between
        // them.
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (ref Int64 FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref Int64 FirstResultArrayPtr, ref Int64 SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        // Both Int64 arguments are passed by reference, so the native side writes into the
        // caller's two variables. There is no intermediate buffer or copy step.
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (ref Int64 FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref Int64 FirstResultArrayPtr, System.IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        // The first result is written into a caller variable by reference. The second stays a raw
        // pointer whose target and validity the caller controls.
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (ref MIL_INT FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref MIL_INT FirstResultArrayPtr, ref MIL_INT SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        MILExceptionHandler.RegisterMILCall();
        // `ref FirstResultArrayPtr.value` takes a reference to the field inside the caller's
        // MIL_INT, so a native write updates the caller's variable in place. This is why no
        // converter or copy-back is needed here, unlike the MIL_INT[] overloads further down.
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr.value, ref SecondResultArrayPtr.value, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (ref MIL_INT FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref MIL_INT FirstResultArrayPtr, System.IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        MILExceptionHandler.RegisterMILCall();
        // Same in-place field reference for the first result. The second pointer is forwarded
        // untouched, so its buffer is entirely the caller's concern.
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr.value, SecondResultArrayPtr, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (double[] FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, double[] FirstResultArrayPtr, double[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        MILExceptionHandler.RegisterMILCall();
        // Both double arrays go to MILRaw as they are, and native code writes into them. Each
        // array must already have room for every value the chosen ResultType produces, because
        // nothing here checks or resizes its length.
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (double[] FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, double[] FirstResultArrayPtr, System.IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        MILExceptionHandler.RegisterMILCall();
        // The first array receives doubles directly. The second result location is whatever the
        // caller's raw pointer addresses.
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (Int32[] FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, Int32[] FirstResultArrayPtr, Int32[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int32 arrays are forwarded without conversion, so their element width must match what
        // the native side writes for this ResultType.
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (Int32[] FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, Int32[] FirstResultArrayPtr, System.IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int32 array for the first result and a raw pointer for the second, both forwarded
        // unchanged.
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (Int64[] FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, Int64[] FirstResultArrayPtr, Int64[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int64 arrays are forwarded directly. Their lengths are not compared with anything before
        // the native call.
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (Int64[] FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, Int64[] FirstResultArrayPtr, System.IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int64 array plus a raw pointer. Only the array's storage is pinned by the marshaller;
        // the pointer target must be kept alive by the caller.
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (MIL_INT[] FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, MIL_INT[] FirstResultArrayPtr, MIL_INT[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        // MIL_INT arrays are not handed to the raw call directly. Each one is wrapped in a
        // converter, and the converter's IntArray is what native code receives.
        MIL_INTArrayToIntArrayConverter FirstResultArrayPtr_Converted = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
        // The second array gets its own converter, so the two results stay in separate buffers.
        MIL_INTArrayToIntArrayConverter SecondResultArrayPtr_Converted = new MIL_INTArrayToIntArrayConverter(SecondResultArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        // The converted IntArray buffers take the place of the caller's MIL_INT arrays here.
        // Whatever the native call writes lands in those buffers first, not in the caller's
        // arrays.
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr_Converted.IntArray, SecondResultArrayPtr_Converted.IntArray, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
        // CopyBack carries the converter's contents back into the caller's MIL_INT array. It runs
        // only after CheckForMILError returns, so if that check does not return normally, the
        // copy-back is skipped.
        FirstResultArrayPtr_Converted.CopyBack();
        // The second array is copied back after the first, mirroring the order in which the
        // converters were built.
        SecondResultArrayPtr_Converted.CopyBack();
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetResultSingle (MIL_INT[] FirstResultArrayPtr).
      /// </summary> 
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, MIL_INT[] FirstResultArrayPtr, System.IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        // Only the first argument is a MIL_INT array here, so a single converter is built. The
        // second argument stays a raw pointer.
        MIL_INTArrayToIntArrayConverter FirstResultArrayPtr_Converted = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResultSingle(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr_Converted.IntArray, SecondResultArrayPtr, ResultIndex.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
        // Without this copy-back, values written into the converted first buffer would not reach
        // the caller's MIL_INT array.
        FirstResultArrayPtr_Converted.CopyBack();
      }

      /// <summary>   
      /// Wrapper class for MmeasGetScore (PtrValue Param1Ptr).
      /// </summary> 
      public static void MmeasGetScore(MIL_ID MarkerId, long Characteristic, MIL_INT Index, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, ref double Param4Ptr, ref double Param5Ptr, ref MIL_INT InputUnitsPtr, long ControlFlag)
      {
        // All five score parameters and the input units are passed by reference so the native call
        // can fill each one. InputUnitsPtr contributes a reference to its value field, so the
        // caller's MIL_INT is updated in place. Index, Characteristic and ControlFlag are inputs
        // passed by value.
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetScore(MarkerId.id, Characteristic, Index.value, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, ref Param4Ptr, ref Param5Ptr, ref InputUnitsPtr.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmeasGetScore");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetScore (PtrValue Param1Ptr).
      /// </summary> 
      public static void MmeasGetScore(MIL_ID MarkerId, long Characteristic, MIL_INT Index, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, System.IntPtr Param4Ptr, System.IntPtr Param5Ptr, ref MIL_INT InputUnitsPtr, long ControlFlag)
      {
        // The first three parameters and the input units are written by reference. Param4Ptr and
        // Param5Ptr are raw pointers whose targets the caller chooses.
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetScore(MarkerId.id, Characteristic, Index.value, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, Param4Ptr, Param5Ptr, ref InputUnitsPtr.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmeasGetScore");
      }  
      /// <summary>   
      /// Wrapper class for MmeasGetScore (PtrValue Param1Ptr).
      /// </summary> 
      public static void MmeasGetScore(MIL_ID MarkerId, long Characteristic, MIL_INT Index, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, System.IntPtr Param4Ptr, System.IntPtr Param5Ptr, System.IntPtr InputUnitsPtr, long ControlFlag)
      {
        // Here the input units also become a raw pointer, so only the first three doubles are
        // guaranteed caller variables written by reference.
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetScore(MarkerId.id, Characteristic, Index.value, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, Param4Ptr, Param5Ptr, InputUnitsPtr, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmeasGetScore");
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (ref double FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref double FirstUserVarPtr, ref double SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // The native return value is cast to MIL_INT and held until after the error check. The
        // caller receives it only if CheckForMILError returns normally.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, ref FirstUserVarPtr, ref SecondUserVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (ref double FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref double FirstUserVarPtr, System.IntPtr SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // The first output is a double written by reference, and the second is a raw pointer. The
        // return value is handled the same way as in the two-double form.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, ref FirstUserVarPtr, SecondUserVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (ref Int32 FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref Int32 FirstUserVarPtr, ref Int32 SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int32 outputs are written by reference into the caller's variables. The inquiry's own
        // result still comes back through the cast return value.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, ref FirstUserVarPtr, ref SecondUserVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (ref Int32 FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref Int32 FirstUserVarPtr, System.IntPtr SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int32 first output by reference, second as a raw pointer. The rest of the call sequence
        // is unchanged.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, ref FirstUserVarPtr, SecondUserVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (IntPtr FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, System.IntPtr FirstUserVarPtr, System.IntPtr SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // Both outputs are raw pointers, so the caller decides where, and whether, values are
        // written.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, FirstUserVarPtr, SecondUserVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (ref Int64 FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref Int64 FirstUserVarPtr, ref Int64 SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int64 outputs by reference give the native side 64-bit slots to fill directly.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, ref FirstUserVarPtr, ref SecondUserVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (ref Int64 FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref Int64 FirstUserVarPtr, System.IntPtr SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int64 first output with a raw second pointer.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, ref FirstUserVarPtr, SecondUserVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (ref MIL_ID FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref MIL_ID FirstUserVarPtr, ref MIL_ID SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // `ref FirstUserVarPtr.id` references the id field inside each caller MIL_ID, so an
        // identifier written by native code lands directly in the caller's MIL_ID variables.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, ref FirstUserVarPtr.id, ref SecondUserVarPtr.id);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (ref MIL_ID FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref MIL_ID FirstUserVarPtr, System.IntPtr SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // MIL_ID first output written in place through its id field. The second output is a raw
        // pointer.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, ref FirstUserVarPtr.id, SecondUserVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (ref MIL_INT FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref MIL_INT FirstUserVarPtr, ref MIL_INT SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // Both MIL_INT outputs are updated in place through references to their value fields. No
        // converter is needed because these are single values, not arrays.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, ref FirstUserVarPtr.value, ref SecondUserVarPtr.value);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (ref MIL_INT FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref MIL_INT FirstUserVarPtr, System.IntPtr SecondUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // MIL_INT first output in place, raw second pointer.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, ref FirstUserVarPtr.value, SecondUserVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasInquire (IntPtr FirstUserVarPtr).
      /// </summary> 
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, System.IntPtr FirstUserVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // This three-argument form supplies IntPtr.Zero as the second output. A caller needing
        // only one output pointer therefore does not have to pass a second.
        MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire(MeasId.id, InquireType, FirstUserVarPtr, IntPtr.Zero);
        MILExceptionHandler.CheckForMILError("MmeasInquire");
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasRestoreMarker (ref MIL_ID MarkerIdPtr).
      /// </summary> 
      public static MIL_ID MmeasRestoreMarker(string FileName, MIL_ID SystemId, long ControlFlag, ref MIL_ID MarkerIdPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // The string file name is forwarded as is. The raw return value is wrapped as a MIL_ID,
        // and MarkerIdPtr is passed by reference to its id field so native code can also write it.
        MIL_ID Result = (MIL_ID)MILRaw.MmeasRestoreMarker(FileName, SystemId.id, ControlFlag, ref MarkerIdPtr.id);
        MILExceptionHandler.CheckForMILError("MmeasRestoreMarker");
        // Only the returned identifier is recorded with MILAllocationVerifier, and only after the
        // error check has returned. MarkerIdPtr is not added separately here.
        MILAllocationVerifier.Add(Result);
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasRestoreMarker (ref MIL_ID MarkerIdPtr).
      /// </summary> 
      public static MIL_ID MmeasRestoreMarker(MIL_INT FileName, MIL_ID SystemId, long ControlFlag, ref MIL_ID MarkerIdPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // This overload forwards the value field of a MIL_INT in the file-name position instead of
        // a string. Everything else, including the verifier registration, matches the string form.
        MIL_ID Result = (MIL_ID)MILRaw.MmeasRestoreMarker(FileName.value, SystemId.id, ControlFlag, ref MarkerIdPtr.id);
        MILExceptionHandler.CheckForMILError("MmeasRestoreMarker");
        // The same recording rule applies: the returned identifier is added once CheckForMILError
        // has returned.
        MILAllocationVerifier.Add(Result);
        return Result;
      }  
      /// <summary>   
      /// Wrapper class for MmeasSaveMarker (string FileName).
      /// </summary> 
      public static void MmeasSaveMarker(string FileName, MIL_ID MarkerId, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Saving produces no identifier, so unlike the restore overloads nothing is recorded with
        // MILAllocationVerifier.
        MILRaw.MmeasSaveMarker(FileName, MarkerId.id, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmeasSaveMarker");
      }  
      /// <summary>   
      /// Wrapper class for MmeasSaveMarker (MIL_INT FileName).
      /// </summary> 
      public static void MmeasSaveMarker(MIL_INT FileName, MIL_ID MarkerId, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // The numeric file-name form of the save call, forwarding the value field of the MIL_INT.
        MILRaw.MmeasSaveMarker(FileName.value, MarkerId.id, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmeasSaveMarker");
      }  
      /// <summary>   
      /// Wrapper class for MmeasSetMarker (double FirstValue). 
      /// </summary> 
      public static void MmeasSetMarker(MIL_ID MarkerId, long CharacteristicToSet, double FirstValue, double SecondValue)
      {
        MILExceptionHandler.RegisterMILCall();
        // Two doubles are forwarded for the characteristic, and nothing comes back. The only
        // observable outcome is whatever CheckForMILError does with the native error state.
        MILRaw.MmeasSetMarker(MarkerId.id, CharacteristicToSet, FirstValue, SecondValue);
        MILExceptionHandler.CheckForMILError("MmeasSetMarker");
      }  
      /// <summary>   
      /// Wrapper class for MmeasSetScore (double Min). 
      /// </summary> 
      public static void MmeasSetScore(MIL_ID MarkerId, long Characteristic, double Min, double Low, double High, double Max, double ScoreOffset, long InputUnits, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Min, Low, High, Max and ScoreOffset are all doubles passed by position. Swapping two of
        // them compiles cleanly, so their order must match the raw signature exactly.
        MILRaw.MmeasSetScore(MarkerId.id, Characteristic, Min, Low, High, Max, ScoreOffset, InputUnits, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmeasSetScore");
      }  
      /// <summary>   
      /// Wrapper class for MmeasStream (string MemPtrOrFileName).
      /// </summary> 
      public static void MmeasStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerMeasIdPtr, ref MIL_INT SizeByteVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // MarkerMeasIdPtr and SizeByteVarPtr are passed by reference to their id and value fields,
        // so native code writes into the caller's variables.
        MILRaw.MmeasStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerMeasIdPtr.id, ref SizeByteVarPtr.value);
        MILExceptionHandler.CheckForMILError("MmeasStream");
        // The identifier is recorded only when Operation equals 16; any other Operation leaves
        // MILAllocationVerifier untouched. The test reads the caller's MIL_ID after the native
        // call has written it, so the value recorded is the one native code produced. For example,
        // Operation 16 leads to Add, while Operation 15 skips it.
        if (Operation == 16L)
        {
          MILAllocationVerifier.Add(MarkerMeasIdPtr);
        }
      }  
      /// <summary>   
      /// Wrapper class for MmeasStream (string MemPtrOrFileName).
      /// </summary> 
      public static void MmeasStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerMeasIdPtr, System.IntPtr SizeByteVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // The size output is a raw pointer here. The identifier is still written by reference and
        // recorded under the same Operation rule.
        MILRaw.MmeasStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerMeasIdPtr.id, SizeByteVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasStream");
        if (Operation == 16L)
        {
          MILAllocationVerifier.Add(MarkerMeasIdPtr);
        }
      }  
      /// <summary>   
      /// Wrapper class for MmeasStream (long MemPtrOrFileName).
      /// </summary> 
      public static void MmeasStream(Int64 MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerMeasIdPtr, ref MIL_INT SizeByteVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // A 64-bit integer is forwarded in the first position instead of a string. The identifier
        // and size are handled by reference exactly as in the string overloads.
        MILRaw.MmeasStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerMeasIdPtr.id, ref SizeByteVarPtr.value);
        MILExceptionHandler.CheckForMILError("MmeasStream");
        if (Operation == 16L)
        {
          MILAllocationVerifier.Add(MarkerMeasIdPtr);
        }
      }  
      /// <summary>   
      /// Wrapper class for MmeasStream (long MemPtrOrFileName).
      /// </summary> 
      public static void MmeasStream(Int64 MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerMeasIdPtr, System.IntPtr SizeByteVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int64 first argument with a raw size pointer. The conditional registration repeats
        // unchanged, so each of the six stream overloads applies the same rule.
        MILRaw.MmeasStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerMeasIdPtr.id, SizeByteVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasStream");
        if (Operation == 16L)
        {
          MILAllocationVerifier.Add(MarkerMeasIdPtr);
        }
      }  
      /// <summary>   
      /// Wrapper class for MmeasStream (byte[] MemPtrOrFileName).
      /// </summary> 
      public static void MmeasStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerMeasIdPtr, ref MIL_INT SizeByteVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // A byte array is forwarded in the first position and marshalled by the runtime for the
        // duration of the call. The caller keeps ownership of the array.
        MILRaw.MmeasStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerMeasIdPtr.id, ref SizeByteVarPtr.value);
        MILExceptionHandler.CheckForMILError("MmeasStream");
        if (Operation == 16L)
        {
          MILAllocationVerifier.Add(MarkerMeasIdPtr);
        }
      }  
      /// <summary>   
      /// Wrapper class for MmeasStream (byte[] MemPtrOrFileName).
      /// </summary> 
      public static void MmeasStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerMeasIdPtr, System.IntPtr SizeByteVarPtr)
      {
        MILExceptionHandler.RegisterMILCall();
        // Byte-array form with a raw size pointer. It records the identifier under the same
        // Operation equals 16 test.
        MILRaw.MmeasStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerMeasIdPtr.id, SizeByteVarPtr);
        MILExceptionHandler.CheckForMILError("MmeasStream");
        if (Operation == 16L)
        {
          MILAllocationVerifier.Add(MarkerMeasIdPtr);
        }
      }

      /// <summary>   
      /// Wrapper class for MmetAddFeature (ref MIL_INT FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, ref MIL_INT FeatureLabelArrayPtr, ref MIL_INT SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Both label arguments are references to single MIL_INT value fields, so each gives the
        // native side storage for one element. SizeOfArray is forwarded separately and never
        // checked against that storage here, so keeping the two consistent is the caller's
        // responsibility.
        MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, ref FeatureLabelArrayPtr.value, ref SubFeatureIndexArrayPtr.value, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddFeature");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddFeature (IntPtr FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, System.IntPtr FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Raw pointers for both label arrays leave their length and lifetime entirely to the
        // caller. SizeOfArray says how many elements native code is told about.
        MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddFeature");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddFeature (ref MIL_INT FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, ref MIL_INT FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // The first label is a single in-place MIL_INT reference, and the sub-feature indices come
        // through a raw pointer.
        MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, ref FeatureLabelArrayPtr.value, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddFeature");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddFeature (ref Int64 FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, ref Int64 FeatureLabelArrayPtr, ref Int64 SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Both labels are single Int64 variables passed by reference. The same SizeOfArray caveat
        // applies, because a reference covers exactly one element.
        MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, ref FeatureLabelArrayPtr, ref SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddFeature");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddFeature (ref Int64 FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, ref Int64 FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Single Int64 label by reference with a raw pointer for the sub-feature indices.
        MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, ref FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddFeature");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddFeature (Int64[] FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, Int64[] FeatureLabelArrayPtr, Int64[] SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int64 arrays are passed directly, and SizeOfArray is not derived from their lengths. For
        // example, a caller passing two 4-element arrays must also pass SizeOfArray 4 explicitly.
        MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddFeature");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddFeature (Int64[] FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, Int64[] FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int64 label array with a raw sub-feature pointer. The caller must keep the array length
        // consistent with SizeOfArray.
        MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddFeature");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddFeature (MIL_INT[] FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, MIL_INT[] FeatureLabelArrayPtr, MIL_INT[] SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        // The label array is wrapped in a converter because MIL_INT arrays are not passed to the
        // raw call directly; the native side sees the converter's IntArray.
        MIL_INTArrayToIntArrayConverter FeatureLabelArrayPtr_Converted = new MIL_INTArrayToIntArrayConverter(FeatureLabelArrayPtr);
        // The sub-feature index array gets its own converter so both buffers can be copied back
        // independently.
        MIL_INTArrayToIntArrayConverter SubFeatureIndexArrayPtr_Converted = new MIL_INTArrayToIntArrayConverter(SubFeatureIndexArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, FeatureLabelArrayPtr_Converted.IntArray, SubFeatureIndexArrayPtr_Converted.IntArray, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddFeature");
        // The copy-back happens after the error check returns, moving any native writes from the
        // converted buffers into the caller's MIL_INT arrays. If the check does not return
        // normally, both copy-backs are skipped.
        FeatureLabelArrayPtr_Converted.CopyBack();
        SubFeatureIndexArrayPtr_Converted.CopyBack();
      }  
      /// <summary>   
      /// Wrapper class for MmetAddFeature (MIL_INT[] FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, MIL_INT[] FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        // Only the label array is converted here; the sub-feature indices arrive as a raw pointer.
        MIL_INTArrayToIntArrayConverter FeatureLabelArrayPtr_Converted = new MIL_INTArrayToIntArrayConverter(FeatureLabelArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, FeatureLabelArrayPtr_Converted.IntArray, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddFeature");
        // A single copy-back restores the converted label buffer into the caller's array.
        FeatureLabelArrayPtr_Converted.CopyBack();
      }

      /// <summary>   
      /// Wrapper class for MmetAddTolerance (ref MIL_INT FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, ref MIL_INT FeatureLabelArrayPtr, ref MIL_INT SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Tolerance labels and sub-feature indices are single MIL_INT values referenced in place
        // through their value fields. ValueMin and ValueMax are plain doubles passed by position,
        // so their order must match the raw signature.
        MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, ref FeatureLabelArrayPtr.value, ref SubFeatureIndexArrayPtr.value, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddTolerance");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddTolerance (IntPtr FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, System.IntPtr FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Both feature arguments are raw pointers. As in the other overloads, SizeOfArray is
        // forwarded without any check against the memory they address.
        MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddTolerance");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddTolerance (ref MIL_INT FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, ref MIL_INT FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // MIL_INT label referenced in place, with a raw pointer for the sub-feature indices.
        MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, ref FeatureLabelArrayPtr.value, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddTolerance");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddTolerance (ref Int64 FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, ref Int64 FeatureLabelArrayPtr, ref Int64 SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Both feature arguments are single Int64 variables passed by reference, so each covers
        // one element of storage.
        MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, ref FeatureLabelArrayPtr, ref SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddTolerance");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddTolerance (ref Int64 FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, ref Int64 FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int64 label by reference with a raw sub-feature pointer.
        MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, ref FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddTolerance");
      }  
      /// <summary>   
      /// Wrapper class for MmetAddTolerance (Int64[] FeatureLabelArrayPtr).
      /// </summary> 
      public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, Int64[] FeatureLabelArrayPtr, Int64[] SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // Int64 arrays are forwarded without conversion, so their element width already matches
        // the raw call. Their lengths must agree with SizeOfArray, which the caller supplies.
        MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmetAddTolerance");
      }
   }
}
