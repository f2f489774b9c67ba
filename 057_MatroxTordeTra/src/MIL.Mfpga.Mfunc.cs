/*
 * Thin static wrappers forward FPGA-device, user-function and buffer-info requests to native entry
 * points in MILRaw. Most wrappers follow one sequence: MILExceptionHandler.RegisterMILCall, then
 * the MILRaw call with MIL_ID and MIL_INT arguments unwrapped to their id and value fields, then
 * MILExceptionHandler.CheckForMILError labelled with the wrapper's own name, and last the raw
 * result converted back to a wrapper type. The MfuncAlloc and MfuncAllocScript overloads also
 * record each returned id in MILAllocationVerifier, and MfuncFree removes it again. The
 * MfuncErrorReport overloads skip the register and check steps entirely.
 */
namespace Matrox.TordeTra
{
  using System;
  using System.Runtime.InteropServices;


  public partial class MIL
  {
    /// <summary>
    /// Sends a control setting to one FPGA device of a system; ControlValuePtr is passed by
    /// reference, so the native side can both read it and write back into it.
    /// </summary>
    public static MIL_INT MfpgaControl(MIL_ID MilSystemId, MIL_INT FpgaDeviceNumber, Int64 ControlType, ref MIL_INT ControlValuePtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Passing ref ControlValuePtr.value hands native code the address of the caller's own
      // MIL_INT field, so any value written there lands directly in the caller's variable with no
      // copy back.
      MIL_INT __retval = (MIL_INT)MILRaw.MfpgaControl(MilSystemId.id, FpgaDeviceNumber.value, ControlType, ref ControlValuePtr.value);
      MILExceptionHandler.CheckForMILError("MfpgaControl");
      return __retval;
    }
    /// <summary>
    /// Three overloads differ only in the type of UserVarPtr (Double, Int64, MIL_INT), so the
    /// caller picks the width and kind of the slot the native call fills for the given InfoType.
    /// </summary>
    public static MIL_INT MfpgaGetHookInfo(MIL_ID EventId, Int64 InfoType, ref System.Double UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // For the Double and Int64 overloads the caller's variable itself is passed by reference;
      // the MIL_INT overload at the third variant passes its inner value field instead.
      MIL_INT __retval = (MIL_INT)MILRaw.MfpgaGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MfpgaGetHookInfo");
      return __retval;
    }
    public static MIL_INT MfpgaGetHookInfo(MIL_ID EventId, Int64 InfoType, ref System.Int64 UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfpgaGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MfpgaGetHookInfo");
      return __retval;
    }
    /// <summary>
    /// Same as the overloads above, but the native result is written into the value field of the
    /// caller's MIL_INT.
    /// </summary>
    public static MIL_INT MfpgaGetHookInfo(MIL_ID EventId, Int64 InfoType, ref MIL_INT UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfpgaGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("MfpgaGetHookInfo");
      return __retval;
    }
    /// <summary>
    /// Reads registers of a register section through an FPGA command context into memory at
    /// ValuePtr; that memory belongs to the caller and is passed through unchanged, so it must be
    /// large enough for what Length asks to read.
    /// </summary>
    public static void MfpgaGetRegister(MIL_FPGA_CONTEXT FpgaCommandContext, Int64 RegisterSection, MIL_INT Offset, MIL_INT Length, IntPtr ValuePtr, Int64 ReadAccessFlag)
    {
      MILExceptionHandler.RegisterMILCall();
      // Offset and Length are unwrapped to their raw value fields; RegisterSection and
      // ReadAccessFlag are already plain Int64 and go through as given.
      MILRaw.MfpgaGetRegister(FpgaCommandContext, RegisterSection, Offset.value, Length.value, ValuePtr, ReadAccessFlag);
      MILExceptionHandler.CheckForMILError("MfpgaGetRegister");
    }
    /// <summary>
    /// Installs a native hook for an FPGA function; this overload takes a
    /// MIL_FPGA_HOOK_FUNCTION_PTR delegate, and the next takes an MFPGAHOOKFCTPTR delegate with
    /// otherwise identical arguments.
    /// </summary>
    public static void MfpgaHookFunction(MIL_ID MilSystemId, MIL_INT DeviceNumber, MIL_INT FunctionId, MIL_INT SubFunctionId, Int64 FunctionNumber, MIL_INT HookType, MIL_FPGA_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The interop marshaller keeps a delegate alive only for the duration of the call, so the
      // caller must hold a reference to HookHandlerPtr for as long as native code may invoke it.
      MILRaw.MfpgaHookFunction(MilSystemId.id, DeviceNumber.value, FunctionId.value, SubFunctionId.value, FunctionNumber, HookType.value, HookHandlerPtr, UserDataPtr);
      MILExceptionHandler.CheckForMILError("MfpgaHookFunction");
    }
    /// <summary>
    /// Variant of the hook installer taking an MFPGAHOOKFCTPTR delegate; the same rule on keeping
    /// the delegate referenced applies.
    /// </summary>
    public static void MfpgaHookFunction(MIL_ID MilSystemId, MIL_INT DeviceNumber, MIL_INT FunctionId, MIL_INT SubFunctionId, Int64 FunctionNumber, MIL_INT HookType, MFPGAHOOKFCTPTR HookHandlerPtr, IntPtr UserDataPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MfpgaHookFunction(MilSystemId.id, DeviceNumber.value, FunctionId.value, SubFunctionId.value, FunctionNumber, HookType.value, HookHandlerPtr, UserDataPtr);
      MILExceptionHandler.CheckForMILError("MfpgaHookFunction");
    }
    /// <summary>
    /// Queries a setting of one FPGA device; the Int64 overload receives the answer in the caller's
    /// Int64, the next overload in the value field of a MIL_INT, and the converted native return
    /// value is also handed back.
    /// </summary>
    public static MIL_INT MfpgaInquire(MIL_ID MilSystemId, MIL_INT FpgaDeviceNumber, Int64 InquireType, ref System.Int64 UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // InquireType is passed through as a plain Int64; only the system id and device number need
      // unwrapping.
      MIL_INT __retval = (MIL_INT)MILRaw.MfpgaInquire(MilSystemId.id, FpgaDeviceNumber.value, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MfpgaInquire");
      return __retval;
    }
    public static MIL_INT MfpgaInquire(MIL_ID MilSystemId, MIL_INT FpgaDeviceNumber, Int64 InquireType, ref MIL_INT UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfpgaInquire(MilSystemId.id, FpgaDeviceNumber.value, InquireType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("MfpgaInquire");
      return __retval;
    }
    /// <summary>
    /// Loads a firmware file onto one FPGA device; FirmwareFile is marshalled as a string by the
    /// MILRaw declaration, and ControlFlag is forwarded as is.
    /// </summary>
    public static MIL_INT MfpgaLoad(MIL_ID MilSystemId, MIL_INT FpgaDeviceNumber, System.String FirmwareFile, Int64 ControlFlag)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfpgaLoad(MilSystemId.id, FpgaDeviceNumber.value, FirmwareFile, ControlFlag);
      MILExceptionHandler.CheckForMILError("MfpgaLoad");
      return __retval;
    }
    /// <summary>
    /// Binds a destination buffer, described by a MIL_BUFFER_INFO handle, to one stream output of
    /// an FPGA command context.
    /// </summary>
    public static MIL_INT MfpgaSetDestination(MIL_FPGA_CONTEXT FpgaCommandContext, MIL_BUFFER_INFO DstBuf, MIL_INT StreamOutputNumber, Int64 ControlFlag)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfpgaSetDestination(FpgaCommandContext, DstBuf, StreamOutputNumber.value, ControlFlag);
      MILExceptionHandler.CheckForMILError("MfpgaSetDestination");
      return __retval;
    }
    /// <summary>
    /// Links a stream port of one FPGA command context to a stream port of another; both contexts
    /// are passed as they are and only the two port numbers are unwrapped.
    /// </summary>
    public static MIL_INT MfpgaSetLink(MIL_FPGA_CONTEXT SrcFpgaCommandContext, MIL_INT SrcStreamPort, MIL_FPGA_CONTEXT DstFpgaCommandContext, MIL_INT DstStreamPort, Int64 ControlFlag)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfpgaSetLink(SrcFpgaCommandContext, SrcStreamPort.value, DstFpgaCommandContext, DstStreamPort.value, ControlFlag);
      MILExceptionHandler.CheckForMILError("MfpgaSetLink");
      return __retval;
    }
    /// <summary>
    /// Write counterpart of MfpgaGetRegister: the bytes at the caller-owned ValuePtr are handed to
    /// the native call for the given section, offset and length.
    /// </summary>
    public static void MfpgaSetRegister(MIL_FPGA_CONTEXT FpgaCommandContext, Int64 RegisterSection, MIL_INT Offset, MIL_INT Length, IntPtr ValuePtr, Int64 WriteAccessFlag)
    {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MfpgaSetRegister(FpgaCommandContext, RegisterSection, Offset.value, Length.value, ValuePtr, WriteAccessFlag);
      MILExceptionHandler.CheckForMILError("MfpgaSetRegister");
    }
    /// <summary>
    /// Binds a source buffer to one stream input of an FPGA command context; unlike
    /// MfpgaSetDestination, this wrapper returns nothing.
    /// </summary>
    public static void MfpgaSetSource(MIL_FPGA_CONTEXT FpgaCommandContext, MIL_BUFFER_INFO SrcBuf, MIL_INT StreamInputNumber, Int64 ControlFlag)
    {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MfpgaSetSource(FpgaCommandContext, SrcBuf, StreamInputNumber.value, ControlFlag);
      MILExceptionHandler.CheckForMILError("MfpgaSetSource");
    }
  #region managed allocations protect
    /// <summary>
    /// Allocates a user function; this overload takes a MIL_FUNC_FUNCTION_PTR delegate, string DLL
    /// and function names, and writes the context id into the caller's MIL_ID through its id field.
    /// </summary>
    public static MIL_ID MfuncAlloc(System.String FunctionName, MIL_INT ParameterNum, MIL_FUNC_FUNCTION_PTR SlaveFunctionPtr, System.String SlaveFunctionDLLName, System.String SlaveFunctionName, MIL_INT SlaveFunctionOpcode, Int64 InitFlag, ref MIL_ID CBasedContextFuncIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The delegate passed as SlaveFunctionPtr is kept alive by the marshaller only during this
      // call, so the caller must keep it referenced while the allocated function can still call
      // it.
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncAlloc(FunctionName, ParameterNum.value, SlaveFunctionPtr, SlaveFunctionDLLName, SlaveFunctionName, SlaveFunctionOpcode.value, InitFlag, ref CBasedContextFuncIdPtr.id);
      MILExceptionHandler.CheckForMILError("MfuncAlloc");
      // The new id is recorded with MILAllocationVerifier only after the error check; MfuncFree
      // removes it again, while MfuncAllocId ids are never recorded.
      MILAllocationVerifier.Add(__retval);
      return __retval;
    }
    /// <summary>
    /// Same as the first overload, but the context id output is a raw IntPtr, so the caller
    /// supplies the address to write to, or whatever address the native call accepts, instead of a
    /// MIL_ID variable.
    /// </summary>
    public static MIL_ID MfuncAlloc(System.String FunctionName, MIL_INT ParameterNum, MIL_FUNC_FUNCTION_PTR SlaveFunctionPtr, System.String SlaveFunctionDLLName, System.String SlaveFunctionName, MIL_INT SlaveFunctionOpcode, Int64 InitFlag, IntPtr CBasedContextFuncIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncAlloc(FunctionName, ParameterNum.value, SlaveFunctionPtr, SlaveFunctionDLLName, SlaveFunctionName, SlaveFunctionOpcode.value, InitFlag, CBasedContextFuncIdPtr);
      MILExceptionHandler.CheckForMILError("MfuncAlloc");
      MILAllocationVerifier.Add(__retval);
      return __retval;
    }
    /// <summary>
    /// Raw-pointer variant: the slave function, DLL name and function name are all passed as
    /// IntPtr, so the caller owns and must keep valid the memory they point to.
    /// </summary>
    public static MIL_ID MfuncAlloc(System.String FunctionName, MIL_INT ParameterNum, IntPtr SlaveFunctionPtr, IntPtr SlaveFunctionDLLName, IntPtr SlaveFunctionName, MIL_INT SlaveFunctionOpcode, Int64 InitFlag, ref MIL_ID CBasedContextFuncIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncAlloc(FunctionName, ParameterNum.value, SlaveFunctionPtr, SlaveFunctionDLLName, SlaveFunctionName, SlaveFunctionOpcode.value, InitFlag, ref CBasedContextFuncIdPtr.id);
      MILExceptionHandler.CheckForMILError("MfuncAlloc");
      MILAllocationVerifier.Add(__retval);
      return __retval;
    }
    /// <summary>
    /// Mixed variant: the slave function is a MIL_FUNC_FUNCTION_PTR delegate while the DLL and
    /// function names are raw IntPtr values.
    /// </summary>
    public static MIL_ID MfuncAlloc(System.String FunctionName, MIL_INT ParameterNum, MIL_FUNC_FUNCTION_PTR SlaveFunctionPtr, IntPtr SlaveFunctionDLLName, IntPtr SlaveFunctionName, MIL_INT SlaveFunctionOpcode, Int64 InitFlag, ref MIL_ID CBasedContextFuncIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncAlloc(FunctionName, ParameterNum.value, SlaveFunctionPtr, SlaveFunctionDLLName, SlaveFunctionName, SlaveFunctionOpcode.value, InitFlag, ref CBasedContextFuncIdPtr.id);
      MILExceptionHandler.CheckForMILError("MfuncAlloc");
      MILAllocationVerifier.Add(__retval);
      return __retval;
    }
    /// <summary>
    /// Variant with a raw IntPtr slave function pointer and managed string names, which the MILRaw
    /// declaration marshals.
    /// </summary>
    public static MIL_ID MfuncAlloc(System.String FunctionName, MIL_INT ParameterNum, IntPtr SlaveFunctionPtr, System.String SlaveFunctionDLLName, System.String SlaveFunctionName, MIL_INT SlaveFunctionOpcode, Int64 InitFlag, ref MIL_ID CBasedContextFuncIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncAlloc(FunctionName, ParameterNum.value, SlaveFunctionPtr, SlaveFunctionDLLName, SlaveFunctionName, SlaveFunctionOpcode.value, InitFlag, ref CBasedContextFuncIdPtr.id);
      MILExceptionHandler.CheckForMILError("MfuncAlloc");
      MILAllocationVerifier.Add(__retval);
      return __retval;
    }
    /// <summary>
    /// Variants from here on take an MFUNCFCTPTR delegate in place of MIL_FUNC_FUNCTION_PTR;
    /// otherwise they mirror the overloads above, and each one still registers its result with
    /// MILAllocationVerifier.
    /// </summary>
    public static MIL_ID MfuncAlloc(System.String FunctionName, MIL_INT ParameterNum, MFUNCFCTPTR SlaveFunctionPtr, System.String SlaveFunctionDLLName, System.String SlaveFunctionName, MIL_INT SlaveFunctionOpcode, Int64 InitFlag, ref MIL_ID CBasedContextFuncIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncAlloc(FunctionName, ParameterNum.value, SlaveFunctionPtr, SlaveFunctionDLLName, SlaveFunctionName, SlaveFunctionOpcode.value, InitFlag, ref CBasedContextFuncIdPtr.id);
      MILExceptionHandler.CheckForMILError("MfuncAlloc");
      MILAllocationVerifier.Add(__retval);
      return __retval;
    }
    /// <summary>
    /// MFUNCFCTPTR delegate with raw IntPtr DLL and function names and a ref MIL_ID output.
    /// </summary>
    public static MIL_ID MfuncAlloc(System.String FunctionName, MIL_INT ParameterNum, MFUNCFCTPTR SlaveFunctionPtr, IntPtr SlaveFunctionDLLName, IntPtr SlaveFunctionName, MIL_INT SlaveFunctionOpcode, Int64 InitFlag, ref MIL_ID CBasedContextFuncIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncAlloc(FunctionName, ParameterNum.value, SlaveFunctionPtr, SlaveFunctionDLLName, SlaveFunctionName, SlaveFunctionOpcode.value, InitFlag, ref CBasedContextFuncIdPtr.id);
      MILExceptionHandler.CheckForMILError("MfuncAlloc");
      MILAllocationVerifier.Add(__retval);
      return __retval;
    }
    /// <summary>
    /// MFUNCFCTPTR delegate with string names and a raw IntPtr address for the context id output.
    /// </summary>
    public static MIL_ID MfuncAlloc(System.String FunctionName, MIL_INT ParameterNum, MFUNCFCTPTR SlaveFunctionPtr, System.String SlaveFunctionDLLName, System.String SlaveFunctionName, MIL_INT SlaveFunctionOpcode, Int64 InitFlag, IntPtr CBasedContextFuncIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncAlloc(FunctionName, ParameterNum.value, SlaveFunctionPtr, SlaveFunctionDLLName, SlaveFunctionName, SlaveFunctionOpcode.value, InitFlag, CBasedContextFuncIdPtr);
      MILExceptionHandler.CheckForMILError("MfuncAlloc");
      MILAllocationVerifier.Add(__retval);
      return __retval;
    }
  #endregion managed allocations protect
    /// <summary>
    /// Allocates an id for a user object within a function context; unlike MfuncAlloc, the result
    /// is not added to MILAllocationVerifier, and MfuncFreeId likewise does not remove anything.
    /// </summary>
    public static MIL_ID MfuncAllocId(MIL_ID ContextFuncId, Int64 MilObjectType, IntPtr UserObjectPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // UserObjectPtr is passed through untouched; the caller keeps ownership of whatever it
      // points to.
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncAllocId(ContextFuncId.id, MilObjectType, UserObjectPtr);
      MILExceptionHandler.CheckForMILError("MfuncAllocId");
      return __retval;
    }
  #region managed allocations protect
    /// <summary>
    /// Allocates a script-based user function; the interpreter language string is rewritten before
    /// the native call, and the resulting id is tracked like MfuncAlloc's.
    /// </summary>
    public static MIL_ID MfuncAllocScript(System.String FunctionName, MIL_INT ParameterNum, System.String InterpreterLanguage, System.String ScriptFileName, System.String ScriptFunctionName, MIL_INT ScriptFunctionOpcode, Int64 InitFlag, ref MIL_ID ScriptBasedContextFuncIdPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The parameter is replaced by the result of MFuncUtilities.GetInterpreterLanguage, so the
      // native side receives that returned string rather than the caller's original text.
      InterpreterLanguage = MFuncUtilities.GetInterpreterLanguage(InterpreterLanguage);
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncAllocScript(FunctionName, ParameterNum.value, InterpreterLanguage, ScriptFileName, ScriptFunctionName, ScriptFunctionOpcode.value, InitFlag, ref ScriptBasedContextFuncIdPtr.id);
      MILExceptionHandler.CheckForMILError("MfuncAllocScript");
      // Recorded after the error check, as for MfuncAlloc, so MfuncFree can later remove it.
      MILAllocationVerifier.Add(__retval);
      return __retval;
    }
  #endregion managed allocations protect
    /// <summary>
    /// The MfuncBuf accessors from here on each read one property of the buffer described by a
    /// MIL_BUFFER_INFO handle, with the same register, call, check sequence and no other logic.
    /// </summary>
    public static MIL_ID MfuncBufAncestorId(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncBufAncestorId(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufAncestorId");
      return __retval;
    }
    /// <summary>
    /// Ancestor offsets come back as MIL_INT, converted from the native return value.
    /// </summary>
    public static MIL_INT MfuncBufAncestorOffsetBand(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufAncestorOffsetBand(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufAncestorOffsetBand");
      return __retval;
    }
    public static MIL_INT MfuncBufAncestorOffsetBit(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufAncestorOffsetBit(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufAncestorOffsetBit");
      return __retval;
    }
    public static MIL_INT MfuncBufAncestorOffsetX(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufAncestorOffsetX(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufAncestorOffsetX");
      return __retval;
    }
    public static MIL_INT MfuncBufAncestorOffsetY(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufAncestorOffsetY(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufAncestorOffsetY");
      return __retval;
    }
    /// <summary>
    /// Attribute and format are returned as plain Int64 with no wrapper conversion, unlike the
    /// MIL_INT-returning accessors.
    /// </summary>
    public static Int64 MfuncBufAttribute(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      Int64 __retval = MILRaw.MfuncBufAttribute(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufAttribute");
      return __retval;
    }
    public static Int64 MfuncBufFormat(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      Int64 __retval = MILRaw.MfuncBufFormat(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufFormat");
      return __retval;
    }
    /// <summary>
    /// Returns the host address of the buffer, as the native call gives it.
    /// </summary>
    public static IntPtr MfuncBufHostAddress(MIL_BUFFER_INFO BufferInfoHandle)
    {
      // The pointer is returned exactly as MILRaw gives it; no range or null test is done here.
      MILExceptionHandler.RegisterMILCall();
      IntPtr __retval = MILRaw.MfuncBufHostAddress(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufHostAddress");
      return __retval;
    }
    /// <summary>
    /// As with MfuncBufHostAddress, for one band of the buffer.
    /// </summary>
    public static IntPtr MfuncBufHostAddressBand(MIL_BUFFER_INFO BufferInfoHandle, MIL_INT Band)
    {
      // Band is unwrapped to its raw value; any check on its range is left to the native call.
      MILExceptionHandler.RegisterMILCall();
      IntPtr __retval = MILRaw.MfuncBufHostAddressBand(BufferInfoHandle, Band.value);
      MILExceptionHandler.CheckForMILError("MfuncBufHostAddressBand");
      return __retval;
    }
    /// <summary>
    /// Returns the buffer's own id, converted to MIL_ID; this is not an allocation, so it is not
    /// recorded with MILAllocationVerifier.
    /// </summary>
    public static MIL_ID MfuncBufId(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncBufId(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufId");
      return __retval;
    }
    /// <summary>
    /// Minimum and maximum values come back as Double, so fractional limits survive the interop
    /// call.
    /// </summary>
    public static Double MfuncBufMaxValue(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      Double __retval = MILRaw.MfuncBufMaxValue(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufMaxValue");
      return __retval;
    }
    public static Double MfuncBufMinValue(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      Double __retval = MILRaw.MfuncBufMinValue(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufMinValue");
      return __retval;
    }
    /// <summary>
    /// Owner system id and type are two separate native queries; the id comes back as MIL_ID, the
    /// type as MIL_INT.
    /// </summary>
    public static MIL_ID MfuncBufOwnerSystemId(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncBufOwnerSystemId(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufOwnerSystemId");
      return __retval;
    }
    public static MIL_INT MfuncBufOwnerSystemType(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufOwnerSystemType(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufOwnerSystemType");
      return __retval;
    }
    /// <summary>
    /// Parent id and offsets describe the direct parent, while the ancestor accessors above
    /// describe the ancestor.
    /// </summary>
    public static MIL_ID MfuncBufParentId(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID __retval = (MIL_ID)MILRaw.MfuncBufParentId(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufParentId");
      return __retval;
    }
    public static MIL_INT MfuncBufParentOffsetBand(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufParentOffsetBand(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufParentOffsetBand");
      return __retval;
    }
    public static MIL_INT MfuncBufParentOffsetX(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufParentOffsetX(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufParentOffsetX");
      return __retval;
    }
    public static MIL_INT MfuncBufParentOffsetY(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufParentOffsetY(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufParentOffsetY");
      return __retval;
    }
    /// <summary>
    /// Physical addresses use UInt64, which stays 64 bits wide whatever the bitness of the process,
    /// unlike the IntPtr host addresses.
    /// </summary>
    public static UInt64 MfuncBufPhysicalAddress(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      UInt64 __retval = MILRaw.MfuncBufPhysicalAddress(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufPhysicalAddress");
      return __retval;
    }
    /// <summary>
    /// Per-band physical address; Band is forwarded as its raw value.
    /// </summary>
    public static UInt64 MfuncBufPhysicalAddressBand(MIL_BUFFER_INFO BufferInfoHandle, MIL_INT Band)
    {
      MILExceptionHandler.RegisterMILCall();
      UInt64 __retval = MILRaw.MfuncBufPhysicalAddressBand(BufferInfoHandle, Band.value);
      MILExceptionHandler.CheckForMILError("MfuncBufPhysicalAddressBand");
      return __retval;
    }
    /// <summary>
    /// MfuncBufPitch and MfuncBufPitchByte are two distinct native queries; this wrapper does not
    /// convert one into the other.
    /// </summary>
    public static MIL_INT MfuncBufPitch(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufPitch(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufPitch");
      return __retval;
    }
    public static MIL_INT MfuncBufPitchByte(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufPitchByte(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufPitchByte");
      return __retval;
    }
    /// <summary>
    /// Band count, bit depth, width, height and type each map to their own native accessor,
    /// returned as MIL_INT.
    /// </summary>
    public static MIL_INT MfuncBufSizeBand(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufSizeBand(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufSizeBand");
      return __retval;
    }
    public static MIL_INT MfuncBufSizeBit(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufSizeBit(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufSizeBit");
      return __retval;
    }
    public static MIL_INT MfuncBufSizeX(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufSizeX(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufSizeX");
      return __retval;
    }
    public static MIL_INT MfuncBufSizeY(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufSizeY(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufSizeY");
      return __retval;
    }
    public static MIL_INT MfuncBufType(MIL_BUFFER_INFO BufferInfoHandle)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncBufType(BufferInfoHandle);
      MILExceptionHandler.CheckForMILError("MfuncBufType");
      return __retval;
    }
    /// <summary>
    /// Invokes the function context identified by ContextFuncId and hands back the converted native
    /// status.
    /// </summary>
    public static MIL_INT MfuncCall(MIL_ID ContextFuncId)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncCall(ContextFuncId.id);
      MILExceptionHandler.CheckForMILError("MfuncCall");
      return __retval;
    }
    /// <summary>
    /// Three MfuncControl overloads pick the value type: Double, pinned String, or Int64.
    /// </summary>
    public static void MfuncControl(MIL_ID ContextFuncId, Int64 ControlType, Double ControlValue)
    {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MfuncControl(ContextFuncId.id, ControlType, ControlValue);
      MILExceptionHandler.CheckForMILError("MfuncControl");
    }
    /// <summary>
    /// String overload: the string is pinned so its address stays fixed while native code reads it,
    /// and that address is then passed as a 64-bit integer.
    /// </summary>
    public static void MfuncControl(MIL_ID ContextFuncId, Int64 ControlType, System.String ControlValue)
    {
      // Pinning stops the garbage collector from moving the string; AddrOfPinnedObject then yields
      // the address of its first UTF-16 character.
      System.Runtime.InteropServices.GCHandle ControlValue_Handle = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
      try
      {
        MILExceptionHandler.RegisterMILCall();
        // The pinned address is only valid until the handle is freed, so native code must not keep
        // it after this call returns.
        MILRaw.MfuncControl(ContextFuncId.id, ControlType, ControlValue_Handle.AddrOfPinnedObject().ToInt64());
      } // end try
      finally
      {
        // Freeing in finally releases the pin even if the native call throws, so the string is
        // never left pinned.
        ControlValue_Handle.Free();
      } // end finally
      // The error check runs after the pin is released, so nothing stays pinned while the check
      // runs.
      MILExceptionHandler.CheckForMILError("MfuncControl");
    }
    /// <summary>
    /// Integer overload forwards ControlValue directly as an Int64 setting.
    /// </summary>
    public static void MfuncControl(MIL_ID ContextFuncId, Int64 ControlType, Int64 ControlValue)
    {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MfuncControl(ContextFuncId.id, ControlType, ControlValue);
      MILExceptionHandler.CheckForMILError("MfuncControl");
    }
    /// <summary>
    /// Reports an error from inside a user function; these overloads call MILRaw directly with no
    /// RegisterMILCall or CheckForMILError around it.
    /// </summary>
    public static MIL_INT MfuncErrorReport(MIL_ID ContextFuncId, MIL_INT ErrorCode, System.String ErrorMessage, System.String ErrorSubMessage1, System.String ErrorSubMessage2, System.String ErrorSubMessage3)
    {
      // ErrorCode is unwrapped to its value; the message strings are marshalled by the MILRaw
      // declaration.
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncErrorReport(ContextFuncId.id, ErrorCode.value, ErrorMessage, ErrorSubMessage1, ErrorSubMessage2, ErrorSubMessage3);
      return __retval;
    }
    /// <summary>
    /// Overloads from here on replace the trailing sub-messages, one by one, with raw IntPtr
    /// values, so the caller can pass a pointer of its own in those positions.
    /// </summary>
    public static MIL_INT MfuncErrorReport(MIL_ID ContextFuncId, MIL_INT ErrorCode, System.String ErrorMessage, System.String ErrorSubMessage1, System.String ErrorSubMessage2, IntPtr ErrorSubMessage3)
    {
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncErrorReport(ContextFuncId.id, ErrorCode.value, ErrorMessage, ErrorSubMessage1, ErrorSubMessage2, ErrorSubMessage3);
      return __retval;
    }
    public static MIL_INT MfuncErrorReport(MIL_ID ContextFuncId, MIL_INT ErrorCode, System.String ErrorMessage, System.String ErrorSubMessage1, IntPtr ErrorSubMessage2, IntPtr ErrorSubMessage3)
    {
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncErrorReport(ContextFuncId.id, ErrorCode.value, ErrorMessage, ErrorSubMessage1, ErrorSubMessage2, ErrorSubMessage3);
      return __retval;
    }
    public static MIL_INT MfuncErrorReport(MIL_ID ContextFuncId, MIL_INT ErrorCode, System.String ErrorMessage, IntPtr ErrorSubMessage1, IntPtr ErrorSubMessage2, IntPtr ErrorSubMessage3)
    {
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncErrorReport(ContextFuncId.id, ErrorCode.value, ErrorMessage, ErrorSubMessage1, ErrorSubMessage2, ErrorSubMessage3);
      return __retval;
    }
    /// <summary>
    /// All four message arguments are raw pointers here, whose memory the caller owns.
    /// </summary>
    public static MIL_INT MfuncErrorReport(MIL_ID ContextFuncId, MIL_INT ErrorCode, IntPtr ErrorMessage, IntPtr ErrorSubMessage1, IntPtr ErrorSubMessage2, IntPtr ErrorSubMessage3)
    {
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncErrorReport(ContextFuncId.id, ErrorCode.value, ErrorMessage, ErrorSubMessage1, ErrorSubMessage2, ErrorSubMessage3);
      return __retval;
    }
    /// <summary>
    /// Frees a function context allocated by MfuncAlloc or MfuncAllocScript.
    /// </summary>
    public static void MfuncFree(MIL_ID ContextFuncId)
    {
      // Removal comes before the native free, so the id leaves MILAllocationVerifier's record even
      // when the native call then reports an error.
      MILAllocationVerifier.Remove(ContextFuncId);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MfuncFree(ContextFuncId.id);
      MILExceptionHandler.CheckForMILError("MfuncFree");
    }
    /// <summary>
    /// Frees an id made by MfuncAllocId; there is no MILAllocationVerifier step because that
    /// allocation was never recorded.
    /// </summary>
    public static void MfuncFreeId(MIL_ID ContextFuncId, MIL_ID UserObjectFuncId)
    {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MfuncFreeId(ContextFuncId.id, UserObjectFuncId.id);
      MILExceptionHandler.CheckForMILError("MfuncFreeId");
    }
    /// <summary>
    /// MfuncInquire overloads vary only in the output slot: Int64, MIL_BUFFER_INFO, MIL_INT, IntPtr
    /// by reference, none, or a raw IntPtr.
    /// </summary>
    public static MIL_INT MfuncInquire(MIL_ID MilObjectId, Int64 InquireType, ref System.Int64 UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncInquire(MilObjectId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MfuncInquire");
      return __retval;
    }
    /// <summary>
    /// The caller's MIL_BUFFER_INFO is passed by reference, so the handle written by native code
    /// lands in the caller's variable and can then go to the MfuncBuf accessors.
    /// </summary>
    public static MIL_INT MfuncInquire(MIL_ID MilObjectId, Int64 InquireType, ref MIL_BUFFER_INFO UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncInquire(MilObjectId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MfuncInquire");
      return __retval;
    }
    public static MIL_INT MfuncInquire(MIL_ID MilObjectId, Int64 InquireType, ref MIL_INT UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncInquire(MilObjectId.id, InquireType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("MfuncInquire");
      return __retval;
    }
    /// <summary>
    /// Receives a pointer-sized result in the caller's IntPtr variable.
    /// </summary>
    public static MIL_INT MfuncInquire(MIL_ID MilObjectId, Int64 InquireType, ref IntPtr UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncInquire(MilObjectId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MfuncInquire");
      return __retval;
    }
    /// <summary>
    /// No output slot: only the converted return value carries the answer.
    /// </summary>
    public static MIL_INT MfuncInquire(MIL_ID MilObjectId, Int64 InquireType)
    {
      MILExceptionHandler.RegisterMILCall();
      // IntPtr.Zero is passed as the output pointer, so the native call receives a null address
      // for that argument.
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncInquire(MilObjectId.id, InquireType, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MfuncInquire");
      return __retval;
    }
    /// <summary>
    /// The caller supplies the output address directly and owns the memory behind it.
    /// </summary>
    public static MIL_INT MfuncInquire(MIL_ID MilObjectId, Int64 InquireType, IntPtr UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __retval = (MIL_INT)MILRaw.MfuncInquire(MilObjectId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MfuncInquire");
      return __retval;
    }
    /// <summary>
    /// Describes one parameter of a user function: its index, the address of its value, its type,
    /// its item count, its object type and an attribute.
    /// </summary>
    public static void MfuncParam(MIL_ID ContextFuncId, MIL_INT ParamIndex, IntPtr ParamValuePtr, MIL_UINT ParamType, MIL_INT NumOfItems, Int64 MilObjectType, MIL_INT Attribute)
    {
      MILExceptionHandler.RegisterMILCall();
      // ParamValuePtr is passed as a raw address with no pinning here, so the caller must keep
      // that memory valid for as long as native code may use it.
      MILRaw.MfuncParam(ContextFuncId.id, ParamIndex.value, ParamValuePtr, ParamType.value, NumOfItems.value, MilObjectType, Attribute.value);
      MILExceptionHandler.CheckForMILError("MfuncParam");
    }
  }
}
