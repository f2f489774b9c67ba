/*
 * Wraps native MIL entry points for the agm, app and bead function families as static members of
 * the partial MIL class, forwarding each call to the matching MILRaw function. Each wrapper calls
 * MILExceptionHandler.RegisterMILCall before the raw function and
 * MILExceptionHandler.CheckForMILError after it, passing its own name, and returns the raw result
 * only once that check returns. MIL_ID and MIL_INT arguments are unwrapped to their id and value
 * fields. Ref parameters pass those fields by reference, so native output lands in the caller's
 * variable. Bead allocations and restored agm contexts are recorded in MILAllocationVerifier,
 * MbeadFree removes them, and MappFree checks the verifier before it frees the application.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable 649
#pragma warning restore 1591

namespace Matrox.TordeTra
   {
   public partial class MIL
      {

      /*****************************************************************************/
      /* MagmStream() */
      public static void MagmStream(Int64 MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextAgmIdPtr, ref MIL_INT SizeByteVarPtr)
            {
            // Takes MemPtrOrFileName as an Int64 and passes it unchanged. The native call writes
            // straight into ContextAgmIdPtr.id and SizeByteVarPtr.value, so both outputs reach the
            // caller's variables.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MagmStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextAgmIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MagmStream");
            // Only M_RESTORE registers the ID written back into ContextAgmIdPtr with
            // MILAllocationVerifier, and every other operation leaves the verifier untouched. The
            // registration comes after CheckForMILError, so it is reached only once that check
            // returns.
            if(Operation == MIL.M_RESTORE) MILAllocationVerifier.Add(ContextAgmIdPtr);
            }

      /// <summary>
      /// Same as the ref MIL_INT overload, except that the size destination is a raw IntPtr passed
      /// through unchanged instead of a managed variable.
      /// </summary>
      public static void MagmStream(Int64 MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextAgmIdPtr, IntPtr SizeByteVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MagmStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextAgmIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MagmStream");
            if(Operation == MIL.M_RESTORE) MILAllocationVerifier.Add(ContextAgmIdPtr);
            }


      /// <summary>
      /// Byte-array overloads hand the array to MILRaw in place of the Int64 value. The M_RESTORE
      /// bookkeeping is identical to the Int64 forms.
      /// </summary>
      public static void MagmStream(byte[] MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextAgmIdPtr, ref MIL_INT SizeByteVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MagmStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextAgmIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MagmStream");
            if(Operation == MIL.M_RESTORE) MILAllocationVerifier.Add(ContextAgmIdPtr);
            }

      public static void MagmStream(byte[] MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextAgmIdPtr, IntPtr SizeByteVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MagmStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextAgmIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MagmStream");
            if(Operation == MIL.M_RESTORE) MILAllocationVerifier.Add(ContextAgmIdPtr);
            }

      /*****************************************************************************/
      /* MagmTrain() */
      public static void MagmTrain(MIL_ID TrainContextId, ref MIL_ID ImageArrayPtr, MIL_INT NumImages, MIL_ID TrainResultId, Int64 ControlFlag)
            {
            // Passes the address of the single ImageArrayPtr.id field, with NumImages.value
            // travelling alongside it unchanged.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MagmTrain(TrainContextId.id, ref ImageArrayPtr.id, NumImages.value, TrainResultId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MagmTrain");
            }
      public static void MagmTrain(MIL_ID TrainContextId, MIL_ID[] ImageArrayPtr, MIL_INT NumImages, MIL_ID TrainResultId, Int64 ControlFlag)
            {
            // The converter is built from the MIL_ID array before the call, and the native
            // function receives its IntArray rather than the MIL_ID[] itself.
            MIL_IDArrayToIntArrayConverter imageArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(ImageArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MagmTrain(TrainContextId.id, imageArrayPtrConverter.IntArray, NumImages.value, TrainResultId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MagmTrain");
            // CopyBack is called only after CheckForMILError returns, so whatever it does with
            // IntArray and the caller's array happens after the error check.
            imageArrayPtrConverter.CopyBack();
            }

      /*****************************************************************************/
      /* MappAlloc() */
      public static MIL_ID MappAlloc(string ServerDescription, Int64 InitFlag, ref MIL_ID ContextAppIdPtr)
            {
            // The native call can write into ContextAppIdPtr.id and also returns an ID, which is
            // cast to MIL_ID. Unlike the bead allocators, this result is not added to
            // MILAllocationVerifier.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MappAlloc(ServerDescription, InitFlag, ref ContextAppIdPtr.id);
            MILExceptionHandler.CheckForMILError("MappAlloc");
            return ReturnValue;
            }

      /// <summary>
      /// Accepts the server description as a raw IntPtr passed through unchanged instead of a
      /// managed string.
      /// </summary>
      public static MIL_ID MappAlloc(IntPtr ServerDescription, Int64 InitFlag, ref MIL_ID ContextAppIdPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MappAlloc(ServerDescription, InitFlag, ref ContextAppIdPtr.id);
            MILExceptionHandler.CheckForMILError("MappAlloc");
            return ReturnValue;
            }

      /// <summary>
      /// The IntPtr ContextAppIdPtr forms have no managed write-back, so the caller gets the ID
      /// from the return value or from its own buffer.
      /// </summary>
      public static MIL_ID MappAlloc(string ServerDescription, Int64 InitFlag, IntPtr ContextAppIdPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MappAlloc(ServerDescription, InitFlag, ContextAppIdPtr);
            MILExceptionHandler.CheckForMILError("MappAlloc");
            return ReturnValue;
            }

      public static MIL_ID MappAlloc(IntPtr ServerDescription, Int64 InitFlag, IntPtr ContextAppIdPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MappAlloc(ServerDescription, InitFlag, ContextAppIdPtr);
            MILExceptionHandler.CheckForMILError("MappAlloc");
            return ReturnValue;
            }

      /*****************************************************************************/
      /* MappCloseConnection() */
      public static void MappCloseConnection(MIL_ID RemoteContextAppId)
            {
            // No verifier bookkeeping happens here, which matches MappOpenConnection, since that
            // method registers nothing either.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MappCloseConnection(RemoteContextAppId.id);
            MILExceptionHandler.CheckForMILError("MappCloseConnection");
            }

      /*****************************************************************************/
      /* MappControl() */
      public static void MappControl(MIL_ID ContextAppId, Int64 ControlType, string ControlValue)
            {
            // The string control value goes to MILRaw as is, and its marshalling is left to the
            // MILRaw declaration.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MappControl(ContextAppId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MappControl");
            }

      /*****************************************************************/
      /* MappControlMp() */
      public static void MappControlMp(MIL_ID ContextAppId, Int64 ControlType, Int64 TypeFlag, Int64 TypeValue, UInt64[] ValuePtr)
            {
            // The UInt64[] form passes the managed array itself. The IntPtr form below passes an
            // unmanaged address instead.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MappControlMp(ContextAppId.id, ControlType, TypeFlag, TypeValue, ValuePtr);
            MILExceptionHandler.CheckForMILError("MappControlMp");
            }

      public static void MappControlMp(MIL_ID ContextAppId, Int64 ControlType, Int64 TypeFlag, Int64 TypeValue, IntPtr ValuePtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MappControlMp(ContextAppId.id, ControlType, TypeFlag, TypeValue, ValuePtr);
            MILExceptionHandler.CheckForMILError("MappControlMp");
            }

      /****************************************************************************/
      /* MappFileOperation() */
      public static void MappFileOperation(MIL_ID Comp1ContextAppId, string Comp1FileName, MIL_ID Comp2ContextAppId, IntPtr Comp2FileName, Int64 Operation, Int64 OperationFlag, ref Int64 OperationDataPtr)
            {
            // The overloads differ in how the second file name and the operation data travel. An
            // IntPtr second name is paired with data through ref Int64 or ref MIL_INT. Otherwise
            // the data is a raw IntPtr, with the second name given as either a string or an
            // IntPtr.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MappFileOperation(Comp1ContextAppId.id, Comp1FileName, Comp2ContextAppId.id, Comp2FileName, Operation, OperationFlag, ref OperationDataPtr);
            MILExceptionHandler.CheckForMILError("MappFileOperation");
            }

      public static void MappFileOperation(MIL_ID Comp1ContextAppId, string Comp1FileName, MIL_ID Comp2ContextAppId, IntPtr Comp2FileName, Int64 Operation, Int64 OperationFlag, ref MIL_INT OperationDataPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // OperationDataPtr.value is passed by reference, so anything the native call writes
            // appears in the caller's MIL_INT.
            MILRaw.MappFileOperation(Comp1ContextAppId.id, Comp1FileName, Comp2ContextAppId.id, Comp2FileName, Operation, OperationFlag, ref OperationDataPtr.value);
            MILExceptionHandler.CheckForMILError("MappFileOperation");
            }

      public static void MappFileOperation(MIL_ID Comp1ContextAppId, string Comp1FileName, MIL_ID Comp2ContextAppId, string Comp2FileName, Int64 Operation, Int64 OperationFlag, IntPtr OperationDataPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MappFileOperation(Comp1ContextAppId.id, Comp1FileName, Comp2ContextAppId.id, Comp2FileName, Operation, OperationFlag, OperationDataPtr);
            MILExceptionHandler.CheckForMILError("MappFileOperation");
            }

      public static void MappFileOperation(MIL_ID Comp1ContextAppId, string Comp1FileName, MIL_ID Comp2ContextAppId, IntPtr Comp2FileName, Int64 Operation, Int64 OperationFlag, IntPtr OperationDataPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MappFileOperation(Comp1ContextAppId.id, Comp1FileName, Comp2ContextAppId.id, Comp2FileName, Operation, OperationFlag, OperationDataPtr);
            MILExceptionHandler.CheckForMILError("MappFileOperation");
            }

      /***************************************************************************/
      /* MappFree() */
      public static void MappFree(MIL_ID ContextAppId)
            {
            // The order matters here. VerifyAllMILResourcesAllFreed runs before the application is
            // freed, so IDs still registered by the bead allocators or by agm restores are checked
            // while the application still exists.
            MILExceptionHandler.RegisterMILCall();
            MILAllocationVerifier.VerifyAllMILResourcesAllFreed();
            MILRaw.MappFree(ContextAppId.id);
            MILExceptionHandler.CheckForMILError("MappFree");
            // After the free, the raw MappInquire is called directly with M_DEFAULT, inquire type
            // 15021L and no output pointer, and UnManage is called only when it returns 0. This
            // raw call bypasses both RegisterMILCall and CheckForMILError.
            if ((MILRaw.MappInquire(MIL.M_DEFAULT, 15021L, IntPtr.Zero) == 0))
            {
                MILExceptionHandler.UnManage();
            }
            }

      /****************************************************************************/
      /* MappGetError() */
      public static MIL_INT MappGetError(MIL_ID ContextAppId, Int64 ErrorType, ref Int64 ErrorPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // Returns the native result cast to MIL_INT, while the native side can also write into
            // ErrorPtr through the ref.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetError(ContextAppId.id, ErrorType, ref ErrorPtr);
            MILExceptionHandler.CheckForMILError("MappGetError");
            return ReturnValue;
            }

      public static MIL_INT MappGetError(MIL_ID ContextAppId, Int64 ErrorType, ref MIL_INT ErrorPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetError(ContextAppId.id, ErrorType, ref ErrorPtr.value);
            MILExceptionHandler.CheckForMILError("MappGetError");
            return ReturnValue;
            }

      /// <summary>
      /// The IntPtr form passes the destination address through unchanged.
      /// </summary>
      public static MIL_INT MappGetError(MIL_ID ContextAppId, Int64 ErrorType, IntPtr ErrorPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetError(ContextAppId.id, ErrorType, ErrorPtr);
            MILExceptionHandler.CheckForMILError("MappGetError");
            return ReturnValue;
            }

      /***************************************************************************/
      /* MappGetHookInfo() */
      public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, MIL_ID EventId, Int64 InfoType, ref Double UserVarPtr)
            {
            // Seven overloads differ only in the managed type of UserVarPtr. The overload chosen
            // fixes the type and size of the storage whose address reaches the native call.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id, EventId.id, InfoType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
            }

      public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, MIL_ID EventId, Int64 InfoType, ref int UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id, EventId.id, InfoType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
            }

      public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, MIL_ID EventId, Int64 InfoType, IntPtr UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id, EventId.id, InfoType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
            }

      public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, MIL_ID EventId, Int64 InfoType, ref Int64 UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id, EventId.id, InfoType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
            }

      public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, MIL_ID EventId, Int64 InfoType, ref MIL_ID UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // The MIL_ID and MIL_INT variants pass the address of the wrapped id or value field,
            // so the output is written into the caller's struct field.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id, EventId.id, InfoType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
            }

      public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, MIL_ID EventId, Int64 InfoType, ref MIL_INT UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id, EventId.id, InfoType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
            }

      public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, MIL_ID EventId, Int64 InfoType, ref IntPtr UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // This differs from the IntPtr overload above. Here the address of the caller's IntPtr
            // variable is passed, whereas the plain IntPtr overload passes the pointer value
            // itself.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id, EventId.id, InfoType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
            }

      /************************************************************************/
      /* MappHookFunction() */
      public static void MappHookFunction(MIL_ID ContextAppId, MIL_INT HookType, MIL_APP_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // In the delegate overload, HookHandlerPtr is handed to MILRaw as a
            // MIL_APP_HOOK_FUNCTION_PTR, together with UserDataPtr and the unwrapped
            // HookType.value.
            MILRaw.MappHookFunction(ContextAppId.id, HookType.value, HookHandlerPtr, UserDataPtr);
            MILExceptionHandler.CheckForMILError("MappHookFunction");
            }

      public static void MappHookFunction(MIL_ID ContextAppId, MIL_INT HookType, IntPtr HookHandlerPtr, IntPtr UserDataPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // This overload passes an existing function pointer as an IntPtr instead of a
            // delegate.
            MILRaw.MappHookFunction(ContextAppId.id, HookType.value, HookHandlerPtr, UserDataPtr);
            MILExceptionHandler.CheckForMILError("MappHookFunction");
            }


      /***************************************************************************/
      /* MappInquire() */
      public static MIL_INT MappInquire(MIL_ID ContextAppId, Int64 InquireType, ref Double UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // As with MappGetHookInfo, the overload decides the storage type the native call
            // writes to. The MIL_INT return value is separate from that output.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappInquire");
            return ReturnValue;
            }

      public static MIL_INT MappInquire(MIL_ID ContextAppId, Int64 InquireType, ref Int64 UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappInquire");
            return ReturnValue;
            }

      public static MIL_INT MappInquire(MIL_ID ContextAppId, Int64 InquireType, ref MIL_ID UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MappInquire");
            return ReturnValue;
            }

      public static MIL_INT MappInquire(MIL_ID ContextAppId, Int64 InquireType, ref MIL_INT UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MappInquire");
            return ReturnValue;
            }

      public static MIL_INT MappInquire(MIL_ID ContextAppId, Int64 InquireType)
            {
            MILExceptionHandler.RegisterMILCall();
            // This no-output form passes IntPtr.Zero as the destination and returns only the
            // native result, the same shape MappFree uses on the raw function.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id, InquireType, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MappInquire");
            return ReturnValue;
            }

      public static MIL_INT MappInquire(MIL_ID ContextAppId, Int64 InquireType, IntPtr UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappInquire");
            return ReturnValue;
            }

      /***************************************************************************/
      /* MappInquireConnection() */
      public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, Int64 InquireType, Int64 ControlFlag, Int64 ExtraFlag, ref Int64 UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // A numeric ControlFlag is forwarded as is. The string overloads below put a pinned
            // string's address into this same Int64 slot.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id, InquireType, ControlFlag, ExtraFlag, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            return ReturnValue;
            }

      public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, Int64 InquireType, string ControlFlag, Int64 ExtraFlag, ref Int64 UserVarPtr)
            {
            // Allocate space for the string
            GCHandle ControlFlagHandle = GCHandle.Alloc(ControlFlag, GCHandleType.Pinned);
            // Declared outside the try block so the value can still be returned after the finally
            // block has released the pin.
            MIL_INT ReturnValue;
            try
               {
               // Pinning stops the garbage collector from moving the string while the native call
               // runs. AddrOfPinnedObject gives its address, which ToInt64 converts to fit the
               // Int64 ControlFlag parameter of the raw call.
               MILExceptionHandler.RegisterMILCall();
               ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id, InquireType, ControlFlagHandle.AddrOfPinnedObject().ToInt64(), ExtraFlag, ref UserVarPtr);
               }
            finally
               {
               // Free allocated memory
               ControlFlagHandle.Free();
               }
            // The pin is released in finally before the error check, so the handle is freed
            // whether the raw call completes or throws. CheckForMILError then runs outside the
            // try.
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            return ReturnValue;
            }

      public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, Int64 InquireType, Int64 ControlFlag, Int64 ExtraFlag, ref MIL_ID UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // Uses the same numeric flag path as the Int64 output overload, with the output
            // written into UserVarPtr.id.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id, InquireType, ControlFlag, ExtraFlag, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            return ReturnValue;
            }

      public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, Int64 InquireType, string ControlFlag, Int64 ExtraFlag, ref MIL_ID UserVarPtr)
            {
            // Allocate space for the string
            GCHandle ControlFlagHandle = GCHandle.Alloc(ControlFlag, GCHandleType.Pinned);
            MIL_INT ReturnValue;
            try
               {
               MILExceptionHandler.RegisterMILCall();
               // Uses the same pin-and-release sequence as the Int64 string overload, with the
               // output going into UserVarPtr.id instead.
               ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id, InquireType, ControlFlagHandle.AddrOfPinnedObject().ToInt64(), ExtraFlag, ref UserVarPtr.id);
               }
            finally
               {
               // Free allocated memory
               ControlFlagHandle.Free();
               }
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            return ReturnValue;
            }

      public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, Int64 InquireType, Int64 ControlFlag, Int64 ExtraFlag, MIL_ID[] UserVarPtr)
            {
            // The MIL_ID array goes through the converter, and the native call receives only its
            // IntArray. CopyBack is called only after CheckForMILError returns.
            MIL_IDArrayToIntArrayConverter userVarPtrConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id, InquireType, ControlFlag, ExtraFlag, userVarPtrConverter.IntArray);
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            userVarPtrConverter.CopyBack();
            return ReturnValue;
            }

      public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, Int64 InquireType, string ControlFlag, Int64 ExtraFlag, MIL_ID[] UserVarPtr)
            {
            // The converter is created before the string is pinned. Its CopyBack runs only after
            // both the unpin in finally and CheckForMILError.
            MIL_IDArrayToIntArrayConverter userVarPtrConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);

            // Allocate space for the string
            GCHandle ControlFlagHandle = GCHandle.Alloc(ControlFlag, GCHandleType.Pinned);
            MIL_INT ReturnValue;
            try
               {
               MILExceptionHandler.RegisterMILCall();
               ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id, InquireType, ControlFlagHandle.AddrOfPinnedObject().ToInt64(), ExtraFlag, userVarPtrConverter.IntArray);
               }
            finally
               {
               // Free allocated memory
               ControlFlagHandle.Free();
               }
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            userVarPtrConverter.CopyBack();
            return ReturnValue;
            }

      /*****************************************************************/
      /* MappInquireMp() */
      public static MIL_INT MappInquireMp(MIL_ID ContextAppId, Int64 InquireType, Int64 TypeFlag, Int64 TypeValue, ref Int64 UserVarPtr)
            {
            // The Mp variants add TypeFlag and TypeValue, which are passed through unchanged ahead
            // of the output destination.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireMp(ContextAppId.id, InquireType, TypeFlag, TypeValue, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappInquireMp");
            return ReturnValue;
            }

      public static MIL_INT MappInquireMp(MIL_ID ContextAppId, Int64 InquireType, Int64 TypeFlag, Int64 TypeValue, ref MIL_INT UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireMp(ContextAppId.id, InquireType, TypeFlag, TypeValue, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MappInquireMp");
            return ReturnValue;
            }

      /// <summary>
      /// The UInt64[] form passes the managed array itself, while the IntPtr form below passes an
      /// unmanaged address.
      /// </summary>
      public static MIL_INT MappInquireMp(MIL_ID ContextAppId, Int64 InquireType, Int64 TypeFlag, Int64 TypeValue, UInt64[] UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireMp(ContextAppId.id, InquireType, TypeFlag, TypeValue, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappInquireMp");
            return ReturnValue;
            }

      public static MIL_INT MappInquireMp(MIL_ID ContextAppId, Int64 InquireType, Int64 TypeFlag, Int64 TypeValue, IntPtr UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireMp(ContextAppId.id, InquireType, TypeFlag, TypeValue, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappInquireMp");
            return ReturnValue;
            }

      /****************************************************************************/
      /* MappOpenConnection() */
      public static void MappOpenConnection(string ConnectionDescriptor, Int64 InitFlag, Int64 ControlFlag, ref MIL_ID RemoteContextAppIdPtr)
            {
            // The remote context ID is written into RemoteContextAppIdPtr.id. Nothing is
            // registered with MILAllocationVerifier, and MappCloseConnection later takes the same
            // kind of ID.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MappOpenConnection(ConnectionDescriptor, InitFlag, ControlFlag, ref RemoteContextAppIdPtr.id);
            MILExceptionHandler.CheckForMILError("MappOpenConnection");
            }

      /***************************************************************************/
      /* MappTimer() */
      public static double MappTimer(MIL_ID ContextAppId, Int64 ControlType, ref Double TimePtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // Returns the native double without any cast, while the native side can also write
            // into TimePtr.
            double ReturnValue = MILRaw.MappTimer(ContextAppId.id, ControlType, ref TimePtr);
            MILExceptionHandler.CheckForMILError("MappTimer");
            return ReturnValue;
            }

      public static double MappTimer(MIL_ID ContextAppId, Int64 ControlType)
            {
            MILExceptionHandler.RegisterMILCall();
            // With IntPtr.Zero as the destination, only the returned double reaches the caller.
            double ReturnValue = MILRaw.MappTimer(ContextAppId.id, ControlType, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MappTimer");
            return ReturnValue;
            }

      public static double MappTimer(MIL_ID ContextAppId, Int64 ControlType, IntPtr TimePtr)
            {
            MILExceptionHandler.RegisterMILCall();
            double ReturnValue = MILRaw.MappTimer(ContextAppId.id, ControlType, TimePtr);
            MILExceptionHandler.CheckForMILError("MappTimer");
            return ReturnValue;
            }

      /**************************************************************************/
      /* MappTrace() */
      public static void MappTrace(MIL_ID ContextAppId, Int64 TraceType, Int64 TraceTag, Int64 TraceValue, string TraceString)
            {
            MILExceptionHandler.RegisterMILCall();
            // The trace string is either a managed string or a raw IntPtr, and both are forwarded
            // with TraceType, TraceTag and TraceValue unchanged.
            MILRaw.MappTrace(ContextAppId.id, TraceType, TraceTag, TraceValue, TraceString);
            MILExceptionHandler.CheckForMILError("MappTrace");
            }

      public static void MappTrace(MIL_ID ContextAppId, Int64 TraceType, Int64 TraceTag, Int64 TraceValue, IntPtr TraceString)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MappTrace(ContextAppId.id, TraceType, TraceTag, TraceValue, TraceString);
            MILExceptionHandler.CheckForMILError("MappTrace");
            }

      /***************************************************************/
      /* MbeadAlloc() */
      public static MIL_ID MbeadAlloc(MIL_ID SysId, Int64 Strategy, Int64 ControlFlag, ref MIL_ID ContextBeadIdPtr)
            {
            // Unlike MappAlloc, the returned bead context ID is registered with
            // MILAllocationVerifier after the error check. That lets MbeadFree's Remove and
            // MappFree's VerifyAllMILResourcesAllFreed see it.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MbeadAlloc(SysId.id, Strategy, ControlFlag, ref ContextBeadIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbeadAlloc");
            // The returned ID is what gets registered, not the ref output. With the IntPtr
            // overload below, the return value is the only ID the wrapper sees.
            MILAllocationVerifier.Add(ReturnValue);
            return ReturnValue;
            }

      public static MIL_ID MbeadAlloc(MIL_ID SysId, Int64 Strategy, Int64 ControlFlag, IntPtr ContextBeadIdPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MbeadAlloc(SysId.id, Strategy, ControlFlag, ContextBeadIdPtr);
            MILExceptionHandler.CheckForMILError("MbeadAlloc");
            MILAllocationVerifier.Add(ReturnValue);
            return ReturnValue;
            }

      /***************************************************************/
      /* MbeadAllocResult() */
      public static MIL_ID MbeadAllocResult(MIL_ID SysId, Int64 ControlFlag, ref MIL_ID ResultBeadIdPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // Result IDs are tracked the same way as context IDs, and MbeadFree removes either
            // kind.
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MbeadAllocResult(SysId.id, ControlFlag, ref ResultBeadIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbeadAllocResult");
            MILAllocationVerifier.Add(ReturnValue);
            return ReturnValue;
            }

      public static MIL_ID MbeadAllocResult(MIL_ID SysId, Int64 ControlFlag, IntPtr ResultBeadIdPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MbeadAllocResult(SysId.id, ControlFlag, ResultBeadIdPtr);
            MILExceptionHandler.CheckForMILError("MbeadAllocResult");
            MILAllocationVerifier.Add(ReturnValue);
            return ReturnValue;
            }

      /*********************************************************/
      /* MbeadControl() */
      public static void MbeadControl(MIL_ID ContextBeadId, MIL_INT LabelOrIndex, Int64 ControlType, Double ControlValue)
            {
            MILExceptionHandler.RegisterMILCall();
            // Two overloads send ControlValue either as a Double or as MIL_INT.value, so the
            // caller's argument type decides which raw overload receives it.
            MILRaw.MbeadControl(ContextBeadId.id, LabelOrIndex.value, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MbeadControl");
            }

      public static void MbeadControl(MIL_ID ContextBeadId, MIL_INT LabelOrIndex, Int64 ControlType, MIL_INT ControlValue)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbeadControl(ContextBeadId.id, LabelOrIndex.value, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("MbeadControl");
            }

      /**********************************************************/
      /* MbeadDraw() */
      public static void MbeadDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultBeadId, MIL_ID DstImageBufOrListGraId, Int64 DrawOperation, Int64 DrawOption, MIL_INT LabelOrIndex, MIL_INT Index, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            // All three IDs and both MIL_INT indexes are unwrapped to their raw fields, and the
            // remaining flags pass through unchanged.
            MILRaw.MbeadDraw(ContextGraId.id, ContextOrResultBeadId.id, DstImageBufOrListGraId.id, DrawOperation, DrawOption, LabelOrIndex.value, Index.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadDraw");
            }

      /*********************************************************/
      /* MbeadFree() */
      public static void MbeadFree(MIL_ID ContextOrResultBeadId)
            {
            // Removal from MILAllocationVerifier happens first, before RegisterMILCall and the
            // native free. The ID is therefore no longer tracked even if CheckForMILError then
            // reports an error.
            MILAllocationVerifier.Remove(ContextOrResultBeadId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbeadFree(ContextOrResultBeadId.id);
            MILExceptionHandler.CheckForMILError("MbeadFree");
            }

      /*********************************************************/
      /* MbeadGetNeighbors() */
      public static void MbeadGetNeighbors(MIL_ID ContextBeadId, MIL_INT LabelOrIndex, Double PositionX, Double PositionY, ref MIL_INT TemplateLabelPtr, ref MIL_INT PointIndexPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            // Four overloads cover each combination of ref MIL_INT and IntPtr for TemplateLabelPtr
            // and PointIndexPtr, so either output can be given as a raw address instead of a
            // managed variable.
            MILRaw.MbeadGetNeighbors(ContextBeadId.id, LabelOrIndex.value, PositionX, PositionY, ref TemplateLabelPtr.value, ref PointIndexPtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadGetNeighbors");
            }

      public static void MbeadGetNeighbors(MIL_ID ContextBeadId, MIL_INT LabelOrIndex, Double PositionX, Double PositionY, IntPtr TemplateLabelPtr, ref MIL_INT PointIndexPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbeadGetNeighbors(ContextBeadId.id, LabelOrIndex.value, PositionX, PositionY, TemplateLabelPtr, ref PointIndexPtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadGetNeighbors");
            }

      public static void MbeadGetNeighbors(MIL_ID ContextBeadId, MIL_INT LabelOrIndex, Double PositionX, Double PositionY, ref MIL_INT TemplateLabelPtr, IntPtr PointIndexPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbeadGetNeighbors(ContextBeadId.id, LabelOrIndex.value, PositionX, PositionY, ref TemplateLabelPtr.value, PointIndexPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadGetNeighbors");
            }

      public static void MbeadGetNeighbors(MIL_ID ContextBeadId, MIL_INT LabelOrIndex, Double PositionX, Double PositionY, IntPtr TemplateLabelPtr, IntPtr PointIndexPtr, Int64 ControlFlag)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbeadGetNeighbors(ContextBeadId.id, LabelOrIndex.value, PositionX, PositionY, TemplateLabelPtr, PointIndexPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadGetNeighbors");
            }

      /**************************************************************************/
      /* MbeadGetResult() */
      public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, Int64 ResultType, ref Double UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            // The output type follows the overload: Double, int or Int64. The ref passes the
            // address of the caller's variable straight to the native call, and these overloads
            // return nothing.
            MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadGetResult");
            }

      public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, Int64 ResultType, ref int UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadGetResult");
            }

      public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, Int64 ResultType, ref Int64 UserVarPtr)
            {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadGetResult");
            }


      } // End of MIL class

   }
