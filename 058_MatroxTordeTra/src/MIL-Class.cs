/*
 * Thin static wrappers that forward 3D-map, application-context and bead calls to the native entry
 * points in MILRaw. Most wrappers follow the same sequence: MILExceptionHandler.RegisterMILCall,
 * the raw call with each MIL_ID unwrapped to its id field and each MIL_INT to its value field,
 * then MILExceptionHandler.CheckForMILError with the function's name. Two pieces of shared state
 * link the wrappers. MILExceptionHandler holds the managed exception mode, which MappControl sets
 * and MappInquire and MappFree read back. MILAllocationVerifier records IDs from bead allocations
 * and 3D-map restores, and MappFree checks it before releasing the application context. Overloads
 * differ only in how an argument is passed: ref, IntPtr, array, string or byte buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace Matrox.TordeTra
{
    public partial class MIL 
    {
        /// <summary>
        /// M3dmapStat   
        /// </summary>
        /// <param name="ImageBufId"></param>
        /// <param name="ImageBufOrGeometry3dmapId"></param>
        /// <param name="MaskBufId"></param>
        /// <param name="Result3dmapId"></param>
        /// <param name="StatType"></param>
        /// <param name="OutlierDistanceWorld"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="StatValuePtr"></param>
        public static void M3dmapStat(MIL_ID ImageBufId, 
                                      MIL_ID ImageBufOrGeometry3dmapId, 
                                      MIL_ID MaskBufId,
                                      MIL_ID Result3dmapId, 
                                      Int64 StatType,  
                                      Double OutlierDistanceWorld,
                                      Int64 ControlFlag, 
                                      IntPtr StatValuePtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // StatValuePtr goes through as a raw address with no marshalling or size check, so the
            // memory behind it belongs to the caller and must stay valid while the native call
            // runs.
            MILRaw.M3dmapStat(ImageBufId.id,
                              ImageBufOrGeometry3dmapId.id,
                              MaskBufId.id,
                              Result3dmapId.id,
                              StatType,
                              OutlierDistanceWorld,
                              ControlFlag,
                              StatValuePtr);
            // The native call is bracketed by RegisterMILCall and then this check, so an error
            // raised by M3dmapStat is reported under that name.
            MILExceptionHandler.CheckForMILError("M3dmapStat");
        }     
   
        /// <summary>
        /// M3dmapStream   
        /// </summary>
        /// <param name="MemPtrOrFileName"></param>
        /// <param name="SysId"></param>
        /// <param name="Operation"></param>
        /// <param name="StreamType"></param>
        /// <param name="Version"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="M3dmapIdPtr"></param>
        /// <param name="SizeByteVarPtr"></param>
        public static void M3dmapStream(String MemPtrOrFileName, 
                                        MIL_ID SysId,
                                        Int64 Operation, 
                                        Int64 StreamType,
                                        Double Version, 
                                        Int64 ControlFlag,
                                        ref MIL_ID M3dmapIdPtr, 
                                        ref MIL_INT SizeByteVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Because M3dmapIdPtr is taken by ref, passing ref M3dmapIdPtr.id lets the native side
            // write a new ID directly into the caller's variable. SizeByteVarPtr likewise receives
            // its result through its value field.
            MILRaw.M3dmapStream(MemPtrOrFileName,
                                SysId.id,
                                Operation,
                                StreamType,
                                Version,
                                ControlFlag,
                                ref M3dmapIdPtr.id,
                                ref SizeByteVarPtr.value);
            // The check runs before any tracking, so if it throws, the ID written by a failed call
            // is never added to MILAllocationVerifier.
            MILExceptionHandler.CheckForMILError("M3dmapStream");
            // Only a restore produces a new ID that has to be freed later. For any other Operation
            // value, M3dmapIdPtr is left untracked even if the native side wrote to it.
            if(Operation == MIL.M_RESTORE)
            {
                // Registering the restored ID lets MappFree's VerifyAllMILResourcesAllFreed
                // account for it when the application shuts down.
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        } 
    
        /// <summary>
        /// M3dmapStream   
        /// </summary>
        /// <param name="MemPtrOrFileName"></param>
        /// <param name="SysId"></param>
        /// <param name="Operation"></param>
        /// <param name="StreamType"></param>
        /// <param name="Version"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="M3dmapIdPtr"></param>
        /// <param name="SizeByteVarPtr"></param>
        public static void M3dmapStream(String MemPtrOrFileName, 
                                        MIL_ID SysId,
                                        Int64 Operation, 
                                        Int64 StreamType,
                                        Double Version, 
                                        Int64 ControlFlag,
                                        ref MIL_ID M3dmapIdPtr, 
                                        IntPtr SizeByteVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The same stream call as the string overload above, except that the size goes out as
            // a raw IntPtr, so the caller can pass IntPtr.Zero or its own buffer instead of a
            // MIL_INT variable.
            MILRaw.M3dmapStream(MemPtrOrFileName,
                                SysId.id,
                                Operation,
                                StreamType,
                                Version,
                                ControlFlag,
                                ref M3dmapIdPtr.id,
                                SizeByteVarPtr);
            // Error check before tracking, in the same order as the other stream overloads.
            MILExceptionHandler.CheckForMILError("M3dmapStream");
            // As in every stream overload, only a restore registers M3dmapIdPtr with the
            // allocation verifier.
            if(Operation == MIL.M_RESTORE)
            {
                // The ID is read after the native call has written it through ref M3dmapIdPtr.id,
                // so the newly restored ID is what gets recorded.
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        } 
    
        /// <summary>
        /// M3dmapStream   
        /// </summary>
        /// <param name="MemPtrOrFileName"></param>
        /// <param name="SysId"></param>
        /// <param name="Operation"></param>
        /// <param name="StreamType"></param>
        /// <param name="Version"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="M3dmapIdPtr"></param>
        /// <param name="SizeByteVarPtr"></param>
        public static void M3dmapStream(Int64 MemPtrOrFileName, 
                                        MIL_ID SysId,
                                        Int64 Operation, 
                                        Int64 StreamType,
                                        Double Version, 
                                        Int64 ControlFlag,
                                        ref MIL_ID M3dmapIdPtr, 
                                        ref MIL_INT SizeByteVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // MemPtrOrFileName is an Int64 here, so it goes to MILRaw as a plain integer, such as
            // an address value, rather than as a marshalled string. The size result comes back
            // through the MIL_INT's value field.
            MILRaw.M3dmapStream(MemPtrOrFileName,
                                SysId.id,
                                Operation,
                                StreamType,
                                Version,
                                ControlFlag,
                                ref M3dmapIdPtr.id,
                                ref SizeByteVarPtr.value);
            // Reports any native error before the restored ID is registered.
            MILExceptionHandler.CheckForMILError("M3dmapStream");
            // Restore is the only operation that creates an object, so it is the only case that
            // needs tracking.
            if(Operation == MIL.M_RESTORE)
            {
                // Adds the ID written by the native call, not the value the caller passed in.
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        } 
    
        /// <summary>
        /// M3dmapStream   
        /// </summary>
        /// <param name="MemPtrOrFileName"></param>
        /// <param name="SysId"></param>
        /// <param name="Operation"></param>
        /// <param name="StreamType"></param>
        /// <param name="Version"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="M3dmapIdPtr"></param>
        /// <param name="SizeByteVarPtr"></param>
        public static void M3dmapStream(Int64 MemPtrOrFileName, 
                                        MIL_ID SysId,
                                        Int64 Operation, 
                                        Int64 StreamType,
                                        Double Version, 
                                        Int64 ControlFlag,
                                        ref MIL_ID M3dmapIdPtr, 
                                        IntPtr SizeByteVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // An integer MemPtrOrFileName combined with a raw size pointer; IntPtr.Zero is a
            // possible value for the size.
            MILRaw.M3dmapStream(MemPtrOrFileName,
                                SysId.id,
                                Operation,
                                StreamType,
                                Version,
                                ControlFlag,
                                ref M3dmapIdPtr.id,
                                SizeByteVarPtr);
            // The error check comes first, so a failing call adds nothing to the verifier.
            MILExceptionHandler.CheckForMILError("M3dmapStream");
            // Tracking depends only on Operation, not on whether the returned ID is nonzero.
            if(Operation == MIL.M_RESTORE)
            {
                // Records the restored context for the shutdown check in MappFree.
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        } 
    
        /// <summary>
        /// M3dmapStream   
        /// </summary>
        /// <param name="MemPtrOrFileName"></param>
        /// <param name="SysId"></param>
        /// <param name="Operation"></param>
        /// <param name="StreamType"></param>
        /// <param name="Version"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="M3dmapIdPtr"></param>
        /// <param name="SizeByteVarPtr"></param>
        public static void M3dmapStream(Byte[] MemPtrOrFileName, 
                                        MIL_ID SysId,
                                        Int64 Operation, 
                                        Int64 StreamType,
                                        Double Version, 
                                        Int64 ControlFlag,
                                        ref MIL_ID M3dmapIdPtr, 
                                        ref MIL_INT SizeByteVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The Byte[] overload hands a managed buffer to MILRaw. The buffer's length is not
            // checked against SizeByteVarPtr here.
            MILRaw.M3dmapStream(MemPtrOrFileName,
                                SysId.id,
                                Operation,
                                StreamType,
                                Version,
                                ControlFlag,
                                ref M3dmapIdPtr.id,
                                ref SizeByteVarPtr.value);
            // Same check-then-track order as the other stream overloads.
            MILExceptionHandler.CheckForMILError("M3dmapStream");
            // Only M_RESTORE yields an ID to register.
            if(Operation == MIL.M_RESTORE)
            {
                // Adds the restored ID after the native call has filled it in.
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        } 
    
        /// <summary>
        /// M3dmapStream   
        /// </summary>
        /// <param name="MemPtrOrFileName"></param>
        /// <param name="SysId"></param>
        /// <param name="Operation"></param>
        /// <param name="StreamType"></param>
        /// <param name="Version"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="M3dmapIdPtr"></param>
        /// <param name="SizeByteVarPtr"></param>
        public static void M3dmapStream(Byte[] MemPtrOrFileName, 
                                        MIL_ID SysId,
                                        Int64 Operation, 
                                        Int64 StreamType,
                                        Double Version, 
                                        Int64 ControlFlag,
                                        ref MIL_ID M3dmapIdPtr, 
                                        IntPtr SizeByteVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Byte buffer with a raw size pointer, for callers that do not want the size written
            // into a MIL_INT.
            MILRaw.M3dmapStream(MemPtrOrFileName,
                                SysId.id,
                                Operation,
                                StreamType,
                                Version,
                                ControlFlag,
                                ref M3dmapIdPtr.id,
                                SizeByteVarPtr);
            // Reports errors before the ID can be registered.
            MILExceptionHandler.CheckForMILError("M3dmapStream");
            // Registration happens only for a restore.
            if(Operation == MIL.M_RESTORE)
            {
                // Records the restored ID with the allocation verifier.
                MILAllocationVerifier.Add(M3dmapIdPtr);
            }
        } 
   
        /// <summary>
        /// M3dmapTriangulate   
        /// </summary>
        /// <param name="ContextCalOrImageBufIdArrayPtr"></param>
        /// <param name="PixelCoordXArrayPtr"></param>
        /// <param name="PixelCoordYArrayPtr"></param>
        /// <param name="WorldCoordXArrayPtr"></param>
        /// <param name="WorldCoordYArrayPtr"></param>
        /// <param name="WorldCoordZArrayPtr"></param>
        /// <param name="RMSErrorArrayPtr"></param>
        /// <param name="NumCalibrations"></param>
        /// <param name="NumPoints"></param>
        /// <param name="CoordinateSystem"></param>
        /// <param name="ControlFlag"></param>
        public static void M3dmapTriangulate(MIL_ID[] ContextCalOrImageBufIdArrayPtr,
                                             Double[] PixelCoordXArrayPtr, 
                                             Double[] PixelCoordYArrayPtr, 
                                             Double[] WorldCoordXArrayPtr, 
                                             Double[] WorldCoordYArrayPtr, 
                                             Double[] WorldCoordZArrayPtr,
                                             Double[] RMSErrorArrayPtr,  
                                             MIL_INT NumCalibrations, 
                                             MIL_INT NumPoints, 
                                             Int64 CoordinateSystem, 
                                             Int64 ControlFlag)
        {
            // declare local variables
            MIL_IDArrayToIntArrayConverter sContextCalOrImageBufIdArrayPtr = new MIL_IDArrayToIntArrayConverter(ContextCalOrImageBufIdArrayPtr);

            // code
            MILExceptionHandler.RegisterMILCall();
            // The MIL_ID array cannot be passed to native code as it is, so the converter built
            // above supplies IntArray, holding the raw IDs. The count arguments are unwrapped
            // through their value fields. The Double arrays go through directly, and nothing here
            // checks their lengths against NumPoints or NumCalibrations.
            MILRaw.M3dmapTriangulate(sContextCalOrImageBufIdArrayPtr.IntArray,
                                     PixelCoordXArrayPtr,
                                     PixelCoordYArrayPtr,
                                     WorldCoordXArrayPtr,
                                     WorldCoordYArrayPtr,
                                     WorldCoordZArrayPtr,
                                     RMSErrorArrayPtr,
                                     NumCalibrations.value,
                                     NumPoints.value,
                                     CoordinateSystem,
                                     ControlFlag);
            // Checked before CopyBack, so if the check throws, the caller's MIL_ID array is not
            // refreshed from the integer array.
            MILExceptionHandler.CheckForMILError("M3dmapTriangulate");
            // Writes the integer array back into the caller's MIL_ID array, so any ID the native
            // call changed in IntArray becomes visible through ContextCalOrImageBufIdArrayPtr.
            sContextCalOrImageBufIdArrayPtr.CopyBack();
        }  
  
        /// <summary>
        /// M3dmapTriangulate   
        /// </summary>
        /// <param name="ContextCalOrImageBufIdArrayPtr"></param>
        /// <param name="PixelCoordXArrayPtr"></param>
        /// <param name="PixelCoordYArrayPtr"></param>
        /// <param name="WorldCoordXArrayPtr"></param>
        /// <param name="WorldCoordYArrayPtr"></param>
        /// <param name="WorldCoordZArrayPtr"></param>
        /// <param name="RMSErrorArrayPtr"></param>
        /// <param name="NumCalibrations"></param>
        /// <param name="NumPoints"></param>
        /// <param name="CoordinateSystem"></param>
        /// <param name="ControlFlag"></param>
        public static void M3dmapTriangulate(MIL_ID[] ContextCalOrImageBufIdArrayPtr,
                                             Double[] PixelCoordXArrayPtr, 
                                             Double[] PixelCoordYArrayPtr, 
                                             Double[] WorldCoordXArrayPtr, 
                                             Double[] WorldCoordYArrayPtr, 
                                             Double[] WorldCoordZArrayPtr,
                                             IntPtr RMSErrorArrayPtr,  
                                             MIL_INT NumCalibrations, 
                                             MIL_INT NumPoints, 
                                             Int64 CoordinateSystem, 
                                             Int64 ControlFlag)
        {
            // declare local variables
            MIL_IDArrayToIntArrayConverter sContextCalOrImageBufIdArrayPtr = new MIL_IDArrayToIntArrayConverter(ContextCalOrImageBufIdArrayPtr);

            // code
            MILExceptionHandler.RegisterMILCall();
            // Identical to the previous overload except that RMSErrorArrayPtr is a raw pointer, so
            // the caller can pass IntPtr.Zero or an unmanaged buffer instead of a Double array.
            MILRaw.M3dmapTriangulate(sContextCalOrImageBufIdArrayPtr.IntArray,
                                     PixelCoordXArrayPtr,
                                     PixelCoordYArrayPtr,
                                     WorldCoordXArrayPtr,
                                     WorldCoordYArrayPtr,
                                     WorldCoordZArrayPtr,
                                     RMSErrorArrayPtr,
                                     NumCalibrations.value,
                                     NumPoints.value,
                                     CoordinateSystem,
                                     ControlFlag);
            // Same order as the array overload: check first, then copy the IDs back.
            MILExceptionHandler.CheckForMILError("M3dmapTriangulate");
            // Copies the integer IDs back into the caller's MIL_ID array after a call that did not
            // throw in the check.
            sContextCalOrImageBufIdArrayPtr.CopyBack();
        }  
    
        /// <summary>
        /// MappAlloc   
        /// </summary>
        /// <param name="ServerDescription"></param>
        /// <param name="InitFlag"></param>
        /// <param name="ContextAppIdPtr"></param>
        public static MIL_ID MappAlloc(String ServerDescription, 
                                       Int64 InitFlag, 
                                       ref MIL_ID ContextAppIdPtr)
        {
            // declare local variables
            // code
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MappAlloc(ServerDescription,
                                                          InitFlag,
                                                          ref ContextAppIdPtr.id);
            // The MIL_ID cast wraps the raw result. The call is not preceded by RegisterMILCall,
            // and the returned ID is not added to MILAllocationVerifier, unlike the bead
            // allocators further down.
            MILExceptionHandler.CheckForMILError("MappAlloc");
            // The same ID is also written into ContextAppIdPtr through its id field, so callers
            // can use either result.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappAlloc   
        /// </summary>
        /// <param name="ServerDescription"></param>
        /// <param name="InitFlag"></param>
        /// <param name="ContextAppIdPtr"></param>
        public static MIL_ID MappAlloc(IntPtr ServerDescription, 
                                       Int64 InitFlag, 
                                       ref MIL_ID ContextAppIdPtr)
        {
            // declare local variables
            // code
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MappAlloc(ServerDescription,
                                                          InitFlag,
                                                          ref ContextAppIdPtr.id);
            // ServerDescription goes out as a raw pointer rather than a marshalled string; the
            // rest matches the string overload.
            MILExceptionHandler.CheckForMILError("MappAlloc");
            // Returns the wrapped application ID.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappAlloc   
        /// </summary>
        /// <param name="ServerDescription"></param>
        /// <param name="InitFlag"></param>
        /// <param name="ContextAppIdPtr"></param>
        public static MIL_ID MappAlloc(String ServerDescription, 
                                       Int64 InitFlag, 
                                       IntPtr ContextAppIdPtr)
        {
            // declare local variables
            // code
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MappAlloc(ServerDescription,
                                                          InitFlag,
                                                          ContextAppIdPtr);
            // String description, but the ID output is a raw pointer, so IntPtr.Zero is a possible
            // value when only the return value is wanted.
            MILExceptionHandler.CheckForMILError("MappAlloc");
            // The return value is the only managed copy of the ID when ContextAppIdPtr is a raw
            // pointer.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappAlloc   
        /// </summary>
        /// <param name="ServerDescription"></param>
        /// <param name="InitFlag"></param>
        /// <param name="ContextAppIdPtr"></param>
        public static MIL_ID MappAlloc(IntPtr ServerDescription, 
                                       Int64 InitFlag, 
                                       IntPtr ContextAppIdPtr)
        {
            // declare local variables
            // code
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MappAlloc(ServerDescription,
                                                          InitFlag,
                                                          ContextAppIdPtr);
            // Both the description and the ID output are raw pointers; this overload marshals
            // nothing itself.
            MILExceptionHandler.CheckForMILError("MappAlloc");
            // Returns the application ID as a MIL_ID.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappCloseConnection   
        /// </summary>
        /// <param name="RemoteContextAppId"></param>
        public static void MappCloseConnection(MIL_ID RemoteContextAppId)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Closes the remote context by its raw id. The ID is not removed from
            // MILAllocationVerifier here, which matches MappOpenConnection never adding it.
            MILRaw.MappCloseConnection(RemoteContextAppId.id);
            // Reports any error from closing the connection.
            MILExceptionHandler.CheckForMILError("MappCloseConnection");
        }
    
        /// <summary>
        /// MappControl   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="ControlType"></param>
        /// <param name="ControlValue"></param>
        public static void MappControl(MIL_ID ContextAppId, 
                                       Int64 ControlType, 
                                       MIL_INT ControlValue)
        {
            // code
            if (ControlType == MIL.M_ERROR || ControlType == 1090519040L)
            {
                // For the error control type, or the literal 1090519040 that is handled the same
                // way, the value 11 is intercepted. The native side receives 0 instead, and the
                // wrapper records 11 on the managed side further down. Example: MappControl(app,
                // MIL.M_ERROR, (MIL_INT)11) sends (app, M_ERROR, 0) to MILRaw, then may call
                // SetThrowExceptionState(app, M_ERROR, 11).
                if (ControlValue == (MIL_INT)11)
                {
                   // Registered separately in each branch, so each native call has its own
                   // register/check pair.
                   MILExceptionHandler.RegisterMILCall();
                   // 0L replaces the caller's 11 here. The native layer never sees 11 for this
                   // control type; only MILExceptionHandler keeps it.
                   MILRaw.MappControl(ContextAppId.id,
                                      ControlType,
                                      0L);

                    // Checked under the name MappControl even though the value sent differs from
                    // the caller's.
                    MILExceptionHandler.CheckForMILError("MappControl");
                }
                else
                {
                    // Any other value for the error control types is sent to the native side
                    // unchanged.
                    MILExceptionHandler.RegisterMILCall();
                    // ControlValue is unwrapped through its value field, so values such as 0 reach
                    // the native layer as given.
                    MILRaw.MappControl(ContextAppId.id,
                                       ControlType,
                                       ControlValue.value);

                    // Error check for the pass-through case.
                    MILExceptionHandler.CheckForMILError("MappControl");
                }
                // Queries MILRaw.MappGetError directly with fixed arguments, bypassing the
                // wrapper, so this query is neither registered nor checked. Only a zero result
                // lets the new setting reach MILExceptionHandler. Any nonzero result leaves the
                // managed exception state as it was, even though the native control call above has
                // already run.
                if(MILRaw.MappGetError(268435456L, 2L, IntPtr.Zero) == 0L)
                {
                    // Stores the caller's original ControlValue, including 11, so later
                    // MappInquire calls for this control type can report it through
                    // AreExceptionsEnabled.
                    MILExceptionHandler.SetThrowExceptionState(ContextAppId, ControlType, ControlValue);
                }
            }
            else 
            {
                // Control types other than the two error types skip all exception-state handling.
                MILExceptionHandler.RegisterMILCall();
                // The value is forwarded as given, with no interception.
                MILRaw.MappControl(ContextAppId.id,
                                   ControlType,
                                   ControlValue.value);

                // Reports any native error for the plain control path.
                MILExceptionHandler.CheckForMILError("MappControl");
            }
        }
    
        /// <summary>
        /// MappControl   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="ControlType"></param>
        /// <param name="ControlValue"></param>
        public static void MappControl(MIL_ID ContextAppId, 
                                       Int64 ControlType, 
                                       String ControlValue)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The string overload is a plain pass-through. Even for the error control types, it
            // neither intercepts a value nor updates MILExceptionHandler.
            MILRaw.MappControl(ContextAppId.id,
                               ControlType,
                               ControlValue);

            // Reports errors from the string control call.
            MILExceptionHandler.CheckForMILError("MappControl");
        }
    
        /// <summary>
        /// MappControlMp   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="ControlType"></param>
        /// <param name="TypeFlag"></param>
        /// <param name="TypeValue"></param>
        /// <param name="ValuePtr"></param>
        public static void MappControlMp(MIL_ID ContextAppId, 
                                         Int64 ControlType, 
                                         Int64 TypeFlag,
                                         Int64 TypeValue, 
                                         UInt64[] ValuePtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // ValuePtr is a UInt64 array passed to the native side without a length check.
            MILRaw.MappControlMp(ContextAppId.id,
                                 ControlType,
                                 TypeFlag,
                                 TypeValue,
                                 ValuePtr);

            // Reports errors from MappControlMp.
            MILExceptionHandler.CheckForMILError("MappControlMp");
        }
    
        /// <summary>
        /// MappControlMp   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="ControlType"></param>
        /// <param name="TypeFlag"></param>
        /// <param name="TypeValue"></param>
        /// <param name="ValuePtr"></param>
        public static void MappControlMp(MIL_ID ContextAppId, 
                                         Int64 ControlType, 
                                         Int64 TypeFlag,
                                         Int64 TypeValue, 
                                         IntPtr ValuePtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Raw-pointer variant for callers that manage the value buffer themselves.
            MILRaw.MappControlMp(ContextAppId.id,
                                 ControlType,
                                 TypeFlag,
                                 TypeValue,
                                 ValuePtr);

            // Reports errors from the raw-pointer MappControlMp call.
            MILExceptionHandler.CheckForMILError("MappControlMp");
        }
    
        /// <summary>
        /// MappFileOperation   
        /// </summary>
        /// <param name="Comp1ContextAppId"></param>
        /// <param name="Comp1FileName"></param>
        /// <param name="Comp2ContextAppId"></param>
        /// <param name="Comp2FileName"></param>
        /// <param name="Operation"></param>
        /// <param name="OperationFlag"></param>
        /// <param name="OperationDataPtr"></param>
        public static void MappFileOperation(MIL_ID Comp1ContextAppId, 
                                             String Comp1FileName, 
                                             MIL_ID Comp2ContextAppId,
                                             String Comp2FileName, 
                                             Int64 Operation,
                                             Int64 OperationFlag, 
                                             IntPtr OperationDataPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Both file names go out as managed strings; OperationDataPtr is a raw pointer that
            // the caller must keep valid for the call.
            MILRaw.MappFileOperation(Comp1ContextAppId.id,
                                     Comp1FileName,
                                     Comp2ContextAppId.id,
                                     Comp2FileName,
                                     Operation,
                                     OperationFlag,
                                     OperationDataPtr);
            // Reports errors from the file operation.
            MILExceptionHandler.CheckForMILError("MappFileOperation");
        }  
  
        /// <summary>
        /// MappFileOperation   
        /// </summary>
        /// <param name="Comp1ContextAppId"></param>
        /// <param name="Comp1FileName"></param>
        /// <param name="Comp2ContextAppId"></param>
        /// <param name="Comp2FileName"></param>
        /// <param name="Operation"></param>
        /// <param name="OperationFlag"></param>
        /// <param name="OperationDataPtr"></param>
        public static void MappFileOperation(MIL_ID Comp1ContextAppId, 
                                             String Comp1FileName, 
                                             MIL_ID Comp2ContextAppId,
                                             String Comp2FileName, 
                                             Int64 Operation,
                                             Int64 OperationFlag, 
                                             ref Int64 OperationDataPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // OperationDataPtr is passed by ref, so anything the native side writes there lands in
            // the caller's Int64.
            MILRaw.MappFileOperation(Comp1ContextAppId.id,
                                     Comp1FileName,
                                     Comp2ContextAppId.id,
                                     Comp2FileName,
                                     Operation,
                                     OperationFlag,
                                     ref OperationDataPtr);
            // Reports errors after the by-ref file operation.
            MILExceptionHandler.CheckForMILError("MappFileOperation");
        }  
  
        /// <summary>
        /// MappFileOperation   
        /// </summary>
        /// <param name="Comp1ContextAppId"></param>
        /// <param name="Comp1FileName"></param>
        /// <param name="Comp2ContextAppId"></param>
        /// <param name="Comp2FileName"></param>
        /// <param name="Operation"></param>
        /// <param name="OperationFlag"></param>
        /// <param name="OperationDataPtr"></param>
        public static void MappFileOperation(MIL_ID Comp1ContextAppId, 
                                             String Comp1FileName, 
                                             MIL_ID Comp2ContextAppId,
                                             String Comp2FileName, 
                                             Int64 Operation,
                                             Int64 OperationFlag, 
                                             ref MIL_INT OperationDataPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The MIL_INT data value travels by ref through its value field, so the native result
            // updates the caller's MIL_INT.
            MILRaw.MappFileOperation(Comp1ContextAppId.id,
                                     Comp1FileName,
                                     Comp2ContextAppId.id,
                                     Comp2FileName,
                                     Operation,
                                     OperationFlag,
                                     ref OperationDataPtr.value);
            // Reports errors from the MIL_INT variant.
            MILExceptionHandler.CheckForMILError("MappFileOperation");
        }  
   
        /// <summary>
        /// MappFileOperation   
        /// </summary>
        /// <param name="Comp1ContextAppId"></param>
        /// <param name="Comp1FileName"></param>
        /// <param name="Comp2ContextAppId"></param>
        /// <param name="Comp2FileName"></param>
        /// <param name="Operation"></param>
        /// <param name="OperationFlag"></param>
        /// <param name="OperationDataPtr"></param>
        public static void MappFileOperation(MIL_ID Comp1ContextAppId, 
                                             String Comp1FileName, 
                                             MIL_ID Comp2ContextAppId,
                                             IntPtr Comp2FileName, 
                                             Int64 Operation,
                                             Int64 OperationFlag, 
                                             IntPtr OperationDataPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Comp2FileName is a raw pointer here, so the caller can pass IntPtr.Zero or an
            // unmanaged string in place of the second name.
            MILRaw.MappFileOperation(Comp1ContextAppId.id,
                                     Comp1FileName,
                                     Comp2ContextAppId.id,
                                     Comp2FileName,
                                     Operation,
                                     OperationFlag,
                                     OperationDataPtr);
            // Reports errors from the raw-pointer variant.
            MILExceptionHandler.CheckForMILError("MappFileOperation");
        }  
    
        /// <summary>
        /// MappFree   
        /// </summary>
        /// <param name="ContextAppId"></param>
        public static void MappFree(MIL_ID ContextAppId)
        {
            // code
            MILAllocationVerifier.VerifyAllMILResourcesAllFreed();

            // Teardown runs in a fixed order: the allocation check first, then the exception-mode
            // reset, then the free. The inquiry goes through the MappInquire wrapper, which
            // returns 11 whenever AreExceptionsEnabled(M_ERROR) is true, even though the native
            // side was set to 0. The condition therefore holds whenever the managed handler
            // reports that mode, whatever the native layer holds.
            if (MIL.MappInquire((MIL_ID)268435456, MIL.M_ERROR, (IntPtr)MIL.M_NULL) == (MIL_INT)11)
            {
                // Goes through the MappControl wrapper rather than MILRaw. Value 0 takes the
                // non-11 branch, so 0 is sent to the native side, and if the follow-up
                // MappGetError returns 0, the managed exception state is set to 0.
                MIL.MappControl((MIL_ID)268435456, MIL.M_ERROR, (MIL_INT)0);
                // Called only after the reset above, so the handler stops managing exceptions only
                // once the error mode has been set back to 0.
                MILExceptionHandler.UnManage();
            }

            // Frees the context through MILRaw directly, with no RegisterMILCall or
            // CheckForMILError around the call.
            MILRaw.MappFree(ContextAppId.id);
        }
    
        /// <summary>
        /// MappGetError   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="ErrorType"></param>
        /// <param name="ErrorPtr"></param>
        public static MIL_INT MappGetError(MIL_ID ContextAppId, 
                                           Int64 ErrorType, 
                                           ref Int64 ErrorPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Unlike the direct MILRaw.MappGetError query inside MappControl, this wrapper
            // registers and checks the call. ErrorPtr receives its output by ref.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetError(ContextAppId.id,
                                                               ErrorType,
                                                               ref ErrorPtr);
            // Reports any error raised by the error query itself.
            MILExceptionHandler.CheckForMILError("MappGetError");
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappGetError   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="ErrorType"></param>
        /// <param name="ErrorPtr"></param>
        public static MIL_INT MappGetError(MIL_ID ContextAppId, 
                                           Int64 ErrorType, 
                                           ref MIL_INT ErrorPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Same query, but the output is written into the caller's MIL_INT through its value
            // field.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetError(ContextAppId.id,
                                                               ErrorType,
                                                               ref ErrorPtr.value);
            // Reports any error raised by the error query.
            MILExceptionHandler.CheckForMILError("MappGetError");
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappGetError   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="ErrorType"></param>
        /// <param name="ErrorPtr"></param>
        public static MIL_INT MappGetError(MIL_ID ContextAppId, 
                                           Int64 ErrorType, 
                                           IntPtr ErrorPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Raw-pointer output variant; IntPtr.Zero is a possible value when only the return
            // value is wanted.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetError(ContextAppId.id,
                                                               ErrorType,
                                                               ErrorPtr);
            // Reports any error raised by the error query.
            MILExceptionHandler.CheckForMILError("MappGetError");
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappGetHookInfo   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="EventId"></param>
        /// <param name="InfoType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, 
                                              MIL_ID EventId, 
                                              Int64 InfoType, 
                                              ref Double UserVarPtr)
        {
            // The hook-info overloads register the call, query, check and return, and differ only
            // in the type of the output variable.
            MILExceptionHandler.RegisterMILCall();
            // EventId is unwrapped like the context ID; the Double result is written through ref
            // UserVarPtr.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id,
                                                                  EventId.id,
                                                                  InfoType,
                                                                  ref UserVarPtr);
            // Reports any error from the hook-info query.
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
        }
   
        /// <summary>
        /// MappGetHookInfo   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="EventId"></param>
        /// <param name="InfoType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, 
                                              MIL_ID EventId, 
                                              Int64 InfoType, 
                                              ref int UserVarPtr)
        {
            // Registers the call before the int variant.
            MILExceptionHandler.RegisterMILCall();
            // Same query with a 32-bit int output, passed by ref.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id,
                                                                  EventId.id,
                                                                  InfoType,
                                                                  ref UserVarPtr);
            // Reports any error from the hook-info query.
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
        }
    
        /// <summary>
        /// MappGetHookInfo   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="EventId"></param>
        /// <param name="InfoType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, 
                                              MIL_ID EventId, 
                                              Int64 InfoType, 
                                              IntPtr UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Raw-pointer output, for a buffer whose size suits InfoType; no size check is made
            // here.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id,
                                                                  EventId.id,
                                                                  InfoType,
                                                                  UserVarPtr);
            // Reports any error from the hook-info query.
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
        }
    
        /// <summary>
        /// MappGetHookInfo   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="EventId"></param>
        /// <param name="InfoType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, 
                                              MIL_ID EventId, 
                                              Int64 InfoType, 
                                              ref Int64 UserVarPtr)
        {
            // Registers the call before the Int64 variant.
            MILExceptionHandler.RegisterMILCall();
            // Int64 output written by ref.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id,
                                                                  EventId.id,
                                                                  InfoType,
                                                                  ref UserVarPtr);
            // Reports any error from the hook-info query.
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
        }
    

        /// <summary>
        /// MappGetHookInfo   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="EventId"></param>
        /// <param name="InfoType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, 
                                              MIL_ID EventId, 
                                              Int64 InfoType, 
                                              ref MIL_ID UserVarPtr)
        {
            // Registers the call before the MIL_ID variant.
            MILExceptionHandler.RegisterMILCall();
            // The ID result lands in the caller's MIL_ID through its id field. It is not added to
            // MILAllocationVerifier.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id,
                                                                  EventId.id,
                                                                  InfoType,
                                                                  ref UserVarPtr.id);
            // Reports any error from the hook-info query.
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
        }
    
        /// <summary>
        /// MappGetHookInfo   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="EventId"></param>
        /// <param name="InfoType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, 
                                              MIL_ID EventId, 
                                              Int64 InfoType, 
                                              ref MIL_INT UserVarPtr)
        {
            // Registers the call before the MIL_INT variant.
            MILExceptionHandler.RegisterMILCall();
            // MIL_INT output written through its value field.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id,
                                                                  EventId.id,
                                                                  InfoType,
                                                                  ref UserVarPtr.value);
            // Reports any error from the hook-info query.
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
        }
    
        /// <summary>
        /// MappGetHookInfo   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="EventId"></param>
        /// <param name="InfoType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, 
                                              MIL_ID EventId, 
                                              Int64 InfoType, 
                                              ref IntPtr UserVarPtr)
        {
            // Registers the call before the IntPtr variant.
            MILExceptionHandler.RegisterMILCall();
            // The result is a pointer-sized value written into the caller's IntPtr by ref.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappGetHookInfo(ContextAppId.id,
                                                                  EventId.id,
                                                                  InfoType,
                                                                  ref UserVarPtr);
            // Reports any error from the hook-info query.
            MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            return ReturnValue;
        }
    
        /// <summary>
        /// MappHookFunction   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="HookType"></param>
        /// <param name="HookHandlerPtr"></param>
        /// <param name="UserDataPtr"></param>
        public static void MappHookFunction(MIL_ID ContextAppId, 
                                            MIL_INT HookType, 
                                            MIL_APP_HOOK_FUNCTION_PTR HookHandlerPtr,
                                            IntPtr UserDataPtr)
        {
            // Registers the call before installing the hook.
            MILExceptionHandler.RegisterMILCall();
            // HookType is unwrapped through its value field. HookHandlerPtr and UserDataPtr are
            // handed to the native side as they are, and this wrapper keeps no reference to
            // either.
            MILRaw.MappHookFunction(ContextAppId.id,
                                    HookType.value,
                                    HookHandlerPtr,
                                    UserDataPtr);
            // Reports any error from installing the hook.
            MILExceptionHandler.CheckForMILError("MappHookFunction");
        }
    
        /// <summary>
        /// MappHookFunction   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="HookType"></param>
        /// <param name="HookHandlerPtr"></param>
        /// <param name="UserDataPtr"></param>
        public static void MappHookFunction(MIL_ID ContextAppId, 
                                            MIL_INT HookType, 
                                            IntPtr HookHandlerPtr,
                                            IntPtr UserDataPtr) 
        {
            // Registers the call before installing the raw-pointer hook.
            MILExceptionHandler.RegisterMILCall();
            // Raw function-pointer variant: the handler address is passed straight through.
            MILRaw.MappHookFunction(ContextAppId.id,
                                    HookType.value,
                                    HookHandlerPtr,
                                    UserDataPtr);
            // Reports any error from installing the hook.
            MILExceptionHandler.CheckForMILError("MappHookFunction");
        }
    
        /// <summary>
        /// MappInquire   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquire(MIL_ID ContextAppId, 
                                          Int64 InquireType, 
                                          ref Double UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The native value is fetched first and may then be replaced below.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id,
                                                              InquireType,
                                                              ref UserVarPtr);
            // The check runs before the override, so a native error is reported even for the error
            // inquiry types.
            MILExceptionHandler.CheckForMILError("MappInquire");

            // Mirrors MappControl. For the error inquiry type, or the literal 1090519040, the
            // answer comes from MILExceptionHandler rather than from the native side. The check is
            // keyed by InquireType only, not by ContextAppId.
            if (InquireType == MIL.M_ERROR || InquireType == 1090519040L)
            {
                // When MappControl has recorded 11, the native side holds 0 instead. This branch
                // reports 11 so the caller reads back the value it set.
                if (MILExceptionHandler.AreExceptionsEnabled(InquireType) == true)
                {
                    // Overwrites whatever the native call wrote into the output variable.
                    UserVarPtr = 11;
                    // The return value is replaced too, so both results agree on 11.
                    ReturnValue = (MIL_INT)11;
                }
            }
            // Returns either the native result or the substituted 11.
            return ReturnValue;
        }

        /// <summary>
        /// MappInquire   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquire(MIL_ID ContextAppId, 
                                          Int64 InquireType, 
                                          ref Int64 UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Int64 output variant of the same inquiry.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id,
                                                              InquireType,
                                                              ref UserVarPtr);
            // Reports errors before any substitution.
            MILExceptionHandler.CheckForMILError("MappInquire");

            // Same error-type test as the other MappInquire overloads.
            if (InquireType == MIL.M_ERROR || InquireType == 1090519040L)
            {
                // Asks the managed handler, keyed by InquireType.
                if (MILExceptionHandler.AreExceptionsEnabled(InquireType) == true)
                {
                    // Replaces the native output with 11.
                    UserVarPtr = 11;
                    // Keeps the return value in step with the output.
                    ReturnValue = (MIL_INT)11;
                }
            }
            // Returns either the native result or the substituted 11.
            return ReturnValue;
        }

        /// <summary>
        /// MappInquire   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquire(MIL_ID ContextAppId, 
                                          Int64 InquireType, 
                                          ref MIL_ID UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The ID output is written through the caller's MIL_ID id field.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id,
                                                              InquireType,
                                                              ref UserVarPtr.id);
            // Reports errors before any substitution.
            MILExceptionHandler.CheckForMILError("MappInquire");

            // Same error-type test as the other overloads.
            if (InquireType == MIL.M_ERROR || InquireType == 1090519040L)
            {
                // Queries the managed exception state.
                if (MILExceptionHandler.AreExceptionsEnabled(InquireType) == true)
                {
                    // The substituted 11 is cast to MIL_ID so that it fits the output's type.
                    UserVarPtr = (MIL_ID)11;
                    // Keeps the return value in step with the output.
                    ReturnValue = (MIL_INT)11;
                }
            }
            // Returns either the native result or the substituted 11.
            return ReturnValue;
        }

        /// <summary>
        /// MappInquire   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquire(MIL_ID ContextAppId, 
                                          Int64 InquireType, 
                                          ref MIL_INT UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // MIL_INT output written through its value field.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id,
                                                              InquireType,
                                                              ref UserVarPtr.value);
            // Reports errors before any substitution.
            MILExceptionHandler.CheckForMILError("MappInquire");

            // Same error-type test as the other overloads.
            if (InquireType == MIL.M_ERROR || InquireType == 1090519040L)
            {
                // Queries the managed exception state.
                if (MILExceptionHandler.AreExceptionsEnabled(InquireType) == true)
                {
                    // Replaces the caller's MIL_INT with 11.
                    UserVarPtr = (MIL_INT)11;
                    // Keeps the return value in step with the output.
                    ReturnValue = (MIL_INT)11;
                }
            }
            // Returns either the native result or the substituted 11.
            return ReturnValue;
        }
        
        /// <summary>
        /// MappInquire   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        public static MIL_INT MappInquire(MIL_ID ContextAppId, 
                                          Int64 InquireType)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // No output variable: IntPtr.Zero is sent, so only the return value carries the
            // answer.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id,
                                                              InquireType,
                                                              IntPtr.Zero);
            // Reports errors before any substitution.
            MILExceptionHandler.CheckForMILError("MappInquire");

            // Same error-type test; here only the return value can be overridden.
            if (InquireType == MIL.M_ERROR || InquireType == 1090519040L)
            {
                // Queries the managed exception state.
                if (MILExceptionHandler.AreExceptionsEnabled(InquireType) == true)
                {
                    // Only the return value is replaced, since there is no output variable to
                    // change.
                    ReturnValue = (MIL_INT)11;
                }
            }
            // Returns either the native result or the substituted 11.
            return ReturnValue;
        }
        /// <summary>
        /// MappInquire   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquire(MIL_ID ContextAppId, 
                                          Int64 InquireType, 
                                          IntPtr UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Raw-pointer output. The native side writes into the caller's memory, and the
            // override below does not touch that memory.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquire(ContextAppId.id,
                                                              InquireType,
                                                              UserVarPtr);
            // Reports errors before any substitution.
            MILExceptionHandler.CheckForMILError("MappInquire");

            // Same error-type test as the other overloads.
            if (InquireType == MIL.M_ERROR || InquireType == 1090519040L)
            {
                // Queries the managed exception state.
                if (MILExceptionHandler.AreExceptionsEnabled(InquireType) == true)
                {
                    // Only the return value becomes 11. Memory behind UserVarPtr still holds the
                    // native answer, so the two results can differ for this overload.
                    ReturnValue = (MIL_INT)11;
                }
            }
            // Returns either the native result or the substituted 11.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappInquireConnection   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="ExtraFlag"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, 
                                                    Int64 InquireType,
                                                    Int64 ControlFlag,
                                                    Int64 ExtraFlag,
                                                    ref Int64 UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Integer ControlFlag variant; the result is written into the caller's Int64 by ref.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id,
                                                                        InquireType,
                                                                        ControlFlag,
                                                                        ExtraFlag,
                                                                        ref UserVarPtr);
            // Reports any error from the connection inquiry.
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappInquireConnection   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="ExtraFlag"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, 
                                                    Int64 InquireType,
                                                    String ControlFlag,
                                                    Int64 ExtraFlag,
                                                    ref Int64 UserVarPtr)
        {
            // declare local variables
            MIL_INT ReturnValue;
            // A string ControlFlag is passed to the native side as an address. Pinning stops the
            // garbage collector from moving the string while native code reads it, and
            // AddrOfPinnedObject gives the address of its first UTF-16 character.
            GCHandle sControlFlag = GCHandle.Alloc(ControlFlag, System.Runtime.InteropServices.GCHandleType.Pinned);
            // The try/finally makes sure the pin is released even if the native call throws.
            try
            {
                // code
                MILExceptionHandler.RegisterMILCall();
                // The pinned string's address is converted to Int64 and placed in the ControlFlag
                // slot of the same native entry point used by the integer overload.
                ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id,
                                                                    InquireType,
                                                                    sControlFlag.AddrOfPinnedObject().ToInt64(),
                                                                    ExtraFlag,
                                                                    ref UserVarPtr);
            }
            finally
            {
                // Unpins the string. After this, the address must not be used again.
                sControlFlag.Free();
            }

            // The error check runs only after the string has been unpinned.
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappInquireConnection   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="ExtraFlag"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, 
                                                    Int64 InquireType,
                                                    Int64 ControlFlag,
                                                    Int64 ExtraFlag,
                                                    ref MIL_ID UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // MIL_ID output variant, written through the caller's id field.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id,
                                                                        InquireType,
                                                                        ControlFlag,
                                                                        ExtraFlag,
                                                                        ref UserVarPtr.id);
            // Reports any error from the connection inquiry.
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappInquireConnection   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="ExtraFlag"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, 
                                                    Int64 InquireType,
                                                    String ControlFlag,
                                                    Int64 ExtraFlag,
                                                    ref MIL_ID UserVarPtr)
        {
            // declare local variables
            MIL_INT ReturnValue;
            // Pins the string ControlFlag for the MIL_ID output variant, as in the Int64 overload.
            GCHandle sControlFlag = GCHandle.Alloc(ControlFlag, System.Runtime.InteropServices.GCHandleType.Pinned);
            // The finally block releases the pin on every path.
            try
            {
                // code
                MILExceptionHandler.RegisterMILCall();
                // The address of the pinned string becomes an Int64 argument, and the ID result is
                // written through UserVarPtr.id.
                ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id,
                                                                    InquireType,
                                                                    sControlFlag.AddrOfPinnedObject().ToInt64(),
                                                                    ExtraFlag,
                                                                    ref UserVarPtr.id);
            }
            finally
            {
                // Unpins the string before any error handling.
                sControlFlag.Free();
            }

            // The error check follows the unpin.
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappInquireConnection   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="ExtraFlag"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, 
                                                    Int64 InquireType,
                                                    Int64 ControlFlag,
                                                    Int64 ExtraFlag,
                                                    MIL_ID[] UserVarPtr)
        {
            // declare local variables
            MIL_IDArrayToIntArrayConverter sUserVarPtr = new MIL_IDArrayToIntArrayConverter(UserVarPtr);

            // code
            MILExceptionHandler.RegisterMILCall();
            // The native side works on the converter's IntArray, not on the caller's MIL_ID array,
            // whose length is not checked against InquireType here.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id,
                                                                        InquireType,
                                                                        ControlFlag,
                                                                        ExtraFlag,
                                                                        sUserVarPtr.IntArray);
            // Checked before CopyBack, so if the check throws, the caller's array is not
            // refreshed.
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            // Copies the IDs written by the native call back into the caller's MIL_ID array.
            sUserVarPtr.CopyBack();
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        } 
    
        /// <summary>
        /// MappInquireConnection   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="ExtraFlag"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, 
                                                    Int64 InquireType,
                                                    String ControlFlag,
                                                    Int64 ExtraFlag,
                                                    MIL_ID[] UserVarPtr)
        {
            // declare local variables
            MIL_IDArrayToIntArrayConverter sUserVarPtr = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
            // Declared outside the try so the value set inside it can be returned after the
            // finally block.
            MIL_INT ReturnValue;
            // Combines both conversions: the ID array goes through the converter, and the string
            // is pinned for the duration of the call.
            GCHandle sControlFlag = GCHandle.Alloc(ControlFlag, System.Runtime.InteropServices.GCHandleType.Pinned);
            // The finally block releases the pin on every path.
            try
            {
                // code
                MILExceptionHandler.RegisterMILCall();
                // The native call writes into the converter's integer array while the string stays
                // pinned.
                ReturnValue = (MIL_INT)MILRaw.MappInquireConnection(ContextAppId.id,
                                                                    InquireType,
                                                                    sControlFlag.AddrOfPinnedObject().ToInt64(),
                                                                    ExtraFlag,
                                  sUserVarPtr.IntArray);
            }
            finally
            {
                // Unpins the string; the converter needs no release here.
                sControlFlag.Free();
            }

            // The error check runs after the unpin and before the copy-back.
            MILExceptionHandler.CheckForMILError("MappInquireConnection");
            // Copies the native results back into the caller's MIL_ID array.
            sUserVarPtr.CopyBack();
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        } 
  
        /// <summary>
        /// MappInquireMp   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="TypeFlag"></param>
        /// <param name="TypeValue"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquireMp(MIL_ID ContextAppId, 
                                            Int64 InquireType, 
                                            Int64 TypeFlag,
                                            Int64 TypeValue, 
                                            ref Int64 UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Int64 output variant, written by ref.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireMp(ContextAppId.id,
                                                                InquireType,
                                                                TypeFlag,
                                                                TypeValue,
                                                                ref UserVarPtr);

            // Reports any error from the MP inquiry.
            MILExceptionHandler.CheckForMILError("MappInquireMp");
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappInquireMp   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="TypeFlag"></param>
        /// <param name="TypeValue"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquireMp(MIL_ID ContextAppId, 
                                            Int64 InquireType, 
                                            Int64 TypeFlag,
                                            Int64 TypeValue, 
                                            ref MIL_INT UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // MIL_INT output variant, written through its value field.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireMp(ContextAppId.id,
                                                                InquireType,
                                                                TypeFlag,
                                                                TypeValue,
                                                                ref UserVarPtr.value);

            // Reports any error from the MP inquiry.
            MILExceptionHandler.CheckForMILError("MappInquireMp");
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappInquireMp   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="InquireType"></param>
        /// <param name="TypeFlag"></param>
        /// <param name="TypeValue"></param>
        /// <param name="UserVarPtr"></param>
        public static MIL_INT MappInquireMp(MIL_ID ContextAppId, 
                                            Int64 InquireType, 
                                            Int64 TypeFlag,
                                            Int64 TypeValue, 
                                            UInt64[] UserVarPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The UInt64 array is filled in place by the native side; nothing here checks its
            // length.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MappInquireMp(ContextAppId.id,
                                                                InquireType,
                                                                TypeFlag,
                                                                TypeValue,
                                                                UserVarPtr);

            // Reports any error from the MP inquiry.
            MILExceptionHandler.CheckForMILError("MappInquireMp");
            // Returns the native result as a MIL_INT.
            return ReturnValue;
        } 
 
        /// <summary>
        /// MappOpenConnection   
        /// </summary>
        /// <param name="ConnectionDescriptor"></param>
        /// <param name="InitFlag"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="RemoteContextAppIdPtr"></param>
        public static void MappOpenConnection(String ConnectionDescriptor, 
                                              Int64 InitFlag,
                                              Int64 ControlFlag, 
                                              ref MIL_ID RemoteContextAppIdPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The remote context ID is written into the caller's MIL_ID through ref
            // RemoteContextAppIdPtr.id. It is not added to MILAllocationVerifier, so
            // MappCloseConnection has nothing to remove.
            MILRaw.MappOpenConnection(ConnectionDescriptor,
                                      InitFlag,
                                      ControlFlag,
                                      ref RemoteContextAppIdPtr.id);
            // Reports any error from opening the connection.
            MILExceptionHandler.CheckForMILError("MappOpenConnection");
        }
    
        /// <summary>
        /// MappTimer   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="ControlType"></param>
        /// <param name="TimePtr"></param>
        public static Double MappTimer(MIL_ID ContextAppId, 
                                       Int64 ControlType, 
                                       ref Double TimePtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The timer result is both returned and written into TimePtr by ref.
            Double ReturnValue = MILRaw.MappTimer(ContextAppId.id,
                                                  ControlType,
                                                  ref TimePtr);
            // Reports any error from the timer call.
            MILExceptionHandler.CheckForMILError("MappTimer");
            // Returns the Double from the native call unchanged.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappTimer   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="ControlType"></param>
        public static Double MappTimer(MIL_ID ContextAppId, 
                                       Int64 ControlType)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // No output variable: IntPtr.Zero is sent, so the return value is the only result.
            Double ReturnValue = MILRaw.MappTimer(ContextAppId.id,
                                                  ControlType,
                                                  IntPtr.Zero);
            // Reports any error from the timer call.
            MILExceptionHandler.CheckForMILError("MappTimer");
            // Returns the Double from the native call unchanged.
            return ReturnValue;
        }
        /// <summary>
        /// MappTimer   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="ControlType"></param>
        /// <param name="TimePtr"></param>
        public static Double MappTimer(MIL_ID ContextAppId, 
                                       Int64 ControlType, 
                                       IntPtr TimePtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Raw-pointer output for callers that supply their own storage.
            Double ReturnValue = MILRaw.MappTimer(ContextAppId.id,
                                                  ControlType,
                                                  TimePtr);
            // Reports any error from the timer call.
            MILExceptionHandler.CheckForMILError("MappTimer");
            // Returns the Double from the native call unchanged.
            return ReturnValue;
        }
    
        /// <summary>
        /// MappTrace   
        /// </summary>
        /// <param name="ContextAppId"></param>
        /// <param name="TraceType"></param>
        /// <param name="TraceTag"></param>
        /// <param name="TraceValue"></param>
        /// <param name="TraceString"></param>
        public static void MappTrace(MIL_ID ContextAppId, 
                                     Int64 TraceType,
                                     Int64 TraceTag, 
                                     Int64 TraceValue, 
                                     String TraceString)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // TraceString is marshalled as a string; the three Int64 arguments pass through
            // unchanged.
            MILRaw.MappTrace(ContextAppId.id,
                             TraceType,
                             TraceTag,
                             TraceValue,
                             TraceString);
            // Reports any error from the trace call.
            MILExceptionHandler.CheckForMILError("MappTrace");
        }
    
        /// <summary>
        /// MbeadAlloc        
        /// </summary>
        /// <param name="SysId"></param>
        /// <param name="Strategy"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="ContextBeadIdPtr"></param>
        public static MIL_ID MbeadAlloc(MIL_ID SysId, 
                                        Int64 Strategy, 
                                        Int64 ControlFlag, 
                                        ref MIL_ID ContextBeadIdPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The new bead context ID is both returned and written into ContextBeadIdPtr through
            // its id field.
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MbeadAlloc(SysId.id,
                                                           Strategy,
                                                           ControlFlag,
                                                           ref ContextBeadIdPtr.id);
            // Checked before registration, so a failing allocation adds nothing to the verifier.
            MILExceptionHandler.CheckForMILError("MbeadAlloc");
            // The returned value is registered, not ContextBeadIdPtr. The context then has to be
            // freed before MappFree, whose VerifyAllMILResourcesAllFreed checks this set.
            MILAllocationVerifier.Add(ReturnValue);
            // Returns the new bead context ID.
            return ReturnValue;
        }
    
        /// <summary>
        /// MbeadAlloc        
        /// </summary>
        /// <param name="SysId"></param>
        /// <param name="Strategy"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="ContextBeadIdPtr"></param>
        public static MIL_ID MbeadAlloc(MIL_ID SysId, 
                                        Int64 Strategy, 
                                        Int64 ControlFlag, 
                                        IntPtr ContextBeadIdPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Raw-pointer output variant; the returned value is the managed copy of the ID.
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MbeadAlloc(SysId.id,
                                                           Strategy,
                                                           ControlFlag,
                                                           ContextBeadIdPtr);
            // Checked before registration.
            MILExceptionHandler.CheckForMILError("MbeadAlloc");
            // Tracked on the same terms as the by-ref overload.
            MILAllocationVerifier.Add(ReturnValue);
            // Returns the new bead context ID.
            return ReturnValue;
        }
    
        /// <summary>
        /// MbeadAllocResult   
        /// </summary>
        /// <param name="SysId"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="ResultBeadIdPtr"></param>
        public static MIL_ID MbeadAllocResult(MIL_ID SysId,
                                              Int64 ControlFlag, 
                                              ref MIL_ID ResultBeadIdPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // The result ID is both returned and written into ResultBeadIdPtr.
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MbeadAllocResult(SysId.id,
                                                                 ControlFlag,
                                                                 ref ResultBeadIdPtr.id);
            // Checked before registration.
            MILExceptionHandler.CheckForMILError("MbeadAllocResult");
            // The result buffer is tracked just like a context, so it too must be freed before
            // MappFree.
            MILAllocationVerifier.Add(ReturnValue);
            // Returns the new bead result ID.
            return ReturnValue;
        }
    
        /// <summary>
        /// MbeadAllocResult   
        /// </summary>
        /// <param name="SysId"></param>
        /// <param name="ControlFlag"></param>
        /// <param name="ResultBeadIdPtr"></param>
        public static MIL_ID MbeadAllocResult(MIL_ID SysId, 
                                              Int64 ControlFlag, 
                                              IntPtr ResultBeadIdPtr)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // Raw-pointer output variant of the result allocation.
            MIL_ID ReturnValue = (MIL_ID)MILRaw.MbeadAllocResult(SysId.id,
                                                                 ControlFlag,
                                                                 ResultBeadIdPtr);
            // Checked before registration.
            MILExceptionHandler.CheckForMILError("MbeadAllocResult");
            // Registers the returned ID for the shutdown check.
            MILAllocationVerifier.Add(ReturnValue);
            // Returns the new bead result ID.
            return ReturnValue;
        }
    
        /// <summary>
        /// MbeadControl        
        /// </summary>
        /// <param name="ContextBeadId"></param>
        /// <param name="LabelOrIndex"></param>
        /// <param name="ControlType"></param>
        /// <param name="ControlValue"></param>
        public static void MbeadControl(MIL_ID ContextBeadId, 
                                        MIL_INT LabelOrIndex,
                                        Int64 ControlType, 
                                        Double ControlValue)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // LabelOrIndex is unwrapped through its value field. The Double ControlValue reaches
            // the native side without conversion.
            MILRaw.MbeadControl(ContextBeadId.id,
                                LabelOrIndex.value,
                                ControlType,
                                ControlValue);

            // Reports any error from the bead control call.
            MILExceptionHandler.CheckForMILError("MbeadControl");
        }
    
        /// <summary>
        /// MbeadControl        
        /// </summary>
        /// <param name="ContextBeadId"></param>
        /// <param name="LabelOrIndex"></param>
        /// <param name="ControlType"></param>
        /// <param name="ControlValue"></param>
        public static void MbeadControl(MIL_ID ContextBeadId, 
                                        MIL_INT LabelOrIndex,
                                        Int64 ControlType, 
                                        MIL_INT ControlValue)
        {
            // declare local variables
            // code
            MILExceptionHandler.RegisterMILCall();
            // MIL_INT overload: the control value is unwrapped to its raw integer before the
            // native call.
            MILRaw.MbeadControl(ContextBeadId.id,
                                LabelOrIndex.value,
                                ControlType,
                                ControlValue.value);
            // Reports any error from the bead control call.
            MILExceptionHandler.CheckForMILError("MbeadControl");
        }
    }
}
