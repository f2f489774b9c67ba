/*
 * Static wrappers that pass each call to the matching MILRaw entry point and unwrap the wrapper
 * types on the way in: a MIL_ID becomes its id field, and a MIL_INT or MIL_UINT becomes its value
 * field. Nearly every method calls MILExceptionHandler.RegisterMILCall before the raw call and
 * CheckForMILError, given the wrapper's own name, after it; the MfuncErrorReport overloads call
 * neither. Methods that return a result keep the raw result in a local until the check has run.
 * Overloads differ only in argument types, so the caller's variable or array type picks the raw
 * signature. MfuncFree also removes the id from MILAllocationVerifier before the raw free.
 */
using System;
using System.Collections.Generic;

namespace Matrox.TordeTra
{
	public partial class MIL
   {
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufParentOffsetX </para>
      /// </summary>
      public static MIL_INT MfuncBufParentOffsetX(IntPtr BufferInfoHandle)
      {
         // The checked wrappers below all keep this order: RegisterMILCall, then exactly one
         // MILRaw call, then CheckForMILError with a string equal to the method's own name.
         MILExceptionHandler.RegisterMILCall();
         // The result goes into a local instead of being returned straight from the raw call, so
         // that CheckForMILError runs after the call and before the value reaches the caller.
         MIL_INT retvalMfuncBufParentOffsetX;
         // BufferInfoHandle is a plain IntPtr handed over unchanged. Unlike the MIL_ID parameters
         // elsewhere in this class, there is no wrapper field to unwrap.
         retvalMfuncBufParentOffsetX = MILRaw.MfuncBufParentOffsetX(BufferInfoHandle);
         MILExceptionHandler.CheckForMILError("MfuncBufParentOffsetX");

         return retvalMfuncBufParentOffsetX;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufParentOffsetY </para>
      /// </summary>
      public static MIL_INT MfuncBufParentOffsetY(IntPtr BufferInfoHandle)
      {
         // This has the same shape as the X-offset wrapper. Only the raw entry point and the label
         // given to CheckForMILError differ, so a copied wrapper must have both names changed
         // together.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncBufParentOffsetY;
         retvalMfuncBufParentOffsetY = MILRaw.MfuncBufParentOffsetY(BufferInfoHandle);
         MILExceptionHandler.CheckForMILError("MfuncBufParentOffsetY");

         return retvalMfuncBufParentOffsetY;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufPhysicalAddress </para>
      /// </summary>
      public static ulong MfuncBufPhysicalAddress(IntPtr BufferInfoHandle)
      {
         // The return type is ulong rather than MIL_INT, so this value comes back as a 64-bit
         // unsigned number whatever width MIL_INT carries.
         MILExceptionHandler.RegisterMILCall();
         ulong retvalMfuncBufPhysicalAddress;
         // The ulong is passed back exactly as MILRaw returned it. No conversion or range check
         // happens between the raw result and the caller.
         retvalMfuncBufPhysicalAddress = MILRaw.MfuncBufPhysicalAddress(BufferInfoHandle);
         MILExceptionHandler.CheckForMILError("MfuncBufPhysicalAddress");

         return retvalMfuncBufPhysicalAddress;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufPhysicalAddressBand </para>
      /// </summary>
      public static ulong MfuncBufPhysicalAddressBand(IntPtr BufferInfoHandle, MIL_INT Band)
      {
         // This is the per-band form of the physical-address query. It uses the same register,
         // call and check sequence, with one extra argument.
         MILExceptionHandler.RegisterMILCall();
         ulong retvalMfuncBufPhysicalAddressBand;
         // Band is a MIL_INT, so its value field is what reaches MILRaw. The wrapper does no range
         // check on the band number, so any limit is left to the raw call and the error check that
         // follows.
         retvalMfuncBufPhysicalAddressBand = MILRaw.MfuncBufPhysicalAddressBand(BufferInfoHandle, Band.value);
         MILExceptionHandler.CheckForMILError("MfuncBufPhysicalAddressBand");

         return retvalMfuncBufPhysicalAddressBand;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufPitch </para>
      /// </summary>
      public static MIL_INT MfuncBufPitch(IntPtr BufferInfoHandle)
      {
         // Nothing is cached: each call goes back to MILRaw and through the error check again. A
         // caller that reads the pitch inside a pixel loop should read it once beforehand.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncBufPitch;
         retvalMfuncBufPitch = MILRaw.MfuncBufPitch(BufferInfoHandle);
         MILExceptionHandler.CheckForMILError("MfuncBufPitch");

         return retvalMfuncBufPitch;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufPitchByte </para>
      /// </summary>
      public static MIL_INT MfuncBufPitchByte(IntPtr BufferInfoHandle)
      {
         // This is a separate raw entry point from MfuncBufPitch. The wrapper converts nothing
         // between the two, and each value comes straight from its own MILRaw call.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncBufPitchByte;
         retvalMfuncBufPitchByte = MILRaw.MfuncBufPitchByte(BufferInfoHandle);
         MILExceptionHandler.CheckForMILError("MfuncBufPitchByte");

         return retvalMfuncBufPitchByte;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufSizeBand </para>
      /// </summary>
      public static MIL_INT MfuncBufSizeBand(IntPtr BufferInfoHandle)
      {
         // This returns MIL_INT like the other buffer-info getters, so callers get the wrapper
         // type and must read its value field for arithmetic.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncBufSizeBand;
         retvalMfuncBufSizeBand = MILRaw.MfuncBufSizeBand(BufferInfoHandle);
         MILExceptionHandler.CheckForMILError("MfuncBufSizeBand");

         return retvalMfuncBufSizeBand;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufSizeBit </para>
      /// </summary>
      public static MIL_INT MfuncBufSizeBit(IntPtr BufferInfoHandle)
      {
         // This is the same pattern as the neighbouring getters. If the raw call fails,
         // CheckForMILError runs before the local is returned, so the caller does not receive the
         // value without that check.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncBufSizeBit;
         retvalMfuncBufSizeBit = MILRaw.MfuncBufSizeBit(BufferInfoHandle);
         MILExceptionHandler.CheckForMILError("MfuncBufSizeBit");

         return retvalMfuncBufSizeBit;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufSizeX </para>
      /// </summary>
      public static MIL_INT MfuncBufSizeX(IntPtr BufferInfoHandle)
      {
         // With MfuncBufSizeY, this gives two independent calls on the same handle. Each is
         // registered and checked on its own, so reading both costs two round trips through the
         // error handler.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncBufSizeX;
         retvalMfuncBufSizeX = MILRaw.MfuncBufSizeX(BufferInfoHandle);
         MILExceptionHandler.CheckForMILError("MfuncBufSizeX");

         return retvalMfuncBufSizeX;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufSizeY </para>
      /// </summary>
      public static MIL_INT MfuncBufSizeY(IntPtr BufferInfoHandle)
      {
         // The handle passes through unchanged, exactly as in MfuncBufSizeX. Mixing up the two
         // wrappers would silently swap the axes, because both return the same type.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncBufSizeY;
         retvalMfuncBufSizeY = MILRaw.MfuncBufSizeY(BufferInfoHandle);
         MILExceptionHandler.CheckForMILError("MfuncBufSizeY");

         return retvalMfuncBufSizeY;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncBufType </para>
      /// </summary>
      public static MIL_INT MfuncBufType(IntPtr BufferInfoHandle)
      {
         // The type comes back as a MIL_INT holding whatever MILRaw reports. The wrapper does not
         // decode it into flags or an enum.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncBufType;
         retvalMfuncBufType = MILRaw.MfuncBufType(BufferInfoHandle);
         MILExceptionHandler.CheckForMILError("MfuncBufType");

         return retvalMfuncBufType;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncCall </para>
      /// </summary>
      public static MIL_INT MfuncCall(MIL_ID ContextFuncId)
      {
         // The only input is the context id, unwrapped to its id field. The MIL_INT result is
         // returned after the error check, like the buffer getters.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncCall;
         retvalMfuncCall = MILRaw.MfuncCall(ContextFuncId.id);
         MILExceptionHandler.CheckForMILError("MfuncCall");

         return retvalMfuncCall;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncControl </para>
      /// </summary>
      public static void MfuncControl(MIL_ID ContextFuncId, long ControlType, double ControlValue)
      {
         // This is the double overload. C# picks it only when the third argument is a double or
         // float, for example MfuncControl(id, type, 0.5).
         MILExceptionHandler.RegisterMILCall();
         // ControlType is a plain long passed through unchanged. Only the context id needs
         // unwrapping.
         MILRaw.MfuncControl(ContextFuncId.id, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MfuncControl");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncControl </para>
      /// </summary>
      public static void MfuncControl(MIL_ID ContextFuncId, long ControlType, long ControlValue)
      {
         // This is the long overload. An integer literal such as 5 binds here rather than to the
         // double overload, because int-to-long is the better conversion than int-to-double. Write
         // 5.0 to reach the double version.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncControl(ContextFuncId.id, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MfuncControl");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncErrorReport </para>
      /// </summary>
      public static MIL_INT MfuncErrorReport(MIL_ID ContextFuncId, MIL_INT ErrorCode, 
string ErrorMessage, string ErrorSubMessage1, string ErrorSubMessage2, string ErrorSubMessage3)
      {
         // None of the MfuncErrorReport overloads call RegisterMILCall or CheckForMILError, so the
         // raw return value is handed back directly without passing through MILExceptionHandler.
         MIL_INT retvalMfuncErrorReport;
         // The five overloads differ only in how many trailing message slots are IntPtr instead of
         // string. Here all four message arguments are strings.
         retvalMfuncErrorReport = MILRaw.MfuncErrorReport(ContextFuncId.id, ErrorCode.value, 
ErrorMessage, ErrorSubMessage1, ErrorSubMessage2, ErrorSubMessage3);

         return retvalMfuncErrorReport;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncErrorReport </para>
      /// </summary>
      public static MIL_INT MfuncErrorReport(MIL_ID ContextFuncId, MIL_INT ErrorCode, 
string ErrorMessage, string ErrorSubMessage1, string ErrorSubMessage2, IntPtr ErrorSubMessage3)
      {
         // Only ErrorSubMessage3 is an IntPtr here. A null literal cannot convert to IntPtr, so
         // passing null as the last argument picks the all-string overload above instead of this
         // one.
         MIL_INT retvalMfuncErrorReport;
         retvalMfuncErrorReport = MILRaw.MfuncErrorReport(ContextFuncId.id, ErrorCode.value, 
ErrorMessage, ErrorSubMessage1, ErrorSubMessage2, ErrorSubMessage3);

         return retvalMfuncErrorReport;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncErrorReport </para>
      /// </summary>
      public static MIL_INT MfuncErrorReport(MIL_ID ContextFuncId, MIL_INT ErrorCode, 
string ErrorMessage, string ErrorSubMessage1, IntPtr ErrorSubMessage2, IntPtr ErrorSubMessage3)
      {
         // Here the last two sub-messages are IntPtr. For example, two strings followed by
         // IntPtr.Zero and IntPtr.Zero bind here, while a string in either of those last slots
         // moves the call to an overload with fewer IntPtr parameters.
         MIL_INT retvalMfuncErrorReport;
         retvalMfuncErrorReport = MILRaw.MfuncErrorReport(ContextFuncId.id, ErrorCode.value, 
ErrorMessage, ErrorSubMessage1, ErrorSubMessage2, ErrorSubMessage3);

         return retvalMfuncErrorReport;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncErrorReport </para>
      /// </summary>
      public static MIL_INT MfuncErrorReport(MIL_ID ContextFuncId, MIL_INT ErrorCode, 
string ErrorMessage, IntPtr ErrorSubMessage1, IntPtr ErrorSubMessage2, IntPtr ErrorSubMessage3)
      {
         // Here only ErrorMessage stays a string and all three sub-messages are IntPtr. Each
         // overload converts one more trailing slot, counting back from ErrorSubMessage3.
         MIL_INT retvalMfuncErrorReport;
         retvalMfuncErrorReport = MILRaw.MfuncErrorReport(ContextFuncId.id, ErrorCode.value, 
ErrorMessage, ErrorSubMessage1, ErrorSubMessage2, ErrorSubMessage3);

         return retvalMfuncErrorReport;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncErrorReport </para>
      /// </summary>
      public static MIL_INT MfuncErrorReport(MIL_ID ContextFuncId, MIL_INT ErrorCode, 
IntPtr ErrorMessage, IntPtr ErrorSubMessage1, IntPtr ErrorSubMessage2, IntPtr ErrorSubMessage3)
      {
         // Every message slot is an IntPtr here, so no string marshalling happens for any of the
         // four message arguments.
         MIL_INT retvalMfuncErrorReport;
         retvalMfuncErrorReport = MILRaw.MfuncErrorReport(ContextFuncId.id, ErrorCode.value, ErrorMessage, 
ErrorSubMessage1, ErrorSubMessage2, ErrorSubMessage3);

         return retvalMfuncErrorReport;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncFree </para>
      /// </summary>
      public static void MfuncFree(MIL_ID ContextFuncId)
      {
			// The id leaves MILAllocationVerifier before the raw free is even attempted, so it is
			// already removed whatever MfuncFree or the following error check then reports.
			MILAllocationVerifier.Remove(ContextFuncId);
			MILExceptionHandler.RegisterMILCall();
         // Only the context id is freed here. MfuncFreeId below takes a second id and does not
         // touch MILAllocationVerifier.
         MILRaw.MfuncFree(ContextFuncId.id);
         MILExceptionHandler.CheckForMILError("MfuncFree");
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncFreeId </para>
      /// </summary>
      public static void MfuncFreeId(MIL_ID ContextFuncId, MIL_ID UserObjectFuncId)
      {
         // Unlike MfuncFree, this wrapper does not call MILAllocationVerifier.Remove for either
         // id. Any bookkeeping for UserObjectFuncId has to happen elsewhere.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncFreeId(ContextFuncId.id, UserObjectFuncId.id);
         MILExceptionHandler.CheckForMILError("MfuncFreeId");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncInquire </para>
      /// </summary>
      public static MIL_INT MfuncInquire(MIL_ID MilObjectId, long InquireType, IntPtr UserVarPtr)
      {
         // UserVarPtr is a raw pointer passed unchanged, so the caller owns that memory and must
         // keep it valid and large enough for the InquireType requested.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncInquire;
         retvalMfuncInquire = MILRaw.MfuncInquire(MilObjectId.id, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MfuncInquire");

         return retvalMfuncInquire;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncInquire </para>
      /// </summary>
      public static MIL_INT MfuncInquire(MIL_ID MilObjectId, long InquireType, ref long UserVarPtr)
      {
         // With ref long, the raw call writes straight into the caller's variable. After the call,
         // the variable holds the inquired value, and the same value may also come back as the
         // return value.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncInquire;
         retvalMfuncInquire = MILRaw.MfuncInquire(MilObjectId.id, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MfuncInquire");

         return retvalMfuncInquire;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncInquire </para>
      /// </summary>
      public static MIL_INT MfuncInquire(MIL_ID MilObjectId, long InquireType, ref MIL_INT UserVarPtr)
      {
         // Passing ref UserVarPtr.value gives MILRaw a reference to the caller's own MIL_INT
         // field, so the result lands in the caller's variable with no copy-back step.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncInquire;
         retvalMfuncInquire = MILRaw.MfuncInquire(MilObjectId.id, InquireType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("MfuncInquire");

         return retvalMfuncInquire;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncInquire </para>
      /// </summary>
      public static MIL_INT MfuncInquire(MIL_ID MilObjectId, long InquireType, ref IntPtr UserVarPtr)
      {
         // This is the ref IntPtr overload for inquiries that produce a pointer-sized value. The
         // caller's IntPtr variable receives the result.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncInquire;
         retvalMfuncInquire = MILRaw.MfuncInquire(MilObjectId.id, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MfuncInquire");

         return retvalMfuncInquire;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncInquire </para>
      /// </summary>
      public static MIL_INT MfuncInquire(MIL_ID MilObjectId, long InquireType)
      {
         // This overload has no output argument and is for callers that only need the return
         // value.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncInquire;
         // IntPtr.Zero fills the output slot, so the MIL_INT return value is the only result the
         // caller gets.
         retvalMfuncInquire = MILRaw.MfuncInquire(MilObjectId.id, InquireType, IntPtr.Zero);
         MILExceptionHandler.CheckForMILError("MfuncInquire");

         return retvalMfuncInquire;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParam </para>
      /// </summary>
      public static void MfuncParam(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
IntPtr ParamValuePtr, MIL_UINT ParamType, MIL_INT NumOfItems, long MilObjectType, MIL_INT Attribute)
      {
         // This is the general form: the value arrives as an untyped IntPtr, and ParamType,
         // NumOfItems and MilObjectType describe it. The typed MfuncParam wrappers below each fix
         // one of these descriptions.
         MILExceptionHandler.RegisterMILCall();
         // ParamType is a MIL_UINT and goes in as its value field. MilObjectType is already a long
         // and passes unchanged.
         MILRaw.MfuncParam(ContextFuncId.id, ParamIndex.value, ParamValuePtr, ParamType.value, 
NumOfItems.value, MilObjectType, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParam");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamArrayMilDouble </para>
      /// </summary>
      public static void MfuncParamArrayMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref double ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // Only a single ref double crosses to MILRaw along with NumOfItems. To describe several
         // items, the caller can only hand over a reference to one element, for example ref
         // values[0] with NumOfItems set to values.Length.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamArrayMilDouble(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamArrayMilDouble");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamArrayMilId </para>
      /// </summary>
      public static void MfuncParamArrayMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref MIL_ID ParamValuePtr, MIL_INT NumOfItems, long MilObjectType, MIL_INT Attribute)
      {
         // Passing ref ParamValuePtr.id exposes the caller's MIL_ID id field itself, so the raw
         // side works on the caller's storage rather than a copy. Like the single-id form, this
         // takes MilObjectType.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamArrayMilId(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.id, 
NumOfItems.value, MilObjectType, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamArrayMilId");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamArrayMilInt </para>
      /// </summary>
      public static void MfuncParamArrayMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref MIL_INT ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This takes MIL_INT items, passed as a reference to the first element's value field.
         // NumOfItems is not compared with any array length here.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamArrayMilInt(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamArrayMilInt");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamArrayMilInt32 </para>
      /// </summary>
      public static void MfuncParamArrayMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref int ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the 32-bit form, taking ref int. Choosing between this, the 64-bit form and the
         // MIL_INT form is done by method name, not by overload resolution.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamArrayMilInt32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamArrayMilInt32");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamArrayMilInt64 </para>
      /// </summary>
      public static void MfuncParamArrayMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref long ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the 64-bit form, taking ref long. Each of these element-typed wrappers forwards
         // to its own MILRaw entry point, so the element width must match the name used.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamArrayMilInt64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamArrayMilInt64");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamArrayMilUint </para>
      /// </summary>
      public static void MfuncParamArrayMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref MIL_UINT ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // MIL_UINT items go in as a reference to the value field, mirroring the MIL_INT form
         // above.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamArrayMilUint(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamArrayMilUint");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamArrayMilUint32 </para>
      /// </summary>
      public static void MfuncParamArrayMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref uint ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // The unsigned 32-bit form takes a ref uint and otherwise matches
         // MfuncParamArrayMilInt32.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamArrayMilUint32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamArrayMilUint32");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamArrayMilUint64 </para>
      /// </summary>
      public static void MfuncParamArrayMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref ulong ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // The unsigned 64-bit form takes a ref ulong, with the same register, call and check
         // sequence as its neighbours.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamArrayMilUint64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamArrayMilUint64");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamConstArrayMilDouble </para>
      /// </summary>
      public static void MfuncParamConstArrayMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref double ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // The Const array family takes the same ref arguments as the non-Const family above. The
         // only difference at this level is the MILRaw entry point called.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamConstArrayMilDouble(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilDouble");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamConstArrayMilId </para>
      /// </summary>
      public static void MfuncParamConstArrayMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref MIL_ID ParamValuePtr, MIL_INT NumOfItems, long MilObjectType, MIL_INT Attribute)
      {
         // As with MfuncParamArrayMilId, the caller's id field is passed by reference and
         // MilObjectType travels alongside it.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamConstArrayMilId(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.id, 
NumOfItems.value, MilObjectType, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilId");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamConstArrayMilInt </para>
      /// </summary>
      public static void MfuncParamConstArrayMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref MIL_INT ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the Const MIL_INT form. It unwraps the value field by reference, exactly like
         // the non-Const MIL_INT form.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamConstArrayMilInt(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilInt");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamConstArrayMilInt32 </para>
      /// </summary>
      public static void MfuncParamConstArrayMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref int ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the Const 32-bit signed form, with the same ref int convention as
         // MfuncParamArrayMilInt32.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamConstArrayMilInt32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilInt32");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamConstArrayMilInt64 </para>
      /// </summary>
      public static void MfuncParamConstArrayMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref long ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the Const 64-bit signed form, taking ref long.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamConstArrayMilInt64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilInt64");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamConstArrayMilUint </para>
      /// </summary>
      public static void MfuncParamConstArrayMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref MIL_UINT ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the Const MIL_UINT form, taking a reference to the caller's value field.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamConstArrayMilUint(ContextFuncId.id, ParamIndex.value, 
ref ParamValuePtr.value, NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilUint");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamConstArrayMilUint32 </para>
      /// </summary>
      public static void MfuncParamConstArrayMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref uint ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the Const unsigned 32-bit form, taking ref uint.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamConstArrayMilUint32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilUint32");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamConstArrayMilUint64 </para>
      /// </summary>
      public static void MfuncParamConstArrayMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref ulong ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the Const unsigned 64-bit form, taking ref ulong.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamConstArrayMilUint64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilUint64");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamConstDataPointer </para>
      /// </summary>
      public static void MfuncParamConstDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
IntPtr ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // The data arrives as a raw IntPtr with a count and attribute. The wrapper neither
         // allocates nor frees that memory.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamConstDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamConstDataPointer");


      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamConstMilText </para>
      /// </summary>
      public static void MfuncParamConstMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
string ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This takes text as a C# string, and string marshalling is left to the MILRaw
         // declaration.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamConstMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamConstMilText");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamDataPointer </para>
      /// </summary>
      public static void MfuncParamDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
IntPtr ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the IntPtr overload of MfuncParamDataPointer. The four array overloads below
         // call the same raw name, and C# chooses among them by the static type of ParamValuePtr.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamDataPointer");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamDataPointer </para>
      /// </summary>
      public static void MfuncParamDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
byte[] ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // A byte[] argument binds here. NumOfItems is forwarded separately and is not checked
         // against the array's Length, so the caller must keep the two consistent.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamDataPointer");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamDataPointer </para>
      /// </summary>
      public static void MfuncParamDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
int[] ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // An int[] argument binds here. The wrapper passes the array reference to MILRaw and does
         // no copying.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamDataPointer");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamDataPointer </para>
      /// </summary>
      public static void MfuncParamDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
long[] ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // A long[] argument binds here, with the same count rule as the other array overloads.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamDataPointer");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamDataPointer </para>
      /// </summary>
      public static void MfuncParamDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
IntPtr[] ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // An IntPtr[] argument binds here, for a set of pointer-sized values. Each element is
         // forwarded as given.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamDataPointer");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamFilename </para>
      /// </summary>
      public static void MfuncParamFilename(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
string ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // A file name goes in as a string, using the same five-argument shape as the MilText
         // wrappers.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamFilename(ContextFuncId.id, ParamIndex.value, ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamFilename");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamMilDouble </para>
      /// </summary>
      public static void MfuncParamMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, double ParamValue)
      {
         // This single double value has no count or attribute, unlike the array forms.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamMilDouble(ContextFuncId.id, ParamIndex.value, ParamValue);
         MILExceptionHandler.CheckForMILError("MfuncParamMilDouble");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamMilId </para>
      /// </summary>
      public static void MfuncParamMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, MIL_ID ParamValue, 
long MilObjectType, MIL_INT Attribute)
      {
         // A single MIL_ID is unwrapped to its id field and sent with MilObjectType and Attribute.
         // It is passed by value, so the caller's MIL_ID is not changed.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamMilId(ContextFuncId.id, ParamIndex.value, ParamValue.id, MilObjectType, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamMilId");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamMilInt </para>
      /// </summary>
      public static void MfuncParamMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, MIL_INT ParamValue)
      {
         // ParamValue is a MIL_INT passed as its value field. The scalar wrappers are picked by
         // name, not by overload.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamMilInt(ContextFuncId.id, ParamIndex.value, ParamValue.value);
         MILExceptionHandler.CheckForMILError("MfuncParamMilInt");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamMilInt32 </para>
      /// </summary>
      public static void MfuncParamMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, int ParamValue)
      {
         // This takes a C# int. Passing an int to MfuncParamMilInt64 instead would compile through
         // implicit widening and reach a different raw entry point, so the name chosen matters.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamMilInt32(ContextFuncId.id, ParamIndex.value, ParamValue);
         MILExceptionHandler.CheckForMILError("MfuncParamMilInt32");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamMilInt64 </para>
      /// </summary>
      public static void MfuncParamMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, long ParamValue)
      {
         // This takes a long, passed unchanged to the 64-bit raw entry point.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamMilInt64(ContextFuncId.id, ParamIndex.value, ParamValue);
         MILExceptionHandler.CheckForMILError("MfuncParamMilInt64");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamMilText </para>
      /// </summary>
      public static void MfuncParamMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
string ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the string overload of MfuncParamMilText. NumOfItems and Attribute travel with
         // the text unchanged.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamMilText");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamMilText </para>
      /// </summary>
      public static void MfuncParamMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
char[] ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
      {
         // This is the char[] overload of the same raw name. A char[] argument binds here, while a
         // string binds to the overload above.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr, 
NumOfItems.value, Attribute.value);
         MILExceptionHandler.CheckForMILError("MfuncParamMilText");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamMilUint </para>
      /// </summary>
      public static void MfuncParamMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, MIL_UINT ParamValue)
      {
         // MIL_UINT is unwrapped to its value field, mirroring MfuncParamMilInt.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamMilUint(ContextFuncId.id, ParamIndex.value, ParamValue.value);
         MILExceptionHandler.CheckForMILError("MfuncParamMilUint");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamMilUint32 </para>
      /// </summary>
      public static void MfuncParamMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, uint ParamValue)
      {
         // This takes a uint, passed straight through to the unsigned 32-bit raw entry point.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamMilUint32(ContextFuncId.id, ParamIndex.value, ParamValue);
         MILExceptionHandler.CheckForMILError("MfuncParamMilUint32");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamMilUint64 </para>
      /// </summary>
      public static void MfuncParamMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ulong ParamValue)
      {
         // This takes a ulong, passed straight through to the unsigned 64-bit raw entry point.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamMilUint64(ContextFuncId.id, ParamIndex.value, ParamValue);
         MILExceptionHandler.CheckForMILError("MfuncParamMilUint64");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamCheck </para>
      /// </summary>
      public static MIL_INT MfuncParamCheck(MIL_ID ContextFuncId)
      {
         // Only the context id goes in, and the MIL_INT result is returned once CheckForMILError
         // has run.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT retvalMfuncParamCheck;
         retvalMfuncParamCheck = MILRaw.MfuncParamCheck(ContextFuncId.id);
         MILExceptionHandler.CheckForMILError("MfuncParamCheck");

         return retvalMfuncParamCheck;
      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref IntPtr ParamValuePtr)
      {
         // The MfuncParamValue overloads all forward to one raw name. Because ref arguments need
         // an exact type match, the caller's variable type alone picks the overload, for example a
         // short variable selects the ref short version.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref MIL_ID ParamValuePtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Passing ref ParamValuePtr.id lets the raw call write directly into the caller's MIL_ID
         // id field.
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.id);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_INT ParamValuePtr)
      {
         // This writes into the caller's MIL_INT value field through the reference, just as the
         // MIL_ID overload does with id.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
 
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref double ParamValuePtr)
      {
         // This is the ref double overload. A float variable cannot bind here, because ref allows
         // no widening, so floats go to the next overload.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, 
ref float ParamValuePtr)
      {
         // This is the ref float overload, kept separate from the double overload because ref
         // float and ref double are distinct exact types.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref byte ParamValuePtr)
      {
         // The byte and sbyte overloads are distinct: a byte variable binds only here, and an
         // sbyte only to the next overload.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref sbyte ParamValuePtr)
      {
         // This is the ref sbyte overload and is the signed partner of the byte overload.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref short ParamValuePtr)
      {
         // This is the ref short overload. A ushort variable will not bind here and goes to the
         // next overload.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref ushort ParamValuePtr)
      {
         // This is the ref ushort overload, the unsigned partner of the short overload.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref char ParamValuePtr)
      {
         // This is the ref char overload. A char variable binds here and not to ushort, even
         // though both are 16-bit, because ref requires the exact type.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref long ParamValuePtr)
      {
         // This is the ref long overload, separate from the MIL_INT overload above, which writes
         // through the value field instead.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref ulong ParamValuePtr)
      {
         // This is the ref ulong overload, taking the caller's unsigned 64-bit variable by
         // reference.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
      // ======================================================================================
      /// <summary>
      ///    <para> MfuncParamValue </para>
      /// </summary>
      public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref int ParamValuePtr)
      {
         // This is the ref int overload, the last of the set, and it follows the same register,
         // call and check sequence.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
         MILExceptionHandler.CheckForMILError("MfuncParamValue");

      }
	}
}
