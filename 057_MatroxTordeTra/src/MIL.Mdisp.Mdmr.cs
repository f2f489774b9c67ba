using System;
using System.Runtime.InteropServices;
using Enums = Matrox.TordeTra;

namespace Matrox.TordeTra
{
	/// <summary>MIL functions and defines.</summary>
	public partial class MIL
	{
		/// <summary>
		/// The value is 1048576 = 2^20 = 0x100000, a single bit. MdispAlloc compares InitFlag to it
		/// for exact equality, not with a bit test.
		/// </summary>
		// M_FEATURE_UNIT is defined in MIL.Mcom.Mdig.cs (one copy in the build)
		/// <summary>
		/// This field is never assigned, so it holds default(MIL_ID). Allocation results are
		/// compared against it to detect a failed allocation.
		/// </summary>
		// M_NULL is defined in MIL.Uuid.Mstr.Msys.Overloads.cs (one copy in the build)

		/// <summary>Allocates a display (frame-grabber) buffer.</summary>
		///<param name="SystemId">Identifier of the MIL system on which to allocate the display (frame-grabber) buffer.</param>
		///<param name="DispNum">Number of the display to allocate.</param>
		///<param name="DispFormat">A string specifying the format to use.</param>
		///<param name="InitFlag">Initialization flag. With M_FEATURE_UNIT, a display surface is attached to the allocated display.</param>
		///<param name="DisplayIdPtr">Pointer to where to store the identifier of the allocated display (frame-grabber) buffer.</param>
		public static MIL_ID MdispAlloc(MIL_ID SystemId, MIL_INT DispNum, string DispFormat, long InitFlag, IntPtr DisplayIdPtr)
		{
			// Every wrapper follows the same order: register the call, make the native call, then
			// check for a native error under the function's name. Keeping this order ties an error
			// to the call that caused it.
			MILExceptionHandler.RegisterMILCall();
			MIL_ID res = (MIL_ID)MILRaw.MdispAlloc(SystemId.id, DispNum.value, DispFormat, InitFlag, DisplayIdPtr);
			MILExceptionHandler.CheckForMILError("MdispAlloc");
			// The identifier goes to the allocation verifier only after the error check returns.
			// It is passed even when it equals M_NULL.
			MILAllocationVerifier.Add(res);
			// The surface is attached only when InitFlag is exactly M_FEATURE_UNIT and allocation
			// returned a non-null id. For example, M_FEATURE_UNIT combined with any other flag bit
			// fails the equality test, and no surface is attached.
			if( InitFlag == M_FEATURE_UNIT && res != M_NULL ) {
				// The surface is built from and attached to the same identifier just returned, so
				// it refers to the display being handed back to the caller.
				Enums.Controls.DisplaySurface disp = new Enums.Controls.DisplaySurface(res);
				disp.Attach( res);
			}
			return res;
		}

		/// <summary>Sets control values for the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">The display identifier to control.</param>
		///<param name="ControlType">The type of control.</param>
		///<param name="ControlValue">The new value for the specified control type.</param>
		public static void MdispControl(MIL_ID DisplayId, long ControlType, double ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispControl(DisplayId.id, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MdispControl");
		}

		/// <summary>Sets control values for the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">The display identifier to control.</param>
		///<param name="ControlType">The type of control.</param>
		///<param name="ControlValue">The new value for the specified control type.</param>
		public static void MdispControl(MIL_ID DisplayId, long ControlType, string ControlValue)
		{
			// The string is pinned so its characters stay at a fixed address while native code
			// reads them. The address is passed as a 64-bit integer through the numeric control
			// overload.
			GCHandle gch1 = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
			try {
				MILExceptionHandler.RegisterMILCall();
				// Registration happens inside the try, so the handle is freed even if registration
				// or the native call throws.
				MILRaw.MdispControl(DisplayId.id, ControlType, gch1.AddrOfPinnedObject().ToInt64());
			} finally {
				// Freeing here ends the pin. The address passed above is valid only until this
				// point, so the native side must not use it after the call returns.
				gch1.Free();
			}
			// The error check runs after the pin is released. It reads native error state, not the
			// string.
			MILExceptionHandler.CheckForMILError("MdispControl");
		}

		/// <summary>Sets control values for the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">The display identifier to control.</param>
		///<param name="ControlType">The type of control.</param>
		///<param name="ControlValue">The new value for the specified control type.</param>
		public static void MdispControl(MIL_ID DisplayId, long ControlType, MIL_INT ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispControl(DisplayId.id, ControlType, ControlValue.value);
			MILExceptionHandler.CheckForMILError("MdispControl");
		}

		/// <summary>Deallocates the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">Identifier of the display (frame-grabber) buffer to free.</param>
		public static void MdispFree(MIL_ID DisplayId)
		{
			// Tracking is removed before the native free. The identifier therefore leaves the
			// verifier even if the native free then reports an error.
			MILAllocationVerifier.Remove(DisplayId);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispFree(DisplayId.id);
			MILExceptionHandler.CheckForMILError("MdispFree");
		}

		/// <summary>Retrieves information from within a user hook-function.</summary>
		///<param name="EventId">Event information identifier received by the user function.</param>
		///<param name="InfoType">Type of user information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved user information.</param>
		public static MIL_INT MdispGetHookInfo(MIL_ID EventId, long InfoType, ref double UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The native side writes through the reference straight into the caller's variable.
			// The returned MIL_INT is separate from that output.
			MIL_INT res = (MIL_INT)MILRaw.MdispGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispGetHookInfo");
			return res;
		}

		/// <summary>Retrieves information from within a user hook-function.</summary>
		///<param name="EventId">Event information identifier received by the user function.</param>
		///<param name="InfoType">Type of user information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved user information.</param>
		public static MIL_INT MdispGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdispGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispGetHookInfo");
			return res;
		}

		/// <summary>Retrieves information from within a user hook-function.</summary>
		///<param name="EventId">Event information identifier received by the user function.</param>
		///<param name="InfoType">Type of user information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved user information.</param>
		public static MIL_INT MdispGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_ID UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// Passing the id field by reference lets the native side write the identifier directly
			// into the caller's MIL_ID.
			MIL_INT res = (MIL_INT)MILRaw.MdispGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("MdispGetHookInfo");
			return res;
		}

		/// <summary>Retrieves information from within a user hook-function.</summary>
		///<param name="EventId">Event information identifier received by the user function.</param>
		///<param name="InfoType">Type of user information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved user information.</param>
		public static MIL_INT MdispGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The value field is passed by reference, so the result lands in the caller's MIL_INT
			// without a copy step.
			MIL_INT res = (MIL_INT)MILRaw.MdispGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MdispGetHookInfo");
			return res;
		}

		/// <summary>Sets or gets the specified display (frame-grabber) user hook-function parameters.</summary>
		///<param name="DisplayId">Identifier of the display (frame-grabber) buffer on which to perform the operation.</param>
		///<param name="HookType">Hook function parameters to set.</param>
		///<param name="HookHandlerPtr">Pointer to user function to call. Can be NULL.</param>
		///<param name="UserDataPtr">Pointer to the data to pass to the user function when called. Can be NULL.</param>
		public static void MdispHookFunction(MIL_ID DisplayId, MIL_INT HookType, MIL_DISP_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The delegate is handed to native code as is. Keeping it reachable for as long as the
			// hook stays installed is up to the caller, because nothing here holds a reference to
			// it.
			MILRaw.MdispHookFunction(DisplayId.id, HookType.value, HookHandlerPtr, UserDataPtr);
			MILExceptionHandler.CheckForMILError("MdispHookFunction");
		}

		/// <summary>Gets the specified information about the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">The display identifier to inquire from.</param>
		///<param name="InquireType">Type of information to inquire.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the requested information.</param>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, ref double UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return res;
		}

		/// <summary>Gets the specified information about the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">The display identifier to inquire from.</param>
		///<param name="InquireType">Type of information to inquire.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the requested information.</param>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, ref long UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return res;
		}

		/// <summary>Gets the specified information about the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">The display identifier to inquire from.</param>
		///<param name="InquireType">Type of information to inquire.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the requested information.</param>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, ref MIL_ID UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return res;
		}

		/// <summary>Gets the specified information about the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">The display identifier to inquire from.</param>
		///<param name="InquireType">Type of information to inquire.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the requested information.</param>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, ref MIL_INT UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return res;
		}

		/// <summary>Gets the specified information about the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">The display identifier to inquire from.</param>
		///<param name="InquireType">Type of information to inquire.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the requested information.</param>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, ref MIL_WINDOW_HANDLE UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The window handle is passed by reference so the native side can fill in the caller's
			// handle.
			MIL_INT res = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return res;
		}

		/// <summary>Gets the specified information about the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">The display identifier to inquire from.</param>
		///<param name="InquireType">Type of information to inquire.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the requested information.</param>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, IntPtr UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The caller supplies raw memory. Its size and type must match what InquireType
			// returns, because no checking happens here.
			MIL_INT res = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return res;
		}

		/// <summary>Gets the specified information about the specified display (frame-grabber) buffer.</summary>
		///<param name="DisplayId">The display identifier to inquire from.</param>
		///<param name="InquireType">Type of information to inquire.</param>
		public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType)
		{
			MILExceptionHandler.RegisterMILCall();
			// No output location is given, so the inquired value is available only through the
			// return value.
			MIL_INT res = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, IntPtr.Zero);
			MILExceptionHandler.CheckForMILError("MdispInquire");
			return res;
		}

		/// <summary>Loads a LUT buffer containing a display (frame-grabber) LUT.</summary>
		///<param name="DisplayId">Identifier of the display (frame-grabber) buffer to which to apply the LUT.</param>
		///<param name="LutBufId">Identifier of the buffer containing the LUT to apply.</param>
		public static void MdispLut(MIL_ID DisplayId, MIL_ID LutBufId)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispLut(DisplayId.id, LutBufId.id);
			MILExceptionHandler.CheckForMILError("MdispLut");
		}

		/// <summary>Specifies the upper left corner positions of the image buffer displayed inside a standard System Window.</summary>
		///<param name="DisplayId">Identifier of the display buffer on which to perform the operation.</param>
		///<param name="XOffset">Horizontal position offset, in pixels, of the upper left corner of the buffer. Positive values to the right.</param>
		///<param name="YOffset">Vertical position offset, in pixels, of the upper left corner of the buffer. Positive values downward.</param>
		public static void MdispPan(MIL_ID DisplayId, double XOffset, double YOffset)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispPan(DisplayId.id, XOffset, YOffset);
			MILExceptionHandler.CheckForMILError("MdispPan");
		}

		/// <summary>Selects a buffer to display, and opens the System Window.</summary>
		///<param name="DisplayId">Identifier of the display buffer on which to perform the operation.</param>
		///<param name="ImageBufId">Identifier of the buffer to display.</param>
		public static void MdispSelect(MIL_ID DisplayId, MIL_ID ImageBufId)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispSelect(DisplayId.id, ImageBufId.id);
			MILExceptionHandler.CheckForMILError("MdispSelect");
		}

		/// <summary>Selects a buffer to display within the given window (advanced).</summary>
		///<param name="DisplayId">Identifier of the display buffer on which to perform the operation.</param>
		///<param name="ImageBufId">Identifier of the buffer to display.</param>
		///<param name="ClientWindowHandle">Identifier of the display window.</param>
		public static void MdispSelectWindow(MIL_ID DisplayId, MIL_ID ImageBufId, MIL_WINDOW_HANDLE ClientWindowHandle)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispSelectWindow(DisplayId.id, ImageBufId.id, ClientWindowHandle);
			MILExceptionHandler.CheckForMILError("MdispSelectWindow");
		}

		/// <summary>Specifies the horizontal and vertical zoom factors of the image buffer displayed inside a standard System Window.</summary>
		///<param name="DisplayId">Identifier of the display buffer on which to perform the operation.</param>
		///<param name="XFactor">Horizontal zoom factor.</param>
		///<param name="YFactor">Vertical zoom factor.</param>
		public static void MdispZoom(MIL_ID DisplayId, double XFactor, double YFactor)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdispZoom(DisplayId.id, XFactor, YFactor);
			MILExceptionHandler.CheckForMILError("MdispZoom");
		}

		/// <summary>Allocates a DMR context.</summary>
		///<param name="SysId">Identifier of the MIL system to use.</param>
		///<param name="ContextType">Type of context to allocate.</param>
		///<param name="ControlFlag">Control flag.</param>
		///<param name="ContextDmrIdPtr">Pointer to where to store the identifier of the allocated context.</param>
		public static MIL_ID MdmrAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID ContextDmrIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The identifier is both written through the reference and returned. Only the returned
			// value is registered with the verifier.
			MIL_ID res = (MIL_ID)MILRaw.MdmrAlloc(SysId.id, ContextType, ControlFlag, ref ContextDmrIdPtr.id);
			MILExceptionHandler.CheckForMILError("MdmrAlloc");
			// A context is tracked the same way as a display, so a matching MdmrFree is expected
			// for every successful allocation.
			MILAllocationVerifier.Add(res);
			return res;
		}

		/// <summary>Allocates a DMR context.</summary>
		///<param name="SysId">Identifier of the MIL system to use.</param>
		///<param name="ContextType">Type of context to allocate.</param>
		///<param name="ControlFlag">Control flag.</param>
		///<param name="ContextDmrIdPtr">Pointer to where to store the identifier of the allocated context.</param>
		public static MIL_ID MdmrAlloc(MIL_ID SysId, long ContextType, long ControlFlag, IntPtr ContextDmrIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The IntPtr overload lets the caller pass a raw location, or a zero pointer to rely
			// on the return value alone.
			MIL_ID res = (MIL_ID)MILRaw.MdmrAlloc(SysId.id, ContextType, ControlFlag, ContextDmrIdPtr);
			MILExceptionHandler.CheckForMILError("MdmrAlloc");
			MILAllocationVerifier.Add(res);
			return res;
		}

		/// <summary>Allocates a DMR result buffer.</summary>
		///<param name="SysId">Identifier of the MIL system to use.</param>
		///<param name="ResultType">Type of result to allocate.</param>
		///<param name="ControlFlag">Control flag.</param>
		///<param name="ResultDmrIdPtr">Pointer to where to store the identifier of the allocated DMR result.</param>
		public static MIL_ID MdmrAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, ref MIL_ID ResultDmrIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID res = (MIL_ID)MILRaw.MdmrAllocResult(SysId.id, ResultType, ControlFlag, ref ResultDmrIdPtr.id);
			MILExceptionHandler.CheckForMILError("MdmrAllocResult");
			// Result buffers share the verifier with contexts and displays, and are released
			// through MdmrFree.
			MILAllocationVerifier.Add(res);
			return res;
		}

		/// <summary>Allocates a DMR result buffer.</summary>
		///<param name="SysId">Identifier of the MIL system to use.</param>
		///<param name="ResultType">Type of result to allocate.</param>
		///<param name="ControlFlag">Control flag.</param>
		///<param name="ResultDmrIdPtr">Pointer to where to store the identifier of the allocated DMR result.</param>
		public static MIL_ID MdmrAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, IntPtr ResultDmrIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID res = (MIL_ID)MILRaw.MdmrAllocResult(SysId.id, ResultType, ControlFlag, ResultDmrIdPtr);
			MILExceptionHandler.CheckForMILError("MdmrAllocResult");
			MILAllocationVerifier.Add(res);
			return res;
		}

		/// <summary>Sets control values for the specified DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">The DMR context or result identifier to control.</param>
		///<param name="ControlType">The type of control.</param>
		///<param name="ControlValue">The new value for the specified control type.</param>
		public static void MdmrControl(MIL_ID ContextOrResultDmrId, long ControlType, double ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControl(ContextOrResultDmrId.id, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MdmrControl");
		}

		/// <summary>Sets control values for the specified DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">The DMR context or result identifier to control.</param>
		///<param name="ControlType">The type of control.</param>
		///<param name="ControlValue">The new value for the specified control type.</param>
		public static void MdmrControl(MIL_ID ContextOrResultDmrId, long ControlType, string ControlValue)
		{
			// This is the same pinning pattern as the display control string overload: the pin
			// lasts only for the native call.
			GCHandle gch1 = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
			try {
				MILExceptionHandler.RegisterMILCall();
				// The address is passed as a 64-bit integer through the numeric control entry
				// point, not as a marshalled string.
				MILRaw.MdmrControl(ContextOrResultDmrId.id, ControlType, gch1.AddrOfPinnedObject().ToInt64());
			} finally {
				gch1.Free();
			}
			MILExceptionHandler.CheckForMILError("MdmrControl");
		}

		/// <summary>Sets control values for the specified DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">The DMR context or result identifier to control.</param>
		///<param name="ControlType">The type of control.</param>
		///<param name="ControlValue">The new value for the specified control type.</param>
		public static void MdmrControl(MIL_ID ContextOrResultDmrId, long ControlType, long ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControl(ContextOrResultDmrId.id, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MdmrControl");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, double ControlValue, IntPtr ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The value and the pointer are both forwarded unchanged. Which one the native side
			// reads depends on ControlType.
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, long ControlValue, IntPtr ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, double ControlValue, string ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The string is marshalled by the interop layer for the duration of the call, unlike
			// the manually pinned control overloads.
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, long ControlValue, string ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long ControlType, long ControlValue, string ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long ControlType, double ControlValue, string ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, double ControlValue, byte[] ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The byte array is passed to native code as is. Its length must cover what
			// ControlType expects, because no length is sent.
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, long ControlValue, byte[] ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long ControlType, long ControlValue, byte[] ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long ControlType, double ControlValue, byte[] ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long ControlType, long ControlValue, IntPtr ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a font character DMR context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the font is stored.</param>
		///<param name="FontLabelOrIndex">Label or index of the font.</param>
		///<param name="CharIndex">Index of the character in the font.</param>
		///<param name="CharNamePtr">Name of the character in the font. Can be NULL.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue">New value for the specified control type.</param>
		///<param name="ControlValuePtr">Used to complete the value of the ControlValue parameter. Can be NULL.</param>
		public static void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long ControlType, double ControlValue, IntPtr ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlFont");
		}

		/// <summary>Sets control values to characters in a string model context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the string model is put or stored.</param>
		///<param name="StringModelLabelOrIndex">Label or Index of the string model.</param>
		///<param name="Position">Position of the module&apos;s `ControlType` to control.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue1">New Value for the specified control type.</param>
		///<param name="ControlValue2">Used to complete the value of the `ControlValue1` parameter.</param>
		///<param name="ControlValuePtr">Used to complete the value of the `ControlValue1` parameter.</param>
		public static void MdmrControlStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long ControlType, double ControlValue1, double ControlValue2, IntPtr ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// ControlValue2 and ControlValuePtr are forwarded even when ControlType uses only
			// ControlValue1.
			MILRaw.MdmrControlStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, ControlType, ControlValue1, ControlValue2, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlStringModel");
		}

		/// <summary>Sets control values to characters in a string model context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the string model is put or stored.</param>
		///<param name="StringModelLabelOrIndex">Label or Index of the string model.</param>
		///<param name="Position">Position of the module&apos;s `ControlType` to control.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue1">New Value for the specified control type.</param>
		///<param name="ControlValue2">Used to complete the value of the `ControlValue1` parameter.</param>
		///<param name="ControlValuePtr">Used to complete the value of the `ControlValue1` parameter.</param>
		public static void MdmrControlStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long ControlType, long ControlValue1, long ControlValue2, IntPtr ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, ControlType, ControlValue1, ControlValue2, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlStringModel");
		}

		/// <summary>Sets control values to characters in a string model context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the string model is put or stored.</param>
		///<param name="StringModelLabelOrIndex">Label or Index of the string model.</param>
		///<param name="Position">Position of the module&apos;s `ControlType` to control.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue1">New Value for the specified control type.</param>
		///<param name="ControlValue2">Used to complete the value of the `ControlValue1` parameter.</param>
		///<param name="ControlValuePtr">Used to complete the value of the `ControlValue1` parameter.</param>
		public static void MdmrControlStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long ControlType, double ControlValue1, double ControlValue2, string ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, ControlType, ControlValue1, ControlValue2, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlStringModel");
		}

		/// <summary>Sets control values to characters in a string model context.</summary>
		///<param name="ContextDmrId">Identifier of the DMR context in which the string model is put or stored.</param>
		///<param name="StringModelLabelOrIndex">Label or Index of the string model.</param>
		///<param name="Position">Position of the module&apos;s `ControlType` to control.</param>
		///<param name="ControlType">Type of control.</param>
		///<param name="ControlValue1">New Value for the specified control type.</param>
		///<param name="ControlValue2">Used to complete the value of the `ControlValue1` parameter.</param>
		///<param name="ControlValuePtr">Used to complete the value of the `ControlValue1` parameter.</param>
		public static void MdmrControlStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long ControlType, long ControlValue1, long ControlValue2, string ControlValuePtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrControlStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, ControlType, ControlValue1, ControlValue2, ControlValuePtr);
			MILExceptionHandler.CheckForMILError("MdmrControlStringModel");
		}

		/// <summary>Draws a DMR result inside a buffer or a graphics list.</summary>
		///<param name="ContextGraId">Identifier of the context graphic in which the drawing operations are stored.</param>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing the drawn symbol.</param>
		///<param name="DstImageBufOrListGraId">Identifier of the destination buffer or graphic list into which to draw.</param>
		///<param name="Operation">Operation to perform.</param>
		///<param name="Index">Index of the element in the result buffer to draw.</param>
		///<param name="CharIndex">Index of the character in the element to draw.</param>
		///<param name="ControlFlag">Flags to control the operation.</param>
		public static void MdmrDraw(MIL_ID ContextGraId, MIL_ID ResultDmrId, MIL_ID DstImageBufOrListGraId, long Operation, long Index, long CharIndex, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			// Index and CharIndex select which result element and character to draw, and they are
			// forwarded without range checks.
			MILRaw.MdmrDraw(ContextGraId.id, ResultDmrId.id, DstImageBufOrListGraId.id, Operation, Index, CharIndex, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrDraw");
		}

		/// <summary>Exports a character, bitmap or vectorized font into a file on disk.</summary>
		///<param name="FileName">Name of the file in which to export the font.</param>
		///<param name="FileFormat">File format of the file in which to export; M_DEFAULT or constants from the list of supported formats.</param>
		///<param name="ContextDmrId">Identifier of the DMR context containing the font to export.</param>
		///<param name="FontLabelOrIndex">Label or index of the font to export.</param>
		///<param name="ControlFlag">Control flag specifying the file compression format.</param>
		public static void MdmrExportFont(string FileName, long FileFormat, MIL_ID ContextDmrId, long FontLabelOrIndex, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			// The file name and format are forwarded unchanged. File errors surface only through
			// the native error check.
			MILRaw.MdmrExportFont(FileName, FileFormat, ContextDmrId.id, FontLabelOrIndex, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrExportFont");
		}

		/// <summary>Deallocates the given DMR context or result.</summary>
		///<param name="ContextOrResultDmrId">Identifier of the DMR context or result to free.</param>
		public static void MdmrFree(MIL_ID ContextOrResultDmrId)
		{
			// Tracking is removed before the native free, matching MdispFree, so the verifier
			// forgets the id even if the free fails.
			MILAllocationVerifier.Remove(ContextOrResultDmrId);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrFree(ContextOrResultDmrId.id);
			MILExceptionHandler.CheckForMILError("MdmrFree");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref double ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The scalar overloads receive a single value. Result types that produce several
			// values need the array overloads.
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref float ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref int ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref long ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref MIL_ID ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr.id);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref MIL_INT ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr.value);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, ref short ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, double[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			// The array must be large enough for every value the result type produces, because
			// only its reference is passed.
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, float[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, int[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, long[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, MIL_ID[] ResultArrayPtr)
		{
			// MIL_ID elements are not passed directly. They are converted to an integer array
			// first, and the native call fills that array.
			MIL_IDArrayToIntArrayConverter MILIDArrayToIntArray_ = new MIL_IDArrayToIntArrayConverter( ResultArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			// The native side writes into the converter's integer array, not into the caller's
			// MIL_ID array.
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, MILIDArrayToIntArray_.IntArray);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
			// The integers are copied back into the caller's array only after the error check
			// returns. Until then the caller's array is unchanged.
			MILIDArrayToIntArray_.CopyBack();
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, MIL_INT[] ResultArrayPtr)
		{
			// MIL_INT elements go through an integer array in the same way as the MIL_ID overload.
			MIL_INTArrayToIntArrayConverter MILIntPtrArrayToIntArray_ = new MIL_INTArrayToIntArrayConverter( ResultArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, MILIntPtrArrayToIntArray_.IntArray);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
			// The copy back runs after the error check, so values reach the caller's MIL_INT array
			// only after the check returns.
			MILIntPtrArrayToIntArray_.CopyBack();
		}

		/// <summary>Extracts results stored in the given DMR buffer.</summary>
		///<param name="ResultDmrId">Identifier of the DMR result buffer containing results to extract.</param>
		///<param name="StringIndex">Index of the read result string.</param>
		///<param name="CharPositionIndex">Index of the character position in the read string.</param>
		///<param name="ResultType">Type of result to read.</param>
		///<param name="ResultArrayPtr">Pointer to where to store the read results.</param>
		public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, short[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MdmrGetResult");
		}

		/// <summary>Imports a character, bitmap or vectorized font from a file.</summary>
		///<param name="FileName">Name of the file from which to import the font.</param>
		///<param name="FileFormat">File format of the file from which to import; M_DEFAULT or constants from the list of supported formats.</param>
		///<param name="ContextDmrId">Identifier of the DMR context in which to store the font.</param>
		///<param name="FontLabelOrIndex">Label or index to assign to the imported font.</param>
		///<param name="CharList">List of the characters to import.</param>
		///<param name="ControlFlag">Control flag indicating whether the font will be stored as a single font element or multiple font elements.</param>
		public static void MdmrImportFont(string FileName, long FileFormat, MIL_ID ContextDmrId, long FontLabelOrIndex, string CharList, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			// The character list is forwarded as a string. The MIL_INT overload below passes a
			// numeric selector instead.
			MILRaw.MdmrImportFont(FileName, FileFormat, ContextDmrId.id, FontLabelOrIndex, CharList, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrImportFont");
		}

		/// <summary>Imports a character, bitmap or vectorized font from a file.</summary>
		///<param name="FileName">Name of the file from which to import the font.</param>
		///<param name="FileFormat">File format of the file from which to import; M_DEFAULT or constants from the list of supported formats.</param>
		///<param name="ContextDmrId">Identifier of the DMR context in which to store the font.</param>
		///<param name="FontLabelOrIndex">Label or index to assign to the imported font.</param>
		///<param name="CharList">Value specifying the characters to import.</param>
		///<param name="ControlFlag">Control flag indicating whether the font will be stored as a single font element or multiple font elements.</param>
		public static void MdmrImportFont(string FileName, long FileFormat, MIL_ID ContextDmrId, long FontLabelOrIndex, MIL_INT CharList, long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			// The numeric value replaces the character list string and is forwarded as its raw
			// value.
			MILRaw.MdmrImportFont(FileName, FileFormat, ContextDmrId.id, FontLabelOrIndex, CharList.value, ControlFlag);
			MILExceptionHandler.CheckForMILError("MdmrImportFont");
		}

		/// <summary>Retrieves information from a DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">Identifier of the DMR context or result from which to inquire a value.</param>
		///<param name="InquireType">Type of information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved information.</param>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref double UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The native side writes into the caller's variable in the width of the chosen
			// overload. Picking the overload that matches InquireType is the caller's job.
			MIL_INT res = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return res;
		}

		/// <summary>Retrieves information from a DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">Identifier of the DMR context or result from which to inquire a value.</param>
		///<param name="InquireType">Type of information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved information.</param>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref float UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return res;
		}

		/// <summary>Retrieves information from a DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">Identifier of the DMR context or result from which to inquire a value.</param>
		///<param name="InquireType">Type of information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved information.</param>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref int UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return res;
		}

		/// <summary>Retrieves information from a DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">Identifier of the DMR context or result from which to inquire a value.</param>
		///<param name="InquireType">Type of information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved information.</param>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref long UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return res;
		}

		/// <summary>Retrieves information from a DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">Identifier of the DMR context or result from which to inquire a value.</param>
		///<param name="InquireType">Type of information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved information.</param>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref MIL_ID UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return res;
		}

		/// <summary>Retrieves information from a DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">Identifier of the DMR context or result from which to inquire a value.</param>
		///<param name="InquireType">Type of information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved information.</param>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref MIL_INT UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return res;
		}

		/// <summary>Retrieves information from a DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">Identifier of the DMR context or result from which to inquire a value.</param>
		///<param name="InquireType">Type of information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved information.</param>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, ref short UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return res;
		}

		/// <summary>Retrieves information from a DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">Identifier of the DMR context or result from which to inquire a value.</param>
		///<param name="InquireType">Type of information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved information.</param>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, double[] UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The array is passed by reference only. It must hold every element the inquiry
			// returns.
			MIL_INT res = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return res;
		}

		/// <summary>Retrieves information from a DMR context or result buffer.</summary>
		///<param name="ContextOrResultDmrId">Identifier of the DMR context or result from which to inquire a value.</param>
		///<param name="InquireType">Type of information to retrieve.</param>
		///<param name="UserVarPtr">Output. Pointer to where to store the retrieved information.</param>
		public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, float[] UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT res = (MIL_INT)MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MdmrInquire");
			return res;
		}
	}
}
