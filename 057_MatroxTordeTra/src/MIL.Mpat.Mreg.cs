//***************************************************************************************
// This is an automatic generated file. Changes to this file may result in unexpected
// behavior.
//
// Filename       : TordeTraMIL.cs
// Module Version : 10.60.776.10123
// Release Date   : 14/12/2025 23:50:37
//***************************************************************************************
#pragma warning disable 1591

using System;


namespace Matrox.TordeTra
{
   public partial class MIL
   {
      #region MocrStream

      /// <summary>
      /// MIL_INT Overload of 
      ///    MocrStream (MIL_TEXT_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT Operation, MIL_INT StreamType, double Version, MIL_INT ControlFlag, MIL_ID* FontContextOcrIdPtr, MIL_INT* SizeByteVarPtr);
      /// </summary>
      public static void MocrStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID FontContextOcrIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         // Every wrapper follows the same order: register the call, run the native function, then
         // check for an error under the function's name.
         MILExceptionHandler.RegisterMILCall();
         // MemPtrOrFileName is passed as a raw 64-bit value. SizeByteVarPtr.value receives the
         // size written by the native call.
         MILRaw.MocrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref FontContextOcrIdPtr.id, ref SizeByteVarPtr.value);         
         MILExceptionHandler.CheckForMILError("MocrStream");
         {
            // Only when Operation equals 16 is the id written back through FontContextOcrIdPtr
            // added to tracking. Other operations leave tracking unchanged.
            if (Operation==16L)
            {
               // This runs after the error check has returned, so a failed call records nothing.
               MILAllocationVerifier.Add(FontContextOcrIdPtr);
            }
         }
      }
      
      /// <summary>
      /// Pointer Overload of 
      ///    MocrStream (MIL_TEXT_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT Operation, MIL_INT StreamType, double Version, MIL_INT ControlFlag, MIL_ID* FontContextOcrIdPtr, MIL_INT* SizeByteVarPtr);
      /// </summary>
      public static void MocrStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID FontContextOcrIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // SizeByteVarPtr is a raw pointer here. The caller must keep it valid for the duration of
         // the call.
         MILRaw.MocrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref FontContextOcrIdPtr.id, SizeByteVarPtr);         
         MILExceptionHandler.CheckForMILError("MocrStream");
         {
            // Same rule as the MIL_INT overload: only Operation 16 adds the written-back id to
            // tracking.
            if (Operation==16L)
            {
               MILAllocationVerifier.Add(FontContextOcrIdPtr);
            }
         }
      }
      #region byte[] Overloads

      public static void MocrStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID FontContextOcrIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MocrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref FontContextOcrIdPtr.id, ref SizeByteVarPtr.value);         
         MILExceptionHandler.CheckForMILError("MocrStream");
         {
            // Only Operation 16 adds the written-back id to tracking. Any other value leaves it
            // untracked.
            if (Operation==16L)
            {
               MILAllocationVerifier.Add(FontContextOcrIdPtr);
            }
         }
      }
      public static void MocrStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID FontContextOcrIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MocrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref FontContextOcrIdPtr.id, SizeByteVarPtr);         
         MILExceptionHandler.CheckForMILError("MocrStream");
         {
            // Only Operation 16 adds the written-back id to tracking. Any other value leaves it
            // untracked.
            if (Operation==16L)
            {
               MILAllocationVerifier.Add(FontContextOcrIdPtr);
            }
         }
      }
      #endregion
      #endregion
      #region MocrVerifyString

      /// <summary>
      /// Char * MIL_TEXT_PTR Overload of 
      ///    MocrVerifyString (MIL_ID ImageBufId, MIL_ID FontContextOcrId, MIL_TEXT_PTR String, MIL_ID OcrResultId);
      /// </summary>
      public static void MocrVerifyString(MIL_ID ImageBufId, MIL_ID FontContextOcrId, string String, MIL_ID OcrResultId)
      {
         MILExceptionHandler.RegisterMILCall();
         // The string is passed to the native call as given. This call creates no object, so
         // nothing is tracked.
         MILRaw.MocrVerifyString(ImageBufId.id, FontContextOcrId.id, String, OcrResultId.id);         
         MILExceptionHandler.CheckForMILError("MocrVerifyString");
      }
      #endregion
      #region MpatAlloc

      /// <summary>
      /// MIL_INT Overload of 
      ///    MIL_ID MpatAlloc (MIL_ID SysId, MIL_INT ContextType, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr);
      /// </summary>
      public static MIL_ID MpatAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID ContextPatIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MpatAlloc(SysId.id, ContextType, ControlFlag, ref ContextPatIdPtr.id);         
         MILExceptionHandler.CheckForMILError("MpatAlloc");
         {
            // The returned id is tracked, not the value written through ContextPatIdPtr. Tracking
            // happens only after the error check has returned.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      
      /// <summary>
      /// Pointer Overload of 
      ///    MIL_ID MpatAlloc (MIL_ID SysId, MIL_INT ContextType, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr);
      /// </summary>
      public static MIL_ID MpatAlloc(MIL_ID SysId, long ContextType, long ControlFlag, IntPtr ContextPatIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MpatAlloc(SysId.id, ContextType, ControlFlag, ContextPatIdPtr);         
         MILExceptionHandler.CheckForMILError("MpatAlloc");
         {
            // The returned id is tracked. The pointer argument is passed through untouched.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      #endregion
      #region MpatAllocResult

      /// <summary>
      /// MIL_INT Overload of 
      ///    MIL_ID MpatAllocResult (MIL_ID SysId, MIL_INT ControlFlag, MIL_ID* ResultPatIdPtr);
      /// </summary>
      public static MIL_ID MpatAllocResult(MIL_ID SysId, long ControlFlag, ref MIL_ID ResultPatIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MpatAllocResult(SysId.id, ControlFlag, ref ResultPatIdPtr.id);         
         MILExceptionHandler.CheckForMILError("MpatAllocResult");
         {
            // The returned result id is tracked only after the error check has returned. It is
            // untracked again in MpatFree.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      
      /// <summary>
      /// Pointer Overload of 
      ///    MIL_ID MpatAllocResult (MIL_ID SysId, MIL_INT ControlFlag, MIL_ID* ResultPatIdPtr);
      /// </summary>
      public static MIL_ID MpatAllocResult(MIL_ID SysId, long ControlFlag, IntPtr ResultPatIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MpatAllocResult(SysId.id, ControlFlag, ResultPatIdPtr);         
         MILExceptionHandler.CheckForMILError("MpatAllocResult");
         {
            // The returned result id is tracked. The pointer argument is passed through untouched.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      #endregion
      #region MpatControl

      /// <summary>
      /// double Overload of 
      ///    MpatControl (MIL_ID ContextOrResultPatId, MIL_INT Index, MIL_INT ControlType, double ControlValue);
      /// </summary>
      public static void MpatControl(MIL_ID ContextOrResultPatId, MIL_INT Index, long ControlType, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         // Index is unwrapped to its raw value. The double and MIL_INT overloads differ only in
         // the type of ControlValue passed.
         MILRaw.MpatControl(ContextOrResultPatId.id, Index.value, ControlType, ControlValue);         
         MILExceptionHandler.CheckForMILError("MpatControl");
      }
      
      /// <summary>
      /// MIL_INT Overload of 
      ///    MpatControl (MIL_ID ContextOrResultPatId, MIL_INT Index, MIL_INT ControlType, MIL_INT ControlValue);
      /// </summary>
      public static void MpatControl(MIL_ID ContextOrResultPatId, MIL_INT Index, long ControlType, MIL_INT ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatControl(ContextOrResultPatId.id, Index.value, ControlType, ControlValue.value);         
         MILExceptionHandler.CheckForMILError("MpatControl");
      }
      #endregion
      #region MpatDefine

      /// <summary>
      /// MIL_INT Overload of 
      ///    MpatDefine (MIL_ID ContextPatId, MIL_INT ModelType, MIL_ID SrcImageBufId, double Param1, double Param2, double Param3, double Param4, MIL_INT ControlFlag);
      /// </summary>
      public static void MpatDefine(MIL_ID ContextPatId, long ModelType, MIL_ID SrcImageBufId, double Param1, double Param2, double Param3, double Param4, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatDefine(ContextPatId.id, ModelType, SrcImageBufId.id, Param1, Param2, Param3, Param4, ControlFlag);         
         MILExceptionHandler.CheckForMILError("MpatDefine");
      }
      #endregion
      #region MpatDraw

      /// <summary>
      /// MIL_INT Overload of 
      ///    MpatDraw (MIL_ID ContextGraId, MIL_ID ContextOrResultPatId, MIL_ID DstImageBufOrListGraId, MIL_INT Operation, MIL_INT Index, MIL_INT ControlFlag);
      /// </summary>
      public static void MpatDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultPatId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatDraw(ContextGraId.id, ContextOrResultPatId.id, DstImageBufOrListGraId.id, Operation, Index.value, ControlFlag);         
         MILExceptionHandler.CheckForMILError("MpatDraw");
      }
      #endregion
      #region MpatFind

      /// <summary>
      /// MIL_INT Overload of 
      ///    MpatFind (MIL_ID ContextPatId, MIL_ID TargetImageBufId, MIL_ID ResultPatId);
      /// </summary>
      public static void MpatFind(MIL_ID ContextPatId, MIL_ID TargetImageBufId, MIL_ID ResultPatId)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatFind(ContextPatId.id, TargetImageBufId.id, ResultPatId.id);         
         MILExceptionHandler.CheckForMILError("MpatFind");
      }
      #endregion
      #region MpatFree

      /// <summary>
      /// MIL_INT Overload of 
      ///    MpatFree (MIL_ID ContextOrResultPatId);
      /// </summary>
      public static void MpatFree(MIL_ID ContextOrResultPatId)
      {
         // The id is removed from tracking before the native free runs, so it stays untracked even
         // if the free then reports an error.
         MILAllocationVerifier.Remove(ContextOrResultPatId);
         MILExceptionHandler.RegisterMILCall();
         // The native free uses the raw id after it has been removed from tracking.
         MILRaw.MpatFree(ContextOrResultPatId.id);         
         MILExceptionHandler.CheckForMILError("MpatFree");
      }
      #endregion
      #region MpatGetResult

      /// <summary>
      /// double* Overload of 
      ///    MpatGetResult (MIL_ID ResultPatId, MIL_INT Index, MIL_INT ResultType, double* ResultArrayPtr);
      /// </summary>
      public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, long ResultType, ref double ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The result is written through the single ref variable. Result types that return more
         // than one value need the array overloads.
         MILRaw.MpatGetResult(ResultPatId.id, Index.value, ResultType, ref ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MpatGetResult");
      }
      
      /// <summary>
      /// int* Overload of 
      ///    MpatGetResult (MIL_ID ResultPatId, MIL_INT Index, MIL_INT ResultType, int* ResultArrayPtr);
      /// </summary>
      public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, long ResultType, ref int ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatGetResult(ResultPatId.id, Index.value, ResultType, ref ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MpatGetResult");
      }
      
      /// <summary>
      /// long* Overload of 
      ///    MpatGetResult (MIL_ID ResultPatId, MIL_INT Index, MIL_INT ResultType, long* ResultArrayPtr);
      /// </summary>
      public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, long ResultType, ref long ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatGetResult(ResultPatId.id, Index.value, ResultType, ref ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MpatGetResult");
      }
      
      /// <summary>
      /// MIL_ID* Overload of 
      ///    MpatGetResult (MIL_ID ResultPatId, MIL_INT Index, MIL_INT ResultType, MIL_ID* ResultArrayPtr);
      /// </summary>
      public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, long ResultType, ref MIL_ID ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatGetResult(ResultPatId.id, Index.value, ResultType, ref ResultArrayPtr.id);         
         MILExceptionHandler.CheckForMILError("MpatGetResult");
      }
      
      /// <summary>
      /// MIL_INT* Overload of 
      ///    MpatGetResult (MIL_ID ResultPatId, MIL_INT Index, MIL_INT ResultType, MIL_INT* ResultArrayPtr);
      /// </summary>
      public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, long ResultType, ref MIL_INT ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatGetResult(ResultPatId.id, Index.value, ResultType, ref ResultArrayPtr.value);         
         MILExceptionHandler.CheckForMILError("MpatGetResult");
      }
      #region Array Overloads

      public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, long ResultType, double[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatGetResult(ResultPatId.id, Index.value, ResultType, ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MpatGetResult");
      }
      public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, long ResultType, int[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatGetResult(ResultPatId.id, Index.value, ResultType, ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MpatGetResult");
      }
      public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, long ResultType, long[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatGetResult(ResultPatId.id, Index.value, ResultType, ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MpatGetResult");
      }
      public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, long ResultType, MIL_ID[] ResultArrayPtr)
      {
         // The MIL_ID array is handed to the native call through an int array built by the
         // converter. The array's contents reach the caller only through CopyBack below.
         MIL_IDArrayToIntArrayConverter _ResultArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatGetResult(ResultPatId.id, Index.value, ResultType, _ResultArrayPtrConverter.IntArray);         
         MILExceptionHandler.CheckForMILError("MpatGetResult");
         // CopyBack runs only after the error check has returned. Moving it before the native call
         // would leave the caller's array without the results.
         _ResultArrayPtrConverter.CopyBack();
      }

      public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, long ResultType, MIL_INT[] ResultArrayPtr)
      {
         // The MIL_INT array goes through the converter's int array, and results come back only
         // through CopyBack.
         MIL_INTArrayToIntArrayConverter _ResultArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatGetResult(ResultPatId.id, Index.value, ResultType, _ResultArrayPtrConverter.IntArray);         
         MILExceptionHandler.CheckForMILError("MpatGetResult");
         // CopyBack must stay after the native call so the caller's array receives what was
         // written.
         _ResultArrayPtrConverter.CopyBack();
      }
      #endregion
      #endregion
      #region MpatInquire

      /// <summary>
      /// double* Overload of 
      ///    MpatInquire (MIL_ID ContextOrResultPatId, MIL_INT Index, MIL_INT InquireType, double* UserVarPtr);
      /// </summary>
      public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, MIL_INT Index, long InquireType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The return value of MpatInquire is converted to MIL_INT after the native call, and it
         // is returned only once the error check has returned.
         MIL_INT retVal = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, Index.value, InquireType, ref UserVarPtr);         
         MILExceptionHandler.CheckForMILError("MpatInquire");
         return retVal;
      }
      
      /// <summary>
      /// int* Overload of 
      ///    MpatInquire (MIL_ID ContextOrResultPatId, MIL_INT Index, MIL_INT InquireType, int* UserVarPtr);
      /// </summary>
      public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, MIL_INT Index, long InquireType, ref int UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, Index.value, InquireType, ref UserVarPtr);         
         MILExceptionHandler.CheckForMILError("MpatInquire");
         return retVal;
      }
      
      /// <summary>
      /// long* Overload of 
      ///    MpatInquire (MIL_ID ContextOrResultPatId, MIL_INT Index, MIL_INT InquireType, long* UserVarPtr);
      /// </summary>
      public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, MIL_INT Index, long InquireType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, Index.value, InquireType, ref UserVarPtr);         
         MILExceptionHandler.CheckForMILError("MpatInquire");
         return retVal;
      }
      
      /// <summary>
      /// MIL_ID* Overload of 
      ///    MpatInquire (MIL_ID ContextOrResultPatId, MIL_INT Index, MIL_INT InquireType, MIL_ID* UserVarPtr);
      /// </summary>
      public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, MIL_INT Index, long InquireType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, Index.value, InquireType, ref UserVarPtr.id);         
         MILExceptionHandler.CheckForMILError("MpatInquire");
         return retVal;
      }
      
      /// <summary>
      /// MIL_INT* Overload of 
      ///    MpatInquire (MIL_ID ContextOrResultPatId, MIL_INT Index, MIL_INT InquireType, MIL_INT* UserVarPtr);
      /// </summary>
      public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, MIL_INT Index, long InquireType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, Index.value, InquireType, ref UserVarPtr.value);         
         MILExceptionHandler.CheckForMILError("MpatInquire");
         return retVal;
      }
      
      /// <summary>
      /// Pointer Overload of 
      ///    MpatInquire (MIL_ID ContextOrResultPatId, MIL_INT Index, MIL_INT InquireType, void* UserVarPtr);
      /// </summary>
      public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, MIL_INT Index, long InquireType, IntPtr UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // UserVarPtr is passed as a raw pointer. The caller must supply a buffer large enough for
         // the inquire type.
         MIL_INT retVal = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, Index.value, InquireType, UserVarPtr);         
         MILExceptionHandler.CheckForMILError("MpatInquire");
         return retVal;
      }
      #endregion
      #region MpatMask

      /// <summary>
      /// MIL_INT Overload of 
      ///    MpatMask (MIL_ID ContextPatId, MIL_INT Index, MIL_ID MaskBufferId, MIL_INT MaskType, MIL_INT ControlFlag);
      /// </summary>
      public static void MpatMask(MIL_ID ContextPatId, MIL_INT Index, MIL_ID MaskBufferId, long MaskType, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatMask(ContextPatId.id, Index.value, MaskBufferId.id, MaskType, ControlFlag);         
         MILExceptionHandler.CheckForMILError("MpatMask");
      }
      #endregion
      #region MpatPreprocess

      /// <summary>
      /// MIL_INT Overload of 
      ///    MpatPreprocess (MIL_ID ContextPatId, MIL_INT ControlFlag, MIL_ID TypicalImageBufId);
      /// </summary>
      public static void MpatPreprocess(MIL_ID ContextPatId, long ControlFlag, MIL_ID TypicalImageBufId)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatPreprocess(ContextPatId.id, ControlFlag, TypicalImageBufId.id);         
         MILExceptionHandler.CheckForMILError("MpatPreprocess");
      }
      #endregion
      #region MpatRestore

      /// <summary>
      /// Char * MIL_TEXT_PTR Overload of 
      ///    MpatRestore (MIL_TEXT_PTR FileName, MIL_ID SysId, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr);
      /// </summary>
      public static MIL_ID MpatRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextPatIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MpatRestore(FileName, SysId.id, ControlFlag, ref ContextPatIdPtr.id);         
         MILExceptionHandler.CheckForMILError("MpatRestore");
         {
            // A restored context is tracked like an allocated one, so it must be released with
            // MpatFree.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      
      /// <summary>
      /// MIL_INT Overload of 
      ///    MpatRestore (MIL_TEXT_PTR FileName, MIL_ID SysId, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr);
      /// </summary>
      public static MIL_ID MpatRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextPatIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MpatRestore(FileName.value, SysId.id, ControlFlag, ref ContextPatIdPtr.id);         
         MILExceptionHandler.CheckForMILError("MpatRestore");
         {
            // The MIL_INT file-name overload passes FileName.value as a raw value. Tracking
            // follows the same rule as the string overload.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      
      /// <summary>
      /// Char * Pointer Overload of 
      ///    MpatRestore (MIL_TEXT_PTR FileName, MIL_ID SysId, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr);
      /// </summary>
      public static MIL_ID MpatRestore(string FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextPatIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MpatRestore(FileName, SysId.id, ControlFlag, ContextPatIdPtr);         
         MILExceptionHandler.CheckForMILError("MpatRestore");
         {
            // The returned id is tracked. ContextPatIdPtr is passed through as a raw pointer.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      
      /// <summary>
      /// MIL_INT Pointer Overload of 
      ///    MpatRestore (MIL_TEXT_PTR FileName, MIL_ID SysId, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr);
      /// </summary>
      public static MIL_ID MpatRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextPatIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MpatRestore(FileName.value, SysId.id, ControlFlag, ContextPatIdPtr);         
         MILExceptionHandler.CheckForMILError("MpatRestore");
         {
            // The returned id is tracked. ContextPatIdPtr is passed through as a raw pointer.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      #endregion
      #region MpatSave

      /// <summary>
      /// Char * MIL_TEXT_PTR Overload of 
      ///    MpatSave (MIL_TEXT_PTR FileName, MIL_ID ContextPatId, MIL_INT ControlFlag);
      /// </summary>
      public static void MpatSave(string FileName, MIL_ID ContextPatId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatSave(FileName, ContextPatId.id, ControlFlag);         
         MILExceptionHandler.CheckForMILError("MpatSave");
      }
      
      /// <summary>
      /// MIL_INT Overload of 
      ///    MpatSave (MIL_TEXT_PTR FileName, MIL_ID ContextPatId, MIL_INT ControlFlag);
      /// </summary>
      public static void MpatSave(MIL_INT FileName, MIL_ID ContextPatId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatSave(FileName.value, ContextPatId.id, ControlFlag);         
         MILExceptionHandler.CheckForMILError("MpatSave");
      }
      #endregion
      #region MpatStream

      /// <summary>
      /// String MIL_INT Overload of 
      ///    MpatStream (MIL_TEXT_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT Operation, MIL_INT StreamType, double Version, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr, MIL_INT* SizeByteVarPtr);
      /// </summary>
      public static void MpatStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextPatIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The string overload passes the file name. SizeByteVarPtr.value receives the size
         // written by the native call.
         MILRaw.MpatStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextPatIdPtr.id, ref SizeByteVarPtr.value);         
         MILExceptionHandler.CheckForMILError("MpatStream");
         {
            // Only when Operation equals 16 is the id written back through ContextPatIdPtr added
            // to tracking. Other operations leave tracking unchanged.
            if (Operation==16L)
            {
               MILAllocationVerifier.Add(ContextPatIdPtr);
            }
         }
      }
      
      /// <summary>
      /// MIL_INT Pointer Overload of 
      ///    MpatStream (MIL_TEXT_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT Operation, MIL_INT StreamType, double Version, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr, MIL_INT* SizeByteVarPtr);
      /// </summary>
      public static void MpatStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextPatIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextPatIdPtr.id, SizeByteVarPtr);         
         MILExceptionHandler.CheckForMILError("MpatStream");
         {
            // Only Operation 16 adds the written-back id to tracking, matching the other
            // MpatStream overloads.
            if (Operation==16L)
            {
               MILAllocationVerifier.Add(ContextPatIdPtr);
            }
         }
      }
      
      /// <summary>
      /// MIL_INT MIL_INT Overload of 
      ///    MpatStream (MIL_TEXT_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT Operation, MIL_INT StreamType, double Version, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr, MIL_INT* SizeByteVarPtr);
      /// </summary>
      public static void MpatStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextPatIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextPatIdPtr.id, ref SizeByteVarPtr.value);         
         MILExceptionHandler.CheckForMILError("MpatStream");
         {
            // Only Operation 16 adds the written-back id to tracking, matching the other
            // MpatStream overloads.
            if (Operation==16L)
            {
               MILAllocationVerifier.Add(ContextPatIdPtr);
            }
         }
      }
      
      /// <summary>
      /// MIL_INT MIL_INT Pointer Overload of 
      ///    MpatStream (MIL_TEXT_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT Operation, MIL_INT StreamType, double Version, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr, MIL_INT* SizeByteVarPtr);
      /// </summary>
      public static void MpatStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextPatIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextPatIdPtr.id, SizeByteVarPtr);         
         MILExceptionHandler.CheckForMILError("MpatStream");
         {
            // Only Operation 16 adds the written-back id to tracking, matching the other
            // MpatStream overloads.
            if (Operation==16L)
            {
               MILAllocationVerifier.Add(ContextPatIdPtr);
            }
         }
      }
      #region byte[] Overloads

      /// <summary>
      /// byte[] Pointer Overload of 
      ///    MpatStream (MIL_TEXT_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT Operation, MIL_INT StreamType, double Version, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr, MIL_INT* SizeByteVarPtr);
      /// </summary>
      public static void MpatStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextPatIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextPatIdPtr.id, SizeByteVarPtr);         
         MILExceptionHandler.CheckForMILError("MpatStream");
         {
            // Only Operation 16 adds the written-back id to tracking, matching the other
            // MpatStream overloads.
            if (Operation==16L)
            {
               MILAllocationVerifier.Add(ContextPatIdPtr);
            }
         }
      }
      
      /// <summary>
      /// byte[] Overload of 
      ///    MpatStream (MIL_TEXT_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT Operation, MIL_INT StreamType, double Version, MIL_INT ControlFlag, MIL_ID* ContextPatIdPtr, MIL_INT* SizeByteVarPtr);
      /// </summary>
      public static void MpatStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextPatIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextPatIdPtr.id, ref SizeByteVarPtr.value);         
         MILExceptionHandler.CheckForMILError("MpatStream");
         {
            // Only Operation 16 adds the written-back id to tracking, matching the other
            // MpatStream overloads.
            if (Operation==16L)
            {
               MILAllocationVerifier.Add(ContextPatIdPtr);
            }
         }
      }
      #endregion
      #endregion
      #region MregAlloc

      /// <summary>
      /// MIL_INT Overload of 
      ///    MIL_ID MregAlloc (MIL_ID SystemId, MIL_INT RegistrationType, MIL_INT ControlFlag, MIL_ID* ContextIdPtr);
      /// </summary>
      public static MIL_ID MregAlloc(MIL_ID SystemId, long RegistrationType, long ControlFlag, ref MIL_ID ContextIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MregAlloc(SystemId.id, RegistrationType, ControlFlag, ref ContextIdPtr.id);         
         MILExceptionHandler.CheckForMILError("MregAlloc");
         {
            // The returned registration context id is tracked, and MregFree removes it again.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      
      /// <summary>
      /// Pointer Overload of 
      ///    MIL_ID MregAlloc (MIL_ID SystemId, MIL_INT RegistrationType, MIL_INT ControlFlag, MIL_ID* ContextIdPtr);
      /// </summary>
      public static MIL_ID MregAlloc(MIL_ID SystemId, long RegistrationType, long ControlFlag, IntPtr ContextIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MregAlloc(SystemId.id, RegistrationType, ControlFlag, ContextIdPtr);         
         MILExceptionHandler.CheckForMILError("MregAlloc");
         {
            // The returned id is tracked. ContextIdPtr is passed through as a raw pointer.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      #endregion
      #region MregAllocResult

      /// <summary>
      /// MIL_INT Overload of 
      ///    MIL_ID MregAllocResult (MIL_ID SystemId, MIL_INT ControlFlag, MIL_ID* ResultIdPtr);
      /// </summary>
      public static MIL_ID MregAllocResult(MIL_ID SystemId, long ControlFlag, ref MIL_ID ResultIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MregAllocResult(SystemId.id, ControlFlag, ref ResultIdPtr.id);         
         MILExceptionHandler.CheckForMILError("MregAllocResult");
         {
            // The returned result id is tracked, and MregFree removes it again.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      
      /// <summary>
      /// Pointer Overload of 
      ///    MIL_ID MregAllocResult (MIL_ID SystemId, MIL_INT ControlFlag, MIL_ID* ResultIdPtr);
      /// </summary>
      public static MIL_ID MregAllocResult(MIL_ID SystemId, long ControlFlag, IntPtr ResultIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = (MIL_ID)MILRaw.MregAllocResult(SystemId.id, ControlFlag, ResultIdPtr);         
         MILExceptionHandler.CheckForMILError("MregAllocResult");
         {
            // The returned id is tracked. ResultIdPtr is passed through as a raw pointer.
            MILAllocationVerifier.Add(retVal);
         }
         return retVal;
      }
      #endregion
      #region MregCalculate

      /// <summary>
      /// MIL_INT* Overload of 
      ///    MregCalculate (MIL_ID ContextId, MIL_ID* ImageOrContainerArrayPtr, MIL_ID RegResultOrImageId, MIL_INT NumImages, MIL_INT ControlFlag);
      /// </summary>
      public static void MregCalculate(MIL_ID ContextId, MIL_ID[] ImageOrContainerArrayPtr, MIL_ID RegResultOrImageId, MIL_INT NumImages, long ControlFlag)
      {
         // The image or container ids are passed to the native call as the converter's int array.
         // NumImages is passed as given and is not checked against the array length here.
         MIL_IDArrayToIntArrayConverter _ImageOrContainerArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(ImageOrContainerArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregCalculate(ContextId.id, _ImageOrContainerArrayPtrConverter.IntArray, RegResultOrImageId.id, NumImages.value, ControlFlag);         
         MILExceptionHandler.CheckForMILError("MregCalculate");
         // The converted array is copied back into the caller's array after the call, even though
         // it is an input list.
         _ImageOrContainerArrayPtrConverter.CopyBack();
      }
      
      /// <summary>
      /// Pointer Overload of 
      ///    MregCalculate (MIL_ID ContextId, MIL_ID* ImageOrContainerArrayPtr, MIL_ID RegResultOrImageId, MIL_INT NumImages, MIL_INT ControlFlag);
      /// </summary>
      public static void MregCalculate(MIL_ID ContextId, IntPtr ImageOrContainerArrayPtr, MIL_ID RegResultOrImageId, MIL_INT NumImages, long ControlFlag)
      {
         // The raw pointer is passed straight through with no conversion and no copy-back. The
         // caller owns the memory it points to.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregCalculate(ContextId.id, ImageOrContainerArrayPtr, RegResultOrImageId.id, NumImages.value, ControlFlag);         
         MILExceptionHandler.CheckForMILError("MregCalculate");
      }
      #endregion
      #region MregControl

      /// <summary>
      /// double Overload of 
      ///    MregControl (MIL_ID ContextOrResultId, MIL_INT Index, MIL_INT ControlType, double ControlValue);
      /// </summary>
      public static void MregControl(MIL_ID ContextOrResultId, MIL_INT Index, long ControlType, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregControl(ContextOrResultId.id, Index.value, ControlType, ControlValue);         
         MILExceptionHandler.CheckForMILError("MregControl");
      }
      
      /// <summary>
      /// MIL_INT Overload of 
      ///    MregControl (MIL_ID ContextOrResultId, MIL_INT Index, MIL_INT ControlType, MIL_INT ControlValue);
      /// </summary>
      public static void MregControl(MIL_ID ContextOrResultId, MIL_INT Index, long ControlType, MIL_INT ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregControl(ContextOrResultId.id, Index.value, ControlType, ControlValue.value);         
         MILExceptionHandler.CheckForMILError("MregControl");
      }
      #endregion
      #region MregDraw

      /// <summary>
      /// MIL_INT Overload of 
      ///    MregDraw (MIL_ID ContextGraId, MIL_ID ResultRegId, MIL_ID DstImageBufOrListGraId, MIL_INT Operation, MIL_INT Index, MIL_INT ControlFlag);
      /// </summary>
      public static void MregDraw(MIL_ID ContextGraId, MIL_ID ResultRegId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregDraw(ContextGraId.id, ResultRegId.id, DstImageBufOrListGraId.id, Operation, Index.value, ControlFlag);         
         MILExceptionHandler.CheckForMILError("MregDraw");
      }
      #endregion
      #region MregFree

      /// <summary>
      /// MIL_INT Overload of 
      ///    MregFree (MIL_ID ContextOrResultId);
      /// </summary>
      public static void MregFree(MIL_ID ContextOrResultId)
      {
         // The id is removed from tracking before the native free runs, so it stays untracked even
         // if the free then reports an error.
         MILAllocationVerifier.Remove(ContextOrResultId);
         MILExceptionHandler.RegisterMILCall();
         // The native free uses the raw id after it has been removed from tracking.
         MILRaw.MregFree(ContextOrResultId.id);         
         MILExceptionHandler.CheckForMILError("MregFree");
      }
      #endregion
      #region MregGetResult

      /// <summary>
      /// double* Overload of 
      ///    MregGetResult (MIL_ID RegResultId, MIL_INT ResultIndex, MIL_INT ResultType, double* ResultArrayPtr);
      /// </summary>
      public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, long ResultType, ref double ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The result is written through the single ref variable. Result types that return more
         // than one value need the array overloads.
         MILRaw.MregGetResult(RegResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MregGetResult");
      }
      
      /// <summary>
      /// int* Overload of 
      ///    MregGetResult (MIL_ID RegResultId, MIL_INT ResultIndex, MIL_INT ResultType, int* ResultArrayPtr);
      /// </summary>
      public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, long ResultType, ref int ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregGetResult(RegResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MregGetResult");
      }
      
      /// <summary>
      /// long* Overload of 
      ///    MregGetResult (MIL_ID RegResultId, MIL_INT ResultIndex, MIL_INT ResultType, long* ResultArrayPtr);
      /// </summary>
      public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, long ResultType, ref long ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregGetResult(RegResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MregGetResult");
      }
      
      /// <summary>
      /// MIL_ID* Overload of 
      ///    MregGetResult (MIL_ID RegResultId, MIL_INT ResultIndex, MIL_INT ResultType, MIL_ID* ResultArrayPtr);
      /// </summary>
      public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, long ResultType, ref MIL_ID ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregGetResult(RegResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr.id);         
         MILExceptionHandler.CheckForMILError("MregGetResult");
      }
      
      /// <summary>
      /// MIL_INT* Overload of 
      ///    MregGetResult (MIL_ID RegResultId, MIL_INT ResultIndex, MIL_INT ResultType, MIL_INT* ResultArrayPtr);
      /// </summary>
      public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, long ResultType, ref MIL_INT ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregGetResult(RegResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr.value);         
         MILExceptionHandler.CheckForMILError("MregGetResult");
      }
      #region Array Overloads

      public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, long ResultType, double[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregGetResult(RegResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MregGetResult");
      }
      public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, long ResultType, int[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregGetResult(RegResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MregGetResult");
      }
      public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, long ResultType, long[] ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregGetResult(RegResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);         
         MILExceptionHandler.CheckForMILError("MregGetResult");
      }
      public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, long ResultType, MIL_ID[] ResultArrayPtr)
      {
         // The MIL_ID array is passed through the converter's int array. The caller sees the
         // results only after CopyBack.
         MIL_IDArrayToIntArrayConverter _ResultArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregGetResult(RegResultId.id, ResultIndex.value, ResultType, _ResultArrayPtrConverter.IntArray);         
         MILExceptionHandler.CheckForMILError("MregGetResult");
         // CopyBack runs only after the error check has returned.
         _ResultArrayPtrConverter.CopyBack();
      }

      public static void MregGetResult(MIL_ID RegResultId, MIL_INT ResultIndex, long ResultType, MIL_INT[] ResultArrayPtr)
      {
         // The MIL_INT array is passed through the converter's int array. The caller sees the
         // results only after CopyBack.
         MIL_INTArrayToIntArrayConverter _ResultArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MregGetResult(RegResultId.id, ResultIndex.value, ResultType, _ResultArrayPtrConverter.IntArray);         
         MILExceptionHandler.CheckForMILError("MregGetResult");
         // CopyBack runs only after the error check has returned.
         _ResultArrayPtrConverter.CopyBack();
      }
      #endregion
      #endregion
      #region MregInquire

      /// <summary>
      /// double* Overload of 
      ///    MregInquire (MIL_ID ContextOrResultId, MIL_INT Index, MIL_INT InquireType, double* UserVarPtr);
      /// </summary>
      public static MIL_INT MregInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The return value of MregInquire is converted to MIL_INT and returned only once the
         // error check has returned.
         MIL_INT retVal = (MIL_INT)MILRaw.MregInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);         
         MILExceptionHandler.CheckForMILError("MregInquire");
         return retVal;
      }
      
      /// <summary>
      /// int* Overload of 
      ///    MregInquire (MIL_ID ContextOrResultId, MIL_INT Index, MIL_INT InquireType, int* UserVarPtr);
      /// </summary>
      public static MIL_INT MregInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref int UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = (MIL_INT)MILRaw.MregInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);         
         MILExceptionHandler.CheckForMILError("MregInquire");
         return retVal;
      }
      
      /// <summary>
      /// long* Overload of 
      ///    MregInquire (MIL_ID ContextOrResultId, MIL_INT Index, MIL_INT InquireType, long* UserVarPtr);
      /// </summary>
      public static MIL_INT MregInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = (MIL_INT)MILRaw.MregInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);         
         MILExceptionHandler.CheckForMILError("MregInquire");
         return retVal;
      }
      
      /// <summary>
      /// MIL_ID* Overload of 
      ///    MregInquire (MIL_ID ContextOrResultId, MIL_INT Index, MIL_INT InquireType, MIL_ID* UserVarPtr);
      /// </summary>
      public static MIL_INT MregInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = (MIL_INT)MILRaw.MregInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr.id);         
         MILExceptionHandler.CheckForMILError("MregInquire");
         return retVal;
      }
      
      /// <summary>
      /// MIL_INT* Overload of 
      ///    MregInquire (MIL_ID ContextOrResultId, MIL_INT Index, MIL_INT InquireType, MIL_INT* UserVarPtr);
      /// </summary>
      public static MIL_INT MregInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = (MIL_INT)MILRaw.MregInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr.value);         
         MILExceptionHandler.CheckForMILError("MregInquire");
         return retVal;
      }
      
      /// <summary>
      /// MIL_INT Overload of 
      ///    MregInquire (MIL_ID ContextOrResultId, MIL_INT Index, MIL_INT InquireType);
      /// </summary>
      public static MIL_INT MregInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType)
      {
         MILExceptionHandler.RegisterMILCall();
         // With no user variable, IntPtr.Zero is passed, so the inquired value is available only
         // as the return value.
         MIL_INT retVal = (MIL_INT)MILRaw.MregInquire(ContextOrResultId.id, Index.value, InquireType, IntPtr.Zero);         
         MILExceptionHandler.CheckForMILError("MregInquire");
         return retVal;
      }
      #endregion
   }
}

#pragma warning restore 1591
