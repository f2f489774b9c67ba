/*
 * Thin static wrappers expose the native display and Mdmr functions of the imaging library to
 * managed callers. Every method follows the same three steps: it calls
 * MILExceptionHandler.RegisterMILCall, forwards its arguments to the matching MILRaw function,
 * then calls MILExceptionHandler.CheckForMILError with its own name. Along the way it unwraps
 * MIL_ID to its id field and MIL_INT to its value field. The free and alloc methods also keep
 * MILAllocationVerifier in step by removing or adding the identifier. Overloads differ only in the
 * type of the output or value argument, so C# overload resolution picks the native entry point
 * from the caller's argument type.
 */
using System;

namespace Matrox.TordeTra
{
	public partial class MIL
	{
		/// <summary>
		/// Releases a display. The identifier is removed from MILAllocationVerifier before the
		/// native free is attempted, so tracking drops the identifier even if the free then reports
		/// an error.
		/// </summary>
		public static void MdispFree(MIL_ID DisplayId)
		{
			// Removal runs ahead of RegisterMILCall and is outside the register/check bracket. Any
			// failure it raises therefore happens before the native function is reached.
			MILAllocationVerifier.Remove(DisplayId);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispFree(DisplayId.id);
			MILExceptionHandler.CheckForMILError("MdispFree");
		}
		/// <summary>
		/// The ref Double goes straight to the native call, so whatever is written lands in the
		/// caller's variable. The native return value is converted to MIL_INT and handed back only
		/// after the error check has run.
		/// </summary>
		public static MIL_INT MdispGetHookInfo(MIL_ID EventId, long InfoType, ref Double UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdispGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispGetHookInfo");
			return returnValue;
		}
		/// <summary>
		/// Same as the Double overload but for a 64-bit integer destination; the caller picks the
		/// overload through the type of the variable passed.
		/// </summary>
		public static MIL_INT MdispGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdispGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispGetHookInfo");
			return returnValue;
		}
		/// <summary>
		/// Passing ref UserVarPtr.value lets the native side write directly into the caller's
		/// MIL_INT field, so no temporary or copy-back step is needed.
		/// </summary>
		public static MIL_INT MdispGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdispGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MdispGetHookInfo");
			return returnValue;
		}
		/// <summary>
		/// HookType is unwrapped to its value field, while the delegate and the user data pointer
		/// are passed as given. The wrapper keeps no reference to HookHandlerPtr, so keeping it
		/// reachable for as long as it is needed is left to the caller.
		/// </summary>
		public static void MdispHookFunction(MIL_ID DisplayId, MIL_INT HookType, MIL_DISP_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispHookFunction(DisplayId.id, HookType.value, HookHandlerPtr, UserDataPtr);
			MILExceptionHandler.CheckForMILError("MdispHookFunction");
		}
		/// <summary>
		/// Inquire overloads share one shape: the output is written through the argument and the
		/// native return value is also converted and returned. This one writes into a Double.
		/// </summary>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, ref Double UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return returnValue;
		}
		/// <summary>
		/// Takes a raw pointer, for callers that manage their own memory for the result; the
		/// pointer is forwarded unchanged.
		/// </summary>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, IntPtr UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return returnValue;
		}
		/// <summary>
		/// 64-bit integer destination, passed by ref so the native side writes into the caller's
		/// variable.
		/// </summary>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, ref long UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return returnValue;
		}
		/// <summary>
		/// Results that are identifiers are written into the id field of the caller's MIL_ID
		/// through ref UserVarPtr.id.
		/// </summary>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, ref MIL_ID UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return returnValue;
		}
		/// <summary>
		/// Writes into the value field of the caller's MIL_INT through ref UserVarPtr.value.
		/// </summary>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, ref MIL_INT UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return returnValue;
		}
		/// <summary>
		/// No output location is supplied: IntPtr.Zero is passed in its place, so the caller gets
		/// only the converted return value.
		/// </summary>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, IntPtr.Zero);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return returnValue;
		}
		/// <summary>
		/// Both identifiers are unwrapped to their id fields and passed on; this wrapper checks no
		/// relation between the display and the buffer.
		/// </summary>
		public static void MdispLut(MIL_ID DisplayId, MIL_ID LutBufId)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispLut(DisplayId.id, LutBufId.id);
			MILExceptionHandler.CheckForMILError("MdispLut");
		}
		/// <summary>
		/// The offsets are passed through as doubles without range checks or rounding.
		/// </summary>
		public static void MdispPan(MIL_ID DisplayId, double XOffset, double YOffset)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispPan(DisplayId.id, XOffset, YOffset);
			MILExceptionHandler.CheckForMILError("MdispPan");
		}
		/// <summary>
		/// Forwards the display and image buffer identifiers. Nothing is added to or removed from
		/// MILAllocationVerifier here, since no identifier is created or freed.
		/// </summary>
		public static void MdispSelect(MIL_ID DisplayId, MIL_ID ImageBufId)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispSelect(DisplayId.id, ImageBufId.id);
			MILExceptionHandler.CheckForMILError("MdispSelect");
		}
		/// <summary>
		/// Like MdispSelect, but also forwards a client window handle unchanged.
		/// </summary>
		public static void MdispSelectWindow(MIL_ID DisplayId, MIL_ID ImageBufId, IntPtr ClientWindowHandle)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispSelectWindow(DisplayId.id, ImageBufId.id, ClientWindowHandle);
			MILExceptionHandler.CheckForMILError("MdispSelectWindow");
		}
		/// <summary>
		/// The factors pass through unchanged; the wrapper does not validate, for example, zero or
		/// negative values.
		/// </summary>
		public static void MdispZoom(MIL_ID DisplayId, double XFactor, double YFactor)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispZoom(DisplayId.id, XFactor, YFactor);
			MILExceptionHandler.CheckForMILError("MdispZoom");
		}
		/// <summary>
		/// Allocates a context. The new identifier is both written into ContextDmrIdPtr.id by the
		/// native call and returned, then recorded in MILAllocationVerifier so that MdmrFree can
		/// later remove it.
		/// </summary>
		public static MIL_ID MdmrAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID ContextDmrIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID returnValue = (MIL_ID)MILRaw.MdmrAlloc(SysId.id, ContextType, ControlFlag, ref ContextDmrIdPtr.id);
			MILExceptionHandler.CheckForMILError("MdmrAlloc");
			// Add comes after CheckForMILError. If the check raises an exception, the returned
			// value is never recorded, so a failed allocation leaves no tracking entry.
			MILAllocationVerifier.Add(returnValue);
			return returnValue;
		}
		/// <summary>
		/// The pointer variant forwards the caller's pointer instead of a MIL_ID field. The
		/// identifier is still taken from the return value and tracked the same way.
		/// </summary>
		public static MIL_ID MdmrAlloc(MIL_ID SysId, long ContextType, long ControlFlag, IntPtr ContextDmrIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID returnValue = (MIL_ID)MILRaw.MdmrAlloc(SysId.id, ContextType, ControlFlag, ContextDmrIdPtr);
			MILExceptionHandler.CheckForMILError("MdmrAlloc");
			MILAllocationVerifier.Add(returnValue);
			return returnValue;
		}
		/// <summary>
		/// Allocates a result object. As with MdmrAlloc, the identifier is written through
		/// ResultDmrIdPtr.id, returned, and added to MILAllocationVerifier only after the error
		/// check.
		/// </summary>
		public static MIL_ID MdmrAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, ref MIL_ID ResultDmrIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID returnValue = (MIL_ID)MILRaw.MdmrAllocResult(SysId.id, ResultType, ControlFlag, ref ResultDmrIdPtr.id);
			MILExceptionHandler.CheckForMILError("MdmrAllocResult");
			MILAllocationVerifier.Add(returnValue);
			return returnValue;
		}
		/// <summary>
		/// The pointer variant of result allocation; tracking relies on the returned identifier,
		/// not on anything the pointer receives.
		/// </summary>
		public static MIL_ID MdmrAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, IntPtr ResultDmrIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID returnValue = (MIL_ID)MILRaw.MdmrAllocResult(SysId.id, ResultType, ControlFlag, ResultDmrIdPtr);
			MILExceptionHandler.CheckForMILError("MdmrAllocResult");
			MILAllocationVerifier.Add(returnValue);
			return returnValue;
		}
		/// <summary>
		/// The double and long overloads of MdmrControl differ only in ControlValue. An int
		/// argument such as 5 resolves to the long overload, because int converts better to long
		/// than to double, while 5.0 selects this double one.
		/// </summary>
		public static void MdmrControl(MIL_ID ContextOrResultDmrId, long ControlType, double ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControl(ContextOrResultDmrId.id, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MdmrControl");
		}
		/// <summary>
		/// Integer-valued control. Either overload accepts a context or a result identifier, since
		/// only its id field is forwarded.
		/// </summary>
		public static void MdmrControl(MIL_ID ContextOrResultDmrId, long ControlType, long ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControl(ContextOrResultDmrId.id, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MdmrControl");
		}
		/// <summary>
		/// Six MdmrControlFont overloads cover every pairing of a double or long ControlValue with
		/// an IntPtr, byte[] or byte[,] ControlValuePtr. The font is chosen by FontLabelOrIndex,
		/// and the character by CharIndex and CharNamePtr.
		/// </summary>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, double ControlValue, IntPtr ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}
		/// <summary>
		/// Long ControlValue with a raw pointer; all other arguments are forwarded exactly as in
		/// the double variant.
		/// </summary>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, long ControlValue, IntPtr ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}
		/// <summary>
		/// The one-dimensional byte array is handed to MILRaw as given. The wrapper neither copies
		/// it nor checks its length.
		/// </summary>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, double ControlValue, byte[] ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}
		/// <summary>
		/// Long ControlValue with a one-dimensional byte array, forwarded unchanged.
		/// </summary>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, long ControlValue, byte[] ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}
		/// <summary>
		/// The two-dimensional byte array is forwarded unchanged, so its row and column layout is
		/// whatever the caller built.
		/// </summary>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, double ControlValue, byte[,] ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}
		/// <summary>
		/// Long ControlValue with a two-dimensional byte array; it is identical to the double
		/// variant apart from the value type.
		/// </summary>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, long ControlValue, byte[,] ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}
		/// <summary>
		/// Two control values and a pointer are forwarded for the string model selected by
		/// StringModelLabelOrIndex and Position. This overload carries the values as doubles.
		/// </summary>
		public static void MdmrControlStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long ControlType, double ControlValue1, double ControlValue2, IntPtr ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, ControlType, ControlValue1, ControlValue2, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlStringModel");
		}
		/// <summary>
		/// Both control values are longs here; a call that mixes an int with a double picks the
		/// double overload instead.
		/// </summary>
		public static void MdmrControlStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long ControlType, long ControlValue1, long ControlValue2, IntPtr ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, ControlType, ControlValue1, ControlValue2, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlStringModel");
		}
		/// <summary>
		/// All three identifiers are unwrapped and forwarded with the operation, index and flag.
		/// The destination may be an image buffer or a graphics list, and only its id is passed.
		/// </summary>
		public static void MdmrDraw(MIL_ID ContextGraId, MIL_ID ResultDmrId, MIL_ID DstImageBufOrListGraId, long Operation, long Index, long CharIndex, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrDraw(ContextGraId.id, ResultDmrId.id, DstImageBufOrListGraId.id, Operation, Index, CharIndex, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrDraw");
		}
		/// <summary>
		/// The file name and format are passed through unchanged; the wrapper does no path
		/// handling.
		/// </summary>
		public static void MdmrExportFont(string FileName, long FileFormat, MIL_ID ContextDmrId, long FontLabelOrIndex, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrExportFont(FileName, FileFormat, ContextDmrId.id, FontLabelOrIndex, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrExportFont");
		}
		/// <summary>
		/// Frees a context or a result. As in MdispFree, the verifier entry is removed first,
		/// before the native call is made.
		/// </summary>
		public static void MdmrFree(MIL_ID ContextOrResultDmrId)
		{
			MILAllocationVerifier.Remove(ContextOrResultDmrId);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrFree(ContextOrResultDmrId.id);
			MILExceptionHandler.CheckForMILError("MdmrFree");
		}
		/// <summary>
		/// The scalar ref overloads of MdmrGetResult let the native side write one value into the
		/// caller's variable. This one writes into a char.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref char ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// Writes into a double.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref double ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// Writes into a float.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref float ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// Writes into a 32-bit int.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref int ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// Writes into a 64-bit integer.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref long ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// The destination is the id field of the caller's MIL_ID, passed by ref.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref MIL_ID ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr.id);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// The destination is the value field of the caller's MIL_INT, passed by ref.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref MIL_INT ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr.value);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// Writes into a 16-bit integer.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref short ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// The array overloads pass the caller's array straight to MILRaw. No length is checked, so
		/// StringIndex, CharPositionIndex and ResultType decide how much data is expected.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, char[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// A double array, forwarded as given.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, double[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// A float array, forwarded as given.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, float[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// An int array, forwarded as given.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, int[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// A long array, forwarded as given.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, long[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// A MIL_ID array cannot be passed directly, so a converter supplies an IntArray for the
		/// native call. CopyBack afterwards moves the values written there into the caller's MIL_ID
		/// elements.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, MIL_ID[] ResultArrayPtr)
		{
			// The converter is built before RegisterMILCall, so any failure during conversion
			// happens outside the register/check bracket.
			MIL_IDArrayToIntArrayConverter IntArrayConverterResultArrayPtr = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, IntArrayConverterResultArrayPtr.IntArray);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
			// CopyBack runs only after CheckForMILError returns. If the check raises an exception,
			// the caller's array is left without the values written to the converter.
			IntArrayConverterResultArrayPtr.CopyBack();
		}
		/// <summary>
		/// The same converter pattern as the MIL_ID array overload, applied to MIL_INT elements.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, MIL_INT[] ResultArrayPtr)
		{
			MIL_INTArrayToIntArrayConverter IntArrayConverterResultArrayPtr = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, IntArrayConverterResultArrayPtr.IntArray);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
			IntArrayConverterResultArrayPtr.CopyBack();
		}
		/// <summary>
		/// A short array, forwarded as given.
		/// </summary>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, short[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}
		/// <summary>
		/// Imports a font into the given context. The character list is a managed string here and
		/// is forwarded unchanged.
		/// </summary>
		public static void MdmrImportFont(string FileName, long FileFormat, MIL_ID ContextDmrId, long FontLabelOrIndex, string CharList, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrImportFont(FileName, FileFormat, ContextDmrId.id, FontLabelOrIndex, CharList, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrImportFont");
		}
		/// <summary>
		/// Takes the character list as a raw pointer, for example IntPtr.Zero, when no managed
		/// string is wanted.
		/// </summary>
		public static void MdmrImportFont(string FileName, long FileFormat, MIL_ID ContextDmrId, long FontLabelOrIndex, IntPtr CharList, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrImportFont(FileName, FileFormat, ContextDmrId.id, FontLabelOrIndex, CharList, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrImportFont");
		}
		/// <summary>
		/// MdmrInquire accepts a context or a result identifier. Each overload writes through its
		/// output argument and also returns the converted native value after the error check.
		/// </summary>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref Double UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return returnValue;
		}
		/// <summary>
		/// A 32-bit destination, which sits alongside the long overload; the caller's variable type
		/// decides which one runs.
		/// </summary>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref Int32 UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return returnValue;
		}
		/// <summary>
		/// A 64-bit integer destination.
		/// </summary>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref long UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return returnValue;
		}
		/// <summary>
		/// Writes into the value field of the caller's MIL_INT.
		/// </summary>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref MIL_INT UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return returnValue;
		}
		/// <summary>
		/// A raw pointer destination, forwarded unchanged; this lets the caller supply its own
		/// buffer for larger results.
		/// </summary>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, IntPtr UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return returnValue;
		}
		/// <summary>
		/// MdmrInquireFont addresses a character through FontLabelOrIndex, CharIndex and
		/// CharNamePtr. This overload writes a single byte into the caller's variable.
		/// </summary>
		public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, ref byte UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquireFont");
			return returnValue;
		}
		/// <summary>
		/// A Double destination, passed by ref.
		/// </summary>
		public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, ref Double UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquireFont");
			return returnValue;
		}
		/// <summary>
		/// A 32-bit integer destination, passed by ref.
		/// </summary>
		public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, ref Int32 UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquireFont");
			return returnValue;
		}
		/// <summary>
		/// A 64-bit integer destination, passed by ref.
		/// </summary>
		public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, ref long UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquireFont");
			return returnValue;
		}
		/// <summary>
		/// Writes into the value field of the caller's MIL_INT.
		/// </summary>
		public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, ref MIL_INT UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MdmrInquireFont");
			return returnValue;
		}
		/// <summary>
		/// The one-dimensional byte array is forwarded as given, with no length check in this
		/// wrapper.
		/// </summary>
		public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, byte[] UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquireFont");
			return returnValue;
		}
		/// <summary>
		/// The two-dimensional byte array is forwarded as given; its dimensions are chosen by the
		/// caller.
		/// </summary>
		public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, byte[,] UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquireFont");
			return returnValue;
		}
		/// <summary>
		/// The string model is addressed by label or index, position and permitted character entry.
		/// This overload writes a double into the caller's variable.
		/// </summary>
		public static MIL_INT MdmrInquireStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long PermittedCharEntry, long InquireType, ref double UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, PermittedCharEntry, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquireStringModel");
			return returnValue;
		}
		/// <summary>
		/// A 32-bit integer destination.
		/// </summary>
		public static MIL_INT MdmrInquireStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long PermittedCharEntry, long InquireType, ref Int32 UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, PermittedCharEntry, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquireStringModel");
			return returnValue;
		}
		/// <summary>
		/// A 64-bit integer destination.
		/// </summary>
		public static MIL_INT MdmrInquireStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long PermittedCharEntry, long InquireType, ref long UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, PermittedCharEntry, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquireStringModel");
			return returnValue;
		}
		/// <summary>
		/// Writes into the value field of the caller's MIL_INT.
		/// </summary>
		public static MIL_INT MdmrInquireStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long PermittedCharEntry, long InquireType, ref MIL_INT UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT returnValue = (MIL_INT)MILRaw.MdmrInquireStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, PermittedCharEntry, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MdmrInquireStringModel");
			return returnValue;
		}
		/// <summary>
		/// Three overloads cover a managed or raw-pointer Name and a by-ref or raw-pointer value.
		/// This one writes through the value field of the caller's MIL_INT.
		/// </summary>
		public static void MdmrName(MIL_ID ContextDmrId, long Operation, long LabelOrIndex, string Name, ref MIL_INT ValuePtr, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrName(ContextDmrId.id, Operation, LabelOrIndex, Name, ref ValuePtr.value, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrName");
		}
		/// <summary>
		/// The value location is a raw pointer, such as IntPtr.Zero when no value is to be
		/// returned.
		/// </summary>
		public static void MdmrName(MIL_ID ContextDmrId, long Operation, long LabelOrIndex, string Name, IntPtr ValuePtr, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrName(ContextDmrId.id, Operation, LabelOrIndex, Name, ValuePtr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrName");
		}
		/// <summary>
		/// The name is given as a pointer rather than a string, while the value is still written
		/// into the caller's MIL_INT field.
		/// </summary>
		public static void MdmrName(MIL_ID ContextDmrId, long Operation, long LabelOrIndex, IntPtr Name, ref MIL_INT ValuePtr, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrName(ContextDmrId.id, Operation, LabelOrIndex, Name, ref ValuePtr.value, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrName");
		}
		/// <summary>
		/// Only the context id and flag are forwarded; the wrapper imposes no order relative to
		/// MdmrRead.
		/// </summary>
		public static void MdmrPreprocess(MIL_ID ContextDmrId, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrPreprocess(ContextDmrId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrPreprocess");
		}
		/// <summary>
		/// All three identifiers are unwrapped and passed on. The result object named by
		/// ResultDmrId is where the native call places its output, which MdmrGetResult then reads.
		/// </summary>
		public static void MdmrRead(MIL_ID ContextDmrId, MIL_ID TargetImageBufId, MIL_ID ResultDmrId, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrRead(ContextDmrId.id, TargetImageBufId.id, ResultDmrId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrRead");
		}
	}
}
