/*
 * Exposes static wrappers over the raw native color, communication, digitizer and display entry
 * points in MILRaw, unwrapping MIL_ID and MIL_INT arguments into their id and value fields for
 * each call. Every wrapper calls MILExceptionHandler.RegisterMILCall before the raw call and
 * passes its function name to CheckForMILError after it. Allocating wrappers add the returned ID
 * to MILAllocationVerifier once the check returns, and freeing wrappers remove the ID before the
 * native free. A few overloads add steps of their own: pinning a string, converting MIL_ID arrays,
 * or creating a WPF display controller.
 */
using System.Runtime.InteropServices;

namespace Matrox.TordeTra
{
   public partial class MIL
      {
      /// <summary>
      /// Overload that takes the memory pointer or file name as a long and the size output as a raw
      /// pointer; the context ID comes back through ContextColIdPtr.id, which is passed by
      /// reference.
      /// </summary>
      public static void McolStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextColIdPtr, System.IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Passing ContextColIdPtr.id by reference lets the native side write into the caller's
         // MIL_ID, which is what the verifier then records.
         MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextColIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("McolStream");

         // Add MIL ID into verifier by pouring ID into Matrox.TordeTra.MIL class.
         if (16L == Operation)
         {
            // Only the exact Operation value 16 registers the ID; any other value, including 16
            // combined with other bits, leaves the verifier untouched. It runs after
            // CheckForMILError, so it is skipped if that check does not return.
            MILAllocationVerifier.Add(ContextColIdPtr);
         }
      }
      /// <summary>
      /// Same flow as the long overload, but the stream buffer is a managed byte array and the size
      /// output is written into SizeByteVarPtr.value by reference.
      /// </summary>
      public static void McolStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextColIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The byte array goes to the native call as is; whatever it reads or writes is bounded by
         // the array the caller supplies.
         MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextColIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("McolStream");

         // Add MIL ID into verifier by pouring ID into Matrox.TordeTra.MIL class.
         if (16L == Operation)
         {
            MILAllocationVerifier.Add(ContextColIdPtr);
         }
      }
      /// <summary>
      /// Byte-array overload that takes the size output as a raw pointer, so the caller owns that
      /// memory and may pass IntPtr.Zero.
      /// </summary>
      public static void McolStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextColIdPtr, System.IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextColIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("McolStream");

         // Add MIL ID into verifier by pouring ID into Matrox.TordeTra.MIL class.
         if (16L == Operation)
         {
            MILAllocationVerifier.Add(ContextColIdPtr);
         }
      }
      /// <summary>
      /// Forwards the transform with no allocation bookkeeping, since it only writes into
      /// DestImageBufId and creates no new ID.
      /// </summary>
      public static void McolTransform(MIL_ID ContextId, MIL_INT SampleIndexOrLabel, MIL_ID SrcImageBufId, MIL_ID DestImageBufId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McolTransform(ContextId.id, SampleIndexOrLabel.value, SrcImageBufId.id, DestImageBufId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("McolTransform");
      }

      /// <summary>
      /// Returns the new communication ID and also passes ComIdPtr.id by reference, so the native
      /// side can write the same ID into the caller's MIL_ID.
      /// </summary>
      public static MIL_ID McomAlloc(MIL_ID SysId, long ProtocolType, string DeviceDescription, long InitFlag, long InitValue, ref MIL_ID ComIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The parentheses around the raw call change nothing; the raw result is already a MIL_ID.
         MIL_ID Result = (MILRaw.McomAlloc(SysId.id, ProtocolType, DeviceDescription, InitFlag, InitValue, ref ComIdPtr.id));
         MILExceptionHandler.CheckForMILError("McomAlloc");
         // Add runs after CheckForMILError, so an ID is recorded only when the error check returns
         // normally.
         MILAllocationVerifier.Add(Result);
         return Result;
      }
      /// <summary>
      /// Raw-pointer variant of McomAlloc; the ID is still taken from the return value and
      /// registered the same way.
      /// </summary>
      public static MIL_ID McomAlloc(MIL_ID SysId, long ProtocolType, string DeviceDescription, long InitFlag, long InitValue, System.IntPtr ComIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MILRaw.McomAlloc(SysId.id, ProtocolType, DeviceDescription, InitFlag, InitValue, ComIdPtr));
         MILExceptionHandler.CheckForMILError("McomAlloc");
         MILAllocationVerifier.Add(Result);
         return Result;
      }
      /// <summary>
      /// Numeric control value overload; the double is forwarded unchanged.
      /// </summary>
      public static void McomControl(MIL_ID ComId, long ControlType, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McomControl(ComId.id, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("McomControl");
      }
      /// <summary>
      /// Unlike MdigControl and MdispControl, this string overload hands the string directly to
      /// MILRaw and leaves the conversion to interop marshalling, with no manual pinning.
      /// </summary>
      public static void McomControl(MIL_ID ComId, long ControlType, string ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McomControl(ComId.id, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("McomControl");
      }
      /// <summary>
      /// Integer control value overload; MIL_INT is unwrapped to its value field.
      /// </summary>
      public static void McomControl(MIL_ID ComId, long ControlType, MIL_INT ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McomControl(ComId.id, ControlType, ControlValue.value);
         MILExceptionHandler.CheckForMILError("McomControl");
      }

      /// <summary>
      /// Frees a communication object allocated through McomAlloc.
      /// </summary>
      public static void McomFree(MIL_ID ComId)
      {
         // The ID is removed from the verifier before the native free and before the error check,
         // so it is gone from the verifier even when the free reports an error.
         MILAllocationVerifier.Remove(ComId);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McomFree(ComId.id);
         MILExceptionHandler.CheckForMILError("McomFree");
      }
      /// <summary>
      /// Each McomInquire overload differs only in the type of the output variable the native side
      /// fills; the MIL_INT result is returned as well.
      /// </summary>
      public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, ref bool UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.McomInquire(ComId.id, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("McomInquire");
         return Result;
      }
      public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.McomInquire(ComId.id, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("McomInquire");
         return Result;
      }
      public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // MIL_ID output is unwrapped to its id field so the native side writes straight into the
         // caller's struct.
         MIL_INT Result = (MILRaw.McomInquire(ComId.id, InquireType, ref UserVarPtr.id));
         MILExceptionHandler.CheckForMILError("McomInquire");
         return Result;
      }
      public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.McomInquire(ComId.id, InquireType, ref UserVarPtr.value));
         MILExceptionHandler.CheckForMILError("McomInquire");
         return Result;
      }
      public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, ref System.UInt64 UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.McomInquire(ComId.id, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("McomInquire");
         return Result;
      }
      /// <summary>
      /// Passes IntPtr.Zero as the output, so the inquired value is available only through the
      /// returned MIL_INT.
      /// </summary>
      public static MIL_INT McomInquire(MIL_ID ComId, long InquireType)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.McomInquire(ComId.id, InquireType, System.IntPtr.Zero));
         MILExceptionHandler.CheckForMILError("McomInquire");
         return Result;
      }
      /// <summary>
      /// Raw-pointer overload; the caller is responsible for pointing to memory of the right size
      /// for InquireType.
      /// </summary>
      public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, System.IntPtr UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.McomInquire(ComId.id, InquireType, UserVarPtr));
         MILExceptionHandler.CheckForMILError("McomInquire");
         return Result;
      }

      /// <summary>
      /// Reads Size bytes starting at Offset from the named data object entry into UserArrayPtr;
      /// MIL_INT arguments are unwrapped to their values.
      /// </summary>
      public static void McomRead(MIL_ID ComId, string DataObjectEntryName, MIL_INT Offset, MIL_INT Size, byte[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McomRead(ComId.id, DataObjectEntryName, Offset.value, Size.value, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("McomRead");
      }
      /// <summary>
      /// Raw-pointer variant of McomRead; the target buffer is memory owned by the caller.
      /// </summary>
      public static void McomRead(MIL_ID ComId, string DataObjectEntryName, MIL_INT Offset, MIL_INT Size, System.IntPtr UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McomRead(ComId.id, DataObjectEntryName, Offset.value, Size.value, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("McomRead");
      }

      /// <summary>
      /// Sends a position and rotation with status and object fields; all values are forwarded
      /// unchanged in the same order.
      /// </summary>
      public static void McomSendPosition(MIL_ID ComId, long OperationCode, long Status, long ObjectSpecifier, double PositionX, double PositionY, double PositionZ, double RotationX, double RotationY, double RotationZ, long ControlFlag, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McomSendPosition(ComId.id, OperationCode, Status, ObjectSpecifier, PositionX, PositionY, PositionZ, RotationX, RotationY, RotationZ, ControlFlag, ControlValue);
         MILExceptionHandler.CheckForMILError("McomSendPosition");
      }
      /// <summary>
      /// Every field is passed by reference so the native call can fill the caller's variables with
      /// the received request.
      /// </summary>
      public static void McomWaitPositionRequest(MIL_ID ComId, ref long OperationCodePtr, ref long StatusPtr, ref long ObjectSpecifierPtr, ref double PositionXPtr, ref double PositionYPtr, ref double PositionZPtr, ref double RotationXPtr, ref double RotationYPtr, ref double RotationZPtr, long ControlFlag, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McomWaitPositionRequest(ComId.id, ref OperationCodePtr, ref StatusPtr, ref ObjectSpecifierPtr, ref PositionXPtr, ref PositionYPtr, ref PositionZPtr, ref RotationXPtr, ref RotationYPtr, ref RotationZPtr, ControlFlag, ControlValue);
         MILExceptionHandler.CheckForMILError("McomWaitPositionRequest");
      }

      /// <summary>
      /// Writes Size bytes of UserArrayPtr to the named data object entry starting at Offset.
      /// </summary>
      public static void McomWrite(MIL_ID ComId, string DataObjectEntryName, MIL_INT Offset, MIL_INT Size, byte[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McomWrite(ComId.id, DataObjectEntryName, Offset.value, Size.value, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("McomWrite");
      }
      /// <summary>
      /// Raw-pointer variant of McomWrite; the source buffer is memory owned by the caller.
      /// </summary>
      public static void McomWrite(MIL_ID ComId, string DataObjectEntryName, MIL_INT Offset, MIL_INT Size, System.IntPtr UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.McomWrite(ComId.id, DataObjectEntryName, Offset.value, Size.value, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("McomWrite");
      }
      /// <summary>
      /// Allocates a digitizer by numeric device number; the returned ID is registered with the
      /// verifier and DigIdPtr.id is passed by reference.
      /// </summary>
      public static MIL_ID MdigAlloc(MIL_ID SystemId, MIL_INT DigNum, string DataFormat, long InitFlag, ref MIL_ID DigIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MILRaw.MdigAlloc(SystemId.id, DigNum.value, DataFormat, InitFlag, ref DigIdPtr.id));
         MILExceptionHandler.CheckForMILError("MdigAlloc");
         // Recording happens only after the error check returns, as in the other allocators.
         MILAllocationVerifier.Add(Result);
         return Result;
      }
      public static MIL_ID MdigAlloc(MIL_ID SystemId, MIL_INT DigNum, string DataFormat, long InitFlag, System.IntPtr DigIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MILRaw.MdigAlloc(SystemId.id, DigNum.value, DataFormat, InitFlag, DigIdPtr));
         MILExceptionHandler.CheckForMILError("MdigAlloc");
         MILAllocationVerifier.Add(Result);
         return Result;
      }
      /// <summary>
      /// String overloads forward DigNum as text to a separate MILRaw overload instead of a number;
      /// the bookkeeping is the same.
      /// </summary>
      public static MIL_ID MdigAlloc(MIL_ID SystemId, string DigNum, string DataFormat, long InitFlag, ref MIL_ID DigIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MILRaw.MdigAlloc(SystemId.id, DigNum, DataFormat, InitFlag, ref DigIdPtr.id));
         MILExceptionHandler.CheckForMILError("MdigAlloc");
         MILAllocationVerifier.Add(Result);
         return Result;
      }
      public static MIL_ID MdigAlloc(MIL_ID SystemId, string DigNum, string DataFormat, long InitFlag, System.IntPtr DigIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MILRaw.MdigAlloc(SystemId.id, DigNum, DataFormat, InitFlag, DigIdPtr));
         MILExceptionHandler.CheckForMILError("MdigAlloc");
         MILAllocationVerifier.Add(Result);
         return Result;
      }
      /// <summary>
      /// Numeric control value is forwarded unchanged.
      /// </summary>
      public static void MdigControl(MIL_ID DigId, long ControlType, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControl(DigId.id, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MdigControl");
      }
      /// <summary>
      /// String control overload that passes the string's address as a 64-bit integer rather than
      /// letting interop marshal it.
      /// </summary>
      public static void MdigControl(MIL_ID DigId, long ControlType, string ControlValue)
      {
         // Pinning keeps the string from being moved by the garbage collector, so the address
         // handed to native code stays valid for the whole call.
         var handle = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
         try
         {
            MILExceptionHandler.RegisterMILCall();
            // AddrOfPinnedObject on a string yields the address of its UTF-16 characters; ToInt64
            // turns it into the long parameter the raw call takes.
            MILRaw.MdigControl(DigId.id, ControlType, handle.AddrOfPinnedObject().ToInt64());
         }
         finally
         {
            // Freed in finally so the pin is released even if the raw call throws; the address
            // must not be used by native code after this point.
            handle.Free();
         }
         // The error check runs only after the string is unpinned, so an exception from it cannot
         // leak the GCHandle.
         MILExceptionHandler.CheckForMILError("MdigControl");
      }
      public static void MdigControl(MIL_ID DigId, long ControlType, MIL_INT ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControl(DigId.id, ControlType, ControlValue.value);
         MILExceptionHandler.CheckForMILError("MdigControl");
      }
      /// <summary>
      /// The MdigControlFeature overloads differ only in how the feature value is passed (bool,
      /// double, pointer, long, MIL_INT, bytes, string, byte); UserVarType is forwarded unchanged
      /// beside the value.
      /// </summary>
      public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref bool UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigControlFeature");
      }
      public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigControlFeature");
      }
      public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, System.IntPtr UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigControlFeature");
      }
      public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigControlFeature");
      }
      /// <summary>
      /// MIL_INT value is unwrapped so the native side reads or writes its value field directly.
      /// </summary>
      public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("MdigControlFeature");
      }
      public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, byte[] UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigControlFeature");
      }
      /// <summary>
      /// Overload for controls that need no value; IntPtr.Zero is passed in place of the variable.
      /// </summary>
      public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, System.IntPtr.Zero);
         MILExceptionHandler.CheckForMILError("MdigControlFeature");
      }

      /// <summary>
      /// The feature value string is passed to MILRaw for interop to marshal, unlike the
      /// pinned-address path of MdigControl.
      /// </summary>
      public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, string UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigControlFeature");
      }
      public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref byte UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigControlFeature");
      }
      /// <summary>
      /// Marked obsolete and hidden from editor browsing, but still callable; it forwards an int by
      /// reference like the other overloads.
      /// </summary>
      [System.Obsolete]
      [Matrox.TordeTra.Attributes.DeprecatedVersion(1000)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref int UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigControlFeature");
      }
      /// <summary>
      /// Runs the focus search with the given hook delegate and user data; MIL_INT positions are
      /// unwrapped and the result is written into ResultPtr.value.
      /// </summary>
      public static void MdigFocus(MIL_ID DigId, MIL_ID DestImageBufId, MIL_ID FocusImageRegionBufId, MIL_FOCUS_HOOK_FUNCTION_PTR FocusHookPtr, System.IntPtr UserDataPtr, MIL_INT MinPosition, MIL_INT StartPosition, MIL_INT MaxPosition, MIL_INT MaxPositionVariation, long ProcMode, ref MIL_INT ResultPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigFocus(DigId.id, DestImageBufId.id, FocusImageRegionBufId.id, FocusHookPtr, UserDataPtr, MinPosition.value, StartPosition.value, MaxPosition.value, MaxPositionVariation.value, ProcMode, ref ResultPtr.value);
         MILExceptionHandler.CheckForMILError("MdigFocus");
      }
      /// <summary>
      /// Same as the MIL_INT overload but the result goes into a long.
      /// </summary>
      public static void MdigFocus(MIL_ID DigId, MIL_ID DestImageBufId, MIL_ID FocusImageRegionBufId, MIL_FOCUS_HOOK_FUNCTION_PTR FocusHookPtr, System.IntPtr UserDataPtr, MIL_INT MinPosition, MIL_INT StartPosition, MIL_INT MaxPosition, MIL_INT MaxPositionVariation, long ProcMode, ref long ResultPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigFocus(DigId.id, DestImageBufId.id, FocusImageRegionBufId.id, FocusHookPtr, UserDataPtr, MinPosition.value, StartPosition.value, MaxPosition.value, MaxPositionVariation.value, ProcMode, ref ResultPtr);
         MILExceptionHandler.CheckForMILError("MdigFocus");
      }
      /// <summary>
      /// Frees a digitizer allocated through MdigAlloc.
      /// </summary>
      public static void MdigFree(MIL_ID DigId)
      {
         // Removal precedes the native free and the error check, so a failing free still leaves
         // the ID out of the verifier.
         MILAllocationVerifier.Remove(DigId);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigFree(DigId.id);
         MILExceptionHandler.CheckForMILError("MdigFree");
      }
      /// <summary>
      /// Reads information about a hook event identified by EventId; overloads differ only in the
      /// output variable type.
      /// </summary>
      public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigGetHookInfo(EventId.id, InfoType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
         return Result;
      }
      public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigGetHookInfo(EventId.id, InfoType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
         return Result;
      }
      public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id));
         MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
         return Result;
      }
      public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value));
         MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
         return Result;
      }
      /// <summary>
      /// Array overload; the native side fills the caller's long array, whose length must suit
      /// InfoType.
      /// </summary>
      public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, long[] UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigGetHookInfo(EventId.id, InfoType, UserVarPtr));
         MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
         return Result;
      }
      /// <summary>
      /// Single grab into DestImageBufId; no bookkeeping beyond the error check.
      /// </summary>
      public static void MdigGrab(MIL_ID DigId, MIL_ID DestImageBufId)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigGrab(DigId.id, DestImageBufId.id);
         MILExceptionHandler.CheckForMILError("MdigGrab");
      }
      /// <summary>
      /// Starts continuous grabbing into DestImageBufId.
      /// </summary>
      public static void MdigGrabContinuous(MIL_ID DigId, MIL_ID DestImageBufId)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigGrabContinuous(DigId.id, DestImageBufId.id);
         MILExceptionHandler.CheckForMILError("MdigGrabContinuous");
      }
      /// <summary>
      /// Waits on the digitizer according to ControlFlag.
      /// </summary>
      public static void MdigGrabWait(MIL_ID DigId, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigGrabWait(DigId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MdigGrabWait");
      }
      /// <summary>
      /// Stops the digitizer's grab activity.
      /// </summary>
      public static void MdigHalt(MIL_ID DigId)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigHalt(DigId.id);
         MILExceptionHandler.CheckForMILError("MdigHalt");
      }

      /// <summary>
      /// Passes the delegate to native code and keeps no reference to it after returning, so
      /// keeping HookHandlerPtr alive while native code may call it is left to the caller.
      /// </summary>
      public static void MdigHookFunction(MIL_ID DigId, MIL_INT HookType, MIL_DIG_HOOK_FUNCTION_PTR HookHandlerPtr, System.IntPtr UserDataPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigHookFunction(DigId.id, HookType.value, HookHandlerPtr, UserDataPtr);
         MILExceptionHandler.CheckForMILError("MdigHookFunction");
      }

      /// <summary>
      /// The MdigInquire overloads mirror McomInquire: the output type differs, and the MIL_INT
      /// result is returned in every case.
      /// </summary>
      public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigInquire(DigId.id, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MdigInquire");
         return Result;
      }
      public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigInquire(DigId.id, InquireType, ref UserVarPtr));
         MILExceptionHandler.CheckForMILError("MdigInquire");
         return Result;
      }
      public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigInquire(DigId.id, InquireType, ref UserVarPtr.id));
         MILExceptionHandler.CheckForMILError("MdigInquire");
         return Result;
      }
      public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigInquire(DigId.id, InquireType, ref UserVarPtr.value));
         MILExceptionHandler.CheckForMILError("MdigInquire");
         return Result;
      }
      /// <summary>
      /// IntPtr.Zero output means the answer comes only from the returned MIL_INT.
      /// </summary>
      public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigInquire(DigId.id, InquireType, System.IntPtr.Zero));
         MILExceptionHandler.CheckForMILError("MdigInquire");
         return Result;
      }
      public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, System.IntPtr UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Result = (MILRaw.MdigInquire(DigId.id, InquireType, UserVarPtr));
         MILExceptionHandler.CheckForMILError("MdigInquire");
         return Result;
      }
      /// <summary>
      /// The MdigInquireFeature overloads fill the caller's variable of the matching type for the
      /// named feature; UserVarType is forwarded unchanged.
      /// </summary>
      public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, ref bool UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigInquireFeature");
      }
      public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, ref double UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigInquireFeature");
      }
      public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, ref long UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigInquireFeature");
      }
      public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("MdigInquireFeature");
      }
      /// <summary>
      /// The byte array receives the feature data; its length must be large enough for what the
      /// native side writes.
      /// </summary>
      public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, byte[] UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigInquireFeature");
      }
      public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, System.IntPtr UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigInquireFeature");
      }
      /// <summary>
      /// Overload with one destination ID by reference and the user data as a MIL_ID array that
      /// goes through the converter.
      /// </summary>
      public static void MdigProcess(MIL_ID DigId, ref MIL_ID DestImageArrayPtr, MIL_INT ImageCount, long Operation, long OperationFlag, MIL_DIG_HOOK_FUNCTION_PTR HookHandlerPtr, MIL_ID[] UserDataPtr)
      {
         // The converter is built before the call so the MIL_ID array can be handed to native code
         // as the converter's IntArray.
         MIL_IDArrayToIntArrayConverter UserDataPtrArrayConverter = new MIL_IDArrayToIntArrayConverter(UserDataPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigProcess(DigId.id, ref DestImageArrayPtr.id, ImageCount.value, Operation, OperationFlag, HookHandlerPtr, UserDataPtrArrayConverter.IntArray);
         MILExceptionHandler.CheckForMILError("MdigProcess");
         // CopyBack runs after CheckForMILError, so it is reached only if that check returns
         // normally.
         UserDataPtrArrayConverter.CopyBack();
      }
      /// <summary>
      /// Overload with the destination images as a MIL_ID array and user data as a raw pointer; the
      /// array goes through the converter.
      /// </summary>
      public static void MdigProcess(MIL_ID DigId, MIL_ID[] DestImageArrayPtr, MIL_INT ImageCount, long Operation, long OperationFlag, MIL_DIG_HOOK_FUNCTION_PTR HookHandlerPtr, System.IntPtr UserDataPtr)
      {
         MIL_IDArrayToIntArrayConverter DestImageArrayPtrArrayConverter = new MIL_IDArrayToIntArrayConverter(DestImageArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigProcess(DigId.id, DestImageArrayPtrArrayConverter.IntArray, ImageCount.value, Operation, OperationFlag, HookHandlerPtr, UserDataPtr);
         MILExceptionHandler.CheckForMILError("MdigProcess");
         DestImageArrayPtrArrayConverter.CopyBack();
      }
      /// <summary>
      /// Same as the previous overload but the hook handler is a raw function pointer, so
      /// IntPtr.Zero can be passed for no handler.
      /// </summary>
      public static void MdigProcess(MIL_ID DigId, MIL_ID[] DestImageArrayPtr, MIL_INT ImageCount, long Operation, long OperationFlag, System.IntPtr HookHandlerPtr, System.IntPtr UserDataPtr)
      {
         MIL_IDArrayToIntArrayConverter DestImageArrayPtrArrayConverter = new MIL_IDArrayToIntArrayConverter(DestImageArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigProcess(DigId.id, DestImageArrayPtrArrayConverter.IntArray, ImageCount.value, Operation, OperationFlag, HookHandlerPtr, UserDataPtr);
         MILExceptionHandler.CheckForMILError("MdigProcess");
         // Copies converter results back into DestImageArrayPtr only after the error check
         // returns.
         DestImageArrayPtrArrayConverter.CopyBack();
      }

      /// <summary>
      /// Allocates a display and registers its ID, then may create a WPF display controller for it.
      /// </summary>
      public static MIL_ID MdispAlloc(MIL_ID SystemId, MIL_INT DispNum, string DispFormat, long InitFlag, ref MIL_ID DisplayIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MILRaw.MdispAlloc(SystemId.id, DispNum.value, DispFormat, InitFlag, ref DisplayIdPtr.id));
         MILExceptionHandler.CheckForMILError("MdispAlloc");
         MILAllocationVerifier.Add(Result);
         // Exact equality is required: InitFlag 1048576 creates the controller, while 1048576
         // combined with any other bit does not; an M_NULL result skips it even on a match.
         if (1048576L == InitFlag && Result != MIL.M_NULL)
         {
            // Runs after Add, so the display is already recorded in the verifier when the
            // controller is attached.
            Matrox.TordeTra.Controls.WpfDisplayController.CreateAndAssociateWithDisplay(Result);
         }
         return Result;
      }
      /// <summary>
      /// Raw-pointer variant with the same registration and controller condition as the ref
      /// overload.
      /// </summary>
      public static MIL_ID MdispAlloc(MIL_ID SystemId, MIL_INT DispNum, string DispFormat, long InitFlag, System.IntPtr DisplayIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID Result = (MILRaw.MdispAlloc(SystemId.id, DispNum.value, DispFormat, InitFlag, DisplayIdPtr));
         MILExceptionHandler.CheckForMILError("MdispAlloc");
         MILAllocationVerifier.Add(Result);
         if (1048576L == InitFlag && Result != MIL.M_NULL)
         {
            Matrox.TordeTra.Controls.WpfDisplayController.CreateAndAssociateWithDisplay(Result);
         }
         return Result;
      }
      public static void MdispControl(MIL_ID DisplayId, long ControlType, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdispControl(DisplayId.id, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MdispControl");
      }
      /// <summary>
      /// Same pinned-address pattern as the string overload of MdigControl: pin, pass the address
      /// as a long, unpin in finally, then check for errors.
      /// </summary>
      public static void MdispControl(MIL_ID DisplayId, long ControlType, string ControlValue)
      {
         var handle = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
         try
         {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdispControl(DisplayId.id, ControlType, handle.AddrOfPinnedObject().ToInt64());
         }
         finally
         {
            handle.Free();
         }
         MILExceptionHandler.CheckForMILError("MdispControl");
      }
      /// <summary>
      /// MIL_INT control value is unwrapped to its value field.
      /// </summary>
      public static void MdispControl(MIL_ID DisplayId, long ControlType, MIL_INT ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdispControl(DisplayId.id, ControlType, ControlValue.value);
         MILExceptionHandler.CheckForMILError("MdispControl");
      }
   }
}
