using System;
using System.Security;
using System.Resources;

namespace Matrox.TordeTra
{
   //  ************************************************************** //
   //                                                                //
   // Public class:   Class used to call the MIL CSharp functions    //
   //                                                                //
   //  ************************************************************** //
   public partial class MIL
   {
      #region Graphics Functions
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build
      
      /// <summary>
      /// MgraHookFunction
      /// </summary>
      public static void MgraHookFunction(MIL_ID GraListId, MIL_INT HookType, MIL_GRA_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The hook handler delegate and the user data pointer are forwarded unchanged. This
         // wrapper keeps no reference to the delegate.
         MILRaw.MgraHookFunction(GraListId.id, HookType.value, HookHandlerPtr, UserDataPtr);
         MILExceptionHandler.CheckForMILError("MgraHookFunction");
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build
      
      /// <summary>
      /// MgraInquire
      /// </summary>
      public static MIL_INT MgraInquire(MIL_ID ContextGraId, Int64 InquireType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MgraInquire(ContextGraId.id, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInquire
      /// </summary>
      public static MIL_INT MgraInquire(MIL_ID ContextGraId, Int64 InquireType, ref int UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MgraInquire(ContextGraId.id, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInquire
      /// </summary>
      public static MIL_INT MgraInquire(MIL_ID ContextGraId, Int64 InquireType, ref Int64 UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MgraInquire(ContextGraId.id, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInquire
      /// </summary>
      public static MIL_INT MgraInquire(MIL_ID ContextGraId, Int64 InquireType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Passing ref UserVarPtr.id lets the native side write straight into the caller's MIL_ID.
         MIL_INT retVal = MILRaw.MgraInquire(ContextGraId.id, InquireType, ref UserVarPtr.id);
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInquire
      /// </summary>
      public static MIL_INT MgraInquire(MIL_ID ContextGraId, Int64 InquireType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The same applies to the value field of the caller's MIL_INT.
         MIL_INT retVal = MILRaw.MgraInquire(ContextGraId.id, InquireType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInquire
      /// </summary>
      public static MIL_INT MgraInquire(MIL_ID ContextGraId, Int64 InquireType)
      {
         MILExceptionHandler.RegisterMILCall();
         // This overload passes IntPtr.Zero as the user variable, so the caller gets only the
         // return value.
         MIL_INT retVal = MILRaw.MgraInquire(ContextGraId.id, InquireType, IntPtr.Zero);
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInquire
      /// </summary>
      public static MIL_INT MgraInquire(MIL_ID ContextGraId, Int64 InquireType, IntPtr UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // A raw pointer is forwarded as is. The caller owns the memory it points to.
         MIL_INT retVal = MILRaw.MgraInquire(ContextGraId.id, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return retVal;
      }      
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build
     
      /// <summary>
      /// MgraInquireList
      /// </summary>
      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, Int64 InquireType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInquireList
      /// </summary>
      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, Int64 InquireType, ref int UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInquireList
      /// </summary>
      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, Int64 InquireType, ref Int64 UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInquireList
      /// </summary>
      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, Int64 InquireType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The inquired id is written directly into the caller's MIL_ID through its id field.
         MIL_INT retVal = MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, ref UserVarPtr.id);
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInquireList
      /// </summary>
      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, Int64 InquireType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The inquired value is written directly into the caller's MIL_INT through its value
         // field.
         MIL_INT retVal = MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return retVal;
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraInteractive
      /// </summary>
      public static void MgraInteractive(MIL_ID ContextGraId, MIL_ID ListGraId, Int64 GraphicType, Int64 InitFlag, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraInteractive(ContextGraId.id, ListGraId.id, GraphicType, InitFlag, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraInteractive");
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraLine
      /// </summary>
      public static void MgraLine(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XStart, double YStart, double XEnd, double YEnd)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraLine(ContextGraId.id, DstImageBufOrListGraId.id, XStart, YStart, XEnd, YEnd);
         MILExceptionHandler.CheckForMILError("MgraLine");
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraLine
      /// </summary>
      public static void MgraLine(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XStart, MIL_INT YStart, MIL_INT XEnd, MIL_INT YEnd)
      {
         MILExceptionHandler.RegisterMILCall();
         // The MIL_INT overloads unwrap each coordinate to its value field and call the integer
         // native entry. The double overloads pass the doubles unchanged.
         MILRaw.MgraLine(ContextGraId.id, DstImageBufOrListGraId.id, XStart.value, YStart.value, XEnd.value, YEnd.value);
         MILExceptionHandler.CheckForMILError("MgraLine");
      }
#endif

      /// <summary>
      /// MgraLines
      /// </summary>
      public static void MgraLines(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfLinesOrVertices,
          ref double XPtr, ref double YPtr, ref double X2Ptr, ref double Y2Ptr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Each ref double is passed as a single reference, so the native side gets the address of
         // the caller's variable rather than a copy.
         MILRaw.MgraLines(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfLinesOrVertices.value,
             ref XPtr, ref YPtr, ref X2Ptr, ref Y2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraLines");
      }
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraLines
      /// </summary>
      public static void MgraLines(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfLinesOrVertices,
          double[] XPtr, double[] YPtr, double[] X2Ptr, double[] Y2Ptr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // The double arrays are passed as they are, with no conversion step and no copy-back in
         // this wrapper.
         MILRaw.MgraLines(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfLinesOrVertices.value,
             XPtr, YPtr, X2Ptr, Y2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraLines");
      }
#endif
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MgraLines
      /// </summary>
      public static void MgraLines(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfLinesOrVertices,
          double[] XPtr, double[] YPtr, IntPtr X2Ptr, IntPtr Y2Ptr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraLines(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfLinesOrVertices.value,
             XPtr, YPtr, X2Ptr, Y2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraLines");
      }
#endif

      /// <summary>
      /// MgraLines
      /// </summary>
      public static void MgraLines(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfLinesOrVertices,
          MIL_INT[] XPtr, MIL_INT[] YPtr, MIL_INT[] X2Ptr, MIL_INT[] Y2Ptr, long ControlFlag)
      {
         // Each MIL_INT array is copied into a plain integer array that the native call can take.
         // These converters must exist before the call, because their IntArray is what gets
         // passed.
         MIL_INTArrayToIntArrayConverter thisMILArrayToIntArrayConverter_XPtr = new MIL_INTArrayToIntArrayConverter(XPtr);
         MIL_INTArrayToIntArrayConverter thisMILArrayToIntArrayConverter_YPtr = new MIL_INTArrayToIntArrayConverter(YPtr);
         MIL_INTArrayToIntArrayConverter thisMILArrayToIntArrayConverter_X2Ptr = new MIL_INTArrayToIntArrayConverter(X2Ptr);
         MIL_INTArrayToIntArrayConverter thisMILArrayToIntArrayConverter_Y2Ptr = new MIL_INTArrayToIntArrayConverter(Y2Ptr);
         
         // The call is registered only after the conversions, so the native-call record covers
         // just the native work.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraLines(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfLinesOrVertices.value,
             thisMILArrayToIntArrayConverter_XPtr.IntArray, thisMILArrayToIntArrayConverter_YPtr.IntArray, thisMILArrayToIntArrayConverter_X2Ptr.IntArray, thisMILArrayToIntArrayConverter_Y2Ptr.IntArray, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraLines");
         // CopyBack writes the integer arrays back into the caller's MIL_INT arrays. It runs only
         // after the error check returns, so values the native side wrote become visible to the
         // caller only then.
         thisMILArrayToIntArrayConverter_XPtr.CopyBack();
         thisMILArrayToIntArrayConverter_YPtr.CopyBack();
         thisMILArrayToIntArrayConverter_X2Ptr.CopyBack();
         thisMILArrayToIntArrayConverter_Y2Ptr.CopyBack();
      }
      
      public static void MgraLines(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfLinesOrVertices,
          MIL_INT[] XPtr, MIL_INT[] YPtr, IntPtr X2Ptr, IntPtr Y2Ptr, long ControlFlag)
      { 
         // Only the X and Y arrays need conversion here. X2Ptr and Y2Ptr are raw pointers and go
         // to the native side unchanged, for example IntPtr.Zero when no second point set is
         // given.
         MIL_INTArrayToIntArrayConverter thisMILArrayToIntArrayConverter_XPtr = new MIL_INTArrayToIntArrayConverter(XPtr);
         MIL_INTArrayToIntArrayConverter thisMILArrayToIntArrayConverter_YPtr = new MIL_INTArrayToIntArrayConverter(YPtr);
         
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraLines(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfLinesOrVertices.value,
             thisMILArrayToIntArrayConverter_XPtr.IntArray, thisMILArrayToIntArrayConverter_YPtr.IntArray, X2Ptr, Y2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraLines");

         // Only the two converted arrays are copied back. Anything written through X2Ptr or Y2Ptr
         // is already in the memory those pointers refer to.
         thisMILArrayToIntArrayConverter_XPtr.CopyBack();
         thisMILArrayToIntArrayConverter_YPtr.CopyBack();
      }


      /// <summary>
      /// MgraRect
      /// </summary>
      public static void MgraRect(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XStart, double YStart, double XEnd, double YEnd)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraRect(ContextGraId.id, DstImageBufOrListGraId.id, XStart, YStart, XEnd, YEnd);
         MILExceptionHandler.CheckForMILError("MgraRect");
      }

      /// <summary>
      /// MgraRect
      /// </summary>
      public static void MgraRect(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XStart, MIL_INT YStart, MIL_INT XEnd, MIL_INT YEnd)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraRect(ContextGraId.id, DstImageBufOrListGraId.id, XStart.value, YStart.value, XEnd.value, YEnd.value);
         MILExceptionHandler.CheckForMILError("MgraRect");
      }

      /// <summary>
      /// MgraRectAngle
      /// </summary>
      public static void MgraRectAngle(MIL_ID ContextGraId, MIL_ID DestImageBufIdOrGraListId, double XPos, double YPos, double Width, double Height, double Angle, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraRectAngle(ContextGraId.id, DestImageBufIdOrGraListId.id, XPos, YPos, Width, Height, Angle, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraRectAngle");
      }

      /// <summary>
      /// MgraRectAngle
      /// </summary>
      public static void MgraRectAngle(MIL_ID ContextGraId, MIL_ID DestImageBufIdOrGraListId, MIL_INT XPos, MIL_INT YPos, MIL_INT Width, MIL_INT Height, double Angle, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only position and size are unwrapped here. Angle stays a double in both overloads.
         MILRaw.MgraRectAngle(ContextGraId.id, DestImageBufIdOrGraListId.id, XPos.value, YPos.value, Width.value, Height.value, Angle, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraRectAngle");
      }

      /// <summary>
      /// MgraRectFill
      /// </summary>
      public static void MgraRectFill(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XStart, double YStart, double XEnd, double YEnd)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraRectFill(ContextGraId.id, DstImageBufOrListGraId.id, XStart, YStart, XEnd, YEnd);
         MILExceptionHandler.CheckForMILError("MgraRectFill");
      }

      /// <summary>
      /// MgraRectFill
      /// </summary>
      public static void MgraRectFill(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XStart, MIL_INT YStart, MIL_INT XEnd, MIL_INT YEnd)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraRectFill(ContextGraId.id, DstImageBufOrListGraId.id, XStart.value, YStart.value, XEnd.value, YEnd.value);
         MILExceptionHandler.CheckForMILError("MgraRectFill");
      }

      /// <summary>
      /// MgraText
      /// </summary>
      public static void MgraText(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XStart, double YStart, String StringPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The string is handed to the native call as is. Any marshaling is set by the raw
         // declaration.
         MILRaw.MgraText(ContextGraId.id, DstImageBufOrListGraId.id, XStart, YStart, StringPtr);
         MILExceptionHandler.CheckForMILError("MgraText");
      }

      /// <summary>
      /// MgraText
      /// </summary>
      public static void MgraText(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XStart, MIL_INT YStart, String StringPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraText(ContextGraId.id, DstImageBufOrListGraId.id, XStart.value, YStart.value, StringPtr);
         MILExceptionHandler.CheckForMILError("MgraText");
      }
   
      #endregion
   
      #region Imaging Functions
      /// <summary>
      /// MimAlloc
      /// </summary>
      public static MIL_ID MimAlloc(MIL_ID SysId, Int64 ContextType, Int64 ControlFlag, ref MIL_ID ContextImIdPtr)
      {
         // The pattern in every wrapper is fixed: record the call, make the native call, then
         // check for a native error under the wrapper's name. Reordering these steps would tie an
         // error to the wrong call.
         MILExceptionHandler.RegisterMILCall();
         // ContextImIdPtr is passed as a reference to its id field, so whatever the native side
         // writes lands directly in the caller's MIL_ID variable.
         MIL_ID retVal = MILRaw.MimAlloc(SysId.id, ContextType, ControlFlag, ref ContextImIdPtr.id);
         MILExceptionHandler.CheckForMILError("MimAlloc");
         // The handle is added to the allocation verifier only after the error check has returned.
         // A later MimFree of this handle can then be matched against the record.
         MILAllocationVerifier.Add(retVal);
         return retVal;
      }

      /// <summary>
      /// MimAlloc
      /// </summary>
      public static MIL_ID MimAlloc(MIL_ID SysId, Int64 ContextType, Int64 ControlFlag, IntPtr ContextImIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This overload passes a raw pointer instead of a ref. IntPtr.Zero lets the caller skip
         // the out-parameter and rely on the return value alone.
         MIL_ID retVal = MILRaw.MimAlloc(SysId.id, ContextType, ControlFlag, ContextImIdPtr);
         MILExceptionHandler.CheckForMILError("MimAlloc");
         // The verifier records the returned id, not whatever was written through ContextImIdPtr.
         MILAllocationVerifier.Add(retVal);
         return retVal;
      }

      /// <summary>
      /// MimAllocResult
      /// </summary>
      public static MIL_ID MimAllocResult(MIL_ID SysId, MIL_INT NbEntries, Int64 ResultType, ref MIL_ID ResultImIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The id written back through ResultImIdPtr goes straight into the caller's MIL_ID field.
         MIL_ID retVal = MILRaw.MimAllocResult(SysId.id, NbEntries.value, ResultType, ref ResultImIdPtr.id);
         MILExceptionHandler.CheckForMILError("MimAllocResult");
         // Results are tracked by the same verifier as contexts, so they must be released through
         // MimFree for the record to be cleared.
         MILAllocationVerifier.Add(retVal);
         return retVal;
      }

      /// <summary>
      /// MimAllocResult
      /// </summary>
      public static MIL_ID MimAllocResult(MIL_ID SysId, MIL_INT NbEntries, Int64 ResultType, IntPtr ResultImIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID retVal = MILRaw.MimAllocResult(SysId.id, NbEntries.value, ResultType, ResultImIdPtr);
         MILExceptionHandler.CheckForMILError("MimAllocResult");
         // As in the ref overload, only the returned id is recorded.
         MILAllocationVerifier.Add(retVal);
         return retVal;
      }

      /// <summary>
      /// MimArith
      /// </summary>
      public static void MimArith(double Src1ImageBufIdOrConst, double Src2ImageBufIdOrConst, MIL_ID DstImageBufId, Int64 Operation)
      {
         MILExceptionHandler.RegisterMILCall();
         // The two source arguments are doubles here, not MIL_IDs, so they are passed through with
         // no .id unwrapping.
         MILRaw.MimArith(Src1ImageBufIdOrConst, Src2ImageBufIdOrConst, DstImageBufId.id, Operation);
         MILExceptionHandler.CheckForMILError("MimArith");
      }

      /// <summary>
      /// MimArithMultiple
      /// </summary>
      public static void MimArithMultiple(double Src1ImageBufId, double Src2ImageBufIdOrConst, double Src3ImageBufIdOrConst, 
                                          double Src4Const, double Src5Const, MIL_ID DstImageBufId, Int64 Operation, Int64 OperationFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // All five source arguments are doubles and pass unchanged. Only the destination is
         // unwrapped from a MIL_ID.
         MILRaw.MimArithMultiple(Src1ImageBufId, Src2ImageBufIdOrConst, Src3ImageBufIdOrConst, Src4Const, Src5Const, DstImageBufId.id, Operation, OperationFlag);
         MILExceptionHandler.CheckForMILError("MimArithMultiple");
      }

      /// <summary>
      /// MimBinarize
      /// </summary>
      public static MIL_INT MimBinarize(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, Int64 ConditionAndThreshMode, double LowParam, double HighParam)
      {
         MILExceptionHandler.RegisterMILCall();
         // The native return value is handed back to the caller only after the error check.
         MIL_INT retVal = MILRaw.MimBinarize(SrcImageBufId.id, DstImageBufId.id, ConditionAndThreshMode, LowParam, HighParam);
         MILExceptionHandler.CheckForMILError("MimBinarize");
         return retVal;
      }

      /// <summary>
      /// MimBinarizeAdaptive
      /// </summary>
      public static void MimBinarizeAdaptive(MIL_ID AdaptiveBinarizeContextImId, MIL_ID SrcImageBufId, MIL_ID SeedImage1BufId, MIL_ID SeedImage2BufId,
                                             MIL_ID BinarizedImageBufId, MIL_ID ThresholdImageBufId, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // All six MIL_ID arguments are unwrapped to their ids in the order the native entry
         // expects.
         MILRaw.MimBinarizeAdaptive(AdaptiveBinarizeContextImId.id, SrcImageBufId.id, SeedImage1BufId.id, SeedImage2BufId.id, BinarizedImageBufId.id, ThresholdImageBufId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimBinarizeAdaptive");
      }

      /// <summary>
      /// MimClip
      /// </summary>
      public static void MimClip(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, Int64 Condition, double CondLow, double CondHigh, double WriteLow, double WriteHigh)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimClip(SrcImageBufId.id, DstImageBufId.id, Condition, CondLow, CondHigh, WriteLow, WriteHigh);
         MILExceptionHandler.CheckForMILError("MimClip");
      }

      /// <summary>
      /// MimClose
      /// </summary>
      public static void MimClose(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbIteration, Int64 ProcMode)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimClose(SrcImageBufId.id, DstImageBufId.id, NbIteration.value, ProcMode);
         MILExceptionHandler.CheckForMILError("MimClose");
      }

      /// <summary>
      /// MimConnectMap
      /// </summary>
      public static void MimConnectMap(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID LutBufId)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimConnectMap(SrcImageBufId.id, DstImageBufId.id, LutBufId.id);
         MILExceptionHandler.CheckForMILError("MimConnectMap");
      }

      /// <summary>
      /// MimControl
      /// </summary>
      public static void MimControl(MIL_ID ContextOrResultImId, Int64 ControlType, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimControl(ContextOrResultImId.id, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MimControl");
      }

      /// <summary>
      /// MimControl
      /// </summary>
      public static void MimControl(MIL_ID ContextOrResultImId, Int64 ControlType, MIL_INT ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         // The MIL_INT overload unwraps ControlValue so that the integer native entry is selected.
         MILRaw.MimControl(ContextOrResultImId.id, ControlType, ControlValue.value);
         MILExceptionHandler.CheckForMILError("MimControl");
      }

      /// <summary>
      /// MimConvert
      /// </summary>
      public static void MimConvert(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID ArrayBufIdOrConversionType)
      {
         MILExceptionHandler.RegisterMILCall();
         // ArrayBufIdOrConversionType is typed as a MIL_ID, so a conversion type must be wrapped
         // in a MIL_ID to reach this call.
         MILRaw.MimConvert(SrcImageBufId.id, DstImageBufId.id, ArrayBufIdOrConversionType.id);
         MILExceptionHandler.CheckForMILError("MimConvert");
      }

      /// <summary>
      /// MimConvolve
      /// </summary>
      public static void MimConvolve(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID KernelBufId)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimConvolve(SrcImageBufId.id, DstImageBufId.id, KernelBufId.id);
         MILExceptionHandler.CheckForMILError("MimConvolve");
      }

      /// <summary>
      /// MimCountDifference
      /// </summary>
      public static MIL_INT MimCountDifference(MIL_ID Src1ImageBufId, MIL_ID Src2ImageBufId, MIL_ID CountResultImId)
      {
         MILExceptionHandler.RegisterMILCall();
         // The count comes back as the return value and is returned after the error check.
         MIL_INT retVal = MILRaw.MimCountDifference(Src1ImageBufId.id, Src2ImageBufId.id, CountResultImId.id);
         MILExceptionHandler.CheckForMILError("MimCountDifference");
         return retVal;
      }

      /// <summary>
      /// MimDeadPixelCorrection
      /// </summary>
      public static void MimDeadPixelCorrection(MIL_ID DeadPixelContextImId, MIL_ID SrcImageBufId, MIL_ID DstImageBufId, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimDeadPixelCorrection(DeadPixelContextImId.id, SrcImageBufId.id, DstImageBufId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimDeadPixelCorrection");
      }
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build

      /// <summary>
      /// MimDeinterlace
      /// </summary>
      public static void MimDeinterlace(MIL_ID DeinterlaceContextImId, ref MIL_ID SrcImageArrayPtr, ref MIL_ID DstImageArrayPtr, MIL_INT SrcImageCount, MIL_INT DstImageCount, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Both ref parameters pass the address of a single MIL_ID's id field. SrcImageCount and
         // DstImageCount are passed on without any check against what those references hold.
         MILRaw.MimDeinterlace(DeinterlaceContextImId.id, ref SrcImageArrayPtr.id, ref DstImageArrayPtr.id, SrcImageCount.value, DstImageCount.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimDeinterlace");
      }
#endif

      /// <summary>
      /// MimDeinterlace
      /// </summary>
      public static void MimDeinterlace(MIL_ID DeinterlaceContextImId, MIL_ID[] SrcImageArrayPtr, MIL_ID[] DstImageArrayPtr, MIL_INT SrcImageCount, MIL_INT DstImageCount, Int64 ControlFlag)
      {
         // The MIL_ID arrays are converted into plain integer arrays of ids for the native call.
         // Both source and destination go through a converter.
         MIL_IDArrayToIntArrayConverter thisMILArrayToIntArrayConverter_SrcImageArrayPtr = new MIL_IDArrayToIntArrayConverter(SrcImageArrayPtr);
         MIL_IDArrayToIntArrayConverter thisMILArrayToIntArrayConverter_DstImageArrayPtr = new MIL_IDArrayToIntArrayConverter(DstImageArrayPtr);
         
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimDeinterlace(DeinterlaceContextImId.id, thisMILArrayToIntArrayConverter_SrcImageArrayPtr.IntArray, thisMILArrayToIntArrayConverter_DstImageArrayPtr.IntArray, SrcImageCount.value, DstImageCount.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimDeinterlace");
         // Copying back after the call carries any ids the native side wrote into the destination
         // array back into the caller's MIL_ID array. The source array is copied back too, so the
         // two arrays are handled the same way.
         thisMILArrayToIntArrayConverter_SrcImageArrayPtr.CopyBack();
         thisMILArrayToIntArrayConverter_DstImageArrayPtr.CopyBack();
      }
#if MIL_058_REPEATS // repeats a signature that 057 has: out of the build
      
      public static void MimDeinterlace(MIL_ID DeinterlaceContextImId, MIL_ID[] SrcImageArrayPtr, ref MIL_ID DstImageArrayPtr, MIL_INT SrcImageCount, MIL_INT DstImageCount, Int64 ControlFlag)
      {
         // Only the source array needs a converter. The destination is a single MIL_ID passed by
         // reference to its id field.
         MIL_IDArrayToIntArrayConverter thisMILArrayToIntArrayConverter_SrcImageArrayPtr = new MIL_IDArrayToIntArrayConverter(SrcImageArrayPtr);
         
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimDeinterlace(DeinterlaceContextImId.id, thisMILArrayToIntArrayConverter_SrcImageArrayPtr.IntArray, ref DstImageArrayPtr.id, SrcImageCount.value, DstImageCount.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimDeinterlace");
         // The destination needs no copy-back, because the native call wrote through the ref
         // straight into the caller's id field.
         thisMILArrayToIntArrayConverter_SrcImageArrayPtr.CopyBack();
      }
#endif
      
      /// <summary>
      /// MimDilate
      /// </summary>
      public static void MimDilate(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbIteration, Int64 ProcMode)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimDilate(SrcImageBufId.id, DstImageBufId.id, NbIteration.value, ProcMode);
         MILExceptionHandler.CheckForMILError("MimDilate");
      }

      /// <summary>
      /// MimDistance
      /// </summary>
      public static void MimDistance(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, Int64 DistanceTransform)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimDistance(SrcImageBufId.id, DstImageBufId.id, DistanceTransform);
         MILExceptionHandler.CheckForMILError("MimDistance");
      }

      /// <summary>
      /// MimDraw
      /// </summary>
      public static void MimDraw(MIL_ID ContextGraId, MIL_ID Src1MilId, MIL_ID Src2MilId, MIL_ID DstImageBufOrListGraId,
                        Int64 Operation, double Param1, double Param2, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Param1 and Param2 are passed as doubles whatever operation is chosen.
         MILRaw.MimDraw(ContextGraId.id, Src1MilId.id, Src2MilId.id, DstImageBufOrListGraId.id, Operation, Param1, Param2, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimDraw");
      }

      /// <summary>
      /// MimEdgeDetect
      /// </summary>
      public static void MimEdgeDetect(MIL_ID SrcImageBufId, MIL_ID DstIntensityImageBufId, MIL_ID DstAngleImageBufId,
                                       MIL_ID KernelId, Int64 ControlFlag, MIL_INT Threshold)
      {
         MILExceptionHandler.RegisterMILCall();
         // Threshold is unwrapped from a MIL_INT and, following the native order, placed after
         // ControlFlag.
         MILRaw.MimEdgeDetect(SrcImageBufId.id, DstIntensityImageBufId.id, DstAngleImageBufId.id, KernelId.id, ControlFlag, Threshold.value);
         MILExceptionHandler.CheckForMILError("MimEdgeDetect");
      }

      /// <summary>
      /// MimErode
      /// </summary>
      public static void MimErode(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbIteration, Int64 ProcMode)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimErode(SrcImageBufId.id, DstImageBufId.id, NbIteration.value, ProcMode);
         MILExceptionHandler.CheckForMILError("MimErode");
      }

      /// <summary>
      /// MimFindExtreme
      /// </summary>
      public static void MimFindExtreme(MIL_ID SrcImageBufId, MIL_ID ExtremeResultImId, Int64 ExtremeType)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimFindExtreme(SrcImageBufId.id, ExtremeResultImId.id, ExtremeType);
         MILExceptionHandler.CheckForMILError("MimFindExtreme");
      }

      /// <summary>
      /// MimFindOrientation
      /// </summary>
      public static void MimFindOrientation(MIL_ID OrientationContextImId, MIL_ID SrcImageBufId, MIL_ID OrientationResultImId, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimFindOrientation(OrientationContextImId.id, SrcImageBufId.id, OrientationResultImId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimFindOrientation");
      }

      /// <summary>
      /// MimFlatField
      /// </summary>
      public static void MimFlatField(MIL_ID FlatFieldContextImId, MIL_ID SrcImageBufId, MIL_ID DstImageBufId, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimFlatField(FlatFieldContextImId.id, SrcImageBufId.id, DstImageBufId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimFlatField");
      }

      /// <summary>
      /// MimFlip
      /// </summary>
      public static void MimFlip(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, Int64 Operation, Int64 OpFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimFlip(SrcImageBufId.id, DstImageBufId.id, Operation, OpFlag);
         MILExceptionHandler.CheckForMILError("MimFlip");
      }

      /// <summary>
      /// MimFree
      /// </summary>
      public static void MimFree(MIL_ID ContextOrResultImId)
      {
         // The handle is removed from the verifier before the native free runs. If the native free
         // then reports an error, the verifier has already stopped tracking this id. Moving this
         // line after the call would change that.
         MILAllocationVerifier.Remove(ContextOrResultImId);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimFree(ContextOrResultImId.id);
         MILExceptionHandler.CheckForMILError("MimFree");
      }

      /// <summary>
      /// MimGet
      /// </summary>
      public static MIL_INT MimGet(MIL_ID ContextImId, Int64 GetType, MIL_INT ArraySize, Char[] Param1Ptr, Char[] Param2Ptr, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Char, double, float, int, Int64 and Int16 arrays go straight to the native call without
         // conversion or copy-back.
         MIL_INT retVal = MILRaw.MimGet(ContextImId.id, GetType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimGet");
         return retVal;
      }

      /// <summary>
      /// MimGet
      /// </summary>
      public static MIL_INT MimGet(MIL_ID ContextImId, Int64 GetType, MIL_INT ArraySize, double[] Param1Ptr, double[] Param2Ptr, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MimGet(ContextImId.id, GetType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimGet");
         return retVal;
      }

      /// <summary>
      /// MimGet
      /// </summary>
      public static MIL_INT MimGet(MIL_ID ContextImId, Int64 GetType, MIL_INT ArraySize, float[] Param1Ptr, float[] Param2Ptr, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MimGet(ContextImId.id, GetType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimGet");
         return retVal;
      }

      /// <summary>
      /// MimGet
      /// </summary>
      public static MIL_INT MimGet(MIL_ID ContextImId, Int64 GetType, MIL_INT ArraySize, int[] Param1Ptr, int[] Param2Ptr, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MimGet(ContextImId.id, GetType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimGet");
         return retVal;
      }

      /// <summary>
      /// MimGet
      /// </summary>
      public static MIL_INT MimGet(MIL_ID ContextImId, Int64 GetType, MIL_INT ArraySize, Int64[] Param1Ptr, Int64[] Param2Ptr, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MimGet(ContextImId.id, GetType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimGet");
         return retVal;
      }

      /// <summary>
      /// MimGet
      /// </summary>
      public static MIL_INT MimGet(MIL_ID ContextImId, Int64 GetType, MIL_INT ArraySize, MIL_INT[] Param1Ptr, MIL_INT[] Param2Ptr, Int64 ControlFlag)
      {
         // MIL_INT arrays cannot be passed directly, so each is mirrored into an integer array.
         // ArraySize is forwarded unchanged and is not checked against the array lengths.
         MIL_INTArrayToIntArrayConverter thisMILArrayToIntArrayConverter_Param1Ptr = new MIL_INTArrayToIntArrayConverter(Param1Ptr);
         MIL_INTArrayToIntArrayConverter thisMILArrayToIntArrayConverter_Param2Ptr = new MIL_INTArrayToIntArrayConverter(Param2Ptr);
         
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MimGet(ContextImId.id, GetType, ArraySize.value, thisMILArrayToIntArrayConverter_Param1Ptr.IntArray, thisMILArrayToIntArrayConverter_Param2Ptr.IntArray, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimGet");
         // Results the native side filled into the integer arrays only reach the caller's MIL_INT
         // arrays through these copy-backs, after the error check returns.
         thisMILArrayToIntArrayConverter_Param1Ptr.CopyBack();
         thisMILArrayToIntArrayConverter_Param2Ptr.CopyBack();
         return retVal;
      }

      /// <summary>
      /// MimGet
      /// </summary>
      public static MIL_INT MimGet(MIL_ID ContextImId, Int64 GetType, MIL_INT ArraySize, Int16[] Param1Ptr, Int16[] Param2Ptr, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retVal = MILRaw.MimGet(ContextImId.id, GetType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimGet");
         return retVal;
      }

     #endregion


    }
}
