/*
 * Declares delegate signatures for hook, function and thread callbacks. Most hook delegates share
 * one shape: a hook type, the MIL_ID of the event and an untyped user-data pointer, returning a
 * MIL_INT.
 */
using System;

namespace Matrox.TordeTra
   {
   public delegate MIL_INT MFPGAHOOKFCTPTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
   public delegate void MFUNCFCTPTR(MIL_ID FunctionId);
   public delegate MIL_INT MIL_APP_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
   public delegate MIL_INT MIL_BUF_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
   public delegate MIL_INT MIL_DIG_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
   public delegate MIL_INT MIL_DISP_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
   /// <summary>
   /// Unlike the other hook signatures, the second parameter is a MIL_INT position rather than an
   /// event MIL_ID.
   /// </summary>
   public delegate MIL_INT MIL_FOCUS_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_INT Position, IntPtr UserDataPtr);
   public delegate MIL_INT MIL_FPGA_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
   public delegate void MIL_FUNC_FUNCTION_PTR(MIL_ID FunctionId);
   public delegate MIL_INT MIL_GRA_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
   public delegate MIL_INT MIL_OBJ_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
   /// <summary>
   /// The second parameter is a char passed by reference instead of an event identifier.
   /// </summary>
   public delegate MIL_INT MIL_OCR_HOOK_FUNCTION_PTR(MIL_INT HookType, ref char StringPtr, IntPtr UserDataPtr);
   public delegate MIL_INT MIL_SEQ_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
   public delegate MIL_INT MIL_SYS_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
   /// <summary>
   /// Thread callbacks take only the user-data pointer and return a uint.
   /// </summary>
   public delegate uint MIL_THREAD_FUNCTION_PTR(IntPtr UserDataPtr);
   public delegate uint MTHREADFCTPTR(IntPtr UserDataPtr);
   }
