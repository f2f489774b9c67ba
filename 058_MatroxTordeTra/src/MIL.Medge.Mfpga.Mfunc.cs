/*
 * Exposes native edge, FPGA and user-function calls of the MIL library to .NET as static methods
 * of the partial MIL class. Each method unwraps MIL_ID and MIL_INT arguments to their id and value
 * fields and calls the matching MILRaw function. MILExceptionHandler.RegisterMILCall runs before
 * that call and CheckForMILError runs after it. Methods that return or restore an object
 * identifier record it with MILAllocationVerifier after the error check, and the MedgeStream forms
 * do so only for M_RESTORE. Overloads of one function differ only in whether a parameter is a
 * managed array, string or typed value or a raw IntPtr or number, and they forward arguments in
 * the same order.
 */
using System;
using System.Runtime.InteropServices;


namespace Matrox.TordeTra
{
    /*************************************************************************/
    /// <summary>
    /// .net conversions of MIL Functions
    /// </summary>
    public partial class MIL
    {
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgePut"]/*' />
        public static void MedgePut(
            MIL_ID ResultEdgeId,
            MIL_INT NumEdgels,
            IntPtr ChainIndexArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] PosXArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] PosYArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] AngleArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] MagnitudeArrayPtr,
            Int64 ControlFlag)
        {
            // Every wrapper in this class opens with RegisterMILCall and closes with
            // CheckForMILError, which receives the native function name. Any new overload must
            // keep this bracket around the MILRaw call in the same order, so it behaves like the
            // rest of the class.
            MILExceptionHandler.RegisterMILCall();
            // The wrapper structs are unwrapped here: MIL_ID passes its id field and MIL_INT its
            // value field, so MILRaw receives plain numbers. The four int arrays are marshaled as
            // pointers to their first elements, and the In attribute marks them as input to the
            // native side.
            MILRaw.MedgePut(
                ResultEdgeId.id,
                NumEdgels.value,
                ChainIndexArrayPtr,
                PosXArrayPtr,
                PosYArrayPtr,
                AngleArrayPtr,
                MagnitudeArrayPtr,
                ControlFlag);
            // Nothing is returned, so a native failure shows up on the managed side only through
            // this check. The check is given the native name, not the overload, so all four
            // MedgePut forms report under one name.
            MILExceptionHandler.CheckForMILError("MedgePut");
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgePut"][position()=1]/*' />
        public static void MedgePut(
            MIL_ID ResultEdgeId,
            MIL_INT NumEdgels,
            IntPtr ChainIndexArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] PosXArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] PosYArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] AngleArrayPtr,
            IntPtr MagnitudeArrayPtr,
            Int64 ControlFlag)
        {
            // This form differs from the first only in that MagnitudeArrayPtr is an IntPtr.
            // Example: MedgePut(id, n, chain, xs, ys, angles, IntPtr.Zero, flag) binds here.
            // Passing null for the magnitudes binds to the int[] overload instead, because IntPtr
            // is a struct and cannot take null.
            MILExceptionHandler.RegisterMILCall();
            // The compiler picks the MILRaw.MedgePut overload whose parameter types match, so
            // MILRaw must accept an IntPtr at the magnitude position. The arguments keep the same
            // order as in the first overload.
            MILRaw.MedgePut(
                ResultEdgeId.id,
                NumEdgels.value,
                ChainIndexArrayPtr,
                PosXArrayPtr,
                PosYArrayPtr,
                AngleArrayPtr,
                MagnitudeArrayPtr,
                ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgePut");
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgePut"][position()=2]/*' />
        public static void MedgePut(
            MIL_ID ResultEdgeId,
            MIL_INT NumEdgels,
            IntPtr ChainIndexArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] PosXArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] PosYArrayPtr,
            IntPtr AngleArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] MagnitudeArrayPtr,
            Int64 ControlFlag)
        {
            // Here the angle array is the raw pointer and the magnitudes stay managed. The four
            // MedgePut overloads together cover the four int[]/IntPtr combinations for angle and
            // magnitude. ChainIndexArrayPtr is an IntPtr in all four, and the X and Y positions
            // are int[] in all four.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgePut(
                ResultEdgeId.id,
                NumEdgels.value,
                ChainIndexArrayPtr,
                PosXArrayPtr,
                PosYArrayPtr,
                AngleArrayPtr,
                MagnitudeArrayPtr,
                ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgePut");
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgePut"][position()=3]/*' />
        public static void MedgePut(
            MIL_ID ResultEdgeId,
            MIL_INT NumEdgels,
            IntPtr ChainIndexArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] PosXArrayPtr,
            [In, MarshalAs(UnmanagedType.LPArray)] int[] PosYArrayPtr,
            IntPtr AngleArrayPtr,
            IntPtr MagnitudeArrayPtr,
            Int64 ControlFlag)
        {
            // Both angle and magnitude are raw pointers in this form, so only the X and Y
            // positions are managed arrays that the marshaler converts.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgePut(
                ResultEdgeId.id,
                NumEdgels.value,
                ChainIndexArrayPtr,
                PosXArrayPtr,
                PosYArrayPtr,
                AngleArrayPtr,
                MagnitudeArrayPtr,
                ControlFlag);
            // Same check as the other MedgePut forms. This wrapper reads nothing back from any of
            // the arrays or pointers after the native call.
            MILExceptionHandler.CheckForMILError("MedgePut");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeRestore"]/*' />
        public static MIL_ID MedgeRestore(
            string FileName,
            MIL_ID SystemId,
            Int64 ControlFlag,
            ref MIL_ID ContextIdPtr)
        {
            // Restores from a file named by a string and returns a new identifier. ContextIdPtr is
            // passed by reference down to its id field, so whatever the native call writes lands
            // directly in the caller's MIL_ID variable.
            MILExceptionHandler.RegisterMILCall();
            // The raw return is turned into a MIL_ID by an explicit cast. ContextIdPtr.id is
            // passed by ref, and because ContextIdPtr is itself a ref parameter, this refers to
            // the caller's storage rather than a copy.
            MIL_ID _retVal = (MIL_ID)MILRaw.MedgeRestore(
                FileName,
                SystemId.id,
                ControlFlag,
                ref ContextIdPtr.id);
            // The check runs before the identifier is recorded, so the verifier step below is
            // reached only once this check has returned.
            MILExceptionHandler.CheckForMILError("MedgeRestore");
            // Recording the returned ID in MILAllocationVerifier marks it as an allocation made
            // through these wrappers. In this class MedgeRestore, MfuncAlloc and MfuncAllocScript
            // do this after every successful check, and MedgeStream does it only when restoring.
            MILAllocationVerifier.Add(_retVal);
            // The caller gets the same value that was just recorded, so the caller and the
            // verifier hold one identifier.
            return _retVal;
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeRestore"][position()=1]/*' />
        public static MIL_ID MedgeRestore(
            MIL_INT FileName,
            MIL_ID SystemId,
            Int64 ControlFlag,
            ref MIL_ID ContextIdPtr)
        {
            // This overload takes a MIL_INT in place of the file name and forwards its value field
            // where the string would go. All other steps match the string form, including
            // recording the returned ID.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MedgeRestore(
                FileName.value,
                SystemId.id,
                ControlFlag,
                ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("MedgeRestore");
            MILAllocationVerifier.Add(_retVal);
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeSave"]/*' />
        public static void MedgeSave(
            string FileName,
            MIL_ID ContextOrResultId,
            Int64 ControlFlag)
        {
            // Saves the object identified by ContextOrResultId under FileName. Nothing is
            // allocated, so nothing is recorded with the verifier.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeSave(
                FileName,
                ContextOrResultId.id,
                ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeSave");
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeSave"][position()=1]/*' />
        public static void MedgeSave(
            MIL_INT FileName,
            MIL_ID ContextOrResultId,
            Int64 ControlFlag)
        {
            // Numeric file-name variant of MedgeSave. It forwards FileName.value exactly as the
            // MIL_INT overload of MedgeRestore does.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeSave(
                FileName.value,
                ContextOrResultId.id,
                ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeSave");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeSelect"]/*' />
        public static void MedgeSelect(
            MIL_ID EdgeResultId,
            Int64 Operation,
            Int64 SelectionCriterion,
            Int64 Condition,
            Double Param1,
            Double Param2)
        {
            // Operation, SelectionCriterion and Condition pass unchanged as Int64 flags, and the
            // two Double parameters go through as they are. No range check happens on the managed
            // side, so any limits on these values are whatever the native function enforces.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeSelect(
                EdgeResultId.id,
                Operation,
                SelectionCriterion,
                Condition,
                Param1,
                Param2);
            MILExceptionHandler.CheckForMILError("MedgeSelect");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeStream1"]/*' />
        public static void MedgeStream(
            String MemPtrOrFileName,
            MIL_ID SysId,
            Int64 Operation,
            Int64 StreamType,
            Double Version,
            Int64 ControlFlag,
            ref MIL_ID ContextOrResultEdgeIdPtr,
            ref MIL_INT SizeByteVarPtr)
        {
            // MemPtrOrFileName is a string in this pair of overloads. The ID and the size are
            // passed by ref, so after the call the caller's MIL_ID and MIL_INT hold whatever the
            // native side wrote into their id and value fields.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeStream(
                MemPtrOrFileName,
                SysId.id,
                Operation,
                StreamType,
                Version,
                ControlFlag,
                ref ContextOrResultEdgeIdPtr.id,
                ref SizeByteVarPtr.value);
            // The error check comes first and the conditional registration second, so the
            // registration below runs only after this check has returned.
            MILExceptionHandler.CheckForMILError("MedgeStream");
            // Only M_RESTORE leads to recording. Example: if Operation equals M_RESTORE, the ID
            // just written into ContextOrResultEdgeIdPtr is added to the verifier; for any other
            // Operation value the block is skipped and nothing is recorded.
            if (Operation == M_RESTORE)
            {
                // The recorded value is the caller's variable as updated through its ref id field,
                // not a return value, because this method returns void.
                MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
            }
        }

        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeStream1"][position()=1]/*' />
        public static void MedgeStream(
            String MemPtrOrFileName,
            MIL_ID SysId,
            Int64 Operation,
            Int64 StreamType,
            Double Version,
            Int64 ControlFlag,
            ref MIL_ID ContextOrResultEdgeIdPtr,
            IntPtr SizeByteVarPtr)
        {
            // Same as the previous overload except that the size is a raw IntPtr. No MIL_INT is
            // updated on the managed side, so the caller reads any size from the memory that
            // pointer addresses.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeStream(
                MemPtrOrFileName,
                SysId.id,
                Operation,
                StreamType,
                Version,
                ControlFlag,
                ref ContextOrResultEdgeIdPtr.id,
                SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MedgeStream");
            // The M_RESTORE test is repeated in each of the six MedgeStream overloads, so any
            // change to how restored IDs are recorded must be made in all six.
            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
            }
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeStream2"]/*' />
        public static void MedgeStream(
            Int64 MemPtrOrFileName,
            MIL_ID SysId,
            Int64 Operation,
            Int64 StreamType,
            Double Version,
            Int64 ControlFlag,
            ref MIL_ID ContextOrResultEdgeIdPtr,
            ref MIL_INT SizeByteVarPtr)
        {
            // MemPtrOrFileName is an Int64 here and is forwarded unchanged in place of the string.
            // The rest matches the string form with a ref size.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeStream(
                MemPtrOrFileName,
                SysId.id,
                Operation,
                StreamType,
                Version,
                ControlFlag,
                ref ContextOrResultEdgeIdPtr.id,
                ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MedgeStream");
            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
            }
        }

        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeStream2"][position()=1]/*' />
        public static void MedgeStream(
            Int64 MemPtrOrFileName,
            MIL_ID SysId,
            Int64 Operation,
            Int64 StreamType,
            Double Version,
            Int64 ControlFlag,
            ref MIL_ID ContextOrResultEdgeIdPtr,
            IntPtr SizeByteVarPtr)
        {
            // An Int64 first argument with an IntPtr size pointer. Otherwise this is identical to
            // the other MedgeStream forms, including the registration that happens only on
            // restore.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeStream(
                MemPtrOrFileName,
                SysId.id,
                Operation,
                StreamType,
                Version,
                ControlFlag,
                ref ContextOrResultEdgeIdPtr.id,
                SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MedgeStream");
            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
            }
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeStream3"]/*' />
        public static void MedgeStream(
            Byte[] MemPtrOrFileName,
            MIL_ID SysId,
            Int64 Operation,
            Int64 StreamType,
            Double Version,
            Int64 ControlFlag,
            ref MIL_ID ContextOrResultEdgeIdPtr,
            ref MIL_INT SizeByteVarPtr)
        {
            // The first argument is a Byte array here and is handed to MILRaw as it is, so the
            // stream data can sit in a managed buffer. How that array is marshaled is decided by
            // the MILRaw declaration.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeStream(
                MemPtrOrFileName,
                SysId.id,
                Operation,
                StreamType,
                Version,
                ControlFlag,
                ref ContextOrResultEdgeIdPtr.id,
                ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MedgeStream");
            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
            }
        }

        /// <include file='MFunc.xml' path='MIL/Function[@name="MedgeStream3"][position()=1]/*' />
        public static void MedgeStream(
            Byte[] MemPtrOrFileName,
            MIL_ID SysId,
            Int64 Operation,
            Int64 StreamType,
            Double Version,
            Int64 ControlFlag,
            ref MIL_ID ContextOrResultEdgeIdPtr,
            IntPtr SizeByteVarPtr)
        {
            // A Byte array with an IntPtr size. This completes the six MedgeStream combinations of
            // first argument (string, Int64, Byte[]) and size parameter (ref MIL_INT, IntPtr).
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeStream(
                MemPtrOrFileName,
                SysId.id,
                Operation,
                StreamType,
                Version,
                ControlFlag,
                ref ContextOrResultEdgeIdPtr.id,
                SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MedgeStream");
            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
            }
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaCommandAlloc"]/*' />
        public static MIL_INT MfpgaCommandAlloc(
            MIL_ID MilSysId,
            MIL_INT DeviceNumber,
            MIL_INT FunctionId,
            MIL_INT SubFunctionId,
            Int64 FunctionNumber,
            MIL_INT ExecutionMode,
            Int64 ControlFlag,
            IntPtr FpgaCommandContextPtr)
        {
            // Returns a MIL_INT rather than a MIL_ID, and no MILAllocationVerifier call occurs in
            // this method. FpgaCommandContextPtr goes through as a raw IntPtr with no managed
            // wrapping.
            MILExceptionHandler.RegisterMILCall();
            // DeviceNumber, FunctionId, SubFunctionId and ExecutionMode are MIL_INT and pass their
            // value fields. FunctionNumber and ControlFlag are already Int64 and go through
            // directly; the argument order must match the MILRaw declaration exactly.
            MIL_INT _retVal = (MIL_INT)MILRaw.MfpgaCommandAlloc(
                MilSysId.id,
                DeviceNumber.value,
                FunctionId.value,
                SubFunctionId.value,
                FunctionNumber,
                ExecutionMode.value,
                ControlFlag,
                FpgaCommandContextPtr);
            MILExceptionHandler.CheckForMILError("MfpgaCommandAlloc");
            // The result is returned only after the error check, and nothing else in this wrapper
            // uses its value.
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaCommandControl1"]/*' />
        public static void MfpgaCommandControl(
            IntPtr FpgaCommandContext,
            Int64 ControlType,
            ref Int64 ControlValuePtr)
        {
            // The FPGA command functions identify their context by an IntPtr rather than a MIL_ID,
            // so no id field is unwrapped. This overload passes an Int64 by ref, which lets the
            // native side read or update it in place.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaCommandControl(
                FpgaCommandContext,
                ControlType,
                ref ControlValuePtr);
            MILExceptionHandler.CheckForMILError("MfpgaCommandControl");
        }

        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaCommandControl1"][position()=1]/*' />
        public static void MfpgaCommandControl(
            IntPtr FpgaCommandContext,
            Int64 ControlType,
            ref MIL_INT ControlValuePtr)
        {
            // In the MIL_INT variant, ref ControlValuePtr.value refers to the field inside the
            // caller's MIL_INT, so any native change to it is visible to the caller after return.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaCommandControl(
                FpgaCommandContext,
                ControlType,
                ref ControlValuePtr.value);
            MILExceptionHandler.CheckForMILError("MfpgaCommandControl");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaCommandFree1"]/*' />
        public static MIL_INT MfpgaCommandFree(
            IntPtr FpgaCommandContext,
            Int64 ControlFlag)
        {
            // Returns the native result as a MIL_INT after the check. No MILAllocationVerifier
            // call occurs in this method.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfpgaCommandFree(
                FpgaCommandContext,
                ControlFlag);
            MILExceptionHandler.CheckForMILError("MfpgaCommandFree");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaCommandInquire1"]/*' />
        public static void MfpgaCommandInquire(
            IntPtr FpgaCommandContext,
            Int64 InquireType,
            ref Int64 UserVarPtr)
        {
            // The inquired value is written back through ref UserVarPtr. Pick the Int64 or MIL_INT
            // overload to match the type of variable the caller holds.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaCommandInquire(
                FpgaCommandContext,
                InquireType,
                ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MfpgaCommandInquire");
        }

        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaCommandInquire1"][position()=1]/*' />
        public static void MfpgaCommandInquire(
            IntPtr FpgaCommandContext,
            Int64 InquireType,
            ref MIL_INT UserVarPtr)
        {
            // Writes back into UserVarPtr.value, the field inside the caller's MIL_INT, with no
            // intermediate copy.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaCommandInquire(
                FpgaCommandContext,
                InquireType,
                ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MfpgaCommandInquire");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaCommandQueue1"]/*' />
        public static void MfpgaCommandQueue(
            IntPtr FpgaCommandContext,
            Int64 CompletionMode,
            Int64 QueueType)
        {
            // Both modes are plain Int64 flags forwarded unchanged. The call returns nothing, so
            // the check below is the only result signal on the managed side.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaCommandQueue(
                FpgaCommandContext,
                CompletionMode,
                QueueType);
            MILExceptionHandler.CheckForMILError("MfpgaCommandQueue");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaControl1"]/*' />
        public static MIL_INT MfpgaControl(
            MIL_ID MilSystemId,
            MIL_INT FpgaDeviceNumber,
            Int64 ControlType,
            ref Int64 ControlValuePtr)
        {
            // Unlike MfpgaCommandControl, this addresses a system and a device number rather than
            // a command context. It returns the native MIL_INT result after the check.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfpgaControl(
                MilSystemId.id,
                FpgaDeviceNumber.value,
                ControlType,
                ref ControlValuePtr);
            MILExceptionHandler.CheckForMILError("MfpgaControl");
            return _retVal;
        }

        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaControl1"][position()=1]/*' />
        public static MIL_INT MfpgaControl(
            MIL_ID MilSystemId,
            MIL_INT FpgaDeviceNumber,
            Int64 ControlType,
            ref MIL_INT ControlValuePtr)
        {
            // The same control call, with the value held in a MIL_INT and updated in place through
            // its value field.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfpgaControl(
                MilSystemId.id,
                FpgaDeviceNumber.value,
                ControlType,
                ref ControlValuePtr.value);
            MILExceptionHandler.CheckForMILError("MfpgaControl");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaGetHookInfo1"]/*' />
        public static MIL_INT MfpgaGetHookInfo(
            MIL_ID EventId,
            Int64 InfoType,
            ref Double UserVarPtr)
        {
            // The three MfpgaGetHookInfo overloads differ only in the type of UserVarPtr (Double,
            // Int64 or MIL_INT). The value is written back by reference, and the native return
            // value is also passed on to the caller.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfpgaGetHookInfo(
                EventId.id,
                InfoType,
                ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MfpgaGetHookInfo");
            return _retVal;
        }

        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaGetHookInfo1"][position()=1]/*' />
        public static MIL_INT MfpgaGetHookInfo(
            MIL_ID EventId,
            Int64 InfoType,
            ref Int64 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfpgaGetHookInfo(
                EventId.id,
                InfoType,
                ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MfpgaGetHookInfo");
            return _retVal;
        }

        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaGetHookInfo1"][position()=2]/*' />
        public static MIL_INT MfpgaGetHookInfo(
            MIL_ID EventId,
            Int64 InfoType,
            ref MIL_INT UserVarPtr)
        {
            // For MIL_INT, the value field is passed by ref, so the caller's struct is updated
            // directly, with no copy-back step in this wrapper.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfpgaGetHookInfo(
                EventId.id,
                InfoType,
                ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MfpgaGetHookInfo");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaGetRegister1"]/*' />
        public static void MfpgaGetRegister(
            IntPtr FpgaCommandContext,
            Int64 RegisterSection,
            MIL_INT Offset,
            MIL_INT Length,
            IntPtr ValuePtr,
            Int64 ReadAccessFlag)
        {
            // ValuePtr is a raw IntPtr, so the caller supplies the memory that the read targets.
            // Offset and Length are MIL_INT and pass their value fields, and no bounds are checked
            // against that memory here.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaGetRegister(
                FpgaCommandContext,
                RegisterSection,
                Offset.value,
                Length.value,
                ValuePtr,
                ReadAccessFlag);
            MILExceptionHandler.CheckForMILError("MfpgaGetRegister");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaHookFunction1"]/*' />
        public static void MfpgaHookFunction(
            MIL_ID MilSystemId,
            MIL_INT DeviceNumber,
            MIL_INT FunctionId,
            MIL_INT SubFunctionId,
            Int64 FunctionNumber,
            MIL_INT HookType,
            MIL_FPGA_HOOK_FUNCTION_PTR HookHandlerPtr,
            IntPtr UserDataPtr)
        {
            // HookHandlerPtr and UserDataPtr are forwarded unchanged, so UserDataPtr reaches the
            // native side as the same raw address the caller passed. The four MIL_INT identifiers
            // pass their value fields.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaHookFunction(
                MilSystemId.id,
                DeviceNumber.value,
                FunctionId.value,
                SubFunctionId.value,
                FunctionNumber,
                HookType.value,
                HookHandlerPtr,
                UserDataPtr);
            MILExceptionHandler.CheckForMILError("MfpgaHookFunction");
        }

        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaHookFunction1"][position()=1]/*' />
        public static void MfpgaHookFunction(
            MIL_ID MilSystemId,
            MIL_INT DeviceNumber,
            MIL_INT FunctionId,
            MIL_INT SubFunctionId,
            Int64 FunctionNumber,
            MIL_INT HookType,
            MFPGAHOOKFCTPTR HookHandlerPtr,
            IntPtr UserDataPtr)
        {
            // Same as the previous overload but with the MFPGAHOOKFCTPTR handler type, so
            // MILRaw.MfpgaHookFunction has to accept both handler types at this position.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaHookFunction(
                MilSystemId.id,
                DeviceNumber.value,
                FunctionId.value,
                SubFunctionId.value,
                FunctionNumber,
                HookType.value,
                HookHandlerPtr,
                UserDataPtr);
            MILExceptionHandler.CheckForMILError("MfpgaHookFunction");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaInquire1"]/*' />
        public static MIL_INT MfpgaInquire(
            MIL_ID MilSystemId,
            MIL_INT FpgaDeviceNumber,
            Int64 InquireType,
            ref Int64 UserVarPtr)
        {
            // The inquire counterpart of MfpgaControl: it uses the same system and device
            // addressing, writes the result into UserVarPtr, and also returns the native return
            // value.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfpgaInquire(
                MilSystemId.id,
                FpgaDeviceNumber.value,
                InquireType,
                ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MfpgaInquire");
            return _retVal;
        }

        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaInquire1"][position()=1]/*' />
        public static MIL_INT MfpgaInquire(
            MIL_ID MilSystemId,
            MIL_INT FpgaDeviceNumber,
            Int64 InquireType,
            ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfpgaInquire(
                MilSystemId.id,
                FpgaDeviceNumber.value,
                InquireType,
                ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MfpgaInquire");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaLoad00"]/*' />
        public static MIL_INT MfpgaLoad(
            MIL_ID MilSystemId,
            MIL_INT FpgaDeviceNumber,
            String FirmwareFile,
            Int64 ControlFlag)
        {
            // FirmwareFile is a string forwarded to MILRaw. The native return value is handed back
            // after the error check, and nothing is recorded with the verifier.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfpgaLoad(
                MilSystemId.id,
                FpgaDeviceNumber.value,
                FirmwareFile,
                ControlFlag);
            MILExceptionHandler.CheckForMILError("MfpgaLoad");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaSetDestination1"]/*' />
        public static void MfpgaSetDestination(
            IntPtr FpgaCommandContext,
            IntPtr DstBuf,
            MIL_INT StreamOutputNumber,
            Int64 ControlFlag)
        {
            // DstBuf is an IntPtr rather than a MIL_ID, so the buffer goes through as a raw
            // handle. StreamOutputNumber passes its value field.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaSetDestination(
                FpgaCommandContext,
                DstBuf,
                StreamOutputNumber.value,
                ControlFlag);
            MILExceptionHandler.CheckForMILError("MfpgaSetDestination");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaSetLink1"]/*' />
        public static void MfpgaSetLink(
            IntPtr SrcFpgaCommandContext,
            MIL_INT SrcStreamPort,
            IntPtr DstFpgaCommandContext,
            MIL_INT DstStreamPort,
            Int64 ControlFlag)
        {
            // Takes a source context and port, then a destination context and port. Both contexts
            // are IntPtr and both ports are MIL_INT, so swapping source and destination would
            // still compile; the order is the only thing that tells them apart.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaSetLink(
                SrcFpgaCommandContext,
                SrcStreamPort.value,
                DstFpgaCommandContext,
                DstStreamPort.value,
                ControlFlag);
            MILExceptionHandler.CheckForMILError("MfpgaSetLink");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaSetRegister1"]/*' />
        public static void MfpgaSetRegister(
            IntPtr FpgaCommandContext,
            Int64 RegisterSection,
            MIL_INT Offset,
            MIL_INT Length,
            IntPtr ValuePtr,
            Int64 WriteAccessFlag)
        {
            // The write counterpart of MfpgaGetRegister, with the same parameter order: section,
            // offset, length, raw value pointer, then the access flag. Offset and Length pass
            // their value fields unchecked.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaSetRegister(
                FpgaCommandContext,
                RegisterSection,
                Offset.value,
                Length.value,
                ValuePtr,
                WriteAccessFlag);
            MILExceptionHandler.CheckForMILError("MfpgaSetRegister");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfpgaSetSource1"]/*' />
        public static void MfpgaSetSource(
            IntPtr FpgaCommandContext,
            IntPtr SrcBuf,
            MIL_INT StreamInputNumber,
            Int64 ControlFlag)
        {
            // The input-side counterpart of MfpgaSetDestination, with the same argument shape:
            // context, raw buffer handle, stream number value and flag.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaSetSource(
                FpgaCommandContext,
                SrcBuf,
                StreamInputNumber.value,
                ControlFlag);
            MILExceptionHandler.CheckForMILError("MfpgaSetSource");
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncAlloc1"]/*' />
        public static MIL_ID MfuncAlloc(
            String FunctionName,
            MIL_INT ParameterNum,
            MIL_FUNC_FUNCTION_PTR SlaveFunctionPtr,
            String SlaveFunctionDLLName,
            String SlaveFunctionName,
            MIL_INT SlaveFunctionOpcode,
            Int64 InitFlag,
            ref MIL_ID CBasedContextFuncIdPtr)
        {
            // The eight MfuncAlloc overloads vary the slave function type (MIL_FUNC_FUNCTION_PTR,
            // MFUNCFCTPTR or IntPtr), the DLL and function names (String or IntPtr) and the ID
            // output (ref MIL_ID or IntPtr). All eight record the returned ID with the verifier.
            MILExceptionHandler.RegisterMILCall();
            // ParameterNum and SlaveFunctionOpcode pass their value fields. FunctionName is a
            // string in every MfuncAlloc overload, and InitFlag is forwarded as an Int64.
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncAlloc(
                FunctionName,
                ParameterNum.value,
                SlaveFunctionPtr,
                SlaveFunctionDLLName,
                SlaveFunctionName,
                SlaveFunctionOpcode.value,
                InitFlag,
                ref CBasedContextFuncIdPtr.id);
            MILExceptionHandler.CheckForMILError("MfuncAlloc");
            // The verifier receives the return value, not the field written through
            // CBasedContextFuncIdPtr.
            MILAllocationVerifier.Add(_retVal);
            return _retVal;
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncAlloc1"][position()=1]/*' />
        public static MIL_ID MfuncAlloc(
            String FunctionName,
            MIL_INT ParameterNum,
            MIL_FUNC_FUNCTION_PTR SlaveFunctionPtr,
            String SlaveFunctionDLLName,
            String SlaveFunctionName,
            MIL_INT SlaveFunctionOpcode,
            Int64 InitFlag,
            IntPtr CBasedContextFuncIdPtr)
        {
            // With an IntPtr for CBasedContextFuncIdPtr, no MIL_ID is updated on the managed side.
            // The returned ID is then the only managed copy, and it is still recorded.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncAlloc(
                FunctionName,
                ParameterNum.value,
                SlaveFunctionPtr,
                SlaveFunctionDLLName,
                SlaveFunctionName,
                SlaveFunctionOpcode.value,
                InitFlag,
                CBasedContextFuncIdPtr);
            MILExceptionHandler.CheckForMILError("MfuncAlloc");
            MILAllocationVerifier.Add(_retVal);
            return _retVal;
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncAlloc1"][position()=2]/*' />
        public static MIL_ID MfuncAlloc(
            String FunctionName,
            MIL_INT ParameterNum,
            IntPtr SlaveFunctionPtr,
            IntPtr SlaveFunctionDLLName,
            IntPtr SlaveFunctionName,
            MIL_INT SlaveFunctionOpcode,
            Int64 InitFlag,
            ref MIL_ID CBasedContextFuncIdPtr)
        {
            // Takes a raw IntPtr for the slave function and for both names, so a caller can pass
            // addresses or IntPtr.Zero for all three instead of a handler object and strings.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncAlloc(
                FunctionName,
                ParameterNum.value,
                SlaveFunctionPtr,
                SlaveFunctionDLLName,
                SlaveFunctionName,
                SlaveFunctionOpcode.value,
                InitFlag,
                ref CBasedContextFuncIdPtr.id);
            MILExceptionHandler.CheckForMILError("MfuncAlloc");
            MILAllocationVerifier.Add(_retVal);
            return _retVal;
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncAlloc1"][position()=3]/*' />
        public static MIL_ID MfuncAlloc(
            String FunctionName,
            MIL_INT ParameterNum,
            MIL_FUNC_FUNCTION_PTR SlaveFunctionPtr,
            IntPtr SlaveFunctionDLLName,
            IntPtr SlaveFunctionName,
            MIL_INT SlaveFunctionOpcode,
            Int64 InitFlag,
            ref MIL_ID CBasedContextFuncIdPtr)
        {
            // A typed MIL_FUNC_FUNCTION_PTR handler with raw name pointers, for callers that
            // supply a handler but not the DLL and function names as strings.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncAlloc(
                FunctionName,
                ParameterNum.value,
                SlaveFunctionPtr,
                SlaveFunctionDLLName,
                SlaveFunctionName,
                SlaveFunctionOpcode.value,
                InitFlag,
                ref CBasedContextFuncIdPtr.id);
            MILExceptionHandler.CheckForMILError("MfuncAlloc");
            MILAllocationVerifier.Add(_retVal);
            return _retVal;
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncAlloc1"][position()=4]/*' />
        public static MIL_ID MfuncAlloc(
            String FunctionName,
            MIL_INT ParameterNum,
            IntPtr SlaveFunctionPtr,
            String SlaveFunctionDLLName,
            String SlaveFunctionName,
            MIL_INT SlaveFunctionOpcode,
            Int64 InitFlag,
            ref MIL_ID CBasedContextFuncIdPtr)
        {
            // A raw slave function pointer with string names. With an IntPtr slave function,
            // passing null for the names binds here rather than to the IntPtr-name form, because
            // IntPtr is a struct and cannot take null.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncAlloc(
                FunctionName,
                ParameterNum.value,
                SlaveFunctionPtr,
                SlaveFunctionDLLName,
                SlaveFunctionName,
                SlaveFunctionOpcode.value,
                InitFlag,
                ref CBasedContextFuncIdPtr.id);
            MILExceptionHandler.CheckForMILError("MfuncAlloc");
            MILAllocationVerifier.Add(_retVal);
            return _retVal;
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncAlloc1"][position()=5]/*' />
        public static MIL_ID MfuncAlloc(
            String FunctionName,
            MIL_INT ParameterNum,
            MFUNCFCTPTR SlaveFunctionPtr,
            String SlaveFunctionDLLName,
            String SlaveFunctionName,
            MIL_INT SlaveFunctionOpcode,
            Int64 InitFlag,
            ref MIL_ID CBasedContextFuncIdPtr)
        {
            // An MFUNCFCTPTR handler with string names; apart from the handler type, this matches
            // the first MfuncAlloc overload.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncAlloc(
                FunctionName,
                ParameterNum.value,
                SlaveFunctionPtr,
                SlaveFunctionDLLName,
                SlaveFunctionName,
                SlaveFunctionOpcode.value,
                InitFlag,
                ref CBasedContextFuncIdPtr.id);
            MILExceptionHandler.CheckForMILError("MfuncAlloc");
            MILAllocationVerifier.Add(_retVal);
            return _retVal;
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncAlloc1"][position()=6]/*' />
        public static MIL_ID MfuncAlloc(
            String FunctionName,
            MIL_INT ParameterNum,
            MFUNCFCTPTR SlaveFunctionPtr,
            IntPtr SlaveFunctionDLLName,
            IntPtr SlaveFunctionName,
            MIL_INT SlaveFunctionOpcode,
            Int64 InitFlag,
            ref MIL_ID CBasedContextFuncIdPtr)
        {
            // An MFUNCFCTPTR handler with raw name pointers, the counterpart of the
            // MIL_FUNC_FUNCTION_PTR form that takes IntPtr names.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncAlloc(
                FunctionName,
                ParameterNum.value,
                SlaveFunctionPtr,
                SlaveFunctionDLLName,
                SlaveFunctionName,
                SlaveFunctionOpcode.value,
                InitFlag,
                ref CBasedContextFuncIdPtr.id);
            MILExceptionHandler.CheckForMILError("MfuncAlloc");
            MILAllocationVerifier.Add(_retVal);
            return _retVal;
        }
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncAlloc1"][position()=7]/*' />
        public static MIL_ID MfuncAlloc(
            String FunctionName,
            MIL_INT ParameterNum,
            MFUNCFCTPTR SlaveFunctionPtr,
            String SlaveFunctionDLLName,
            String SlaveFunctionName,
            MIL_INT SlaveFunctionOpcode,
            Int64 InitFlag,
            IntPtr CBasedContextFuncIdPtr)
        {
            // MFUNCFCTPTR with an IntPtr ID output, which pairs with the second overload. Again,
            // only the returned ID reaches the verifier.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncAlloc(
                FunctionName,
                ParameterNum.value,
                SlaveFunctionPtr,
                SlaveFunctionDLLName,
                SlaveFunctionName,
                SlaveFunctionOpcode.value,
                InitFlag,
                CBasedContextFuncIdPtr);
            MILExceptionHandler.CheckForMILError("MfuncAlloc");
            MILAllocationVerifier.Add(_retVal);
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncAllocId1"]/*' />
        public static MIL_ID MfuncAllocId(
            MIL_ID ContextFuncId,
            Int64 MilObjectType,
            IntPtr UserObjectPtr)
        {
            // Takes an existing ContextFuncId and a raw UserObjectPtr and returns a new MIL_ID
            // converted from the native result. This method makes no MILAllocationVerifier call.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncAllocId(
                ContextFuncId.id,
                MilObjectType,
                UserObjectPtr);
            MILExceptionHandler.CheckForMILError("MfuncAllocId");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncAllocScript1"]/*' />
        public static MIL_ID MfuncAllocScript(
            String FunctionName,
            MIL_INT ParameterNum,
            String InterpreterLanguage,
            String ScriptFileName,
            String ScriptFunctionName,
            MIL_INT ScriptFunctionOpcode,
            Int64 InitFlag,
            ref MIL_ID ScriptBasedContextFuncIdPtr)
        {
            // The script variant of MfuncAlloc: InterpreterLanguage, ScriptFileName and
            // ScriptFunctionName replace the slave function, DLL name and function name.
            // ParameterNum, the opcode, InitFlag and the ref ID keep the same positions and
            // handling.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncAllocScript(
                FunctionName,
                ParameterNum.value,
                InterpreterLanguage,
                ScriptFileName,
                ScriptFunctionName,
                ScriptFunctionOpcode.value,
                InitFlag,
                ref ScriptBasedContextFuncIdPtr.id);
            MILExceptionHandler.CheckForMILError("MfuncAllocScript");
            // Recorded with the verifier in the same way as the MfuncAlloc results.
            MILAllocationVerifier.Add(_retVal);
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufAncestorId1"]/*' />
        public static MIL_ID MfuncBufAncestorId(
            IntPtr BufferInfoHandle)
        {
            // Each MfuncBuf accessor takes one BufferInfoHandle IntPtr, and
            // MfuncBufHostAddressBand adds a band. Each returns one value converted to MIL_ID,
            // MIL_INT, Int64, IntPtr or Double, and none of them records anything with the
            // verifier.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncBufAncestorId(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufAncestorId");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufAncestorOffsetBand1"]/*' />
        public static MIL_INT MfuncBufAncestorOffsetBand(
            IntPtr BufferInfoHandle)
        {
            // The ancestor offsets come from four accessors (band, bit, X, Y), each a separate
            // native call. Reading all four costs four registered calls and four checks.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfuncBufAncestorOffsetBand(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufAncestorOffsetBand");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufAncestorOffsetBit1"]/*' />
        public static MIL_INT MfuncBufAncestorOffsetBit(
            IntPtr BufferInfoHandle)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfuncBufAncestorOffsetBit(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufAncestorOffsetBit");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufAncestorOffsetX1"]/*' />
        public static MIL_INT MfuncBufAncestorOffsetX(
            IntPtr BufferInfoHandle)
        {
            // The X and Y offsets are fetched independently and nothing here combines them, so a
            // caller that needs a position reads both.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfuncBufAncestorOffsetX(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufAncestorOffsetX");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufAncestorOffsetY1"]/*' />
        public static MIL_INT MfuncBufAncestorOffsetY(
            IntPtr BufferInfoHandle)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfuncBufAncestorOffsetY(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufAncestorOffsetY");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufAttribute1"]/*' />
        public static Int64 MfuncBufAttribute(
            IntPtr BufferInfoHandle)
        {
            // Attribute and format come back as Int64, not MIL_INT, matching the cast applied to
            // the raw result.
            MILExceptionHandler.RegisterMILCall();
            Int64 _retVal = (Int64)MILRaw.MfuncBufAttribute(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufAttribute");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufFormat1"]/*' />
        public static Int64 MfuncBufFormat(
            IntPtr BufferInfoHandle)
        {
            MILExceptionHandler.RegisterMILCall();
            Int64 _retVal = (Int64)MILRaw.MfuncBufFormat(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufFormat");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufHostAddress1"]/*' />
        public static IntPtr MfuncBufHostAddress(
            IntPtr BufferInfoHandle)
        {
            // The host address comes back as an IntPtr and is returned as it is. Any reading
            // through it is left to the caller and involves no marshaling here.
            MILExceptionHandler.RegisterMILCall();
            IntPtr _retVal = (IntPtr)MILRaw.MfuncBufHostAddress(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufHostAddress");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufHostAddressBand1"]/*' />
        public static IntPtr MfuncBufHostAddressBand(
            IntPtr BufferInfoHandle,
            MIL_INT Band)
        {
            // Band is a MIL_INT whose value field is forwarded; this is the only MfuncBuf accessor
            // in this class with a second parameter.
            MILExceptionHandler.RegisterMILCall();
            IntPtr _retVal = (IntPtr)MILRaw.MfuncBufHostAddressBand(
                BufferInfoHandle,
                Band.value);
            MILExceptionHandler.CheckForMILError("MfuncBufHostAddressBand");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufId1"]/*' />
        public static MIL_ID MfuncBufId(
            IntPtr BufferInfoHandle)
        {
            // Returns the buffer's own ID as a MIL_ID. Like the ancestor and parent IDs, it is not
            // recorded with the verifier, and the wrapper only reads it.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncBufId(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufId");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufMaxValue1"]/*' />
        public static Double MfuncBufMaxValue(
            IntPtr BufferInfoHandle)
        {
            // Maximum and minimum are returned as Double after the raw result is converted.
            MILExceptionHandler.RegisterMILCall();
            Double _retVal = (Double)MILRaw.MfuncBufMaxValue(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufMaxValue");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufMinValue1"]/*' />
        public static Double MfuncBufMinValue(
            IntPtr BufferInfoHandle)
        {
            MILExceptionHandler.RegisterMILCall();
            Double _retVal = (Double)MILRaw.MfuncBufMinValue(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufMinValue");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufOwnerSystemId1"]/*' />
        public static MIL_ID MfuncBufOwnerSystemId(
            IntPtr BufferInfoHandle)
        {
            // The owner system ID and the owner system type are separate calls, and the type comes
            // back as a MIL_INT rather than an ID.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncBufOwnerSystemId(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufOwnerSystemId");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufOwnerSystemType1"]/*' />
        public static MIL_INT MfuncBufOwnerSystemType(
            IntPtr BufferInfoHandle)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfuncBufOwnerSystemType(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufOwnerSystemType");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufParentId1"]/*' />
        public static MIL_ID MfuncBufParentId(
            IntPtr BufferInfoHandle)
        {
            // The parent ID and parent band offset are the parent-level counterparts of the
            // ancestor accessors above, with the same shape of one handle in and one value out.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID _retVal = (MIL_ID)MILRaw.MfuncBufParentId(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufParentId");
            return _retVal;
        }
        /*************************************************************************/
        /// <include file='MFunc.xml' path='MIL/Function[@name="MfuncBufParentOffsetBand1"]/*' />
        public static MIL_INT MfuncBufParentOffsetBand(
            IntPtr BufferInfoHandle)
        {
            // As with each accessor, the value is captured before CheckForMILError and returned
            // only after that check has run.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT _retVal = (MIL_INT)MILRaw.MfuncBufParentOffsetBand(
                BufferInfoHandle);
            MILExceptionHandler.CheckForMILError("MfuncBufParentOffsetBand");
            return _retVal;
        }
    }
}
