/*
 * Thin managed wrappers over MILRaw entry points for inquiring objects, passing messages, and
 * creating, configuring, querying and freeing font-context and result objects. Each wrapper
 * unwraps MIL_ID and MIL_INT arguments to their raw id or value fields before calling MILRaw. Each
 * wrapper calls MILExceptionHandler.RegisterMILCall before the native call and CheckForMILError
 * after it, naming the wrapper. Wrappers that create objects add the new id to
 * MILAllocationVerifier, and MocrFree removes it, so the verifier follows the lifetime of ids
 * handed out here.
 */
using System;

namespace Matrox.TordeTra
{
  public partial class MIL
  {
    /// <summary>
    /// The native side gets a reference to UserVarPtr.value, so it can write the inquired value
    /// straight into the caller's MIL_INT. The function's own return is converted to MIL_INT and
    /// returned separately, so one call can yield two results.
    /// </summary>
    public static MIL_INT MobjInquire(MIL_ID ObjectId, long InquireType,ref MIL_INT UserVarPtr)
    {
      // Registration comes before the native call and the error check right after it, so the check
      // covers exactly this call. Swapping them would check before anything has run.
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MobjInquire(ObjectId.id,InquireType,ref UserVarPtr.value);

      // nameof gives the plain string "MobjInquire" for all three overloads, so the error check
      // cannot tell which overload made the call.
      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjInquire));

      return ret;
    }

    /// <summary>
    /// For inquiries with no output location: IntPtr.Zero goes in the pointer slot, and the answer
    /// is whatever the native call returns.
    /// </summary>
    public static MIL_INT MobjInquire(MIL_ID ObjectId, long InquireType)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MobjInquire(ObjectId.id,InquireType,System.IntPtr.Zero);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjInquire));

      return ret;
    }

    /// <summary>
    /// The pointer is forwarded unchanged, so a caller-managed unmanaged buffer must stay valid for
    /// the whole native call.
    /// </summary>
    public static MIL_INT MobjInquire(MIL_ID ObjectId, long InquireType, IntPtr UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MobjInquire(ObjectId.id,InquireType,UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjInquire));

      return ret;
    }

    /// <summary>
    /// MessageInSize is passed beside the array rather than taken from MessagePtr.Length, and the
    /// wrapper does not compare the two. StatusPtr is a ref long in all eight overloads of this
    /// method.
    /// </summary>
    public static long MobjMessageRead(MIL_ID MessageId, byte[] MessagePtr, long MessageInSize, ref long MessageOutSizePtr, ref long MessageTagPtr, ref long StatusPtr, long OperationFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      // The long from MILRaw is returned as is, with no conversion, unlike the MIL_INT casts used
      // by the inquire wrappers.
      long ret = MILRaw.MobjMessageRead(MessageId.id,MessagePtr,MessageInSize,ref MessageOutSizePtr,ref MessageTagPtr,ref StatusPtr,OperationFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjMessageRead));

      return ret;
    }

    /// <summary>
    /// The eight MobjMessageRead overloads cover every mix of a byte[] or IntPtr buffer with a ref
    /// long or IntPtr for both MessageOutSizePtr and MessageTagPtr. Here only the output size goes
    /// through a raw pointer.
    /// </summary>
    public static long MobjMessageRead(MIL_ID MessageId, byte[] MessagePtr, long MessageInSize, IntPtr MessageOutSizePtr, ref long MessageTagPtr, ref long StatusPtr, long OperationFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      long ret = MILRaw.MobjMessageRead(MessageId.id,MessagePtr,MessageInSize,MessageOutSizePtr,ref MessageTagPtr,ref StatusPtr,OperationFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjMessageRead));

      return ret;
    }

    /// <summary>
    /// Tag through a raw pointer, output size through a ref long; otherwise identical to the first
    /// overload.
    /// </summary>
    public static long MobjMessageRead(MIL_ID MessageId, byte[] MessagePtr, long MessageInSize, ref long MessageOutSizePtr, IntPtr MessageTagPtr, ref long StatusPtr, long OperationFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      long ret = MILRaw.MobjMessageRead(MessageId.id,MessagePtr,MessageInSize,ref MessageOutSizePtr,MessageTagPtr,ref StatusPtr,OperationFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjMessageRead));

      return ret;
    }

    /// <summary>
    /// Both the output size and the tag go through raw pointers, so the only managed outputs left
    /// are StatusPtr and the return value.
    /// </summary>
    public static long MobjMessageRead(MIL_ID MessageId, byte[] MessagePtr, long MessageInSize, IntPtr MessageOutSizePtr, IntPtr MessageTagPtr, ref long StatusPtr, long OperationFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      long ret = MILRaw.MobjMessageRead(MessageId.id,MessagePtr,MessageInSize,MessageOutSizePtr,MessageTagPtr,ref StatusPtr,OperationFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjMessageRead));

      return ret;
    }

    /// <summary>
    /// With an IntPtr buffer, MessageInSize is the only size that travels with it; no managed array
    /// length is involved.
    /// </summary>
    public static long MobjMessageRead(MIL_ID MessageId, IntPtr MessagePtr, long MessageInSize, ref long MessageOutSizePtr, ref long MessageTagPtr, ref long StatusPtr, long OperationFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      long ret = MILRaw.MobjMessageRead(MessageId.id,MessagePtr,MessageInSize,ref MessageOutSizePtr,ref MessageTagPtr,ref StatusPtr,OperationFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjMessageRead));

      return ret;
    }

    /// <summary>
    /// IntPtr buffer and IntPtr output size, with the tag still received by reference.
    /// </summary>
    public static long MobjMessageRead(MIL_ID MessageId, IntPtr MessagePtr, long MessageInSize, IntPtr MessageOutSizePtr, ref long MessageTagPtr, ref long StatusPtr, long OperationFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      long ret = MILRaw.MobjMessageRead(MessageId.id,MessagePtr,MessageInSize,MessageOutSizePtr,ref MessageTagPtr,ref StatusPtr,OperationFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjMessageRead));

      return ret;
    }

    /// <summary>
    /// IntPtr buffer and IntPtr tag, with the output size still received by reference.
    /// </summary>
    public static long MobjMessageRead(MIL_ID MessageId, IntPtr MessagePtr, long MessageInSize, ref long MessageOutSizePtr, IntPtr MessageTagPtr, ref long StatusPtr, long OperationFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      long ret = MILRaw.MobjMessageRead(MessageId.id,MessagePtr,MessageInSize,ref MessageOutSizePtr,MessageTagPtr,ref StatusPtr,OperationFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjMessageRead));

      return ret;
    }

    /// <summary>
    /// Buffer, output size and tag are all raw pointers; StatusPtr stays a ref long here too.
    /// </summary>
    public static long MobjMessageRead(MIL_ID MessageId, IntPtr MessagePtr, long MessageInSize, IntPtr MessageOutSizePtr, IntPtr MessageTagPtr, ref long StatusPtr, long OperationFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      long ret = MILRaw.MobjMessageRead(MessageId.id,MessagePtr,MessageInSize,MessageOutSizePtr,MessageTagPtr,ref StatusPtr,OperationFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjMessageRead));

      return ret;
    }

    /// <summary>
    /// MessageSize and MessageTag are passed by value beside the array. Nothing is returned to the
    /// caller, so failures can surface only through the error check.
    /// </summary>
    public static void MobjMessageWrite(MIL_ID MessageId, byte[] MessagePtr, long MessageSize, long MessageTag, long OperationFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MobjMessageWrite(MessageId.id,MessagePtr,MessageSize,MessageTag,OperationFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MobjMessageWrite));
    }

    /// <summary>
    /// Each MIL_INT size argument is unwrapped to .value in declaration order. The new id is both
    /// written through FontContextOcrIdPtr and returned, and the returned copy is the one the
    /// verifier records.
    /// </summary>
    public static MIL_ID MocrAllocFont(MIL_ID SysId, long FontType, MIL_INT CharNumber, MIL_INT CharCellSizeX, MIL_INT CharCellSizeY, MIL_INT CharOffsetX, MIL_INT CharOffsetY, MIL_INT CharSizeX, MIL_INT CharSizeY, MIL_INT CharThickness, MIL_INT StringLength, long InitFlag,ref MIL_ID FontContextOcrIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_ID ret = (MIL_ID)MILRaw.MocrAllocFont(SysId.id,FontType,CharNumber.value,CharCellSizeX.value,CharCellSizeY.value,CharOffsetX.value,CharOffsetY.value,CharSizeX.value,CharSizeY.value,CharThickness.value,StringLength.value,InitFlag,ref FontContextOcrIdPtr.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrAllocFont));

      // Add comes after the error check, so if the check leaves the method, the id is never
      // recorded.
      MILAllocationVerifier.Add(ret);

      return ret;
    }

    /// <summary>
    /// The output slot is a raw pointer forwarded unchanged. The verifier still records the
    /// returned id, not anything written through that pointer.
    /// </summary>
    public static MIL_ID MocrAllocFont(MIL_ID SysId, long FontType, MIL_INT CharNumber, MIL_INT CharCellSizeX, MIL_INT CharCellSizeY, MIL_INT CharOffsetX, MIL_INT CharOffsetY, MIL_INT CharSizeX, MIL_INT CharSizeY, MIL_INT CharThickness, MIL_INT StringLength, long InitFlag, IntPtr FontContextOcrIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_ID ret = (MIL_ID)MILRaw.MocrAllocFont(SysId.id,FontType,CharNumber.value,CharCellSizeX.value,CharCellSizeY.value,CharOffsetX.value,CharOffsetY.value,CharSizeX.value,CharSizeY.value,CharThickness.value,StringLength.value,InitFlag,FontContextOcrIdPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrAllocFont));

      MILAllocationVerifier.Add(ret);

      return ret;
    }

    /// <summary>
    /// Allocates a result object on SysId and returns its id. The id is also written into
    /// ResultOcrIdPtr.id by reference.
    /// </summary>
    public static MIL_ID MocrAllocResult(MIL_ID SysId, long InitFlag,ref MIL_ID ResultOcrIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_ID ret = (MIL_ID)MILRaw.MocrAllocResult(SysId.id,InitFlag,ref ResultOcrIdPtr.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrAllocResult));

      // Recording the returned id here is what lets MocrFree's Remove find it later.
      MILAllocationVerifier.Add(ret);

      return ret;
    }

    /// <summary>
    /// Raw-pointer form of the output id; the return value remains the id the verifier tracks.
    /// </summary>
    public static MIL_ID MocrAllocResult(MIL_ID SysId, long InitFlag, IntPtr ResultOcrIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_ID ret = (MIL_ID)MILRaw.MocrAllocResult(SysId.id,InitFlag,ResultOcrIdPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrAllocResult));

      MILAllocationVerifier.Add(ret);

      return ret;
    }

    /// <summary>
    /// The six doubles go to MILRaw as an X triple and then a Y triple, each min, max, step, in
    /// exactly this order. The wrapper does not check min against max or a zero step.
    /// </summary>
    public static void MocrCalibrateFont(MIL_ID ImageBufId, MIL_ID FontContextOcrId, string String, double TargetCharSizeXMin, double TargetCharSizeXMax, double TargetCharSizeXStep, double TargetCharSizeYMin, double TargetCharSizeYMax, double TargetCharSizeYStep, long Operation)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrCalibrateFont(ImageBufId.id,FontContextOcrId.id,String,TargetCharSizeXMin,TargetCharSizeXMax,TargetCharSizeXStep,TargetCharSizeYMin,TargetCharSizeYMax,TargetCharSizeYStep,Operation);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrCalibrateFont));
    }

    /// <summary>
    /// One overload for each value type: a double goes through here, and a MIL_INT goes through the
    /// next one with its .value unwrapped.
    /// </summary>
    public static void MocrControl(MIL_ID FontContextOrResultOcrId, long ControlType, double ControlValue)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrControl(FontContextOrResultOcrId.id,ControlType,ControlValue);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrControl));
    }

    /// <summary>
    /// Same control call with an integer value; ControlType is passed unchanged by both overloads.
    /// </summary>
    public static void MocrControl(MIL_ID FontContextOrResultOcrId, long ControlType, MIL_INT ControlValue)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrControl(FontContextOrResultOcrId.id,ControlType,ControlValue.value);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrControl));
    }

    /// <summary>
    /// Three overloads differ only in the character-list slot: a string here, nothing in the next,
    /// and a raw pointer in the third.
    /// </summary>
    public static void MocrCopyFont(MIL_ID ImageBufId, MIL_ID FontContextOcrId, long Operation, string CharListString)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrCopyFont(ImageBufId.id,FontContextOcrId.id,Operation,CharListString);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrCopyFont));
    }

    /// <summary>
    /// With no list given, IntPtr.Zero fills the character-list slot.
    /// </summary>
    public static void MocrCopyFont(MIL_ID ImageBufId, MIL_ID FontContextOcrId, long Operation)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrCopyFont(ImageBufId.id,FontContextOcrId.id,Operation,System.IntPtr.Zero);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrCopyFont));
    }

    /// <summary>
    /// The caller's pointer goes to MILRaw in the character-list slot unchanged.
    /// </summary>
    public static void MocrCopyFont(MIL_ID ImageBufId, MIL_ID FontContextOcrId, long Operation, IntPtr CharListString)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrCopyFont(ImageBufId.id,FontContextOcrId.id,Operation,CharListString);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrCopyFont));
    }

    /// <summary>
    /// Takes three ids: graphics context, font context or result, and destination. All three are
    /// MIL_ID, so swapping them still compiles. Index is unwrapped to .value.
    /// </summary>
    public static void MocrDraw(MIL_ID ContextGraId, MIL_ID FontContextOrResultOcrId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, string CharList, long ControlFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrDraw(ContextGraId.id,FontContextOrResultOcrId.id,DstImageBufOrListGraId.id,Operation,Index.value,CharList,ControlFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrDraw));
    }

    /// <summary>
    /// Same draw call, with a raw pointer instead of a string for CharList.
    /// </summary>
    public static void MocrDraw(MIL_ID ContextGraId, MIL_ID FontContextOrResultOcrId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, IntPtr CharList, long ControlFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrDraw(ContextGraId.id,FontContextOrResultOcrId.id,DstImageBufOrListGraId.id,Operation,Index.value,CharList,ControlFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrDraw));
    }

    /// <summary>
    /// The only wrapper here that removes an id from the verifier; it accepts either a font-context
    /// id or a result id.
    /// </summary>
    public static void MocrFree(MIL_ID FontContextOrResultOcrId)
    {
      // Removal happens before the native free, so the id leaves the verifier even when the free
      // is then reported as an error.
      MILAllocationVerifier.Remove(FontContextOrResultOcrId);

      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrFree(FontContextOrResultOcrId.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrFree));
    }

    /// <summary>
    /// The scalar overloads differ only in the ref type given to MILRaw, which sets the width the
    /// result is written in. The wrapper does not check that the type suits ResultType.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,ref double ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ref ResultPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// Single-precision form of the scalar result.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,ref float ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ref ResultPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// 32-bit integer form of the scalar result.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,ref int ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ref ResultPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// 64-bit integer form of the scalar result.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,ref long ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ref ResultPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// MIL_INT results are written into ResultPtr.value by reference.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,ref MIL_INT ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ref ResultPtr.value);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// 16-bit integer form of the scalar result.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,ref short ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ref ResultPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// The array is handed over with no length argument, so how many elements it needs is left
    /// entirely to the caller.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,double[] ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ResultPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// Float array form; sizing rules are the same as for the double array.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,float[] ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ResultPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// Int array form, passed straight through.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,int[] ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ResultPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// Long array form, passed straight through.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,long[] ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ResultPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// MIL_INT[] is not passed directly. A converter supplies IntArray for the native call, and its
    /// contents are moved back afterwards.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,MIL_INT[] ResultPtr)
    {
      // The converter is built before RegisterMILCall, so its setup lies outside the registered
      // call.
      MIL_INTArrayToIntArrayConverter ResultPtr_TempConv = new MIL_INTArrayToIntArrayConverter(ResultPtr);

      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ResultPtr_TempConv.IntArray);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));

      // CopyBack comes after CheckForMILError, so whatever that check does happens before
      // ResultPtr is updated.
      ResultPtr_TempConv.CopyBack();
    }

    /// <summary>
    /// Short array form, passed straight through.
    /// </summary>
    public static void MocrGetResult(MIL_ID ResultOcrId, long ResultType,short[] ResultPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrGetResult(ResultOcrId.id,ResultType,ResultPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrGetResult));
    }

    /// <summary>
    /// The delegate and UserDataPtr go to MILRaw as is, and its return is handed back. This wrapper
    /// keeps no reference to HookHandlerPtr, so keeping the delegate alive while it is hooked is up
    /// to the caller.
    /// </summary>
    public static MIL_OCR_HOOK_FUNCTION_PTR MocrHookFunction(MIL_ID FontContextOcrId, MIL_INT HookType, MIL_OCR_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_OCR_HOOK_FUNCTION_PTR ret = MILRaw.MocrHookFunction(FontContextOcrId.id,HookType.value,HookHandlerPtr,UserDataPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrHookFunction));

      return ret;
    }

    /// <summary>
    /// The file name is given as a string; CharListString and the font id follow, in the order
    /// MILRaw expects.
    /// </summary>
    public static void MocrImportFont(string FileName, long FileFormat, long Operation, string CharListString, MIL_ID FontContextOcrId)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrImportFont(FileName,FileFormat,Operation,CharListString,FontContextOcrId.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrImportFont));
    }

    /// <summary>
    /// Same import, with FileName.value from a MIL_INT in the file-name slot instead of a string.
    /// </summary>
    public static void MocrImportFont(MIL_INT FileName, long FileFormat, long Operation, string CharListString, MIL_ID FontContextOcrId)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrImportFont(FileName.value,FileFormat,Operation,CharListString,FontContextOcrId.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrImportFont));
    }

    /// <summary>
    /// Each MocrInquire overload returns the native result as MIL_INT and also lets the native side
    /// fill the typed output. This first one writes a single byte.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,ref byte UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,ref UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// Double output form.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,ref double UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,ref UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// Float output form.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,ref float UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,ref UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// Int output form.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,ref int UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,ref UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// Long output form.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,ref long UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,ref UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// An inquired id is written into UserVarPtr.id by reference, so the caller's MIL_ID holds it
    /// afterwards. The verifier is not told about it.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,ref MIL_ID UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,ref UserVarPtr.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// MIL_INT output, written into .value.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,ref MIL_INT UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,ref UserVarPtr.value);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// Short output form.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,ref short UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,ref UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// The array forms pass the managed array with no length, like the MocrGetResult array
    /// overloads.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,byte[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// Double array form.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,double[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// Float array form.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,float[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// Int array form.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,int[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// Long array form.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,long[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// MIL_ID[] goes through its own converter type; the native call sees only IntArray.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,MIL_ID[] UserVarPtr)
    {
      MIL_IDArrayToIntArrayConverter UserVarPtr_TempConv = new MIL_IDArrayToIntArrayConverter(UserVarPtr);

      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,UserVarPtr_TempConv.IntArray);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      // Ids written by the native call reach UserVarPtr only through this CopyBack, which runs
      // after the error check.
      UserVarPtr_TempConv.CopyBack();

      return ret;
    }

    /// <summary>
    /// MIL_INT[] form, using the same converter pattern as the MIL_INT[] overload of MocrGetResult.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,MIL_INT[] UserVarPtr)
    {
      MIL_INTArrayToIntArrayConverter UserVarPtr_TempConv = new MIL_INTArrayToIntArrayConverter(UserVarPtr);

      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,UserVarPtr_TempConv.IntArray);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      // CopyBack must come before return, since nothing after this point copies results into the
      // caller's array.
      UserVarPtr_TempConv.CopyBack();
      return ret;
    }

    /// <summary>
    /// Short array form, passed straight through.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType,short[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// No output location: IntPtr.Zero is passed, and the converted return value is the answer.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,System.IntPtr.Zero);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// The raw pointer is forwarded unchanged, leaving buffer validity and size to the caller.
    /// </summary>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, long InquireType, IntPtr UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_INT ret = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id,InquireType,UserVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrInquire));

      return ret;
    }

    /// <summary>
    /// Operation and OperationFlag go to MILRaw unchanged; no value comes back.
    /// </summary>
    public static void MocrModifyFont(MIL_ID FontContextOcrId, long Operation, long OperationFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrModifyFont(FontContextOcrId.id,Operation,OperationFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrModifyFont));
    }

    /// <summary>
    /// Forwards ControlFlag for the given font context; the only outcome is the error check.
    /// </summary>
    public static void MocrPreprocess(MIL_ID FontContextOcrId, long ControlFlag)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrPreprocess(FontContextOcrId.id,ControlFlag);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrPreprocess));
    }

    /// <summary>
    /// Takes three ids in order: image buffer, font context, result. All are MIL_ID, so a wrong
    /// order still compiles.
    /// </summary>
    public static void MocrReadString(MIL_ID ImageBufId, MIL_ID FontContextOcrId, MIL_ID OcrResultId)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrReadString(ImageBufId.id,FontContextOcrId.id,OcrResultId.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrReadString));
    }

    /// <summary>
    /// Four MocrRestoreFont overloads cover a string or MIL_INT file name with a ref or IntPtr
    /// output id. Each one records the returned id.
    /// </summary>
    public static MIL_ID MocrRestoreFont(string FileName, long Operation, MIL_ID SysId,ref MIL_ID FontContextOcrIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_ID ret = (MIL_ID)MILRaw.MocrRestoreFont(FileName,Operation,SysId.id,ref FontContextOcrIdPtr.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrRestoreFont));

      // As in the alloc wrappers, the id is recorded only once the error check has run.
      MILAllocationVerifier.Add(ret);

      return ret;
    }

    /// <summary>
    /// MIL_INT file-name form: FileName.value takes the place of the string.
    /// </summary>
    public static MIL_ID MocrRestoreFont(MIL_INT FileName, long Operation, MIL_ID SysId,ref MIL_ID FontContextOcrIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_ID ret = (MIL_ID)MILRaw.MocrRestoreFont(FileName.value,Operation,SysId.id,ref FontContextOcrIdPtr.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrRestoreFont));

      MILAllocationVerifier.Add(ret);

      return ret;
    }

    /// <summary>
    /// String file name with a raw-pointer output id; the verifier still records the returned id.
    /// </summary>
    public static MIL_ID MocrRestoreFont(string FileName, long Operation, MIL_ID SysId, IntPtr FontContextOcrIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_ID ret = (MIL_ID)MILRaw.MocrRestoreFont(FileName,Operation,SysId.id,FontContextOcrIdPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrRestoreFont));

      MILAllocationVerifier.Add(ret);

      return ret;
    }

    /// <summary>
    /// MIL_INT file name with a raw-pointer output id.
    /// </summary>
    public static MIL_ID MocrRestoreFont(MIL_INT FileName, long Operation, MIL_ID SysId, IntPtr FontContextOcrIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MIL_ID ret = (MIL_ID)MILRaw.MocrRestoreFont(FileName.value,Operation,SysId.id,FontContextOcrIdPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrRestoreFont));

      MILAllocationVerifier.Add(ret);

      return ret;
    }

    /// <summary>
    /// Writes out the given font context using FileName and Operation; nothing is recorded or
    /// removed from the verifier.
    /// </summary>
    public static void MocrSaveFont(string FileName, long Operation, MIL_ID FontContextOcrId)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrSaveFont(FileName,Operation,FontContextOcrId.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrSaveFont));
    }

    /// <summary>
    /// Same save, with FileName.value in the file-name slot.
    /// </summary>
    public static void MocrSaveFont(MIL_INT FileName, long Operation, MIL_ID FontContextOcrId)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrSaveFont(FileName.value,Operation,FontContextOcrId.id);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrSaveFont));
    }

    /// <summary>
    /// CharPos is unwrapped to .value; the valid-character string is passed as the last argument.
    /// </summary>
    public static void MocrSetConstraint(MIL_ID FontContextOcrId, MIL_INT CharPos, long CharPosType, string CharValidString)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrSetConstraint(FontContextOcrId.id,CharPos.value,CharPosType,CharValidString);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrSetConstraint));
    }

    /// <summary>
    /// With no string given, IntPtr.Zero fills the valid-character slot.
    /// </summary>
    public static void MocrSetConstraint(MIL_ID FontContextOcrId, MIL_INT CharPos, long CharPosType)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrSetConstraint(FontContextOcrId.id,CharPos.value,CharPosType,System.IntPtr.Zero);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrSetConstraint));
    }

    /// <summary>
    /// The caller's pointer goes to MILRaw in the valid-character slot unchanged.
    /// </summary>
    public static void MocrSetConstraint(MIL_ID FontContextOcrId, MIL_INT CharPos, long CharPosType, IntPtr CharValidString)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrSetConstraint(FontContextOcrId.id,CharPos.value,CharPosType,CharValidString);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrSetConstraint));
    }

    /// <summary>
    /// Returns nothing. The id comes back through FontContextOcrIdPtr and the byte size through
    /// SizeByteVarPtr.value, both by reference.
    /// </summary>
    public static void MocrStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag,ref MIL_ID FontContextOcrIdPtr,ref MIL_INT SizeByteVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrStream(MemPtrOrFileName,SysId.id,Operation,StreamType,Version,ControlFlag,ref FontContextOcrIdPtr.id,ref SizeByteVarPtr.value);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrStream));

      // Only an Operation of exactly 16 adds the id written back into FontContextOcrIdPtr to the
      // verifier. With 16 the id is recorded; with any other value it is not, even if the native
      // call wrote one.
      if(Operation==16L)
      {
        MILAllocationVerifier.Add(FontContextOcrIdPtr);
      }
    }

    /// <summary>
    /// Same stream call, with a raw pointer for the size output. The Operation check and the Add
    /// behave as in the previous overload.
    /// </summary>
    public static void MocrStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag,ref MIL_ID FontContextOcrIdPtr, IntPtr SizeByteVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();

      MILRaw.MocrStream(MemPtrOrFileName,SysId.id,Operation,StreamType,Version,ControlFlag,ref FontContextOcrIdPtr.id,SizeByteVarPtr);

      MILExceptionHandler.CheckForMILError(nameof(MIL.MocrStream));

      if(Operation==16L)
      {
        MILAllocationVerifier.Add(FontContextOcrIdPtr);
      }
    }
  }
}
