/*
 * Static wrappers forward 3D-map (M3dmap) and 3D-metrology (M3dmet) calls to native entry points
 * on MILRaw, unwrapping MIL_ID and MIL_INT arguments to their id and value fields. Each wrapper
 * follows the same sequence: MILExceptionHandler.RegisterMILCall, then the native call, then
 * CheckForMILError with the wrapper's name, then any follow-up work. Wrappers that produce an
 * object register the new identifier with MILAllocationVerifier: the alloc calls, the restore
 * calls, and the stream calls when Operation is M_RESTORE. M3dmetFree removes its identifier from
 * the verifier before freeing. Overloads of one function differ only in how a buffer or value
 * crosses to native code: a typed array, a ref scalar, a raw nint address, or no buffer at all.
 */
namespace Matrox.TordeTra{
    public partial class MIL {
        #region MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, int[] UserVarPtr)
        /// <summary>
        /// The caller's int array goes straight to the native inquire, so whatever the native side
        /// writes lands in UserVarPtr itself. No length is checked in this wrapper, so the array
        /// must already be big enough for the InquireType asked for. The MIL_INT returned is the
        /// native function's own return value, handed back unchanged.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, int[] UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();

            // Call native method
            MIL_INT retVal = MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            // CheckForMILError gets the literal name of this wrapper and runs before retVal is
            // returned. The caller therefore receives the value only after the check has returned.
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return retVal;
        }
        #endregion
        #region MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, long[] UserVarPtr)
        /// <summary>
        /// This is the int[] overload with 64-bit elements. The long[] reaches MILRaw unchanged, so
        /// unlike the MIL_ID and MIL_INT overloads there is no converter and no copy-back step.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, long[] UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();

            // Call native method
            MIL_INT retVal = MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return retVal;
        }
        #endregion
        #region MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, MIL_ID[] UserVarPtr)
        /// <summary>
        /// Unlike the int[], long[] and short[] overloads, the MIL_ID array goes through a
        /// converter built before the call is registered. The native call sees only the converter's
        /// IntArray, never UserVarPtr itself. The order here is: convert, register, call, check,
        /// copy back.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, MIL_ID[] UserVarPtr)
        {
            // convert MIL_ID array to int array
            MIL_IDArrayToIntArrayConverter UserVarPtrConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
            // Register call
            MILExceptionHandler.RegisterMILCall();

            // Call native method
            MIL_INT retVal = MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtrConverter.IntArray);
            // The check comes before CopyBack, so the caller's MIL_ID array is touched only after
            // CheckForMILError has returned.
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            // The native call was given the converter's IntArray rather than UserVarPtr. This is
            // the one later step that uses the converter, and it runs before retVal is returned to
            // the caller.
            UserVarPtrConverter.CopyBack();
            return retVal;
        }
        #endregion
        #region MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, MIL_INT[] UserVarPtr)
        /// <summary>
        /// This follows the MIL_ID array overload exactly, using MIL_INTArrayToIntArrayConverter.
        /// The native call gets IntArray, and CopyBack runs after the error check.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, MIL_INT[] UserVarPtr)
        {
            // convert MIL_INT array to int array
            MIL_INTArrayToIntArrayConverter UserVarPtrConverter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
            // Register call
            MILExceptionHandler.RegisterMILCall();

            // Call native method
            MIL_INT retVal = MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtrConverter.IntArray);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            // The copy-back runs after CheckForMILError and before the return, matching the MIL_ID
            // array overload.
            UserVarPtrConverter.CopyBack();
            return retVal;
        }
        #endregion
        #region MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, short[] UserVarPtr)
        /// <summary>
        /// A short[] is passed to MILRaw as is, like int[] and long[], so the native side writes
        /// 16-bit elements directly into the caller's array.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, short[] UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();

            // Call native method
            MIL_INT retVal = MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return retVal;
        }
        #endregion

        #region MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType)
        /// <summary>
        /// With no buffer, System.IntPtr.Zero is passed as the user pointer, so nothing is written
        /// into caller memory. The returned MIL_INT is the only result of the inquiry.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();

            // Call native method
            MIL_INT retVal = MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return retVal;
        }
        #endregion

        #region MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, nint UserVarPtr)
        /// <summary>
        /// The raw address reaches the native call unchanged, and a zero address is allowed
        /// through. Whatever it points at must stay valid and large enough for the duration of the
        /// native call.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, long InquireType, nint UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();

            // Call native method
            MIL_INT retVal = MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return retVal;
        }
        #endregion




        #region MIL_ID M3dmapRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID M3dmapIdPtr)
        /// <summary>
        /// The native call receives FileName, the system's id field, and M3dmapIdPtr.id by
        /// reference, so it can write an identifier into the caller's MIL_ID as well as return one.
        /// Only the returned value is registered with the verifier.
        /// </summary>
        public static MIL_ID M3dmapRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID M3dmapIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmapRestore(FileName, SysId.id, ControlFlag, ref M3dmapIdPtr.id);
            // The error check comes before registration, so MILAllocationVerifier only receives an
            // identifier after CheckForMILError has returned.
            MILExceptionHandler.CheckForMILError("M3dmapRestore");

            // The returned identifier is recorded so the verifier's list includes every 3D-map
            // object this restore hands back.
            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion

        #region MIL_ID M3dmapRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID M3dmapIdPtr)
        /// <summary>
        /// This overload takes FileName as a MIL_INT and passes FileName.value in place of a
        /// string. The wrapper does not interpret the number; the rest matches the string overload.
        /// </summary>
        public static MIL_ID M3dmapRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID M3dmapIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmapRestore(FileName.value, SysId.id, ControlFlag, ref M3dmapIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dmapRestore");

            // The registration order matches the string overload: check first, then add the
            // returned identifier.
            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion

        #region MIL_ID M3dmapRestore(string FileName, MIL_ID SysId, long ControlFlag, nint M3dmapIdPtr)
        /// <summary>
        /// Raw-pointer variant. M3dmapIdPtr reaches the native call as an address rather than a ref
        /// to a MIL_ID's id, so zero passes through untouched. The returned identifier is
        /// registered exactly as in the ref overloads.
        /// </summary>
        public static MIL_ID M3dmapRestore(string FileName, MIL_ID SysId, long ControlFlag, nint M3dmapIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmapRestore(FileName, SysId.id, ControlFlag, M3dmapIdPtr);
            MILExceptionHandler.CheckForMILError("M3dmapRestore");

            // The returned value is registered whatever address was supplied, because registration
            // reads retVal and not M3dmapIdPtr.
            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion

        #region MIL_ID M3dmapRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, nint M3dmapIdPtr)
        /// <summary>
        /// This combines a numeric FileName, passed as FileName.value, with a raw identifier
        /// address. Registration again relies on the return value.
        /// </summary>
        public static MIL_ID M3dmapRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, nint M3dmapIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmapRestore(FileName.value, SysId.id, ControlFlag, M3dmapIdPtr);
            MILExceptionHandler.CheckForMILError("M3dmapRestore");

            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion




        #region M3dmapSave(string FileName, MIL_ID M3dmapId, long ControlFlag)
        /// <summary>
        /// Save neither creates nor frees an object, so the verifier is left untouched. Only the
        /// call registration and the error check surround the native call.
        /// </summary>
        public static void M3dmapSave(string FileName, MIL_ID M3dmapId, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmapSave(FileName, M3dmapId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapSave");
        }
        #endregion

        #region M3dmapSave(MIL_INT FileName, MIL_ID M3dmapId, long ControlFlag)
        /// <summary>
        /// Same as the string save, but FileName.value is passed. The number is forwarded without
        /// interpretation.
        /// </summary>
        public static void M3dmapSave(MIL_INT FileName, MIL_ID M3dmapId, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmapSave(FileName.value, M3dmapId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapSave");
        }
        #endregion
        #region void M3dmapStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, ref MIL_INT SizeByteVarPtr)
        /// <summary>
        /// SizeByteVarPtr.value and M3dmapIdPtr.id are both passed by ref, so the native call can
        /// write into both of the caller's variables. Operation, StreamType, Version and
        /// ControlFlag reach the native side unchanged.
        /// </summary>
        public static void M3dmapStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmapStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref M3dmapIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dmapStream");

            // When Operation equals M_RESTORE, the identifier left in M3dmapIdPtr is registered.
            // For any other Operation value the verifier stays as it was. The test runs after the
            // error check, so a failed call never gets here with its identifier unregistered by
            // mistake.
            if (Operation == M_RESTORE)
            {
                // This function returns void, so the identifier to register is the ref argument.
                // It is read after the native call, so it holds whatever that call wrote.
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        }
        #endregion
        #region void M3dmapStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, nint SizeByteVarPtr)
        /// <summary>
        /// Same as the previous stream overload, except SizeByteVarPtr is a raw address. Zero can
        /// therefore be passed when the caller supplies no MIL_INT to receive the size.
        /// </summary>
        public static void M3dmapStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, nint SizeByteVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmapStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref M3dmapIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapStream");

            // The restore check is the same as in the other stream overloads: only M_RESTORE leads
            // to registering M3dmapIdPtr.
            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        }
        #endregion
        #region void M3dmapStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, ref MIL_INT SizeByteVarPtr)
        /// <summary>
        /// Here MemPtrOrFileName is a long, forwarded unchanged to the native call. Size and
        /// identifier are both returned through ref arguments.
        /// </summary>
        public static void M3dmapStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmapStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref M3dmapIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dmapStream");

            // As in the string overload, registration depends only on Operation being M_RESTORE,
            // not on which form MemPtrOrFileName takes.
            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        }
        #endregion
        #region void M3dmapStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, nint SizeByteVarPtr)
        /// <summary>
        /// This is the long MemPtrOrFileName form combined with a raw size address. The post-call
        /// registration is identical to the other overloads.
        /// </summary>
        public static void M3dmapStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, nint SizeByteVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmapStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref M3dmapIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapStream");

            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        }
        #endregion
        #region void M3dmapStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, ref MIL_INT SizeByteVarPtr)
        /// <summary>
        /// A byte[] is handed to MILRaw as MemPtrOrFileName with no conversion. For each Operation,
        /// the native side reads from or writes into that array directly.
        /// </summary>
        public static void M3dmapStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmapStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref M3dmapIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dmapStream");

            // The identifier is registered after a restore from the byte array, following the same
            // M_RESTORE test as the other stream overloads.
            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        }
        #endregion
        #region void M3dmapStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, nint SizeByteVarPtr)
        /// <summary>
        /// This is the byte[] form with a raw size address. Apart from how the size is passed, it
        /// matches the byte[] overload above.
        /// </summary>
        public static void M3dmapStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID M3dmapIdPtr, nint SizeByteVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmapStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref M3dmapIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapStream");

            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        }
        #endregion

        #region void M3dmapTriangulate(MIL_ID[] ContextCalOrImageBufIdArrayPtr, double[] PixelCoordXArrayPtr, double[] PixelCoordYArrayPtr, double[] WorldCoordXArrayPtr, double[] WorldCoordYArrayPtr, double[] WorldCoordZArrayPtr, double[] RMSErrorArrayPtr, MIL_INT NumCalibrations, MIL_INT NumPoints, long CoordinateSystem, long ControlFlag)
        /// <summary>
        /// Only the MIL_ID array is converted. The pixel, world-coordinate and RMS double arrays
        /// pass straight through, and NumCalibrations and NumPoints are unwrapped to their value
        /// fields. This wrapper compares no array length with those counts, so the caller must size
        /// the arrays to match them.
        /// </summary>
        public static void M3dmapTriangulate(MIL_ID[] ContextCalOrImageBufIdArrayPtr, double[] PixelCoordXArrayPtr, double[] PixelCoordYArrayPtr, double[] WorldCoordXArrayPtr, double[] WorldCoordYArrayPtr, double[] WorldCoordZArrayPtr, double[] RMSErrorArrayPtr, MIL_INT NumCalibrations, MIL_INT NumPoints, long CoordinateSystem, long ControlFlag)
        {
            // convert MIL_ID array to int array
            MIL_IDArrayToIntArrayConverter ContextCalOrImageBufIdArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(ContextCalOrImageBufIdArrayPtr);
            // Register call
            MILExceptionHandler.RegisterMILCall();

            // The native call sees the converted IntArray in place of the caller's MIL_ID array.
            // The world-coordinate and RMS arrays are the caller's own, so anything written to
            // them lands there directly.
            MILRaw.M3dmapTriangulate(ContextCalOrImageBufIdArrayPtrConverter.IntArray, PixelCoordXArrayPtr, PixelCoordYArrayPtr, WorldCoordXArrayPtr, WorldCoordYArrayPtr, WorldCoordZArrayPtr, RMSErrorArrayPtr, NumCalibrations.value, NumPoints.value, CoordinateSystem, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapTriangulate");
            // This step follows the error check, so the MIL_ID array is only touched after
            // CheckForMILError has returned. The double arrays need no equivalent step.
            ContextCalOrImageBufIdArrayPtrConverter.CopyBack();
        }
        #endregion
        #region void M3dmapTriangulate(MIL_ID[] ContextCalOrImageBufIdArrayPtr, double[] PixelCoordXArrayPtr, double[] PixelCoordYArrayPtr, double[] WorldCoordXArrayPtr, double[] WorldCoordYArrayPtr, double[] WorldCoordZArrayPtr, nint RMSErrorArrayPtr, MIL_INT NumCalibrations, MIL_INT NumPoints, long CoordinateSystem, long ControlFlag)
        /// <summary>
        /// This is the same as the array overload except that RMSErrorArrayPtr is a raw address,
        /// which lets the caller pass zero. The conversion and copy-back of the identifier array
        /// are unchanged.
        /// </summary>
        public static void M3dmapTriangulate(MIL_ID[] ContextCalOrImageBufIdArrayPtr, double[] PixelCoordXArrayPtr, double[] PixelCoordYArrayPtr, double[] WorldCoordXArrayPtr, double[] WorldCoordYArrayPtr, double[] WorldCoordZArrayPtr, nint RMSErrorArrayPtr, MIL_INT NumCalibrations, MIL_INT NumPoints, long CoordinateSystem, long ControlFlag)
        {
            // convert MIL_ID array to int array
            MIL_IDArrayToIntArrayConverter ContextCalOrImageBufIdArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(ContextCalOrImageBufIdArrayPtr);
            // Register call
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapTriangulate(ContextCalOrImageBufIdArrayPtrConverter.IntArray, PixelCoordXArrayPtr, PixelCoordYArrayPtr, WorldCoordXArrayPtr, WorldCoordYArrayPtr, WorldCoordZArrayPtr, RMSErrorArrayPtr, NumCalibrations.value, NumPoints.value, CoordinateSystem, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapTriangulate");
            ContextCalOrImageBufIdArrayPtrConverter.CopyBack();
        }
        #endregion


        #region MIL_ID M3dmetAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID Context3dmetIdPtr)
        /// <summary>
        /// The native alloc gets the system id, ContextType and ControlFlag. It can also write the
        /// new identifier into Context3dmetIdPtr through the ref. The returned identifier is what
        /// gets registered.
        /// </summary>
        public static MIL_ID M3dmetAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID Context3dmetIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmetAlloc(SysId.id, ContextType, ControlFlag, ref Context3dmetIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dmetAlloc");

            // Every successful alloc adds its identifier to MILAllocationVerifier, which pairs
            // with the Remove in M3dmetFree further down.
            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion

        #region MIL_ID M3dmetAlloc(MIL_ID SysId, long ContextType, long ControlFlag, nint Context3dmetIdPtr)
        /// <summary>
        /// Raw-address variant of the context alloc. The registration step relies only on the
        /// returned MIL_ID, so it works the same when the address is zero.
        /// </summary>
        public static MIL_ID M3dmetAlloc(MIL_ID SysId, long ContextType, long ControlFlag, nint Context3dmetIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmetAlloc(SysId.id, ContextType, ControlFlag, Context3dmetIdPtr);
            MILExceptionHandler.CheckForMILError("M3dmetAlloc");

            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion

        #region MIL_ID M3dmetAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, ref MIL_ID Result3dmetIdPtr)
        /// <summary>
        /// Allocates a result object rather than a context, chosen by ResultType. The registration
        /// sequence matches M3dmetAlloc, so results are tracked alongside contexts.
        /// </summary>
        public static MIL_ID M3dmetAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, ref MIL_ID Result3dmetIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmetAllocResult(SysId.id, ResultType, ControlFlag, ref Result3dmetIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dmetAllocResult");

            // Results and contexts go into the same verifier, and M3dmetFree removes either kind,
            // since its single parameter covers both.
            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion

        #region MIL_ID M3dmetAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, nint Result3dmetIdPtr)
        /// <summary>
        /// Raw-address variant of result allocation. As with the other nint overloads, only the
        /// return value is registered.
        /// </summary>
        public static MIL_ID M3dmetAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, nint Result3dmetIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmetAllocResult(SysId.id, ResultType, ControlFlag, Result3dmetIdPtr);
            MILExceptionHandler.CheckForMILError("M3dmetAllocResult");

            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion


        #region M3dmetControl(MIL_ID ContextOrResult3dmetId, long ControlType, double ControlValue)
        /// <summary>
        /// The type of ControlValue decides which native overload runs. For example,
        /// M3dmetControl(id, type, 5) binds here to the long overload, because C# prefers int to
        /// long over int to double. M3dmetControl(id, type, 5.0) reaches this double version.
        /// </summary>
        public static void M3dmetControl(MIL_ID ContextOrResult3dmetId, long ControlType, double ControlValue)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetControl(ContextOrResult3dmetId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("M3dmetControl");
        }
        #endregion

        #region M3dmetControl(MIL_ID ContextOrResult3dmetId, long ControlType, long ControlValue)
        /// <summary>
        /// This integer form is chosen for any integral ControlValue. It forwards the long to the
        /// matching MILRaw overload with no conversion.
        /// </summary>
        public static void M3dmetControl(MIL_ID ContextOrResult3dmetId, long ControlType, long ControlValue)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetControl(ContextOrResult3dmetId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("M3dmetControl");
        }
        #endregion

        #region M3dmetControlDraw(MIL_ID DrawContext3dmetId, long Operation, long ControlType, double ControlValue)
        /// <summary>
        /// This works like M3dmetControl but targets a draw context, with Operation passed ahead of
        /// ControlType. The choice between double and long follows the same C# overload rules.
        /// </summary>
        public static void M3dmetControlDraw(MIL_ID DrawContext3dmetId, long Operation, long ControlType, double ControlValue)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetControlDraw(DrawContext3dmetId.id, Operation, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("M3dmetControlDraw");
        }
        #endregion

        #region M3dmetControlDraw(MIL_ID DrawContext3dmetId, long Operation, long ControlType, long ControlValue)
        /// <summary>
        /// The long form of the draw control is chosen for integer literals, as described for
        /// M3dmetControl.
        /// </summary>
        public static void M3dmetControlDraw(MIL_ID DrawContext3dmetId, long Operation, long ControlType, long ControlValue)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetControlDraw(DrawContext3dmetId.id, Operation, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("M3dmetControlDraw");
        }
        #endregion

        #region M3dmetCopy(MIL_ID SrcMilObjectId, MIL_ID DstMilObjectId, long CopyType, long ControlFlag)
        /// <summary>
        /// Both identifiers are unwrapped to their id fields. No object is registered even though a
        /// destination is involved, because the destination is an existing object the caller passes
        /// in.
        /// </summary>
        public static void M3dmetCopy(MIL_ID SrcMilObjectId, MIL_ID DstMilObjectId, long CopyType, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetCopy(SrcMilObjectId.id, DstMilObjectId.id, CopyType, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmetCopy");
        }
        #endregion

        #region M3dmetCopyResult(MIL_ID SrcResult3dmetId, MIL_ID DstMilObjectId, long CopyType, long ControlFlag)
        /// <summary>
        /// Copies from a result object to DstMilObjectId. As with M3dmetCopy, DstMilObjectId is an
        /// existing identifier, so the verifier is not updated.
        /// </summary>
        public static void M3dmetCopyResult(MIL_ID SrcResult3dmetId, MIL_ID DstMilObjectId, long CopyType, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetCopyResult(SrcResult3dmetId.id, DstMilObjectId.id, CopyType, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmetCopyResult");
        }
        #endregion

        #region M3dmetDistance(MIL_ID SrcContainerOrImageBufId, MIL_ID RefMilObjectId, MIL_ID DstImageBufId, long DistanceType, double Param, long ControlFlag)
        /// <summary>
        /// Source, reference and destination identifiers are unwrapped and the four ids and values
        /// are passed in order. The destination image buffer is written by the native call and is
        /// not registered here.
        /// </summary>
        public static void M3dmetDistance(MIL_ID SrcContainerOrImageBufId, MIL_ID RefMilObjectId, MIL_ID DstImageBufId, long DistanceType, double Param, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetDistance(SrcContainerOrImageBufId.id, RefMilObjectId.id, DstImageBufId.id, DistanceType, Param, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmetDistance");
        }
        #endregion

        #region long M3dmetDraw3d(MIL_ID OperationDraw3dContext3dmetId, MIL_ID SrcResult3dmetId, MIL_ID DstList3dgraId, long DstParentLabel, long ControlFlag)
        /// <summary>
        /// The long returned by the native draw call is passed back unchanged once the error check
        /// has returned. DstParentLabel and ControlFlag are forwarded as is.
        /// </summary>
        public static long M3dmetDraw3d(MIL_ID OperationDraw3dContext3dmetId, MIL_ID SrcResult3dmetId, MIL_ID DstList3dgraId, long DstParentLabel, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();

            // Call native method
            long retVal = MILRaw.M3dmetDraw3d(OperationDraw3dContext3dmetId.id, SrcResult3dmetId.id, DstList3dgraId.id, DstParentLabel, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmetDraw3d");
            
            return retVal;
        }
        #endregion

        #region double M3dmetFeature(MIL_ID Src1GeometryOrMatrix3dgeoId, MIL_ID Src2GeometryOrMatrix3dgeoId, long Operation, double Param, ref double ResultPtr)
        /// <summary>
        /// The native call returns a double and can also write into ResultPtr through the ref, so
        /// the caller may get two values from one call.
        /// </summary>
        public static double M3dmetFeature(MIL_ID Src1GeometryOrMatrix3dgeoId, MIL_ID Src2GeometryOrMatrix3dgeoId, long Operation, double Param, ref double ResultPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            double retVal = MILRaw.M3dmetFeature(Src1GeometryOrMatrix3dgeoId.id, Src2GeometryOrMatrix3dgeoId.id, Operation, Param, ref ResultPtr);
            MILExceptionHandler.CheckForMILError("M3dmetFeature");
            
            return retVal;
        }
        #endregion

        #region M3dmetFeatureEx(MIL_ID Feature3dmetContextId, MIL_ID Src1GeometryOrMatrix3dgeoId, MIL_ID Src2GeometryOrMatrix3dgeoId, MIL_ID Src3Geometry3dgeoId, MIL_ID Result3dmetOr3dgeoId, long Operation, double Param, long ControlFlag)
        /// <summary>
        /// There are three geometry sources and one result, all unwrapped to id fields.
        /// Result3dmetOr3dgeoId is an existing object filled by the native call, so nothing is
        /// registered.
        /// </summary>
        public static void M3dmetFeatureEx(MIL_ID Feature3dmetContextId, MIL_ID Src1GeometryOrMatrix3dgeoId, MIL_ID Src2GeometryOrMatrix3dgeoId, MIL_ID Src3Geometry3dgeoId, MIL_ID Result3dmetOr3dgeoId, long Operation, double Param, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetFeatureEx(Feature3dmetContextId.id, Src1GeometryOrMatrix3dgeoId.id, Src2GeometryOrMatrix3dgeoId.id, Src3Geometry3dgeoId.id, Result3dmetOr3dgeoId.id, Operation, Param, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmetFeatureEx");
        }
        #endregion

        #region M3dmetFit(MIL_ID Context3dmetId, MIL_ID SrcContainerOrImageBufId, MIL_INT GeometryType, MIL_ID Result3dmetOr3dgeoId, double OutlierDistance, long ControlFlag)
        /// <summary>
        /// GeometryType arrives as a MIL_INT and is unwrapped with .value, while OutlierDistance
        /// and ControlFlag pass unchanged. The result object is supplied by the caller and is not
        /// registered.
        /// </summary>
        public static void M3dmetFit(MIL_ID Context3dmetId, MIL_ID SrcContainerOrImageBufId, MIL_INT GeometryType, MIL_ID Result3dmetOr3dgeoId, double OutlierDistance, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetFit(Context3dmetId.id, SrcContainerOrImageBufId.id, GeometryType.value, Result3dmetOr3dgeoId.id, OutlierDistance, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmetFit");
        }
        #endregion

        #region M3dmetFree(MIL_ID ContextOrResult3dmetId)
        /// <summary>
        /// Removal from the verifier happens first, even before the call is registered. The
        /// identifier therefore leaves the verifier's list whether or not the native free later
        /// reports an error.
        /// </summary>
        public static void M3dmetFree(MIL_ID ContextOrResult3dmetId)
        {
            // Remove from allocation list
            MILAllocationVerifier.Remove(ContextOrResult3dmetId);
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MILRaw.M3dmetFree(ContextOrResult3dmetId.id);
            // The error check is the last step. By this point the verifier no longer lists the
            // identifier, whatever the check finds.
            MILExceptionHandler.CheckForMILError("M3dmetFree");
            
        }
        #endregion

        #region double M3dmetGetResult(MIL_ID Result3dmetId, long ResultType, ref double ResultArrayPtr)
        /// <summary>
        /// The native call returns a double and can also fill ResultArrayPtr through the ref. The
        /// ref target's type selects the overload: double, float, int, long or MIL_INT.
        /// </summary>
        public static double M3dmetGetResult(MIL_ID Result3dmetId, long ResultType, ref double ResultArrayPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            double retVal = MILRaw.M3dmetGetResult(Result3dmetId.id, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmetGetResult");
            
            return retVal;
        }
        #endregion

        #region double M3dmetGetResult(MIL_ID Result3dmetId, long ResultType, ref float ResultArrayPtr)
        /// <summary>
        /// This is the float variant. The native side writes single-precision values through the
        /// ref, and the return value is still a double.
        /// </summary>
        public static double M3dmetGetResult(MIL_ID Result3dmetId, long ResultType, ref float ResultArrayPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            double retVal = MILRaw.M3dmetGetResult(Result3dmetId.id, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmetGetResult");
            
            return retVal;
        }
        #endregion

        #region double M3dmetGetResult(MIL_ID Result3dmetId, long ResultType, ref int ResultArrayPtr)
        /// <summary>
        /// This is the int variant. The native side writes 32-bit integers, and the double return
        /// is passed back unchanged.
        /// </summary>
        public static double M3dmetGetResult(MIL_ID Result3dmetId, long ResultType, ref int ResultArrayPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            double retVal = MILRaw.M3dmetGetResult(Result3dmetId.id, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmetGetResult");
            
            return retVal;
        }
        #endregion

        #region double M3dmetGetResult(MIL_ID Result3dmetId, long ResultType, ref long ResultArrayPtr)
        /// <summary>
        /// This is the 64-bit integer variant of the result read. The sequence is the same:
        /// register, call, check, return.
        /// </summary>
        public static double M3dmetGetResult(MIL_ID Result3dmetId, long ResultType, ref long ResultArrayPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            double retVal = MILRaw.M3dmetGetResult(Result3dmetId.id, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmetGetResult");
            
            return retVal;
        }
        #endregion

        #region double M3dmetGetResult(MIL_ID Result3dmetId, long ResultType, ref MIL_INT ResultArrayPtr)
        /// <summary>
        /// The MIL_INT wrapper is reached through ref ResultArrayPtr.value, so the native side
        /// writes straight into the caller's MIL_INT field.
        /// </summary>
        public static double M3dmetGetResult(MIL_ID Result3dmetId, long ResultType, ref MIL_INT ResultArrayPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            double retVal = MILRaw.M3dmetGetResult(Result3dmetId.id, ResultType, ref ResultArrayPtr.value);
            MILExceptionHandler.CheckForMILError("M3dmetGetResult");
            
            return retVal;
        }
        #endregion


        #region long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, ref double UserVarPtr)
        /// <summary>
        /// The ref double receives whatever the native inquire writes, and the long return value is
        /// passed back as is.
        /// </summary>
        public static long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, ref double UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquire(ContextOrResult3dmetId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmetInquire");
            
            return retVal;
        }
        #endregion

        #region long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, ref float UserVarPtr)
        /// <summary>
        /// This is the float variant of the inquire. Only the ref target's type differs from the
        /// double overload.
        /// </summary>
        public static long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, ref float UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquire(ContextOrResult3dmetId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmetInquire");
            
            return retVal;
        }
        #endregion

        #region long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, ref int UserVarPtr)
        /// <summary>
        /// This is the int variant of the inquire, with the same register, call, check and return
        /// sequence.
        /// </summary>
        public static long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, ref int UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquire(ContextOrResult3dmetId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmetInquire");
            
            return retVal;
        }
        #endregion

        #region long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, ref long UserVarPtr)
        /// <summary>
        /// This is the long variant. The native side writes a 64-bit value into UserVarPtr.
        /// </summary>
        public static long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, ref long UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquire(ContextOrResult3dmetId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmetInquire");
            
            return retVal;
        }
        #endregion

        #region long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, ref MIL_INT UserVarPtr)
        /// <summary>
        /// The native side writes into the value field of the caller's MIL_INT through the ref.
        /// </summary>
        public static long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, ref MIL_INT UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquire(ContextOrResult3dmetId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dmetInquire");
            
            return retVal;
        }
        #endregion
        #region long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType)
        /// <summary>
        /// System.IntPtr.Zero is passed as the user pointer, so the only result is the returned
        /// long and no caller memory is written.
        /// </summary>
        public static long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquire(ContextOrResult3dmetId.id, InquireType, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("M3dmetInquire");
            
            return retVal;
        }
        #endregion

        #region long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, nint UserVarPtr)
        /// <summary>
        /// A raw address is passed unchanged. Zero behaves the same as the no-buffer overload just
        /// above.
        /// </summary>
        public static long M3dmetInquire(MIL_ID ContextOrResult3dmetId, long InquireType, nint UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquire(ContextOrResult3dmetId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmetInquire");
            
            return retVal;
        }
        #endregion


        #region long M3dmetInquireDraw(MIL_ID DrawContext3dmetId, long Operation, long InquireType, ref double UserVarPtr)
        /// <summary>
        /// Inquires a draw context for one Operation. Results arrive through the ref double and the
        /// long return value.
        /// </summary>
        public static long M3dmetInquireDraw(MIL_ID DrawContext3dmetId, long Operation, long InquireType, ref double UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquireDraw(DrawContext3dmetId.id, Operation, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmetInquireDraw");
            
            return retVal;
        }
        #endregion

        #region long M3dmetInquireDraw(MIL_ID DrawContext3dmetId, long Operation, long InquireType, ref float UserVarPtr)
        /// <summary>
        /// This is the float variant of the draw inquire.
        /// </summary>
        public static long M3dmetInquireDraw(MIL_ID DrawContext3dmetId, long Operation, long InquireType, ref float UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquireDraw(DrawContext3dmetId.id, Operation, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmetInquireDraw");
            
            return retVal;
        }
        #endregion

        #region long M3dmetInquireDraw(MIL_ID DrawContext3dmetId, long Operation, long InquireType, ref int UserVarPtr)
        /// <summary>
        /// This is the int variant of the draw inquire.
        /// </summary>
        public static long M3dmetInquireDraw(MIL_ID DrawContext3dmetId, long Operation, long InquireType, ref int UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquireDraw(DrawContext3dmetId.id, Operation, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmetInquireDraw");
            
            return retVal;
        }
        #endregion

        #region long M3dmetInquireDraw(MIL_ID DrawContext3dmetId, long Operation, long InquireType, ref long UserVarPtr)
        /// <summary>
        /// This is the long variant of the draw inquire.
        /// </summary>
        public static long M3dmetInquireDraw(MIL_ID DrawContext3dmetId, long Operation, long InquireType, ref long UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquireDraw(DrawContext3dmetId.id, Operation, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmetInquireDraw");
            
            return retVal;
        }
        #endregion

        #region long M3dmetInquireDraw(MIL_ID DrawContext3dmetId, long Operation, long InquireType, ref MIL_INT UserVarPtr)
        /// <summary>
        /// The MIL_INT variant passes UserVarPtr.value by ref, so the result lands in the wrapper's
        /// field.
        /// </summary>
        public static long M3dmetInquireDraw(MIL_ID DrawContext3dmetId, long Operation, long InquireType, ref MIL_INT UserVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            long retVal = MILRaw.M3dmetInquireDraw(DrawContext3dmetId.id, Operation, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dmetInquireDraw");
            
            return retVal;
        }
        #endregion




        #region MIL_ID M3dmetRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID Context3dmetIdPtr)
        /// <summary>
        /// Restores a 3D-metrology context from FileName. The native call can write the identifier
        /// into Context3dmetIdPtr.id, and the returned identifier is then registered.
        /// </summary>
        public static MIL_ID M3dmetRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID Context3dmetIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmetRestore(FileName, SysId.id, ControlFlag, ref Context3dmetIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dmetRestore");

            // Registration after the check keeps this wrapper in line with M3dmetAlloc, so
            // restored contexts are tracked the same way as allocated ones.
            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion

        #region MIL_ID M3dmetRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID Context3dmetIdPtr)
        /// <summary>
        /// The numeric FileName is passed as FileName.value. Registration is the same as in the
        /// string overload.
        /// </summary>
        public static MIL_ID M3dmetRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID Context3dmetIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmetRestore(FileName.value, SysId.id, ControlFlag, ref Context3dmetIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dmetRestore");

            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion

        #region MIL_ID M3dmetRestore(string FileName, MIL_ID SysId, long ControlFlag, nint Context3dmetIdPtr)
        /// <summary>
        /// The identifier address goes through as a raw nint, and only the returned MIL_ID is
        /// registered.
        /// </summary>
        public static MIL_ID M3dmetRestore(string FileName, MIL_ID SysId, long ControlFlag, nint Context3dmetIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmetRestore(FileName, SysId.id, ControlFlag, Context3dmetIdPtr);
            MILExceptionHandler.CheckForMILError("M3dmetRestore");

            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion

        #region MIL_ID M3dmetRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, nint Context3dmetIdPtr)
        /// <summary>
        /// This pairs a numeric FileName with a raw identifier address. Registration still reads
        /// retVal.
        /// </summary>
        public static MIL_ID M3dmetRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, nint Context3dmetIdPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            
            // Call native method
            MIL_ID retVal = MILRaw.M3dmetRestore(FileName.value, SysId.id, ControlFlag, Context3dmetIdPtr);
            MILExceptionHandler.CheckForMILError("M3dmetRestore");

            MILAllocationVerifier.Add(retVal);
            
            return retVal;
        }
        #endregion




        #region M3dmetSave(string FileName, MIL_ID Context3dmetId, long ControlFlag)
        /// <summary>
        /// Saving leaves the verifier untouched because no identifier is created or released.
        /// </summary>
        public static void M3dmetSave(string FileName, MIL_ID Context3dmetId, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetSave(FileName, Context3dmetId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmetSave");
        }
        #endregion

        #region M3dmetSave(MIL_INT FileName, MIL_ID Context3dmetId, long ControlFlag)
        /// <summary>
        /// Same as the string save, with FileName.value forwarded unchanged.
        /// </summary>
        public static void M3dmetSave(MIL_INT FileName, MIL_ID Context3dmetId, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetSave(FileName.value, Context3dmetId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmetSave");
        }
        #endregion


        #region M3dmetStat(MIL_ID StatContext3dmetId, MIL_ID SrcContainerOrImageBufId, MIL_ID RefMilObjectId, MIL_ID StatResult3dmetId, long DistanceType, long Condition, double CondLow, double CondHigh, long ControlFlag)
        /// <summary>
        /// All four identifiers are unwrapped to id fields. CondLow and CondHigh are forwarded as
        /// given, with no range check in this wrapper. The stat result object is the caller's, so
        /// nothing is registered.
        /// </summary>
        public static void M3dmetStat(MIL_ID StatContext3dmetId, MIL_ID SrcContainerOrImageBufId, MIL_ID RefMilObjectId, MIL_ID StatResult3dmetId, long DistanceType, long Condition, double CondLow, double CondHigh, long ControlFlag)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetStat(StatContext3dmetId.id, SrcContainerOrImageBufId.id, RefMilObjectId.id, StatResult3dmetId.id, DistanceType, Condition, CondLow, CondHigh, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmetStat");
        }
        #endregion

        #region M3dmetStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dmetIdPtr, ref MIL_INT SizeByteVarPtr)
        /// <summary>
        /// The identifier and size are both written back through refs on the caller's MIL_ID and
        /// MIL_INT fields. The remaining arguments pass through unchanged.
        /// </summary>
        public static void M3dmetStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dmetIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dmetIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dmetStream");

            // Only when Operation equals M_RESTORE is the identifier left in Context3dmetIdPtr
            // registered. For any other value the verifier stays the same.
            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(Context3dmetIdPtr);
            }
        }
        #endregion
        #region M3dmetStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dmetIdPtr, nint SizeByteVarPtr)
        /// <summary>
        /// This is the string form with a raw size address, so the caller can pass zero for the
        /// size. The M_RESTORE registration is unchanged.
        /// </summary>
        public static void M3dmetStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dmetIdPtr, nint SizeByteVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dmetIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmetStream");

            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(Context3dmetIdPtr);
            }
        }
        #endregion
        #region M3dmetStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dmetIdPtr, ref MIL_INT SizeByteVarPtr)
        /// <summary>
        /// Here MemPtrOrFileName is a long, forwarded unchanged. Identifier and size come back
        /// through refs, and a restore is registered like the other stream overloads.
        /// </summary>
        public static void M3dmetStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dmetIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            // Register call
            MILExceptionHandler.RegisterMILCall();
            // Call native method
            MILRaw.M3dmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dmetIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dmetStream");

            // The same M_RESTORE test applies as in the string overloads. The registration reads
            // Context3dmetIdPtr after the native call has written it.
            if (Operation == M_RESTORE)
            {
                MILAllocationVerifier.Add(Context3dmetIdPtr);
            }
        }
        #endregion
    }
}
