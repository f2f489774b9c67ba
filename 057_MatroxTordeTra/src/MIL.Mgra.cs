/*
 * Exposes the graphics, generator and function-parameter calls of the native library as static
 * methods on the partial MIL class, each a thin wrapper over the matching MILRaw call. Every
 * wrapper unwraps its MIL_ID and MIL_INT arguments to the raw .id and .value fields. It calls
 * MILExceptionHandler.RegisterMILCall before the native call and
 * MILExceptionHandler.CheckForMILError after it, passing its own name. Returned handles are
 * wrapped back into MIL_ID or MIL_INT. Strings are pinned and passed as addresses, and MIL_INT
 * arrays go through MIL_INTArrayToIntArrayConverter and are copied back afterwards. MgraAlloc
 * records each new id in MILAllocationVerifier and MgraFree removes it, so ids from MgraAlloc
 * should be freed through MgraFree.
 */
namespace Matrox.TordeTra
{
   using System;
   using System.Runtime.InteropServices;

   using System.Security;

   public partial class MIL
   {
      /// <summary>
      /// Unlike the string overloads of MgraFont and MgraControlList, this string is handed
      /// straight to MILRaw without pinning. How it reaches native memory therefore depends
      /// entirely on how that MILRaw declaration marshals a String.
      /// </summary>
      public static void MfuncParamValueMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValueMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValueMilText");
      }

      /// <summary>
      /// Passes a ref to the MIL_UINT's value field rather than to the struct itself. Whatever the
      /// native call writes there is seen directly in the caller's MIL_UINT, with no copy-back
      /// step.
      /// </summary>
      public static void MfuncParamValueMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_UINT ParamValuePtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValueMilUint(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value);
         MILExceptionHandler.CheckForMILError("MfuncParamValueMilUint");
      }

      /// <summary>
      /// The uint and ulong overloads below need no unwrapping. The caller's variable is passed by
      /// ref as is, so a native write lands in it directly.
      /// </summary>
      public static void MfuncParamValueMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref uint ParamValuePtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValueMilUint32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValueMilUint32");
      }

      public static void MfuncParamValueMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref ulong ParamValuePtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValueMilUint64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValueMilUint64");
      }

      /// <summary>
      /// Func, the three coefficients, StartIndex, StartXValue and EndIndex are forwarded unchanged
      /// in their given order. The only transformation is unwrapping the MIL_INT arguments to their
      /// .value.
      /// </summary>
      public static void MgenLutFunction(MIL_ID LutBufId, MIL_INT Func, double a, double b, double c, MIL_INT StartIndex, double StartXValue, MIL_INT EndIndex)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgenLutFunction(LutBufId.id, Func.value, a, b, c, StartIndex.value, StartXValue, EndIndex.value);
         MILExceptionHandler.CheckForMILError("MgenLutFunction");
      }

      /// <summary>
      /// Forwards a ramp between StartIndex/StartValue and EndIndex/EndValue. The indices are
      /// unwrapped MIL_INTs and the two values are plain doubles, so non-integer endpoint values
      /// reach the native side unrounded.
      /// </summary>
      public static void MgenLutRamp(MIL_ID LutBufId, MIL_INT StartIndex, double StartValue, MIL_INT EndIndex, double EndValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgenLutRamp(LutBufId.id, StartIndex.value, StartValue, EndIndex.value, EndValue);
         MILExceptionHandler.CheckForMILError("MgenLutRamp");
      }

      /// <summary>
      /// ControlFlag is a plain long here, not a MIL_INT, and is passed without conversion. The
      /// same holds for every ControlFlag, ControlType and InquireType parameter in this class.
      /// </summary>
      public static void MgenRamp(MIL_ID BufId, double ScaleX, double ScaleY, double Offset, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgenRamp(BufId.id, ScaleX, ScaleY, Offset, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgenRamp");
      }

      /// <summary>
      /// All three buffer ids are unwrapped independently. The destination X argument may be either
      /// a LUT or an array buffer, and that choice is left to the native call along with
      /// OperationMode and Transform.
      /// </summary>
      public static void MgenWarpParameter(MIL_ID SrcArrayBufId, MIL_ID DstXLutOrArrayBufId, MIL_ID DstYLutBufId, MIL_INT OperationMode, MIL_INT Transform, double Val1, double Val2)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgenWarpParameter(SrcArrayBufId.id, DstXLutOrArrayBufId.id, DstYLutBufId.id, OperationMode.value, Transform.value, Val1, Val2);
         MILExceptionHandler.CheckForMILError("MgenWarpParameter");
      }

      /// <summary>
      /// Two ids come back from this call. The native side writes one through the ref to
      /// ContextGraIdPtr.id, so the caller's MIL_ID is updated in place. The return value is
      /// wrapped in a fresh MIL_ID.
      /// </summary>
      public static MIL_ID MgraAlloc(MIL_ID SysId, ref MIL_ID ContextGraIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID ret = new MIL_ID(MILRaw.MgraAlloc(SysId.id, ref ContextGraIdPtr.id));
         MILExceptionHandler.CheckForMILError("MgraAlloc");
         // Add runs after CheckForMILError, so if that check throws, nothing is recorded. Only ids
         // that got past the check end up tracked, and MgraFree expects to remove them again.
         MILAllocationVerifier.Add(ret);
         return ret;
      }

      /// <summary>
      /// Same sequence as the ref overload, including the MILAllocationVerifier.Add, but the output
      /// location is a raw address passed through untouched. The caller receives the id only
      /// through the return value.
      /// </summary>
      public static MIL_ID MgraAlloc(MIL_ID SysId, IntPtr ContextGraIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID ret = new MIL_ID(MILRaw.MgraAlloc(SysId.id, ContextGraIdPtr));
         MILExceptionHandler.CheckForMILError("MgraAlloc");
         MILAllocationVerifier.Add(ret);
         return ret;
      }

      /// <summary>
      /// Unlike MgraAlloc, neither MgraAllocList overload adds the returned list id to
      /// MILAllocationVerifier. MgraFree will still call Remove on such an id when it is freed.
      /// </summary>
      public static MIL_ID MgraAllocList(MIL_ID SysId, long ListGraType, ref MIL_ID ListGraIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID ret = new MIL_ID(MILRaw.MgraAllocList(SysId.id, ListGraType, ref ListGraIdPtr.id));
         MILExceptionHandler.CheckForMILError("MgraAllocList");
         return ret;
      }

      /// <summary>
      /// Raw-pointer form of the list allocation. ListGraIdPtr is handed to MILRaw as is, and the
      /// returned id is wrapped in a MIL_ID.
      /// </summary>
      public static MIL_ID MgraAllocList(MIL_ID SysId, long ListGraType, IntPtr ListGraIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID ret = new MIL_ID(MILRaw.MgraAllocList(SysId.id, ListGraType, ListGraIdPtr));
         MILExceptionHandler.CheckForMILError("MgraAllocList");
         return ret;
      }

      /// <summary>
      /// The arc wrappers come in pairs. The double overload forwards floating coordinates, while
      /// the MIL_INT overload unwraps each coordinate to .value and reaches a different MILRaw
      /// overload. The angles stay double in both.
      /// </summary>
      public static void MgraArc(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XCenter, double YCenter, double XRad, double YRad, double StartAngle, double EndAngle)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraArc(ContextGraId.id, DstImageBufOrListGraId.id, XCenter, YCenter, XRad, YRad, StartAngle, EndAngle);
         MILExceptionHandler.CheckForMILError("MgraArc");
      }

      public static void MgraArc(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraArc(ContextGraId.id, DstImageBufOrListGraId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle);
         MILExceptionHandler.CheckForMILError("MgraArc");
      }

      /// <summary>
      /// Adds XAxisAngle and a ControlFlag to the plain arc arguments. As with MgraArc, only the
      /// centre and radius types differ between the two overloads.
      /// </summary>
      public static void MgraArcAngle(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XCenter, double YCenter, double XRad, double YRad, double StartAngle, double EndAngle, double XAxisAngle, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraArcAngle(ContextGraId.id, DstImageBufOrListGraId.id, XCenter, YCenter, XRad, YRad, StartAngle, EndAngle, XAxisAngle, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraArcAngle");
      }

      public static void MgraArcAngle(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, double XAxisAngle, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraArcAngle(ContextGraId.id, DstImageBufOrListGraId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, XAxisAngle, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraArcAngle");
      }

      /// <summary>
      /// Filled-arc pair with the same argument layout as MgraArc. The double and MIL_INT overloads
      /// differ only in how the centre and radii are typed before forwarding.
      /// </summary>
      public static void MgraArcFill(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XCenter, double YCenter, double XRad, double YRad, double StartAngle, double EndAngle)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraArcFill(ContextGraId.id, DstImageBufOrListGraId.id, XCenter, YCenter, XRad, YRad, StartAngle, EndAngle);
         MILExceptionHandler.CheckForMILError("MgraArcFill");
      }

      public static void MgraArcFill(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraArcFill(ContextGraId.id, DstImageBufOrListGraId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle);
         MILExceptionHandler.CheckForMILError("MgraArcFill");
      }

      /// <summary>
      /// The color is forwarded as a double with no range check or conversion on the managed side.
      /// MgraColor below works the same way.
      /// </summary>
      public static void MgraBackColor(MIL_ID ContextGraId, double BackgroundColor)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraBackColor(ContextGraId.id, BackgroundColor);
         MILExceptionHandler.CheckForMILError("MgraBackColor");
      }

      /// <summary>
      /// The destination may be an image buffer or a graphics list id. Either way only its .id is
      /// passed, so the wrapper cannot tell the two apart.
      /// </summary>
      public static void MgraClear(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraClear(ContextGraId.id, DstImageBufOrListGraId.id);
         MILExceptionHandler.CheckForMILError("MgraClear");
      }

      public static void MgraColor(MIL_ID ContextGraId, double ForegroundColor)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraColor(ContextGraId.id, ForegroundColor);
         MILExceptionHandler.CheckForMILError("MgraColor");
      }

      /// <summary>
      /// MgraControl and MgraControlList each come as a double and a MIL_INT overload. The C#
      /// compiler picks one by the static type of ControlValue, and each reaches its own MILRaw
      /// overload.
      /// </summary>
      public static void MgraControl(MIL_ID ContextGraId, long ControlType, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraControl(ContextGraId.id, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MgraControl");
      }

      public static void MgraControl(MIL_ID ContextGraId, long ControlType, MIL_INT ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraControl(ContextGraId.id, ControlType, ControlValue.value);
         MILExceptionHandler.CheckForMILError("MgraControl");
      }

      /// <summary>
      /// LabelOrIndex and SubIndex select the target within the graphics list. Both are unwrapped
      /// to .value and passed before the control type.
      /// </summary>
      public static void MgraControlList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long ControlType, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraControlList(GraListId.id, LabelOrIndex.value, SubIndex.value, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MgraControlList");
      }

      public static void MgraControlList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long ControlType, MIL_INT ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraControlList(GraListId.id, LabelOrIndex.value, SubIndex.value, ControlType, ControlValue.value);
         MILExceptionHandler.CheckForMILError("MgraControlList");
      }

      /// <summary>
      /// String values reach native code as an address. The string is pinned so the garbage
      /// collector cannot move it during the call, and the address of its first UTF-16 character is
      /// passed as an Int64 through the integer MILRaw overload.
      /// </summary>
      public static void MgraControlList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long ControlType, String ControlValue)
      {
         GCHandle ControlValueHandle = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
         try
         {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraControlList(GraListId.id, LabelOrIndex.value, SubIndex.value, ControlType, ControlValueHandle.AddrOfPinnedObject().ToInt64());
         }
         finally
         {
            // The handle is freed in finally, so the pin is released even if the native call
            // throws. The address is only valid for the duration of that call and must not be used
            // after it returns.
            ControlValueHandle.Free();
         }
         // The error check runs after the unpin and outside the try. If MILRaw itself throws, the
         // check is skipped and the exception propagates.
         MILExceptionHandler.CheckForMILError("MgraControlList");
      }

      /// <summary>
      /// Each MIL_INT array gets a converter that yields an array in the form MILRaw expects. These
      /// are built before RegisterMILCall, so any failure in constructing them happens before the
      /// call is registered.
      /// </summary>
      public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, MIL_INT[] SrcIndexOrLabelArrayPtr, MIL_INT[] DstLabelArrayPtr, long ControlFlag)
      {
         MIL_INTArrayToIntArrayConverter SrcIndexOrLabelArrayPtrHelper = new MIL_INTArrayToIntArrayConverter(SrcIndexOrLabelArrayPtr);
         MIL_INTArrayToIntArrayConverter DstLabelArrayPtrHelper = new MIL_INTArrayToIntArrayConverter(DstLabelArrayPtr);
         
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, SrcIndexOrLabelArrayPtrHelper.IntArray, DstLabelArrayPtrHelper.IntArray, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraCopy");
         // CopyBack writes the converted arrays back into the caller's MIL_INT arrays, which is
         // how destination labels written by the native side reach DstLabelArrayPtr. It runs only
         // after the error check, so it is skipped if that check throws.
         SrcIndexOrLabelArrayPtrHelper.CopyBack();
         DstLabelArrayPtrHelper.CopyBack();
      }

      /// <summary>
      /// Single-value form. The source index or label is passed by value, and the destination label
      /// is passed by ref to DstLabelArrayPtr.value, so one label can be returned without
      /// allocating arrays.
      /// </summary>
      public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, MIL_INT SrcIndexOrLabelArrayPtr, ref MIL_INT DstLabelArrayPtr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, SrcIndexOrLabelArrayPtr.value, ref DstLabelArrayPtr.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraCopy");
      }

      /// <summary>
      /// Mixed overloads follow one rule. Only the arguments given as MIL_INT[] get a converter and
      /// a CopyBack, while IntPtr arguments pass straight through to MILRaw.
      /// </summary>
      public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, MIL_INT[] SrcIndexOrLabelArrayPtr, IntPtr DstLabelArrayPtr, long ControlFlag)
      {
         MIL_INTArrayToIntArrayConverter SrcIndexOrLabelArrayPtrHelper = new MIL_INTArrayToIntArrayConverter(SrcIndexOrLabelArrayPtr);
         
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, SrcIndexOrLabelArrayPtrHelper.IntArray, DstLabelArrayPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraCopy");
         SrcIndexOrLabelArrayPtrHelper.CopyBack();
      }

      public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, IntPtr SrcIndexOrLabelArrayPtr, MIL_INT[] DstLabelArrayPtr, long ControlFlag)
      {
         MIL_INTArrayToIntArrayConverter DstLabelArrayPtrHelper = new MIL_INTArrayToIntArrayConverter(DstLabelArrayPtr);
         
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, SrcIndexOrLabelArrayPtr, DstLabelArrayPtrHelper.IntArray, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraCopy");
         DstLabelArrayPtrHelper.CopyBack();
      }

      /// <summary>
      /// All-pointer form with no converters, so no copy-back occurs. Any results are written only
      /// to the memory the caller's pointers address.
      /// </summary>
      public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, IntPtr SrcIndexOrLabelArrayPtr, IntPtr DstLabelArrayPtr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, SrcIndexOrLabelArrayPtr, DstLabelArrayPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraCopy");
      }

      public static void MgraDot(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XPos, double YPos)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraDot(ContextGraId.id, DstImageBufOrListGraId.id, XPos, YPos);
         MILExceptionHandler.CheckForMILError("MgraDot");
      }

      public static void MgraDot(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XPos, MIL_INT YPos)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraDot(ContextGraId.id, DstImageBufOrListGraId.id, XPos.value, YPos.value);
         MILExceptionHandler.CheckForMILError("MgraDot");
      }

      /// <summary>
      /// NumberOfDots is forwarded separately from the arrays, and no length comparison happens on
      /// the managed side. Callers must keep the count consistent with PosXArrayPtr and
      /// PosYArrayPtr.
      /// </summary>
      public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, double[] PosXArrayPtr, double[] PosYArrayPtr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraDots(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfDots.value, PosXArrayPtr, PosYArrayPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraDots");
      }

      /// <summary>
      /// MIL_INT coordinates are converted before the call and copied back afterwards in the same
      /// way as MgraCopy. This happens even though the positions are arguments going into the call.
      /// </summary>
      public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr, long ControlFlag)
      {
         MIL_INTArrayToIntArrayConverter PosXArrayPtrHelper = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
         MIL_INTArrayToIntArrayConverter PosYArrayPtrHelper = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);
         
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraDots(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfDots.value, PosXArrayPtrHelper.IntArray, PosYArrayPtrHelper.IntArray, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraDots");
         PosXArrayPtrHelper.CopyBack();
         PosYArrayPtrHelper.CopyBack();
      }

      /// <summary>
      /// The long[] and int[] overloads need no converter. The arrays go to MILRaw directly and no
      /// copy-back step follows.
      /// </summary>
      public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, long[] PosXArrayPtr, long[] PosYArrayPtr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraDots(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfDots.value, PosXArrayPtr, PosYArrayPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraDots");
      }

      public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, int[] PosXArrayPtr, int[] PosYArrayPtr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraDots(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfDots.value, PosXArrayPtr, PosYArrayPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraDots");
      }

      /// <summary>
      /// Forwards the graphics list, the destination image and ControlFlag. Unlike the drawing
      /// primitives, no context id is involved in this call.
      /// </summary>
      public static void MgraDraw(MIL_ID GraListId, MIL_ID DestImageId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraDraw(GraListId.id, DestImageId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraDraw");
      }

      /// <summary>
      /// The destination here is an image buffer only, not a list. The start point comes as doubles
      /// or as MIL_INTs unwrapped to .value.
      /// </summary>
      public static void MgraFill(MIL_ID ContextGraId, MIL_ID DstImageBufId, double XStart, double YStart)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraFill(ContextGraId.id, DstImageBufId.id, XStart, YStart);
         MILExceptionHandler.CheckForMILError("MgraFill");
      }

      public static void MgraFill(MIL_ID ContextGraId, MIL_ID DstImageBufId, MIL_INT XStart, MIL_INT YStart)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraFill(ContextGraId.id, DstImageBufId.id, XStart.value, YStart.value);
         MILExceptionHandler.CheckForMILError("MgraFill");
      }

      /// <summary>
      /// The numeric overload passes FontName as a plain long. The string overload below instead
      /// pins the name and sends its address through this same long-typed MILRaw parameter.
      /// </summary>
      public static void MgraFont(MIL_ID ContextGraId, long FontName)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraFont(ContextGraId.id, FontName);
         MILExceptionHandler.CheckForMILError("MgraFont");
      }

      public static void MgraFont(MIL_ID ContextGraId, String FontName)
      {
         GCHandle FontNameHandle = GCHandle.Alloc(FontName, GCHandleType.Pinned);
         try
         {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraFont(ContextGraId.id, FontNameHandle.AddrOfPinnedObject().ToInt64());
         }
         finally
         {
            // Released in finally, as in MgraControlList, so the pinned font name is valid only
            // while MILRaw.MgraFont runs.
            FontNameHandle.Free();
         }
         MILExceptionHandler.CheckForMILError("MgraFont");
      }

      public static void MgraFontScale(MIL_ID ContextGraId, double XFontScale, double YFontScale)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraFontScale(ContextGraId.id, XFontScale, YFontScale);
         MILExceptionHandler.CheckForMILError("MgraFontScale");
      }

      public static void MgraFree(MIL_ID ObjectId)
      {
         // Remove happens first, before RegisterMILCall and the native free. The id therefore
         // leaves MILAllocationVerifier even when the free then fails, and this applies to list
         // ids as well as context ids.
         MILAllocationVerifier.Remove(ObjectId);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraFree(ObjectId.id);
         MILExceptionHandler.CheckForMILError("MgraFree");
      }

      /// <summary>
      /// Each MgraGetHookInfo overload writes the requested value through its ref parameter and
      /// also returns the native result wrapped in a MIL_INT. The MIL_ID and MIL_INT forms pass
      /// refs to their .id or .value fields.
      /// </summary>
      public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraGetHookInfo(EventId.id, InfoType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraGetHookInfo");
         return ret;
      }

      public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref int UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraGetHookInfo(EventId.id, InfoType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraGetHookInfo");
         return ret;
      }

      public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraGetHookInfo(EventId.id, InfoType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraGetHookInfo");
         return ret;
      }

      public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id));
         MILExceptionHandler.CheckForMILError("MgraGetHookInfo");
         return ret;
      }

      public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value));
         MILExceptionHandler.CheckForMILError("MgraGetHookInfo");
         return ret;
      }

      /// <summary>
      /// The handler delegate is passed to native code but not stored anywhere in this wrapper. The
      /// caller must keep its own reference for as long as the hook is installed, or the delegate
      /// may be collected while native code still holds it. UserDataPtr is forwarded untouched.
      /// </summary>
      public static void MgraHookFunction(MIL_ID GraListId, MIL_INT HookType, MIL_GRA_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraHookFunction(GraListId.id, HookType.value, HookHandlerPtr, UserDataPtr);
         MILExceptionHandler.CheckForMILError("MgraHookFunction");
      }

      /// <summary>
      /// The MgraInquire overloads differ only in the type of the output variable. In each, the
      /// native side fills the ref and the return value is wrapped in a MIL_INT.
      /// </summary>
      public static MIL_INT MgraInquire(MIL_ID ContextGraId, long InquireType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquire(ContextGraId.id, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return ret;
      }

      public static MIL_INT MgraInquire(MIL_ID ContextGraId, long InquireType, ref int UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquire(ContextGraId.id, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return ret;
      }

      public static MIL_INT MgraInquire(MIL_ID ContextGraId, long InquireType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquire(ContextGraId.id, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return ret;
      }

      public static MIL_INT MgraInquire(MIL_ID ContextGraId, long InquireType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquire(ContextGraId.id, InquireType, ref UserVarPtr.id));
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return ret;
      }

      public static MIL_INT MgraInquire(MIL_ID ContextGraId, long InquireType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquire(ContextGraId.id, InquireType, ref UserVarPtr.value));
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return ret;
      }

      /// <summary>
      /// No output variable is given, so IntPtr.Zero is passed in its place. The wrapped return
      /// value is then the only result the caller gets.
      /// </summary>
      public static MIL_INT MgraInquire(MIL_ID ContextGraId, long InquireType)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquire(ContextGraId.id, InquireType, IntPtr.Zero));
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return ret;
      }

      /// <summary>
      /// Raw-pointer form. The caller owns the buffer UserVarPtr addresses, and its size must suit
      /// the InquireType being asked.
      /// </summary>
      public static MIL_INT MgraInquire(MIL_ID ContextGraId, long InquireType, IntPtr UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquire(ContextGraId.id, InquireType, UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraInquire");
         return ret;
      }

      /// <summary>
      /// Inquires an item in a graphics list selected by LabelOrIndex and SubIndex. The output
      /// overloads mirror MgraInquire, but no overload here takes no output argument.
      /// </summary>
      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long InquireType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return ret;
      }

      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long InquireType, ref int UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return ret;
      }

      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long InquireType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return ret;
      }

      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long InquireType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, ref UserVarPtr.id));
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return ret;
      }

      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long InquireType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, ref UserVarPtr.value));
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return ret;
      }

      public static MIL_INT MgraInquireList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long InquireType, IntPtr UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ret = new MIL_INT(MILRaw.MgraInquireList(GraListId.id, LabelOrIndex.value, SubIndex.value, InquireType, UserVarPtr));
         MILExceptionHandler.CheckForMILError("MgraInquireList");
         return ret;
      }

      /// <summary>
      /// All three flags are plain longs forwarded as given, and the list id is unwrapped alongside
      /// the context. Nothing is returned to the caller.
      /// </summary>
      public static void MgraInteractive(MIL_ID ContextGraId, MIL_ID ListGraId, long GraphicType, long InitFlag, long CreationMode)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraInteractive(ContextGraId.id, ListGraId.id, GraphicType, InitFlag, CreationMode);
         MILExceptionHandler.CheckForMILError("MgraInteractive");
      }

      public static void MgraLine(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XStart, double YStart, double XEnd, double YEnd)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraLine(ContextGraId.id, DstImageBufOrListGraId.id, XStart, YStart, XEnd, YEnd);
         MILExceptionHandler.CheckForMILError("MgraLine");
      }

      /// <summary>
      /// Integer form of MgraLine. The four endpoint coordinates are unwrapped from MIL_INT and
      /// reach the integer MILRaw overload.
      /// </summary>
      public static void MgraLine(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XStart, MIL_INT YStart, MIL_INT XEnd, MIL_INT YEnd)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraLine(ContextGraId.id, DstImageBufOrListGraId.id, XStart.value, YStart.value, XEnd.value, YEnd.value);
         MILExceptionHandler.CheckForMILError("MgraLine");
      }

      /// <summary>
      /// NumberOfLinesOrVertices and ControlFlag go to the native side together with four
      /// coordinate arrays. None of the array lengths is checked against the count here.
      /// </summary>
      public static void MgraLines(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfLinesOrVertices, double[] XPtr, double[] YPtr, double[] X2Ptr, double[] Y2Ptr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraLines(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfLinesOrVertices.value, XPtr, YPtr, X2Ptr, Y2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraLines");
      }

      /// <summary>
      /// Lets X2Ptr and Y2Ptr be raw addresses, such as IntPtr.Zero, while XPtr and YPtr stay
      /// managed double arrays. No conversion happens in either direction.
      /// </summary>
      public static void MgraLines(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfLinesOrVertices, double[] XPtr, double[] YPtr, IntPtr X2Ptr, IntPtr Y2Ptr, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MgraLines(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfLinesOrVertices.value, XPtr, YPtr, X2Ptr, Y2Ptr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MgraLines");
      }
   }
}
