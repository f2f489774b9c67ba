using System;
using System.Runtime.InteropServices;

namespace Matrox.TordeTra
{
   public partial class MIL
   {
       /// <param name="DestBufId"> Target buffer identifier.</param>
       /// <param name="NumPixels"> Number of pixels to write. Must never exceed the length of any of the user buffers.</param>
       /// <param name="PixXArrayPtr"> Buffer to hold the X coordinates of the pixels to write.</param>
       /// <param name="PixYArrayPtr"> Buffer to hold the Y coordinates of the pixels to write.</param>
       /// <param name="OverscanMode"> Specifies the behavior of the operation when coordinates of the pixels are outside the buffer limits.
       /// If the overscan mode is disabled (M_DISABLE), an error is reported.
       /// If the overscan mode is enabled (M_ENABLE), the coordinates of the pixels are translated modulo the buffer dimension.
       /// <br/>
       /// Overscan mode of M_DISABLE, M_ENABLE.</param>
       /// <param name="UserArrayPtr"> Buffer to hold the values of the pixels to write. The bit depth must equal that of the target buffer.</param>
      /// <include file="MbufPutList.xml"  path="doc/MbufPutList/short[]" />
      public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long OverscanMode, sbyte[] UserArrayPtr)
      {
         // Every wrapper follows the same order: register the call, make the native call, then
         // check for an error under the function's name. The check must follow the native call so
         // that it reports that call's status. If it throws, nothing after it runs.
         MILExceptionHandler.RegisterMILCall();
         // NumPixels is passed through unchanged. No shown code compares it with the lengths of
         // the coordinate or value arrays.
         MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("MbufPutList");
      }
      /// <include file="MbufPutList.xml"  path="doc/MbufPutList/double[]" />
      public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long OverscanMode, short[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("MbufPutList");
      }
      /// <include file="MbufPutList.xml"  path="doc/MbufPutList/int[]" />
      public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long OverscanMode, short[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("MbufPutList");
      }
      /// <include file="MbufPutList.xml"  path="doc/MbufPutList/long[]" />
      public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long OverscanMode, short[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("MbufPutList");
      }
      /// <include file="MbufPutList.xml"  path="doc/MbufPutList/double[]_2" />
      public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long OverscanMode, uint[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("MbufPutList");
      }
      /// <include file="MbufPutList.xml"  path="doc/MbufPutList/int[]_2" />
      public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long OverscanMode, uint[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("MbufPutList");
      }
      /// <include file="MbufPutList.xml"  path="doc/MbufPutList/long[]_2" />
      public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long OverscanMode, uint[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("MbufPutList");
      }
      /// <include file="MbufPutList.xml"  path="doc/MbufPutList/double[]_3" />
      public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long OverscanMode, ushort[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("MbufPutList");
      }
      /// <include file="MbufPutList.xml"  path="doc/MbufPutList/int[]_3" />
      public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long OverscanMode, ushort[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("MbufPutList");
      }
      /// <include file="MbufPutList.xml"  path="doc/MbufPutList/long[]_3" />
      public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long OverscanMode, ushort[] UserArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
         MILExceptionHandler.CheckForMILError("MbufPutList");
      }


      /// <include file="MbufRestore.xml"  path="doc/MbufRestore/string" />
      public static MIL_ID MbufRestore(string FileName, MIL_ID SystemId, ref MIL_ID ContainerOrBufIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // ContainerOrBufIdPtr is passed by reference, so the native call can also write the
         // restored identifier back into the caller's MIL_ID.
         MIL_ID ret =  (MIL_ID)MILRaw.MbufRestore(FileName, SystemId.id, ref ContainerOrBufIdPtr.id);
         MILExceptionHandler.CheckForMILError("MbufRestore");
         // The restored identifier is tracked only after the error check passes. A failed restore
         // therefore never enters the allocation verifier.
         MILAllocationVerifier.Add(ret);
         return ret;
      }
      /// <include file="MbufRestore.xml"  path="doc/MbufRestore/MIL_INT" />
      public static MIL_ID MbufRestore(MIL_INT FileName, MIL_ID SystemId, ref MIL_ID ContainerOrBufIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID ret =  (MIL_ID)MILRaw.MbufRestore(FileName.value, SystemId.id, ref ContainerOrBufIdPtr.id);
         MILExceptionHandler.CheckForMILError("MbufRestore");
         MILAllocationVerifier.Add(ret);
         return ret;
      }
      /// <include file="MbufRestore.xml"  path="doc/MbufRestore/string_2" />
      public static MIL_ID MbufRestore(string FileName, MIL_ID SystemId, IntPtr ContainerOrBufIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // In this form the identifier slot is a raw pointer, which the native call receives
         // unchanged. The returned identifier is still the one that gets tracked.
         MIL_ID ret =  (MIL_ID)MILRaw.MbufRestore(FileName, SystemId.id, ContainerOrBufIdPtr);
         MILExceptionHandler.CheckForMILError("MbufRestore");
         MILAllocationVerifier.Add(ret);
         return ret;
      }
      /// <include file="MbufRestore.xml"  path="doc/MbufRestore/MIL_INT_2" />
      public static MIL_ID MbufRestore(MIL_INT FileName, MIL_ID SystemId, IntPtr ContainerOrBufIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID ret =  (MIL_ID)MILRaw.MbufRestore(FileName.value, SystemId.id, ContainerOrBufIdPtr);
         MILExceptionHandler.CheckForMILError("MbufRestore");
         MILAllocationVerifier.Add(ret);
         return ret;
      }


      /// <param name="FileName"> MIL file name. M_MEM1 (only for Add Child operation), or M_MEMORY, MIL-ID offset.</param>
      /// <include file="MbufSave.xml"  path="doc/MbufSave/string" />
      public static void MbufSave(string FileName, MIL_ID ContainerOrBufId)
      {
         MILExceptionHandler.RegisterMILCall();
         // Saving creates no identifier, so the allocation verifier is not touched.
         MILRaw.MbufSave(FileName, ContainerOrBufId.id);
         MILExceptionHandler.CheckForMILError("MbufSave");
      }
      /// <param name="FileName"> MIL file name. M_MEM1 (only for Add Child operation), or M_MEMORY, MIL-ID offset.</param>
      /// <include file="MbufSave.xml"  path="doc/MbufSave/MIL_INT" />
      public static void MbufSave(MIL_INT FileName, MIL_ID ContainerOrBufId)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufSave(FileName.value, ContainerOrBufId.id);
         MILExceptionHandler.CheckForMILError("MbufSave");
      }


      /// <param name="Label"> The label to set to the graphic associated with the overlay buffer or the overlay list. M_NON_ZERO_PIXEL and M_MINVALUE to M_MAXVALUE. To clear an overlay region, use M_DEFAULT.</param>
      /// <param name="Operation"> Operation to perform. Can be one of the following:
      /// <br/>
      /// • M_SET_FILL_COLOR: Sets the graphic associated with unlabeled <u>pixels</u> of the overlay buffer or the overlay list to <i>Param</i> (for 16-bit or 32-bit buffer), or to M_ALPHA_CHANNEL (for a 16 bits (or less) RGB buffer). <br/>
      /// The unlabeled <u>graphics</u> of the overlay buffer will be erased.
      /// <br/>
      /// • M_SET_CLIP_LABEL_COLOR: If the overlay buffer or the overlay list was set to clip on a label, sets the graphic associated with <u>the label</u> clipped on (not the clipped region) to <i>Param</i> (for 16-bit or 32-bit buffer), or to M_ALPHA_CHANNEL (for a 16 bits or less RGB buffer).
      /// <br/>
      /// • M_SET_CLIP_DONTCARE_COLOR: If the overlay buffer or the overlay list was set to clip on a label, sets the graphic associated with <u>the don't care region</u> (not the label clipped on) to <i>Param</i> (for 16-bit or 32-bit buffer), or to M_ALPHA_CHANNEL (for a 16 bits or less RGB buffer).
      /// <br/>
      /// Operation can also be the combination of one or more of the following keywords.
      /// <br/>
      /// • M_UPDATE_DISPLAY: Updates the display, if the source memory buffer is displayed.</param>
      /// <param name="Param"> Value of the color to use. If the buffer has a non-paletted color, the value can only be 0 or M_ALPHA_CHANNEL.</param>
      public static void MbufSetRegion(MIL_ID ImageBufId, MIL_ID ImageOrGraphicListId, long Label, long Operation, double Param)
      {
         MILExceptionHandler.RegisterMILCall();
         // Label, Operation and Param go to the native call unchanged. The combination rules
         // described above are not checked here.
         MILRaw.MbufSetRegion(ImageBufId.id, ImageOrGraphicListId.id, Label, Operation, Param);
         MILExceptionHandler.CheckForMILError("MbufSetRegion");
      }


       /// <param name="MemPtrOrFileName"> Buffer object memory address or MIL file name.
      /// <include file="MbufStream.xml"  path="doc/MbufStream/string/MemPtrOrFileName/Destination" />.
      /// <include file="MbufStream.xml"  path="doc/MbufStream/string/MemPtrOrFileName/Source" />.</param>
       /// <param name="SystemId"> Identifier of the system to allocate the destination buffer on.</param>
       /// <param name="Operation"> Operation to perform.
      /// <include file="MbufStream.xml"  path="doc/MbufStream/string/Operation" /> Can be one of the following keywords:</param>
      /// <include file="MbufStream.xml"  path="doc/MbufStream/string/string" />
      public static void MbufStream(string MemPtrOrFileName, MIL_ID SystemId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContainerOrBufIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Both the identifier and the byte size are passed by reference, so the native call can
         // update either one in the caller's variables.
         MILRaw.MbufStream(MemPtrOrFileName, SystemId.id, Operation, StreamType, Version, ControlFlag, ref ContainerOrBufIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MbufStream");
         // The identifier is tracked only when Operation equals 16. For any other operation value
         // the identifier is left untracked, even if the native call wrote one.
         if (Operation == 16L)
         {
          // This runs after the error check, so a stream call that fails is never tracked. The
          // value added is the one written back through the reference, not the one passed in.
          MILAllocationVerifier.Add(ContainerOrBufIdPtr);
         }
      }
      /// <include file="MbufStream.xml"  path="doc/MbufStream/string/string_2" />
      public static void MbufStream(string MemPtrOrFileName, MIL_ID SystemId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContainerOrBufIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The size slot here is a raw pointer. The caller owns that memory, and it must stay
         // valid for the duration of the call.
         MILRaw.MbufStream(MemPtrOrFileName, SystemId.id, Operation, StreamType, Version, ControlFlag, ref ContainerOrBufIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MbufStream");
         // The tracking rule is the same as in the other overloads: only Operation 16 adds the
         // identifier written back by the native call.
         if (Operation == 16L)
         {
          MILAllocationVerifier.Add(ContainerOrBufIdPtr);
         }
      }
      public static void MbufStream(long MemPtrOrFileName, MIL_ID SystemId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContainerOrBufIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This overload takes the memory address as a long, so the caller must keep that memory
         // alive and unmoved during the call.
         MILRaw.MbufStream(MemPtrOrFileName, SystemId.id, Operation, StreamType, Version, ControlFlag, ref ContainerOrBufIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MbufStream");
         if (Operation == 16L)
         {
             MILAllocationVerifier.Add(ContainerOrBufIdPtr);
         }
      }
      /// <include file="MbufStream.xml"  path="doc/MbufStream/long/long_2" />
      public static void MbufStream(long MemPtrOrFileName, MIL_ID SystemId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContainerOrBufIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This combines a raw size pointer with an address passed as a long. Both must stay valid
         // until the native call returns.
         MILRaw.MbufStream(MemPtrOrFileName, SystemId.id, Operation, StreamType, Version, ControlFlag, ref ContainerOrBufIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MbufStream");
         if (Operation == 16L)
         {
            MILAllocationVerifier.Add(ContainerOrBufIdPtr);
         }
      }
      /// <include file="MbufStream.xml"  path="doc/MbufStream/byte[]/MemPtrOrFileName" />
      public static void MbufStream(byte[] MemPtrOrFileName, MIL_ID SystemId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContainerOrBufIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The byte array is handed to the native call as the stream memory. Its length is not
         // compared with the size argument.
         MILRaw.MbufStream(MemPtrOrFileName, SystemId.id, Operation, StreamType, Version, ControlFlag, ref ContainerOrBufIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MbufStream");
         if (Operation == 16L)
         {
          MILAllocationVerifier.Add(ContainerOrBufIdPtr);
         }
      }
      /// <include file="MbufStream.xml"  path="doc/MbufStream/byte[]/MemPtrOrFileName_2" />
      public static void MbufStream(byte[] MemPtrOrFileName, MIL_ID SystemId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContainerOrBufIdPtr, IntPtr SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // As above, but the size slot is a raw pointer supplied by the caller.
         MILRaw.MbufStream(MemPtrOrFileName, SystemId.id, Operation, StreamType, Version, ControlFlag, ref ContainerOrBufIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MbufStream");
         if (Operation == 16L)
         {
          MILAllocationVerifier.Add(ContainerOrBufIdPtr);
         }
      }


      public static void MbufTransfer(MIL_ID SrcBufId, MIL_ID DestBufId, MIL_INT SrcOffX, MIL_INT SrcOffY, MIL_INT SrcSizeX, MIL_INT SrcSizeY, MIL_INT SrcBand, MIL_INT DestOffX, MIL_INT DestOffY, MIL_INT DestSizeX, MIL_INT DestSizeY, MIL_INT DestBand, long TransferFunction, long TransferType, long OperationFlag, IntPtr ExtraParameterPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // All offsets, sizes and bands are unwrapped to their raw values and passed in order.
         // Swapping the source and destination groups would silently transfer the wrong region.
         MILRaw.MbufTransfer(SrcBufId.id, DestBufId.id, SrcOffX.value, SrcOffY.value, SrcSizeX.value, SrcSizeY.value, SrcBand.value, DestOffX.value, DestOffY.value, DestSizeX.value, DestSizeY.value, DestBand.value, TransferFunction, TransferType, OperationFlag, ExtraParameterPtr);
         MILExceptionHandler.CheckForMILError("MbufTransfer");
      }


     public static MIL_ID McalAlloc( MIL_ID SysId, long Mode, long ModeFlag, ref MIL_ID CalibrationIdPtr)
     {
       MILExceptionHandler.RegisterMILCall();
       // The native call can also write the new calibration identifier through the reference, in
       // addition to returning it.
       MIL_ID ret = (MIL_ID)MILRaw.McalAlloc( SysId.id, Mode, ModeFlag, ref CalibrationIdPtr.id);
       MILExceptionHandler.CheckForMILError("McalAlloc");
       // Only successful allocations are tracked, because the error check runs first.
       MILAllocationVerifier.Add(ret);
       return ret;
     }
     public static MIL_ID McalAlloc( MIL_ID SysId, long Mode, long ModeFlag, IntPtr CalibrationIdPtr)
     {
       MILExceptionHandler.RegisterMILCall();
       // The pointer form behaves the same way. The returned identifier is what gets tracked.
       MIL_ID ret = (MIL_ID)MILRaw.McalAlloc( SysId.id, Mode, ModeFlag, CalibrationIdPtr);
       MILExceptionHandler.CheckForMILError("McalAlloc");
      MILAllocationVerifier.Add(ret);
       return ret;
     }
     public static MIL_ID McalAllocResult( MIL_ID SysId, long ResultType, long ControlFlag, ref MIL_ID ResultCalIdPtr)
		   {
       MILExceptionHandler.RegisterMILCall();
       // Unlike McalAlloc, this allocation is never added to the allocation verifier. Freeing it
       // through McalFree still calls Remove on that identifier.
       MIL_ID ret = (MIL_ID)MILRaw.McalAllocResult( SysId.id, ResultType, ControlFlag, ref ResultCalIdPtr.id);
       MILExceptionHandler.CheckForMILError("McalAllocResult");
       return ret;
		   }
     public static void McalAssociate( MIL_ID SrcCalibrationOrMilId, MIL_ID TargetImageOrDigitizerId, long ControlFlag)
     {
       MILExceptionHandler.RegisterMILCall();
       // Association creates no identifier, so nothing is tracked here.
       MILRaw.McalAssociate( SrcCalibrationOrMilId.id, TargetImageOrDigitizerId.id, ControlFlag);
       MILExceptionHandler.CheckForMILError("McalAssociate");
     }

     /// <param name="ControlFlag"> Calibration control flag.
     /// M_NON_FULLY_OBSERVABLE : In the event that the imprecision on the poses is too high to determine precise intrinsic calibration parameters, M_NON_FULLY_OBSERVABLE must be passed to obtain the best approximation possible given the input poses. The derivative keyword for the intrinsic calibration M_INTRINSIC_PARAMETERS_DESCRIPTION can be queried to return the accurate calibration parameters.</param>

     public static void McalCalculateHandEye( MIL_ID CalculateHandEyeContextCalId, ref MIL_ID HandMatrix3dgeoIdArrayPtr, ref MIL_ID EyeMatrix3dgeoIdArrayPtr, MIL_ID CalculateHandEyeResultCalId, MIL_INT NumPoses, long ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first identifier of each array is passed by reference. The native side reads
         // NumPoses entries from that position, so each array needs at least NumPoses consecutive
         // identifiers.
         MILRaw.McalCalculateHandEye(CalculateHandEyeContextCalId.id, ref HandMatrix3dgeoIdArrayPtr.id, ref EyeMatrix3dgeoIdArrayPtr.id, CalculateHandEyeResultCalId.id, NumPoses.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("McalCalculateHandEye");
      }

      public static void McalControl(MIL_ID ContextCalOrCalibratedMilObjectId, long ControlType, double ControlValue)
      {
       MILExceptionHandler.RegisterMILCall();
       // The double and long overloads differ only in how ControlValue is marshalled. The caller
       // picks one by the literal type, so a control that expects an integer should be given a
       // long.
       MILRaw.McalControl(ContextCalOrCalibratedMilObjectId.id, ControlType, ControlValue);
       MILExceptionHandler.CheckForMILError("McalControl");
      }

      public static void McalControl(MIL_ID ContextCalOrCalibratedMilObjectId, long ControlType, long ControlValue)
      {
       MILExceptionHandler.RegisterMILCall();
       MILRaw.McalControl(ContextCalOrCalibratedMilObjectId.id, ControlType, ControlValue);
       MILExceptionHandler.CheckForMILError("McalControl");
      }

      /// <param name="ControlValue"> New value for the control type. *Cast to long.
      /// M_LICENSE_SERIAL : This is the serial number for the file lock and SmartLock license.
      /// For more information about SmartLock licensing, see the Matrox Imaging SmartLock licensing guide.</param>
      public static void McalControl(MIL_ID ContextCalOrCalibratedMilObjectId, long ControlType, string ControlValue)
      {
       // The string is pinned so that the garbage collector cannot move it while the native call
       // holds its address.
       GCHandle StrGCHandle = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
       try
       {
         MILExceptionHandler.RegisterMILCall();
         // The pinned address is passed as a 64-bit integer through the long-valued native entry
         // point.
         MILRaw.McalControl(ContextCalOrCalibratedMilObjectId.id, ControlType, StrGCHandle.AddrOfPinnedObject().ToInt64());
       }
       finally
       {
         // The handle is freed in finally, so the pin is released even if the native call throws.
         // After this line the address given to the native call is no longer pinned.
         StrGCHandle.Free();
       }
       // The error check comes after the handle is freed. An error report therefore never leaves
       // the string pinned.
       MILExceptionHandler.CheckForMILError("McalControl");
      }

     /// <param name="ControlFlag"> Channel flag, forward flag and copy mode.
     /// Channel flags: M_FROM_EYE_TO_HAND, M_FROM_HAND_TO_EYE, M_EYE_TO_HAND, M_HAND_TO_EYE.
     /// Direction flags: M_DIRECT, M_INVERT: The result calibration has to be calculated using McalCalculateHandEye().
     /// To access direct and inverted results at the same time, simply call McalCopyResult() twice, with the same inputs, changing only the direction flag.
     /// Copy mode flags: M_NULLIFY_TRANSLATION, M_NULLIFY_ROTATION, M_COPY_TRANSLATION_ROTATION, M_COPY_TRANSLATION, M_COPY_ROTATION.</param>
     public static void McalCopyResult( MIL_ID CalculateHandEyeResultCalId, long ResultIndex, MIL_ID Matrix3dgeoId, long CopyType, long ControlFlag)
      {
        MILExceptionHandler.RegisterMILCall();
        // CopyType and ControlFlag are forwarded unchanged. Getting both the direct and the
        // inverted result takes two separate calls, as the parameter notes describe.
        MILRaw.McalCopyResult(CalculateHandEyeResultCalId.id, ResultIndex, Matrix3dgeoId.id, CopyType, ControlFlag);
        MILExceptionHandler.CheckForMILError("McalCopyResult");
      }
     public static void McalDraw( MIL_ID ContextGraId, MIL_ID ContextCalOrImageBufId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, long ControlFlag)
      {
       MILExceptionHandler.RegisterMILCall();
       // Index is unwrapped to its raw value. Operation and ControlFlag are passed as given.
       MILRaw.McalDraw( ContextGraId.id, ContextCalOrImageBufId.id, DstImageBufOrListGraId.id, Operation, Index.value, ControlFlag);
       MILExceptionHandler.CheckForMILError("McalDraw");
      }

     /// <param name="DstParentLabel"> Parent label of the new graphics.Use M_DEFAULT to use the source parent label.</param>
     public static long McalDraw3d( MIL_ID OperationDraw3dContextCalId, MIL_ID ContextCalOrImageBufId, long SrcIndex, MIL_ID DstList3dgraId, long DstParentLabel, MIL_ID RelXYPlaneTextureImageBufId, long ControlFlag)
      {
       MILExceptionHandler.RegisterMILCall();
       // The native return value is handed back to the caller unchanged, after the error check
       // passes.
       long ret = (long)MILRaw.McalDraw3d( OperationDraw3dContextCalId.id, ContextCalOrImageBufId.id, SrcIndex, DstList3dgraId.id, DstParentLabel, RelXYPlaneTextureImageBufId.id, ControlFlag);
       MILExceptionHandler.CheckForMILError("McalDraw3d");
       return ret;
      }

     public static void McalFixture( MIL_ID DstCalibratedMilObjectId, MIL_ID FixturingOffsetCalId, long Operation, long LocationType, MIL_ID CalOrLocSourceId, double Param1, double Param2, double Param3, double Param4)
     {
       MILExceptionHandler.RegisterMILCall();
       // The four Param values are forwarded in order. Their meaning depends on LocationType and
       // Operation.
       MILRaw.McalFixture( DstCalibratedMilObjectId.id, FixturingOffsetCalId.id, Operation, LocationType, CalOrLocSourceId.id, Param1, Param2, Param3, Param4);
       MILExceptionHandler.CheckForMILError("McalFixture");
     }

     public static void McalFree(MIL_ID CalibrationId)
     {
       // The identifier is removed from tracking before the native free. If the free then fails,
       // the identifier is no longer tracked even though it may still exist.
       MILAllocationVerifier.Remove(CalibrationId);
       MILExceptionHandler.RegisterMILCall();
       MILRaw.McalFree( CalibrationId.id);
       MILExceptionHandler.CheckForMILError("McalFree");
		}

     /// <param name="Param1Ptr"> Depends on the output of the operation. If the value passed to InquireType is M_X_TRANSLATION or M_X_SCALE_FACTOR, *Param1Ptr will be equal to the requested value. Otherwise, *Param1Ptr will contain the X translation value.</param>
     /// <param name="Param2Ptr"> Depends on the output of the operation. If the value passed to InquireType is M_Y_TRANSLATION or M_Y_SCALE_FACTOR, *Param2Ptr will be equal to the requested value. Otherwise, *Param2Ptr will contain the Y translation value.</param>
     /// <param name="Param3Ptr"> Depends on the output of the operation. If the value passed to InquireType is M_Z_TRANSLATION or M_Z_SCALE_FACTOR, *Param3Ptr will be equal to the requested value. Otherwise, *Param3Ptr will contain the Z translation value.</param>
     /// <param name="Param4Ptr"> Depends on the output of the operation. If the value passed to InquireType is M_TO_CAL_TO_DEST_ANGLE, *Param4Ptr will be equal to the angle value. Otherwise, *Param4Ptr will contain the rotation angle value.</param>
    public static void McalGetCoordinateSystem(MIL_ID CalibratedMilObjectId, long TargetCoordinateSystem, long ReferenceCoordinateSystem, long InquireType, MIL_ID ArrayBufOrMatrix3dgeoId, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, ref double Param4Ptr)
    {
      MILExceptionHandler.RegisterMILCall();
      // All four outputs are written through references. The caller must supply four variables
      // even when the inquiry fills only some of them.
      MILRaw.McalGetCoordinateSystem( CalibratedMilObjectId.id, TargetCoordinateSystem, ReferenceCoordinateSystem, InquireType, ArrayBufOrMatrix3dgeoId.id, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, ref Param4Ptr);
      MILExceptionHandler.CheckForMILError("McalGetCoordinateSystem");
    }

    public static void McalGetCoordinateSystem(MIL_ID CalibratedMilObjectId, long TargetCoordinateSystem, long ReferenceCoordinateSystem, long InquireType, MIL_ID ArrayBufOrMatrix3dgeoId, IntPtr Param1Ptr, IntPtr Param2Ptr, IntPtr Param3Ptr, IntPtr Param4Ptr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Raw pointers let the caller skip outputs it does not need. Any non-null pointer must point
      // to writable storage of the expected type.
      MILRaw.McalGetCoordinateSystem( CalibratedMilObjectId.id, TargetCoordinateSystem, ReferenceCoordinateSystem, InquireType, ArrayBufOrMatrix3dgeoId.id, Param1Ptr, Param2Ptr, Param3Ptr, Param4Ptr);
      MILExceptionHandler.CheckForMILError("McalGetCoordinateSystem");
    }
    public static void McalGetCoordinateSystem(MIL_ID CalibratedMilObjectId, long TargetCoordinateSystem, long ReferenceCoordinateSystem, long InquireType, IntPtr ArrayBufOrMatrix3dgeoId, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, IntPtr Param4Ptr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The array or matrix identifier is passed as a raw pointer here, and only the fourth output
      // is a pointer. The first three still require real variables.
      MILRaw.McalGetCoordinateSystem( CalibratedMilObjectId.id, TargetCoordinateSystem, ReferenceCoordinateSystem, InquireType, ArrayBufOrMatrix3dgeoId, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, Param4Ptr);
      MILExceptionHandler.CheckForMILError("McalGetCoordinateSystem");
    }

     public static void McalGrid( MIL_ID CalibrationId, MIL_ID SrcImageBufId, double GridOffsetX, double GridOffsetY, double GridOffsetZ, MIL_INT RowNumber, MIL_INT ColumnNumber, double RowSpacing, double ColumnSpacing, long Operation, long GridType)
     {
       MILExceptionHandler.RegisterMILCall();
       MILRaw.McalGrid( CalibrationId.id, SrcImageBufId.id, GridOffsetX, GridOffsetY, GridOffsetZ, RowNumber.value, ColumnNumber.value, RowSpacing, ColumnSpacing, Operation, GridType);
       MILExceptionHandler.CheckForMILError("McalGrid");
     }

#region McalInquire 
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType, ref  double UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The value type of UserVarPtr selects the native overload. It must match the type that the
      // inquiry writes, or the native side writes the wrong number of bytes.
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType, ref  float UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType, ref  int UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType, ref  long UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType, ref  MIL_ID UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The inquiry writes the raw identifier field of the caller's MIL_ID in place.
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, ref UserVarPtr.id);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType, ref  MIL_INT UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The inquiry writes the raw value field of the caller's MIL_INT in place.
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType, ref  short UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType,  double[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The array must be large enough for everything the inquiry writes. Its length is not
      // checked here.
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType,  float[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType,  int[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType,  long[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType,  MIL_ID[] UserVarPtr)
    {
       // The MIL_ID array cannot be passed as is, so it is first converted to an array of raw
       // integers. The conversion happens before the native call is registered.
       MIL_IDArrayToIntArrayConverter MILIDArrayToIntArrayConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
       MILExceptionHandler.RegisterMILCall();
       MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, MILIDArrayToIntArrayConverter.IntArray);
       MILExceptionHandler.CheckForMILError("McalInquire");
       // Results are copied back only after the error check passes. If the check throws, the
       // caller's array keeps its old contents.
       MILIDArrayToIntArrayConverter.CopyBack();
       return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType,  MIL_INT[] UserVarPtr)
    {
      // MIL_INT arrays use the same convert-then-copy-back scheme as the MIL_ID overload above.
      MIL_INTArrayToIntArrayConverter MILINTArrayToIntArrayConverter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, MILINTArrayToIntArrayConverter.IntArray);
      MILExceptionHandler.CheckForMILError("McalInquire");
      // As above, a failed inquiry leaves the caller's array unchanged.
      MILINTArrayToIntArrayConverter.CopyBack();
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType,  short[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }

    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType)
    {
      MILExceptionHandler.RegisterMILCall();
      // IntPtr.Zero means there is no output variable, so only the returned value carries the
      // result.
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
    public static MIL_INT McalInquire(MIL_ID ContextCalOrCalibratedMilObjectId, long InquireType, IntPtr UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The caller owns the memory behind the raw pointer. It must be large enough for the
      // inquiry's output.
      MIL_INT ret = (MIL_INT)MILRaw.McalInquire( ContextCalOrCalibratedMilObjectId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquire");
      return ret;
    }
#endregion

    #region McalInquireSingle
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId, MIL_INT Index, long InquireType, ref  double UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Index selects a single element. It is unwrapped and passed straight through, with no range
      // check in this method.
      MIL_INT ret = (MIL_INT)MILRaw.McalInquireSingle( ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return ret;
    }
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId, MIL_INT Index, long InquireType, ref  float UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquireSingle( ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return ret;
    }
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId, MIL_INT Index, long InquireType, ref  int UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquireSingle( ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return ret;
    }
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId, MIL_INT Index, long InquireType, ref  long UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ret = (MIL_INT)MILRaw.McalInquireSingle( ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return ret;
    }
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId, MIL_INT Index, long InquireType, ref  MIL_ID UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The element's identifier is written directly into the caller's MIL_ID.
      MIL_INT ret = (MIL_INT)MILRaw.McalInquireSingle( ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType, ref UserVarPtr.id);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return ret;
    }
#endregion

   } // MIL class
}// TordeTra namespace
