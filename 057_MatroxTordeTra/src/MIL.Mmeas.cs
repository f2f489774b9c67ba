using System;

namespace Matrox.TordeTra
{
   public partial class MIL
   {


      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array of long integer type values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
      public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, long ResultType, MIL_INT[] FirstResultArrayPtr)
      {
        // The caller's MIL_INT array is not handed to the native layer directly; the converter
        // supplies a separate IntArray buffer that the native call writes into.
        MIL_INTArrayToIntArrayConverter pFirstResultArrayPtrConverterTmp = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         // IntPtr.Zero fills the second result slot, so this overload only ever returns results
         // through the first array.
         MILRaw.MmeasGetResult((long)MarkerOrMeasResultId.id, ResultType, pFirstResultArrayPtrConverterTmp.IntArray, IntPtr.Zero);
         // The error check runs before the copy-back. If it raises, the caller's array keeps its
         // old contents instead of partial native output.
         MILExceptionHandler.CheckForMILError("MmeasGetResult");
         // This copy-back is the only step that moves native results into FirstResultArrayPtr. If
         // it is removed, the caller's array never sees the results.
         pFirstResultArrayPtrConverterTmp.CopyBack();
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array of long integer type values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Unused.</param>
      public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, long ResultType, MIL_INT[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
      {
        // This step wraps only the first array. SecondResultArrayPtr is passed through as a raw
        // pointer and gets no conversion or copy-back here.
        MIL_INTArrayToIntArrayConverter pFirstResultArrayPtrConverterTmp = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
         // RegisterMILCall comes before the native call in every wrapper here, so the later
         // CheckForMILError has a call to match against.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MmeasGetResult((long)MarkerOrMeasResultId.id, ResultType, pFirstResultArrayPtrConverterTmp.IntArray, SecondResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MmeasGetResult");
         // The copy-back comes after the error check, as in the single-array overload above.
         pFirstResultArrayPtrConverterTmp.CopyBack();
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Unused.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array of long integer type values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
      public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, MIL_INT[] SecondResultArrayPtr)
      {
        // This mirrors the previous overload with the roles swapped. Only the second array is
        // converted, and the first is passed as a raw pointer.
        MIL_INTArrayToIntArrayConverter pSecondResultArrayPtrConverterTmp = new MIL_INTArrayToIntArrayConverter(SecondResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MmeasGetResult((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, pSecondResultArrayPtrConverterTmp.IntArray);
         MILExceptionHandler.CheckForMILError("MmeasGetResult");
         // Without this copy-back, results written into the converter's buffer would never reach
         // SecondResultArrayPtr.
         pSecondResultArrayPtrConverterTmp.CopyBack();
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first (double) floating-point type result array where results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second (double) floating-point type result array where results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref double FirstResultArrayPtr, ref double SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // ResultIndex is unwrapped to a long. The ref doubles are written in place by the native
         // call, so no copy-back step is needed.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first (double) floating-point type result array where results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Unused.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref double FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Passing a raw IntPtr for the unused second slot lets callers supply IntPtr.Zero when
         // they want only the first value.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Unused.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second (double) floating-point type result array where results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, ref double SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the second output is written through a ref here. The first slot is whatever
         // pointer the caller gives.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, ref SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (int) of 32-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (int) of 32-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref int FirstResultArrayPtr, ref int SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // The int refs are passed straight through, so each must match the 32-bit width the
         // native side writes for the chosen ResultType.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (int) of 32-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Unused.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref int FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first int is written by reference. The second slot is the caller's raw
         // pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Unused.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (int) of 32-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, ref int SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // The second int is written by reference. The first slot is the caller's raw pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, ref SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Unused.</param>
       /// <param name="SecondResultArrayPtr">Unused.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Both output slots are raw pointers, so the caller owns the memory and its size for
         // whatever the native call writes.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (long) of 64-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (long) of 64-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref long FirstResultArrayPtr, ref long SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // The long refs are passed straight through and must match a 64-bit result width.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (long) of 64-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Unused.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref long FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first long is written by reference. The second slot is the caller's raw
         // pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Unused.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (long) of 64-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, ref long SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // The second long is written by reference. The first slot is the caller's raw pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, ref SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (MIL_INT) of MIL_INT-sized integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (MIL_INT) of MIL_INT-sized integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref MIL_INT FirstResultArrayPtr, ref MIL_INT SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Passing ref .value makes the native call write into the caller's MIL_INT fields in
         // place, with no converter.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr.value, ref SecondResultArrayPtr.value, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (MIL_INT) of MIL_INT-sized integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Unused.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, ref MIL_INT FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // The first MIL_INT is written in place through its value field. The second slot is a raw
         // pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr.value, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Unused.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (MIL_INT) of MIL_INT-sized integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, ref MIL_INT SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // The second MIL_INT is written in place through its value field. The first slot is a raw
         // pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, ref SecondResultArrayPtr.value, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array of (double) floating-point type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array of (double) floating-point type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, double[] FirstResultArrayPtr, double[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // The double arrays are passed directly to the native call, with no converter, so they
         // must be large enough for what ResultType returns.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array of (double) floating-point type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Unused.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, double[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first double array is passed directly. The second slot is a raw pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Unused.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array of (double) floating-point type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, double[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the second double array is passed directly. The first slot is a raw pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (int) of 32-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (int) of 32-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, int[] FirstResultArrayPtr, int[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // The int arrays are passed directly, with no converter and no copy-back step.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (int) of 32-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Unused.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, int[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first int array is passed. The second slot is a raw pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Unused.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (int) of 32-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, int[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the second int array is passed. The first slot is a raw pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (long) of 64-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (long) of 64-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, long[] FirstResultArrayPtr, long[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // The long arrays are passed directly, with no converter and no copy-back step.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (long) of 64-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Unused.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, long[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first long array is passed. The second slot is a raw pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Unused.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (long) of 64-bit integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, long[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the second long array is passed. The first slot is a raw pointer.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (MIL_INT) of MIL_INT-sized integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (MIL_INT) of MIL_INT-sized integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, MIL_INT[] FirstResultArrayPtr, MIL_INT[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        // Unlike the int, long and double array overloads, MIL_INT arrays go through converters,
        // one per array, and need explicit copy-backs.
        MIL_INTArrayToIntArrayConverter pFirstResultArrayPtrConverterTmp = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
        MIL_INTArrayToIntArrayConverter pSecondResultArrayPtrConverterTmp = new MIL_INTArrayToIntArrayConverter(SecondResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         // The native call sees only the converters' IntArray buffers, never the caller's MIL_INT
         // arrays.
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, pFirstResultArrayPtrConverterTmp.IntArray, pSecondResultArrayPtrConverterTmp.IntArray, (long)ResultIndex.value);
         // Both copy-backs happen only after this check. A failure here leaves both caller arrays
         // as they were.
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
         // The two copy-backs are independent. Dropping either one leaves that array holding its
         // old contents.
         pFirstResultArrayPtrConverterTmp.CopyBack();
         pSecondResultArrayPtrConverterTmp.CopyBack();
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Pointer to the first array (MIL_INT) of MIL_INT-sized integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondResultArrayPtr">Unused.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, MIL_INT[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        // Only the first MIL_INT array is converted. The second slot stays a raw pointer.
        MIL_INTArrayToIntArrayConverter pFirstResultArrayPtrConverterTmp = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, pFirstResultArrayPtrConverterTmp.IntArray, SecondResultArrayPtr, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
         // Results reach FirstResultArrayPtr only through this copy-back.
         pFirstResultArrayPtrConverterTmp.CopyBack();
      }

      
       /// <param name="MarkerOrMeasResultId">Measurement or marker ID.</param>
       /// <param name="ResultType">List of result types. Multiple result types must be given in an array. See the table below for the result types that can be specified.</param>
       /// <param name="FirstResultArrayPtr">Unused.</param>
       /// <param name="SecondResultArrayPtr">Pointer to the second array (MIL_INT) of MIL_INT-sized integer type result values where the results will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ResultIndex">Index of a measurement theif more that one measurement was done at a time. A value of 0 must be passed if the measurement was done individually.</param>
      public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, MIL_INT[] SecondResultArrayPtr, MIL_INT ResultIndex)
      {
        // Only the second MIL_INT array is converted. The first slot stays a raw pointer.
        MIL_INTArrayToIntArrayConverter pSecondResultArrayPtrConverterTmp = new MIL_INTArrayToIntArrayConverter(SecondResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MmeasGetResultSingle((long)MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, pSecondResultArrayPtrConverterTmp.IntArray, (long)ResultIndex.value);
         MILExceptionHandler.CheckForMILError("MmeasGetResultSingle");
         // Results reach SecondResultArrayPtr only through this copy-back.
         pSecondResultArrayPtrConverterTmp.CopyBack();
      }

       /// <param name="MarkerId">Marker ID.</param>
       /// <param name="Characteristic">Calibration data to get (M_DISTORTION). Only valid if distortion correction has been calibrated.</param>
       /// <param name="Index">Index of the calibration parameter. Specify a value of 0.</param>
       /// <param name="Param1Ptr">Pointer to the first parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param2Ptr">Pointer to the second parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param3Ptr">Pointer to the third parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param4Ptr">Pointer to the fourth parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param5Ptr">Pointer to the fifth parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="InputUnitsPtr">Pointer to a location where this function must store the specified reference units for `Param1Ptr`. Specify M_NULL if not needed. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ControlFlag">Specify M_DEFAULT.</param>
       /// MmeasGetScore() returns information about a calibration parameter for the specified marker.
      public static void MmeasGetScore(MIL_ID MarkerId, long Characteristic, MIL_INT Index, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, ref double Param4Ptr, ref double Param5Ptr, ref MIL_INT InputUnitsPtr, long ControlFlag)
      {
         // Index is unwrapped to a long. All five doubles and the units MIL_INT are written in
         // place through refs.
         MILExceptionHandler.RegisterMILCall();
         // The units output is passed as ref .value, so the caller's MIL_INT receives it directly.
         MILRaw.MmeasGetScore((long)MarkerId.id, Characteristic, (long)Index.value, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, ref Param4Ptr, ref Param5Ptr, ref InputUnitsPtr.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MmeasGetScore");
      }

       /// <param name="MarkerId">Marker ID.</param>
       /// <param name="Characteristic">Calibration data to get (M_DISTORTION). Only valid if distortion correction has been calibrated.</param>
       /// <param name="Index">Index of the calibration parameter. Specify a value of 0.</param>
       /// <param name="Param1Ptr">Pointer to the first parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param2Ptr">Pointer to the second parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param3Ptr">Pointer to the third parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param4Ptr">Pointer to the fourth parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param5Ptr">Pointer to the fifth parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="InputUnitsPtr">Pointer to a location where this function must store the specified reference units for `Param1Ptr`. Specify M_NULL if not needed. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ControlFlag">Specify M_DEFAULT.</param>
       /// MmeasGetScore() returns information about a calibration parameter for the specified marker.
      public static void MmeasGetScore(MIL_ID MarkerId, long Characteristic, MIL_INT Index, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, IntPtr Param4Ptr, IntPtr Param5Ptr, ref MIL_INT InputUnitsPtr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Param4Ptr and Param5Ptr are raw pointers here, so callers can pass IntPtr.Zero for the
         // fourth and fifth values.
         MILRaw.MmeasGetScore((long)MarkerId.id, Characteristic, (long)Index.value, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, Param4Ptr, Param5Ptr, ref InputUnitsPtr.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MmeasGetScore");
      }

       /// <param name="MarkerId">Marker ID.</param>
       /// <param name="Characteristic">Calibration data to get (M_DISTORTION). Only valid if distortion correction has been calibrated.</param>
       /// <param name="Index">Index of the calibration parameter. Specify a value of 0.</param>
       /// <param name="Param1Ptr">Pointer to the first parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param2Ptr">Pointer to the second parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param3Ptr">Pointer to the third parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param4Ptr">Pointer to the fourth parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="Param5Ptr">Pointer to the fifth parameter value. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="InputUnitsPtr">Pointer to a location where this function must store the specified reference units for `Param1Ptr`. Specify M_NULL if not needed. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="ControlFlag">Specify M_DEFAULT.</param>
       /// MmeasGetScore() returns information about a calibration parameter for the specified marker.
      public static void MmeasGetScore(MIL_ID MarkerId, long Characteristic, MIL_INT Index, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, IntPtr Param4Ptr, IntPtr Param5Ptr, IntPtr InputUnitsPtr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // The units slot is a raw pointer as well in this overload, which lets the caller skip
         // it.
         MILRaw.MmeasGetScore((long)MarkerId.id, Characteristic, (long)Index.value, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, Param4Ptr, Param5Ptr, InputUnitsPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MmeasGetScore");
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Pointer to the first user variable of double floating-point type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondUserVarPtr">Pointer to the second user variable of double floating-point type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref double FirstUserVarPtr, ref double SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The native return value is wrapped as MIL_INT before the error check, and it is
         // returned only if the check does not raise.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, ref FirstUserVarPtr, ref SecondUserVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Pointer to the first user variable of double floating-point type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondUserVarPtr">Unused.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref double FirstUserVarPtr, IntPtr SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first double is written by reference. The second slot is the caller's raw
         // pointer.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, ref FirstUserVarPtr, SecondUserVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Pointer to the first user variable of 32-bit integer type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondUserVarPtr">Pointer to the second user variable of 32-bit integer type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref int FirstUserVarPtr, ref int SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The int refs must match the 32-bit width the native call writes for InquireType.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, ref FirstUserVarPtr, ref SecondUserVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Pointer to the first user variable of 32-bit integer type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondUserVarPtr">Unused.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref int FirstUserVarPtr, IntPtr SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first int is written by reference. The second slot is the caller's raw
         // pointer.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, ref FirstUserVarPtr, SecondUserVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Unused.</param>
       /// <param name="SecondUserVarPtr">Unused.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, IntPtr FirstUserVarPtr, IntPtr SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Both slots are raw pointers, so this overload suits inquiries whose answer comes back
         // only through the return value.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, FirstUserVarPtr, SecondUserVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Pointer to the first user variable of 64-bit integer type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondUserVarPtr">Pointer to the second user variable of 64-bit integer type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref long FirstUserVarPtr, ref long SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The long refs must match a 64-bit width.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, ref FirstUserVarPtr, ref SecondUserVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Pointer to the first user variable of 64-bit integer type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondUserVarPtr">Unused.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref long FirstUserVarPtr, IntPtr SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first long is written by reference. The second slot is the caller's raw
         // pointer.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, ref FirstUserVarPtr, SecondUserVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Pointer to the first user variable of M_ID type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondUserVarPtr">Pointer to the second user variable of M_ID type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref MIL_ID FirstUserVarPtr, ref MIL_ID SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The ids are written into the .id fields of the caller's MIL_ID values. Ids returned
         // this way are not added to MILAllocationVerifier.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, ref FirstUserVarPtr.id, ref SecondUserVarPtr.id);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Pointer to the first user variable of M_ID type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondUserVarPtr">Unused.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref MIL_ID FirstUserVarPtr, IntPtr SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first MIL_ID is written, into its .id field. The second slot is the caller's
         // raw pointer.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, ref FirstUserVarPtr.id, SecondUserVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Pointer to the first user variable of MIL_INT type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondUserVarPtr">Pointer to the second user variable of MIL_INT type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref MIL_INT FirstUserVarPtr, ref MIL_INT SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The MIL_INT outputs are written in place through their value fields.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, ref FirstUserVarPtr.value, ref SecondUserVarPtr.value);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Pointer to the first user variable of MIL_INT type where the inquired value will reside. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SecondUserVarPtr">Unused.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, ref MIL_INT FirstUserVarPtr, IntPtr SecondUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first MIL_INT is written by reference. The second slot is the caller's raw
         // pointer.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, ref FirstUserVarPtr.value, SecondUserVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="MeasId">Marker Id.</param>
       /// <param name="InquireType">Inquire_type</param>
       /// <param name="FirstUserVarPtr">Unused.</param>
      public static MIL_INT MmeasInquire(MIL_ID MeasId, long InquireType, IntPtr FirstUserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This overload always passes IntPtr.Zero as the second slot.
         MIL_INT Result = (MIL_INT)MILRaw.MmeasInquire((long)MeasId.id, InquireType, FirstUserVarPtr, IntPtr.Zero);
         MILExceptionHandler.CheckForMILError("MmeasInquire");
         return Result;
      }

      
       /// <param name="FileName">Name of the file from which to restore. The File extension may be omitted.</param>
       /// <param name="SysId">Identifier of the system on which to allocate the marker.</param>
       /// <param name="ControlFlag">Allocation control. Possible values are M_DEFAULT.</param>
       /// <param name="MarkerIdPtr">Pointer to the location ((M_ID) where this function must store the newly restored marker identifier. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// MmeasRestoreMarker() allocates a measurement marker of the specified system and restores its settings in the file specified by Filename. The file format is a standard MIL streaming file.
      public static MIL_ID MmeasRestoreMarker(String FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID MarkerIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The restored id is both returned and written into MarkerIdPtr.id.
         MIL_ID Result = (MIL_ID)MILRaw.MmeasRestoreMarker(FileName, (long)SysId.id, ControlFlag, ref MarkerIdPtr.id);
         MILExceptionHandler.CheckForMILError("MmeasRestoreMarker");
         // The new marker is registered with MILAllocationVerifier only after the error check. A
         // failed restore does not get tracked.
         MILAllocationVerifier.Add(Result);
         return Result;
      }

       /// <param name="FileName">Name of the file from which to restore. The File extension may be omitted.</param>
       /// <param name="SysId">Identifier of the system on which to allocate the marker.</param>
       /// <param name="ControlFlag">Allocation control. Possible values are M_DEFAULT.</param>
       /// <param name="MarkerIdPtr">Pointer to the location ((M_ID) where this function must store the newly restored marker identifier. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// MmeasRestoreMarker() allocates a measurement marker of the specified system and restores its settings in the file specified by Filename. The file format is a standard MIL streaming file.
      public static MIL_ID MmeasRestoreMarker(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID MarkerIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // FileName is passed as its raw MIL_INT value rather than as a string.
         MIL_ID Result = (MIL_ID)MILRaw.MmeasRestoreMarker(FileName.value, (long)SysId.id, ControlFlag, ref MarkerIdPtr.id);
         MILExceptionHandler.CheckForMILError("MmeasRestoreMarker");
         // The returned id is tracked in the same way as in the string overload.
         MILAllocationVerifier.Add(Result);
         return Result;
      }

       /// <param name="FileName">Name of the file from which to restore. The File extension may be omitted.</param>
       /// <param name="SysId">Identifier of the system on which to allocate the marker.</param>
       /// <param name="ControlFlag">Allocation control. Possible values are M_DEFAULT.</param>
       /// <param name="MarkerIdPtr">Pointer to the location ((M_ID) where this function must store the newly restored marker identifier. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// MmeasRestoreMarker() allocates a measurement marker of the specified system and restores its settings in the file specified by Filename. The file format is a standard MIL streaming file.
      public static MIL_ID MmeasRestoreMarker(String FileName, MIL_ID SysId, long ControlFlag, IntPtr MarkerIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // When MarkerIdPtr is a raw pointer, the returned Result is what gets tracked.
         MIL_ID Result = (MIL_ID)MILRaw.MmeasRestoreMarker(FileName, (long)SysId.id, ControlFlag, MarkerIdPtr);
         MILExceptionHandler.CheckForMILError("MmeasRestoreMarker");
         MILAllocationVerifier.Add(Result);
         return Result;
      }

       /// <param name="FileName">Name of the file from which to restore. The File extension may be omitted.</param>
       /// <param name="SysId">Identifier of the system on which to allocate the marker.</param>
       /// <param name="ControlFlag">Allocation control. Possible values are M_DEFAULT.</param>
       /// <param name="MarkerIdPtr">Pointer to the location ((M_ID) where this function must store the newly restored marker identifier. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// MmeasRestoreMarker() allocates a measurement marker of the specified system and restores its settings in the file specified by Filename. The file format is a standard MIL streaming file.
      public static MIL_ID MmeasRestoreMarker(MIL_INT FileName, MIL_ID SysId, long ControlFlag, IntPtr MarkerIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MIL_ID)MILRaw.MmeasRestoreMarker(FileName.value, (long)SysId.id, ControlFlag, MarkerIdPtr);
         MILExceptionHandler.CheckForMILError("MmeasRestoreMarker");
         // Only the returned id is tracked. Whatever the native call writes through MarkerIdPtr is
         // not added separately.
         MILAllocationVerifier.Add(Result);
         return Result;
      }

       /// <param name="FileName">Name of the file in which to save. The file extension may be omitted.</param>
       /// <param name="MarkerId">Identifier of the marker which settings to save.</param>
       /// <param name="ControlFlag">Allocation Control Flag (M_DEFAULT).</param>
       /// MmeasSaveMarker() saves the settings of the specified marker in the file specified by Filename. The format used is the same as a MIL file stream. The data can later be restored using MmeasRestoreMarker(), MmeasStream() or HSaveMarker().
      public static void MmeasSaveMarker(String FileName, MIL_ID MarkerId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Saving creates no object, so nothing is added to MILAllocationVerifier.
         MILRaw.MmeasSaveMarker(FileName, (long)MarkerId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MmeasSaveMarker");
      }

       /// <param name="FileName">Name of the file in which to save. The file extension may be omitted.</param>
       /// <param name="MarkerId">Identifier of the marker which settings to save.</param>
       /// <param name="ControlFlag">Allocation Control Flag (M_DEFAULT).</param>
       /// MmeasSaveMarker() saves the settings of the specified marker in the file specified by Filename. The format used is the same as a MIL file stream. The data can later be restored using MmeasRestoreMarker(), MmeasStream() or HSaveMarker().
      public static void MmeasSaveMarker(MIL_INT FileName, MIL_ID MarkerId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // FileName is passed as its raw MIL_INT value.
         MILRaw.MmeasSaveMarker(FileName.value, (long)MarkerId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MmeasSaveMarker");
      }

       /// <param name="MarkerId">Marker ID.</param>
       /// <param name="CharacteristicToSet">Characteristic ID (see table below).</param>
       /// <param name="FirstValue">First or only value of the characteristic parameter.</param>
       /// <param name="SecondValue">Second value; specify 0 if not used.</param>
       /// MmeasSetMarker() sets (overwrites) characteristics of the specified marker.
      public static void MmeasSetMarker(MIL_ID MarkerId, long CharacteristicToSet, double FirstValue, double SecondValue)
      {
         MILExceptionHandler.RegisterMILCall();
         // The double values go through unchanged.
         MILRaw.MmeasSetMarker((long)MarkerId.id, CharacteristicToSet, FirstValue, SecondValue);
         MILExceptionHandler.CheckForMILError("MmeasSetMarker");
      }

       /// <param name="MarkerId">Marker ID.</param>
       /// <param name="CharacteristicToSet">Characteristic ID (see table below).</param>
       /// <param name="FirstValue">First or only value of the characteristic parameter.</param>
       /// <param name="SecondValue">Second value; specify 0 if not used.</param>
       /// MmeasSetMarker() sets (overwrites) characteristics of the specified marker.
      public static void MmeasSetMarker(MIL_ID MarkerId, long CharacteristicToSet, MIL_INT FirstValue, MIL_INT SecondValue)
      {
         MILExceptionHandler.RegisterMILCall();
         // The MIL_INT values are unwrapped to long, which selects the integer native overload.
         MILRaw.MmeasSetMarker((long)MarkerId.id, CharacteristicToSet, (long)FirstValue.value, (long)SecondValue.value);
         MILExceptionHandler.CheckForMILError("MmeasSetMarker");
      }

       /// <param name="MarkerId">Marker ID.</param>
       /// <param name="Characteristic">Calibration data to set (M_DISTORTION). Only valid if distortion correction has been calibrated.</param>
       /// <param name="Min">Value of the lowest point.</param>
       /// <param name="Low">Value of the low passing point.</param>
       /// <param name="High">Value of the high passing point.</param>
       /// <param name="Max">Value of the high point.</param>
       /// <param name="ScoreOffset">Offset added to the score obtained (often zero).</param>
       /// <param name="InputUnits">Units of the input parameters (Min, Low, High and Max). Specify M_PIXEL, M_MM, M_INCH, M_IMAGE_SPECIFIC or user units (any integer value between M_USER). For the score type of M_DISTORTION, specify M_NULL. Specify M_DEFAULT to use the current parameter values.</param>
       /// <param name="ControlFlag">Specify M_DEFAULT.</param>
       /// MmeasSetScore() sets the lowest, low, high and highest points for linear interpolation and the score offset for the specified marker.
      public static void MmeasSetScore(MIL_ID MarkerId, long Characteristic, double Min, double Low, double High, double Max, double ScoreOffset, long InputUnits, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // All nine arguments are forwarded unchanged. No ordering such as Min ≤ Low ≤ High ≤ Max
         // is checked on this side.
         MILRaw.MmeasSetScore((long)MarkerId.id, Characteristic, Min, Low, High, Max, ScoreOffset, InputUnits, ControlFlag);
         MILExceptionHandler.CheckForMILError("MmeasSetScore");
      }

       /// <param name="MemPtrOrFileName">Memory or name of the file from which to restore or in which to save.</param>
       /// <param name="SysId">Identifier of the system on which to restore or save.</param>
       /// <param name="Operation">Operation: Write into a memory or into a file (M_DEFAULT), restore settings of another marker (M_RESTORE), copy marker settings, write to computer memory (M_COPY), write to file (M_SAVE), get current stream size only (M_DEFAULT+M_GET_STREAM_SIZE), .</param>
       /// <param name="StreamType">Specify M_DEFAULT.</param>
       /// <param name="Version">This parameter is unused and must always be set to M_DEFAULT.</param>
       /// <param name="ControlFlag">Allocation Control flag: M_DEFAULT. Use M_SIBLINGS if the marker must share SceneBufferControl, ArrowDataControl and ExternalImageControl Settings with the one used to save the stream into memory or a file.</param>
       /// <param name="MarkerIdPtr">Pointer to the location ((M_ID) where this function must store the newly restored marker identifier. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SizeByteVarPtr">Pointeur vers l'emplacement o cette fonction doit stocker la taille  possde le flux. Peut tre un pointeur mmoire de l'ordinateur ou une variable matrox.mil.callback.</param>
       /// MmeasStream() restores marker settings either from a memory, file or another marker, or saves settings to a memory or file. The information is contained in a standard MIL streaming memory or file.
      public static void MmeasStream(String MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The marker id and the stream size are both written in place through their ref fields.
         MILRaw.MmeasStream(MemPtrOrFileName, (long)SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MmeasStream");
         // Tracking depends only on Operation being exactly 16. Any other value, including 16
         // combined with other flag bits, leaves MarkerIdPtr untracked.
         if (Operation == 16)
         {
            // This sits after the error check, so a stream call that raises does not track the id.
            // If the check is moved below it, failed calls would be tracked.
            MILAllocationVerifier.Add(MarkerIdPtr);
         }
      }

       /// <param name="MemPtrOrFileName">Memory or name of the file from which to restore or in which to save.</param>
       /// <param name="SysId">Identifier of the system on which to restore or save.</param>
       /// <param name="Operation">Operation: Write into a memory or into a file (M_DEFAULT), restore settings of another marker (M_RESTORE), copy marker settings, write to computer memory (M_COPY), write to file (M_SAVE), get current stream size only (M_DEFAULT+M_GET_STREAM_SIZE), .</param>
       /// <param name="StreamType">Specify M_DEFAULT.</param>
       /// <param name="Version">This parameter is unused and must always be set to M_DEFAULT.</param>
       /// <param name="ControlFlag">Allocation Control flag: M_DEFAULT. Use M_SIBLINGS if the marker must share SceneBufferControl, ArrowDataControl and ExternalImageControl Settings with the one used to save the stream into memory or a file.</param>
       /// <param name="MarkerIdPtr">Pointer to the location ((M_ID) where this function must store the newly restored marker identifier. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SizeByteVarPtr">Unused.</param>
       /// MmeasStream() restores marker settings either from a memory, file or another marker, or saves settings to a memory or file. The information is contained in a standard MIL streaming memory or file.
      public static void MmeasStream(String MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The size slot is a raw pointer, so the caller may skip the size output.
         MILRaw.MmeasStream(MemPtrOrFileName, (long)SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasStream");
         // This is the same exact-16 rule as the overload above.
         if (Operation == 16)
         {
            MILAllocationVerifier.Add(MarkerIdPtr);
         }
      }

       /// <param name="MemPtrOrFileName">Memory or name of the file from which to restore or in which to save.</param>
       /// <param name="SysId">Identifier of the system on which to restore or save.</param>
       /// <param name="Operation">Operation: Write into a memory or into a file (M_DEFAULT), restore settings of another marker (M_RESTORE), copy marker settings, write to computer memory (M_COPY), write to file (M_SAVE), get current stream size only (M_DEFAULT+M_GET_STREAM_SIZE), .</param>
       /// <param name="StreamType">Specify M_DEFAULT.</param>
       /// <param name="Version">This parameter is unused and must always be set to M_DEFAULT.</param>
       /// <param name="ControlFlag">Allocation Control flag: M_DEFAULT. Use M_SIBLINGS if the marker must share SceneBufferControl, ArrowDataControl and ExternalImageControl Settings with the one used to save the stream into memory or a file.</param>
       /// <param name="MarkerIdPtr">Pointer to the location ((M_ID) where this function must store the newly restored marker identifier. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SizeByteVarPtr">Pointeur vers l'emplacement o cette fonction doit stocker la taille  possde le flux. Peut tre un pointeur mmoire de l'ordinateur ou une variable matrox.mil.callback.</param>
       /// MmeasStream() restores marker settings either from a memory, file or another marker, or saves settings to a memory or file. The information is contained in a standard MIL streaming memory or file.
      public static void MmeasStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // MemPtrOrFileName is passed as a long in this overload rather than as a file name
         // string.
         MILRaw.MmeasStream(MemPtrOrFileName, (long)SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MmeasStream");
         // The id is tracked only when Operation equals 16.
         if (Operation == 16)
         {
            MILAllocationVerifier.Add(MarkerIdPtr);
         }
      }

       /// <param name="MemPtrOrFileName">Memory or name of the file from which to restore or in which to save.</param>
       /// <param name="SysId">Identifier of the system on which to restore or save.</param>
       /// <param name="Operation">Operation: Write into a memory or into a file (M_DEFAULT), restore settings of another marker (M_RESTORE), copy marker settings, write to computer memory (M_COPY), write to file (M_SAVE), get current stream size only (M_DEFAULT+M_GET_STREAM_SIZE), .</param>
       /// <param name="StreamType">Specify M_DEFAULT.</param>
       /// <param name="Version">This parameter is unused and must always be set to M_DEFAULT.</param>
       /// <param name="ControlFlag">Allocation Control flag: M_DEFAULT. Use M_SIBLINGS if the marker must share SceneBufferControl, ArrowDataControl and ExternalImageControl Settings with the one used to save the stream into memory or a file.</param>
       /// <param name="MarkerIdPtr">Pointer to the location ((M_ID) where this function must store the newly restored marker identifier. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SizeByteVarPtr">Unused.</param>
       /// MmeasStream() restores marker settings either from a memory, file or another marker, or saves settings to a memory or file. The information is contained in a standard MIL streaming memory or file.
      public static void MmeasStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // MemPtrOrFileName is a long, and the size slot is a raw pointer.
         MILRaw.MmeasStream(MemPtrOrFileName, (long)SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasStream");
         // The id is tracked only when Operation equals 16.
         if (Operation == 16)
         {
            MILAllocationVerifier.Add(MarkerIdPtr);
         }
      }

       /// <param name="MemPtrOrFileName">Memory or name of the file from which to restore or in which to save.</param>
       /// <param name="SysId">Identifier of the system on which to restore or save.</param>
       /// <param name="Operation">Operation: Write into a memory or into a file (M_DEFAULT), restore settings of another marker (M_RESTORE), copy marker settings, write to computer memory (M_COPY), write to file (M_SAVE), get current stream size only (M_DEFAULT+M_GET_STREAM_SIZE), .</param>
       /// <param name="StreamType">Specify M_DEFAULT.</param>
       /// <param name="Version">This parameter is unused and must always be set to M_DEFAULT.</param>
       /// <param name="ControlFlag">Allocation Control flag: M_DEFAULT. Use M_SIBLINGS if the marker must share SceneBufferControl, ArrowDataControl and ExternalImageControl Settings with the one used to save the stream into memory or a file.</param>
       /// <param name="MarkerIdPtr">Pointer to the location ((M_ID) where this function must store the newly restored marker identifier. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SizeByteVarPtr">Pointeur vers l'emplacement o cette fonction doit stocker la taille  possde le flux. Peut tre un pointeur mmoire de l'ordinateur ou une variable matrox.mil.callback.</param>
       /// MmeasStream() restores marker settings either from a memory, file or another marker, or saves settings to a memory or file. The information is contained in a standard MIL streaming memory or file.
      public static void MmeasStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The byte array is passed as the stream memory, and the caller sizes it.
         MILRaw.MmeasStream(MemPtrOrFileName, (long)SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MmeasStream");
         // The id is tracked only when Operation equals 16.
         if (Operation == 16)
         {
            MILAllocationVerifier.Add(MarkerIdPtr);
         }
      }

       /// <param name="MemPtrOrFileName">Memory or name of the file from which to restore or in which to save.</param>
       /// <param name="SysId">Identifier of the system on which to restore or save.</param>
       /// <param name="Operation">Operation: Write into a memory or into a file (M_DEFAULT), restore settings of another marker (M_RESTORE), copy marker settings, write to computer memory (M_COPY), write to file (M_SAVE), get current stream size only (M_DEFAULT+M_GET_STREAM_SIZE), .</param>
       /// <param name="StreamType">Specify M_DEFAULT.</param>
       /// <param name="Version">This parameter is unused and must always be set to M_DEFAULT.</param>
       /// <param name="ControlFlag">Allocation Control flag: M_DEFAULT. Use M_SIBLINGS if the marker must share SceneBufferControl, ArrowDataControl and ExternalImageControl Settings with the one used to save the stream into memory or a file.</param>
       /// <param name="MarkerIdPtr">Pointer to the location ((M_ID) where this function must store the newly restored marker identifier. Can be a PC memory pointer or a matrox.mil.callback variable.</param>
       /// <param name="SizeByteVarPtr">Unused.</param>
       /// MmeasStream() restores marker settings either from a memory, file or another marker, or saves settings to a memory or file. The information is contained in a standard MIL streaming memory or file.
      public static void MmeasStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The byte array is the stream memory, and the size slot is a raw pointer.
         MILRaw.MmeasStream(MemPtrOrFileName, (long)SysId.id, Operation, StreamType, Version, ControlFlag, ref MarkerIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MmeasStream");
         // The id is tracked only when Operation equals 16.
         if (Operation == 16)
         {
            MILAllocationVerifier.Add(MarkerIdPtr);
         }
      }

      
       /// <param name="ContextId">The context ID of the codes to add.</param>
       /// <param name="FeatureType">Type of the features to add. Possible values are M_FIT_FEATURE_TYPE_DUMMY, M_FIT_FEATURE_TYPE_FINDER, M_FIT_FEATURE_TYPE_AXIS, M_FIT_FEATURE_TYPE_GAUGE, M_FIT_FEATURE_TYPE_POINT, M_FIT_FEATURE_TYPE_DATA_MATRIX_FINDER, M_FIT_FEATURE_TYPE_LINEAR_CODE_FINDER, M_FIT_FEATURE_TYPE_QR_CODE_FINDER and M_FIT_FEATURE_TYPE_DATA_MATRIX_VALIDATION. An M_FIT_FEATURE_TYPE_ constant or M_NULL can also be added which is then the equivalent of M_FIT_FEATURE_TYPE_DUMMY.</param>
       /// <param name="Geometry">Used to identify the geometry of the operation, as well as what is found and/or measured in the operation. Possible values are M_FIT_FEATURE_GEOMETRY_CLASSICAL, M_FIT_FEATURE_GEOMETRY_TRIANGLE, M_FIT_FEATURE_GEOMETRY_RECTANGLE and M_FIT_FEATURE_GEOMETRY_EDGE.</param>
       /// <param name="FeatureLabel">Label to give to the feature. Must be a value between M_LABEL_VALUE + 1 and M_LABEL_VALUE + 127. Can also be M_AUTOMATIC if the user does not want to do the label bookkeeping for each feature added.</param>
       /// <param name="BuildOperation">Parent operation (or M_NULL).</param>
       /// <param name="FeatureLabelArrayPtr">Ignored.</param>
       /// <param name="SubFeatureIndexArrayPtr">Ignored.</param>
       /// <param name="SizeOfArray">Ignored.</param>
       /// <param name="ControlFlag">Sets the behaviour for adding automatically a feature as a child of another feature. Possible values are M_SAME_AS_PARENT, M_PARENT_SEARCH_REGIONS, M_PARENT_RESULT_POSITIONS, M_PARENT_SEARCH_REGIONS_AND_RESULT_POSITIONS.</param>
       /// <summary>MmetAddFeature() adds a feature to the specified metrology context.</summary>
      public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, IntPtr FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // FeatureLabel and SizeOfArray are unwrapped to their values. Adding a feature creates no
         // tracked id, so nothing is added to MILAllocationVerifier.
         MILRaw.MmetAddFeature((long)ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MmetAddFeature");
      }

   }
}
