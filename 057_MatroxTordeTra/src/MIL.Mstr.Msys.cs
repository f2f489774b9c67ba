/*
 * Exposes MIL Mstr and Msys calls as static methods of the partial MIL class, each forwarding its
 * arguments to the matching MILRaw entry point. Every wrapper calls
 * MILExceptionHandler.RegisterMILCall before the raw call and CheckForMILError after it, passing
 * the wrapped call's name. MIL_ID and MIL_INT arguments are unwrapped to their id or value fields,
 * and MIL_ID or MIL_INT arrays go through converter objects whose CopyBack runs after the call.
 * Identifiers from MsysAlloc, MstrRestore and MstrStream with Operation 16 are added to
 * MILAllocationVerifier, and MsysFree removes its id. Restored contexts, and streamed contexts for
 * Operation 16 or 1, also get a fixed MstrControl call before the wrapper returns.
 */
namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /***************************************************************************/
        /*
         * 
         *  MstrInquire()
         * 
         */
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref char UserVarPtr)
        {
            // Each MstrInquire overload takes the same three steps: register the call, forward
            // ContextOrResultId.id, Index.value, InquireType and the caller's destination to
            // MILRaw, then check for an error under the name MstrInquire. Only the type of the
            // destination differs between overloads.
            MILExceptionHandler.RegisterMILCall();
            // The raw return value is cast to MIL_INT and held in ReturnValue so it can be
            // returned after the error check. The char is passed by ref, so a value written by the
            // raw call goes straight into the caller's variable.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Scalar destinations such as this double are passed by ref, so no copy-back step is
            // needed after the call.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref float UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // UserVarPtr.id is a field of a ref parameter and is itself passed by ref, so a value
            // written by the raw call lands in the caller's MIL_ID without any further copy.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The same by-ref forwarding is used for the value field of the caller's MIL_INT.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, ref short UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, char[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Array overloads pass the managed array directly and send no length with it, so
            // sizing the array for the inquiry is left to the caller.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, double[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, float[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, int[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, long[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, MIL_ID[] UserVarPtr)
        {
            // The caller's MIL_ID[] is not passed to the raw call. A converter built from it first
            // supplies converter.IntArray, and this is the array MILRaw receives. The converter is
            // created before RegisterMILCall, so building it is outside the registered call.
            MIL_IDArrayToIntArrayConverter converter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, converter.IntArray);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            // CopyBack runs after the error check and carries the contents of converter.IntArray
            // back into UserVarPtr. Without this step the caller's MIL_ID[] would not receive the
            // inquired values.
            converter.CopyBack();
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, MIL_INT[] UserVarPtr)
        {
            // This overload uses the same converter sequence as the MIL_ID[] overload, applied to
            // MIL_INT[]: build the converter, pass IntArray, check, then copy back.
            MIL_INTArrayToIntArrayConverter converter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, converter.IntArray);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            converter.CopyBack();
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, short[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // A short[] is passed directly like the other primitive arrays, with no converter.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            // With no destination argument, IntPtr.Zero is passed as the destination pointer, so
            // the returned MIL_INT is the only result the caller gets.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, long InquireType, System.IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The caller's IntPtr is passed through unchanged. The caller owns the memory it
            // points to, and that memory has to stay valid for the length of the call.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MstrInquire");
            return ReturnValue;
        }

        /***************************************************************************/
        /*
         * 
         *  MstrPreprocess()
         * 
         */
        /* 
        void MFTYPE MstrPreprocess (MIL_ID ContextId, 
                                    long ControlFlag);
        */
        public static void MstrPreprocess(MIL_ID ContextId, long ControlFlag)
        {
            // MstrPreprocess returns nothing, so the error check right after the raw call is the
            // only result handling this wrapper does for ContextId and ControlFlag.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MstrPreprocess(ContextId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MstrPreprocess");
        }

        /***************************************************************************/
        /*
         * 
         *  MstrRead()
         * 
         */
        /* 
        void MFTYPE MstrRead (MIL_ID ContextId, 
                              MIL_ID TargetImageId, 
                              MIL_ID ResultId);
        */
        public static void MstrRead(MIL_ID ContextId, MIL_ID TargetImageId, MIL_ID ResultId)
        {
            MILExceptionHandler.RegisterMILCall();
            // ContextId, TargetImageId and ResultId are passed as their bare id fields in that
            // order, with no checks in the wrapper before the raw call.
            MILRaw.MstrRead(ContextId.id, TargetImageId.id, ResultId.id);
            MILExceptionHandler.CheckForMILError("MstrRead");
        }

        /***************************************************************************/
        /*
         * 
         *  MstrRestore()
         * 
         */
        /* MIL_ID MFTYPE MstrRestore (MIL_TEXT_CONST_PTR FileName,
                                      MIL_ID SysId, 
                                      long ControlFlag, 
                                      MIL_ID MPTYPE *ContextIdPtr);
        */
        public static MIL_ID MstrRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            // MstrRestore runs in this order: the raw restore, an error check, registration of the
            // returned id with MILAllocationVerifier, then a fixed MstrControl on that id with its
            // own check. The id is registered and configured only after the restore's error check
            // has run.
            MILExceptionHandler.RegisterMILCall();
            // ContextIdPtr.id is passed by ref, so the raw call can also write the restored id
            // into the caller's MIL_ID. RetId, the returned value, is what the wrapper registers
            // and passes on to MstrControl.
            MIL_ID RetId = (MIL_ID)MILRaw.MstrRestore(FileName, SysId.id, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("MstrRestore");
            // RetId is added before MstrControl runs, so it is already recorded with
            // MILAllocationVerifier when the control step and its check take place.
            MILAllocationVerifier.Add(RetId);
            // Every restored context receives this same MstrControl call with the fixed arguments
            // 0x08000000, 32773 and 2, whatever ControlFlag the caller passed to the restore.
            MstrControl(RetId, (MIL_INT)0x08000000, 32773L, (MIL_INT)2);
            // A second check, named MstrControl, follows the control step, so it is labelled
            // separately from the restore check above.
            MILExceptionHandler.CheckForMILError("MstrControl");
            return RetId;
        }
        public static MIL_ID MstrRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // This overload passes FileName.value in place of a string. It does the same restore,
            // registration and MstrControl sequence as the string overload.
            MIL_ID RetId = (MIL_ID)MILRaw.MstrRestore(FileName.value, SysId.id, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("MstrRestore");
            MILAllocationVerifier.Add(RetId);
            MstrControl(RetId, (MIL_INT)0x08000000, 32773L, (MIL_INT)2);
            MILExceptionHandler.CheckForMILError("MstrControl");
            return RetId;
        }
        public static MIL_ID MstrRestore(string FileName, MIL_ID SysId, long ControlFlag, System.IntPtr ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Here the ContextIdPtr pointer is passed as given. The steps after the raw call work
            // only on RetId, never on ContextIdPtr.
            MIL_ID RetId = (MIL_ID)MILRaw.MstrRestore(FileName, SysId.id, ControlFlag, ContextIdPtr);
            MILExceptionHandler.CheckForMILError("MstrRestore");
            MILAllocationVerifier.Add(RetId);
            MstrControl(RetId, (MIL_INT)0x08000000, 32773L, (MIL_INT)2);
            MILExceptionHandler.CheckForMILError("MstrControl");
            return RetId;
        }
        public static MIL_ID MstrRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, System.IntPtr ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // This combines a MIL_INT file name with a raw ContextIdPtr pointer. The follow-up
            // steps are the same as in the other three MstrRestore overloads.
            MIL_ID RetId = (MIL_ID)MILRaw.MstrRestore(FileName.value, SysId.id, ControlFlag, ContextIdPtr);
            MILExceptionHandler.CheckForMILError("MstrRestore");
            MILAllocationVerifier.Add(RetId);
            MstrControl(RetId, (MIL_INT)0x08000000, 32773L, (MIL_INT)2);
            MILExceptionHandler.CheckForMILError("MstrControl");
            return RetId;
        }

        /***************************************************************************/
        /*
         * 
         *  MstrSave()
         * 
         */
        /* 
        void MFTYPE MstrSave (MIL_TEXT_CONST_PTR FileName, 
                              MIL_ID ContextId, 
                              long ControlFlag);
        */
        public static void MstrSave(string FileName, MIL_ID ContextId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // Saving returns no identifier. Unlike MstrRestore, nothing is added to
            // MILAllocationVerifier and no MstrControl call follows.
            MILRaw.MstrSave(FileName, ContextId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MstrSave");
        }
        public static void MstrSave(MIL_INT FileName, MIL_ID ContextId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // FileName.value is forwarded in place of a string path. The rest matches the string
            // overload.
            MILRaw.MstrSave(FileName.value, ContextId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MstrSave");
        }

        /***************************************************************************/
        /*
         * 
         *  MstrSetConstraint()
         * 
         */
        /* 
        void MFTYPE MstrSetConstraint(MIL_ID  ContextId,
                                      MIL_INT StringIndex,           
                                      MIL_INT CharPos,
                                      long    ConstraintType,
                                      MIL_TEXT_PTR CharListPtr);
        */
        public static void MstrSetConstraint(MIL_ID ContextId, MIL_INT StringIndex, MIL_INT CharPos, long ConstraintType, string CharListPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // StringIndex and CharPos are unwrapped to their value fields. CharListPtr is handed
            // over as a managed string, and its marshalling is left to the MILRaw declaration.
            MILRaw.MstrSetConstraint(ContextId.id, StringIndex.value, CharPos.value, ConstraintType, CharListPtr);
            MILExceptionHandler.CheckForMILError("MstrSetConstraint");
        }
        public static void MstrSetConstraint(MIL_ID ContextId, MIL_INT StringIndex, MIL_INT CharPos, long ConstraintType, System.IntPtr CharListPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // This overload lets the caller supply its own character list pointer, which is passed
            // through unchanged.
            MILRaw.MstrSetConstraint(ContextId.id, StringIndex.value, CharPos.value, ConstraintType, CharListPtr);
            MILExceptionHandler.CheckForMILError("MstrSetConstraint");
        }

        /***************************************************************************/
        /*
         * 
         *  MstrStream()
         * 
         */
        /* 
        void MFTYPE MstrStream(MIL_TEXT_CONST_PTR MemPtrOrFileName,
                               MIL_ID SysId,
                               long Operation,
                               long StreamType,
                               double Version,
                               long ControlFlag,
                               MIL_ID MPTYPE *ContextStrIdPtr,
                               MIL_INT MPTYPE *SizeByteVarPtr);
        */
        public static void MstrStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextStrIdPtr, ref MIL_INT SizeByteVarPtr)
        {

            // MstrStream runs the raw stream call and the error check, then tests Operation twice.
            // Operation 16 adds ContextStrIdPtr to MILAllocationVerifier and then applies the
            // fixed MstrControl. Operation 1 skips registration but still applies MstrControl. Any
            // other Operation value does neither, so ContextStrIdPtr is left as the raw call set
            // it.
            MILExceptionHandler.RegisterMILCall();
            // ContextStrIdPtr.id and SizeByteVarPtr.value are passed by ref, so the raw call
            // writes the context id and byte size straight into the caller's variables. The steps
            // below read that written id.
            MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextStrIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MstrStream");

            // Operation 16 is the only value here that records ContextStrIdPtr with
            // MILAllocationVerifier. As in MstrRestore, registration comes before MstrControl.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextStrIdPtr);
            }

            // This test is separate from the one above, not nested inside it, so that Operation 1
            // reaches MstrControl without being registered.
            if ((Operation == 16L) || (Operation == 1L))
            {
                // The id written into ContextStrIdPtr by the raw call is used here, with the same
                // fixed arguments MstrRestore uses.
                MstrControl(ContextStrIdPtr, (MIL_INT)0x08000000, 32773L, (MIL_INT)2);
                MILExceptionHandler.CheckForMILError("MstrControl");
            }
        }

        public static void MstrStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextStrIdPtr, System.IntPtr SizeByteVarPtr)
        {

            MILExceptionHandler.RegisterMILCall();
            // SizeByteVarPtr is a raw pointer in this overload and is passed unchanged. The
            // Operation handling that follows is identical.
            MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextStrIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MstrStream");

            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextStrIdPtr);
            }

            if ((Operation == 16L) || (Operation == 1L))
            {
                MstrControl(ContextStrIdPtr, (MIL_INT)0x08000000, 32773L, (MIL_INT)2);
                MILExceptionHandler.CheckForMILError("MstrControl");
            }
        }

        public static void MstrStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextStrIdPtr, ref MIL_INT SizeByteVarPtr)
        {

            MILExceptionHandler.RegisterMILCall();
            // The long MemPtrOrFileName is forwarded as is, in place of a string name. Both by-ref
            // outputs and the Operation 16 and 1 handling are unchanged.
            MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextStrIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MstrStream");

            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextStrIdPtr);
            }

            if ((Operation == 16L) || (Operation == 1L))
            {
                MstrControl(ContextStrIdPtr, (MIL_INT)0x08000000, 32773L, (MIL_INT)2);
                MILExceptionHandler.CheckForMILError("MstrControl");
            }
        }

        public static void MstrStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextStrIdPtr, System.IntPtr SizeByteVarPtr)
        {

            MILExceptionHandler.RegisterMILCall();
            // This overload pairs a long MemPtrOrFileName with a raw SizeByteVarPtr pointer and
            // keeps the same post-call steps.
            MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextStrIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MstrStream");

            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextStrIdPtr);
            }

            if ((Operation == 16L) || (Operation == 1L))
            {
                MstrControl(ContextStrIdPtr, (MIL_INT)0x08000000, 32773L, (MIL_INT)2);
                MILExceptionHandler.CheckForMILError("MstrControl");
            }
        }

        public static void MstrStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextStrIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The byte[] MemPtrOrFileName is handed to MILRaw directly, with no length passed
            // alongside it. The Operation 16 and 1 handling is the same as in the string
            // overloads.
            MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextStrIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MstrStream");

            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextStrIdPtr);
            }

            if ((Operation == 16L) || (Operation == 1L))
            {
                MstrControl(ContextStrIdPtr, (MIL_INT)0x08000000, 32773L, (MIL_INT)2);
                MILExceptionHandler.CheckForMILError("MstrControl");
            }
        }

        public static void MstrStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextStrIdPtr, System.IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // This overload pairs a byte[] source with a raw SizeByteVarPtr pointer. The
            // registration and MstrControl rules are the same as above.
            MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextStrIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MstrStream");

            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextStrIdPtr);
            }

            if ((Operation == 16L) || (Operation == 1L))
            {
                MstrControl(ContextStrIdPtr, (MIL_INT)0x08000000, 32773L, (MIL_INT)2);
                MILExceptionHandler.CheckForMILError("MstrControl");
            }
        }

        /***************************************************************************/
        /*
         * 
         *  MsysAlloc()
         * 
         */
        /* MIL_ID MFTYPE MsysAlloc (MIL_ID ContextAppId, 
                                    MIL_TEXT_CONST_PTR SystemDescriptor, 
                                    MIL_INT SystemNum, 
                                    long InitFlag, 
                                    MIL_ID MPTYPE *SysIdPtr);
        */
        public static MIL_ID MsysAlloc(MIL_ID ContextAppId, string SystemDescriptor, MIL_INT SystemNum, long InitFlag, ref MIL_ID SysIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // SystemNum.value and SysIdPtr.id are unwrapped. The by-ref id lets the raw call also
            // fill the caller's MIL_ID, while the returned RetId is what gets registered.
            MIL_ID RetId = (MIL_ID)MILRaw.MsysAlloc(ContextAppId.id, SystemDescriptor, SystemNum.value, InitFlag, ref SysIdPtr.id);
            MILExceptionHandler.CheckForMILError("MsysAlloc");
            // RetId is added only after the error check. MsysFree removes the id it is given from
            // MILAllocationVerifier.
            MILAllocationVerifier.Add(RetId);
            return RetId;
        }
        public static MIL_ID MsysAlloc(MIL_ID ContextAppId, string SystemDescriptor, MIL_INT SystemNum, long InitFlag, System.IntPtr SysIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // SysIdPtr is passed through unchanged here. Registration still uses RetId, as in the
            // ref overload.
            MIL_ID RetId = (MIL_ID)MILRaw.MsysAlloc(ContextAppId.id, SystemDescriptor, SystemNum.value, InitFlag, SysIdPtr);
            MILExceptionHandler.CheckForMILError("MsysAlloc");
            MILAllocationVerifier.Add(RetId);
            return RetId;
        }

        /***************************************************************************/
        /*
         * 
         *  MsysControl()
         * 
         */
        /* void MFTYPE MsysControl (MIL_ID SysId,
                                    long ControlType,
                                    double ControlValue); 
        */
        public static void MsysControl(MIL_ID SysId, long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            // The double ControlValue is forwarded unchanged, with no pinning or conversion.
            MILRaw.MsysControl(SysId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MsysControl");
        }

        /*
        void MFTYPE MsysControl (MIL_ID SysId,
                                 long ControlType, 
                                 MIL_TEXT_CONST_PTR ControlValue);
        */
        public static void MsysControl(MIL_ID SysId, long ControlType, string ControlValue)
        {
            // The string is pinned so its character data stays at a fixed address, and that
            // address, as a 64-bit integer, is passed as ControlValue. Without the pin the garbage
            // collector could move the string while the native call still reads it.
            System.Runtime.InteropServices.GCHandle pin = System.Runtime.InteropServices.GCHandle.Alloc(ControlValue, System.Runtime.InteropServices.GCHandleType.Pinned);
            try
            {
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MsysControl(SysId.id, ControlType, pin.AddrOfPinnedObject().ToInt64());
            }
            finally
            {
                // Freeing the handle in finally releases the pin even if the raw call throws. A
                // handle that is never freed would keep the string pinned in the heap.
                pin.Free();
            }
            // The error check comes after the pin is released because it does not touch
            // ControlValue.
            MILExceptionHandler.CheckForMILError("MsysControl");
        }

        /*
        void MFTYPE MsysControl (MIL_ID SysId,
                                 long ControlType, 
                                 MIL_TEXT_CONST_PTR ControlValue);
        */
        public static void MsysControl(MIL_ID SysId, long ControlType, byte[] ControlValue)
        {
            // This byte[] variant uses the same pinning sequence, passing the address of the
            // array's first element as a 64-bit integer during the raw call.
            System.Runtime.InteropServices.GCHandle pin = System.Runtime.InteropServices.GCHandle.Alloc(ControlValue, System.Runtime.InteropServices.GCHandleType.Pinned);
            try
            {
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MsysControl(SysId.id, ControlType, pin.AddrOfPinnedObject().ToInt64());
            }
            finally
            {
                pin.Free();
            }
            MILExceptionHandler.CheckForMILError("MsysControl");
        }

        /*
        void MFTYPE MsysControl (MIL_ID SysId,
                                 long ControlType, 
                                 MIL_INT ControlValue);
        */

        public static void MsysControl(MIL_ID SysId, long ControlType, long ControlValue)
        {
            // The long ControlValue is passed directly. No managed object's address is involved,
            // so nothing needs pinning.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysControl(SysId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MsysControl");
        }



        /***************************************************************************/
        /*
         * 
         *  MsysControlFeature()
         * 
         */
        /*
        void   MFTYPE MsysControlFeature(MIL_ID SysId, 
                                         long ControlType,
                                         MIL_TEXT_CONST_PTR FeatureName,
                                         long UserVarType,
                                         void MPTYPE *UserVarPtr);
        */
        public static void MsysControlFeature(MIL_ID SysId, long ControlType, string FeatureName, long UserVarType, ref bool UserVarPtr)
        {
            // The MsysControlFeature overloads differ only in how UserVarPtr is passed: by ref for
            // bool, double and long, by ref through the MIL_INT value field, or as an IntPtr, a
            // byte array or a string. FeatureName is forwarded as a managed string in all seven.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysControlFeature(SysId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysControlFeature");
        }
        public static void MsysControlFeature(MIL_ID SysId, long ControlType, string FeatureName, long UserVarType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysControlFeature(SysId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysControlFeature");
        }
        public static void MsysControlFeature(MIL_ID SysId, long ControlType, string FeatureName, long UserVarType, System.IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysControlFeature(SysId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysControlFeature");
        }
        public static void MsysControlFeature(MIL_ID SysId, long ControlType, string FeatureName, long UserVarType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysControlFeature(SysId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysControlFeature");
        }
        public static void MsysControlFeature(MIL_ID SysId, long ControlType, string FeatureName, long UserVarType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The MIL_INT value field is passed by ref, so anything the raw call writes for this
            // feature updates the caller's MIL_INT in place.
            MILRaw.MsysControlFeature(SysId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MsysControlFeature");
        }
        public static void MsysControlFeature(MIL_ID SysId, long ControlType, string FeatureName, long UserVarType, byte[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The byte array and, in the next overload, the string are passed to MILRaw as managed
            // objects. This wrapper does no pinning or conversion for them.
            MILRaw.MsysControlFeature(SysId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysControlFeature");
        }
        public static void MsysControlFeature(MIL_ID SysId, long ControlType, string FeatureName, long UserVarType, string UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysControlFeature(SysId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysControlFeature");
        }

        /***************************************************************************/
        /*
         * 
         *  MsysFree()
         * 
         */
        /* 
        void MFTYPE MsysFree (MIL_ID ContextSysId);
        */
        public static void MsysFree(MIL_ID SysId)
        {
            // The id is removed from MILAllocationVerifier before the raw free and before any
            // error check. Because of this order the removal happens whatever the free call itself
            // does.
            MILAllocationVerifier.Remove(SysId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysFree(SysId.id);
            MILExceptionHandler.CheckForMILError("MsysFree");
        }

        /***************************************************************************/
        /*
         * 
         *  MsysGetHookInfo()
         * 
         */
        /* MIL_INT MFTYPE MsysGetHookInfo (MIL_ID SysId,  
                                           MIL_ID EventId,  
                                           long InquireType, 
                                           double MPTYPE *UserVarPtr);
        */
        public static MIL_INT MsysGetHookInfo(MIL_ID SysId, MIL_ID EventId, long InquireType, ref double UserVarPtr)
        {
            // Each MsysGetHookInfo overload forwards SysId.id, EventId.id and InquireType with a
            // by-ref destination. The result is captured as MIL_INT before the error check.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MsysGetHookInfo(SysId.id, EventId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysGetHookInfo");
            return ReturnValue;
        }
        /* MIL_INT MFTYPE MsysGetHookInfo (MIL_ID SysId,  
                                           MIL_ID EventId,  
                                           long InquireType, 
                                           MIL_ID MPTYPE *UserVarPtr);
        */
        public static MIL_INT MsysGetHookInfo(MIL_ID SysId, MIL_ID EventId, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MsysGetHookInfo(SysId.id, EventId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysGetHookInfo");
            return ReturnValue;
        }
        public static MIL_INT MsysGetHookInfo(MIL_ID SysId, MIL_ID EventId, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The destination here is the value field of the caller's MIL_INT, passed by ref.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MsysGetHookInfo(SysId.id, EventId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MsysGetHookInfo");
            return ReturnValue;
        }
        public static MIL_INT MsysGetHookInfo(MIL_ID SysId, MIL_ID EventId, long InquireType, ref ulong UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The ulong overload gives an unsigned 64-bit destination. It is otherwise identical
            // to the long overload.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MsysGetHookInfo(SysId.id, EventId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysGetHookInfo");
            return ReturnValue;
        }

        /***************************************************************************/
        /*
         * 
         *  MsysHookFunction()
         * 
         */
        /* void MFTYPE MsysHookFunction (MIL_ID SysId, 
                                         MIL_INT HookType, 
                                         MIL_SYS_HOOK_FUNCTION_PTR HookHandlerPtr, 
                                         void MPTYPE *UserDataPtr);
        */
        public static void MsysHookFunction(MIL_ID SysId, MIL_INT HookType, MIL_SYS_HOOK_FUNCTION_PTR HookHandlerPtr, System.IntPtr UserDataPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // HookType.value is unwrapped. HookHandlerPtr and UserDataPtr are passed as given, and
            // this wrapper keeps no reference to either after the call returns.
            MILRaw.MsysHookFunction(SysId.id, HookType.value, HookHandlerPtr, UserDataPtr);
            MILExceptionHandler.CheckForMILError("MsysHookFunction");
        }


        /***************************************************************************/
        /*
         * 
         *  MsysInquire()
         * 
         */
        /* MIL_INT MFTYPE MsysInquire (MIL_ID SysId,
                                       long InquireType, 
                                       double MPTYPE *UserVarPtr);
        */
        public static MIL_INT MsysInquire(MIL_ID SysId, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The MsysInquire overloads share one pattern: SysId.id and InquireType go to the raw
            // call with a destination, and the returned MIL_INT is captured before the error
            // check.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return ReturnValue;
        }
        public static MIL_INT MsysInquire(MIL_ID SysId, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return ReturnValue;
        }
        public static MIL_INT MsysInquire(MIL_ID SysId, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // UserVarPtr.id is passed by ref, so a returned identifier is written straight into
            // the caller's MIL_ID.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return ReturnValue;
        }
        public static MIL_INT MsysInquire(MIL_ID SysId, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return ReturnValue;
        }
        public static MIL_INT MsysInquire(MIL_ID SysId, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            // IntPtr.Zero stands in for the destination, so the return value carries the whole
            // answer.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return ReturnValue;
        }
        public static MIL_INT MsysInquire(MIL_ID SysId, long InquireType, System.IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The caller's pointer is passed unchanged. The memory it refers to has to stay valid
            // for the call.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return ReturnValue;
        }

        /***************************************************************************/
        /*
         * 
         *  MsysInquireFeature()
         * 
         */
        /* void MFTYPE MsysInquireFeature (MIL_ID SysId, 
                                           long InquireType,
                                           MIL_TEXT_CONST_PTR FeatureName,
                                           long UserVarType,
                                           void MPTYPE *UserVarPtr);
        */
        public static void MsysInquireFeature(MIL_ID SysId, long InquireType, string FeatureName, long UserVarType, ref bool UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // MsysInquireFeature has by-ref overloads for bool, double, long and MIL_INT, and
            // array overloads for bool, byte, double, long and MIL_INT. Only the MIL_INT array
            // overload needs a converter.
            MILRaw.MsysInquireFeature(SysId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, long InquireType, string FeatureName, long UserVarType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysInquireFeature(SysId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, long InquireType, string FeatureName, long UserVarType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysInquireFeature(SysId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, long InquireType, string FeatureName, long UserVarType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysInquireFeature(SysId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, long InquireType, string FeatureName, long UserVarType, bool[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Array destinations are handed over directly with no length, so the caller sizes them
            // for the feature being read.
            MILRaw.MsysInquireFeature(SysId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, long InquireType, string FeatureName, long UserVarType, byte[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysInquireFeature(SysId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, long InquireType, string FeatureName, long UserVarType, double[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysInquireFeature(SysId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, long InquireType, string FeatureName, long UserVarType, long[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysInquireFeature(SysId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, long InquireType, string FeatureName, long UserVarType, MIL_INT[] UserVarPtr)
        {
            // The converter is built from UserVarPtr before the call, and the raw call fills
            // converter.IntArray instead of the caller's MIL_INT[].
            MIL_INTArrayToIntArrayConverter converter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysInquireFeature(SysId.id, InquireType, FeatureName, UserVarType, converter.IntArray);
            MILExceptionHandler.CheckForMILError("MsysInquireFeature");
            // CopyBack carries the filled entries into the caller's array. If it were dropped, the
            // caller's MIL_INT[] would keep its old contents even after the inquiry.
            converter.CopyBack();
        }
    }
}
