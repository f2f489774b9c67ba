/*
 * Wraps the native MILRaw entry points for I/O command lists (Msys*) and for thread, event and
 * mutex objects (Mthr*), and adds static helpers that pack integers into flag-tagged bit fields.
 * Each wrapper first calls MILExceptionHandler.RegisterMILCall, then the matching MILRaw function,
 * then CheckForMILError with the function's name, and the non-void ones return the native result
 * cast to MIL_ID or MIL_INT. The allocation wrappers hand the new id to MILAllocationVerifier.Add
 * after the error check, and the two free wrappers call MILAllocationVerifier.Remove before the
 * native free, so the verifier's record follows each allocate and free pair. Overloads differ only
 * in how an out value or callback is passed: by ref to a raw field, wrapped in MIL_INT or MIL_ID,
 * as an array, or as a raw IntPtr. The helpers keep no state; most shift, mask, add or OR their
 * arguments with fixed constants, and the two filter helpers validate their input and return an
 * error code instead.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

using Matrox.TordeTra.Attributes;
using MIL_INT64 = System.Int64;


namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /* Deriche filter kernel definition type. */
        public const int M_DERICHE_PREDEFINED_KERNEL = (1 << 29) | 0x900000;
        /* Returned value for an invalid deriche filter kernel factor (invalid M_FACTOR declaration).*/
        public const int M_DERICHE_PREDEFINED_KERNEL_INVALID_FACTOR = M_DERICHE_PREDEFINED_KERNEL + (1 << 25);
        /* Returned value for an invalid deriche filter predefined kernel operation (invalid M_OPERATION declaration).*/
        public const int M_DERICHE_PREDEFINED_KERNEL_INVALID_TYPE = M_DERICHE_PREDEFINED_KERNEL + (1 << 24);
        /* Input device number assigned in homogeneous order. */
        public const int M_DIGITIZER_DEVx_INDEX_MASK = 255 << 16;
        /* Bit mask to retrieve the value of the enum type for the FeatureInfo. */
        public const Int64 M_FEATURE_ENUM_MASK = 0x0F00000000000000L;
        /* Identifier of the point cloud result. */
        public const int M_POINT_CLOUD_LABEL_FLAG = 0x18000000;
        /* Bit mask for cluster node on the most significant word. */
        public const Int64 M_SET_CLUSTER_NODE_MASK = 127L << 32;
        /* Returned value for an invalid Shen and Castans filter kernel factor (invalid M_FACTOR declaration).*/
        public const int M_SHEN_PREDEFINED_KERNEL_INVALID_FACTOR = (1 << 28) + 0x900000 + (1 << 25);
        /* Returned value for an invalid Shen and Castans Laplacian filter predefined kernel operation (invalid M_OPERATION declaration).*/
        public const int M_SHEN_PREDEFINED_KERNEL_INVALID_TYPE = (1 << 28) + 0x900000 + (1 << 24);

       /// <summary>
       /// Allocates an I/O command list on SysId and returns its id; the same id is also written
       /// into the caller's IoCmdListSysIdPtr, because the native call receives a reference to that
       /// MIL_ID's id field.
       /// </summary>
       public static MIL_ID MsysIoAlloc( MIL_ID    SysId, 
                                         MIL_INT64 IoCmdListNum, 
                                         MIL_INT64 Type, 
                                         MIL_INT64 CounterSrc, 
                                         ref MIL_ID    IoCmdListSysIdPtr )
       {
          // RegisterMILCall has to come before the native call so that the CheckForMILError below
          // examines the error state of this call.
          MILExceptionHandler.RegisterMILCall();
          MIL_ID Return = (MIL_ID) MILRaw.MsysIoAlloc( SysId.id, 
                                                       IoCmdListNum, 
                                                       Type, 
                                                       CounterSrc, 
                                                       ref IoCmdListSysIdPtr.id );

         // The error check runs before the id is recorded, so the verifier only learns of an id
         // once the check has returned.
         MILExceptionHandler.CheckForMILError("MsysIoAlloc");

         // Every id recorded here is expected to be released through MsysIoFree, which removes it
         // from the same verifier.
         MILAllocationVerifier.Add(Return);
         
         return Return;
       }

       /// <summary>
       /// Same sequence as the ref overload, but the output slot is a raw pointer; the caller owns
       /// the memory it addresses and the wrapper does not read it back.
       /// </summary>
       public static MIL_ID MsysIoAlloc( MIL_ID     SysId, 
                                         MIL_INT64  IoCmdListNum, 
                                         MIL_INT64  Type, 
                                         MIL_INT64  CounterSrc, 
                                         IntPtr     IoCmdListSysIdPtr )
       {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID Return = (MIL_ID) MILRaw.MsysIoAlloc( SysId.id, 
                                                       IoCmdListNum, 
                                                       Type, 
                                                       CounterSrc,
                                                       IoCmdListSysIdPtr );

         MILExceptionHandler.CheckForMILError("MsysIoAlloc");
         
         MILAllocationVerifier.Add(Return);
         
         return Return;
       }

       /// <summary>
       /// Registers one command on an existing command list; the status is written directly into
       /// the caller's 64-bit variable and the native return value is passed back as MIL_INT.
       /// </summary>
       public static MIL_INT MsysIoCommandRegister( MIL_ID  IoCmdListSysId, 
                                                    MIL_INT64 Operation, 
                                                    MIL_INT64 Reference, 
                                                    double DelayFromReference, 
                                                    double Duration, 
                                                    MIL_INT64 BitToOperate, 
                                                    ref MIL_INT64 CommandStatusPtr )
       {
          MILExceptionHandler.RegisterMILCall();
          MIL_INT Return = (MIL_INT) MILRaw.MsysIoCommandRegister( IoCmdListSysId.id, 
                                                                   Operation, 
                                                                   Reference, 
                                                                   DelayFromReference, 
                                                                   Duration, 
                                                                   BitToOperate, 
                                                                   ref CommandStatusPtr );

         MILExceptionHandler.CheckForMILError("MsysIoCommandRegister");
         
         return Return;
       }

       /// <summary>
       /// Identical to the previous overload except that the status lands in a MIL_INT, through a
       /// reference to its value field.
       /// </summary>
       public static MIL_INT MsysIoCommandRegister( MIL_ID  IoCmdListSysId, 
                                                    MIL_INT64 Operation, 
                                                    MIL_INT64 Reference, 
                                                    double DelayFromReference, 
                                                    double Duration, 
                                                    MIL_INT64 BitToOperate, 
                                                    ref MIL_INT CommandStatusPtr )
       {
          MILExceptionHandler.RegisterMILCall();
          MIL_INT Return = (MIL_INT) MILRaw.MsysIoCommandRegister( IoCmdListSysId.id, 
                                                                   Operation, 
                                                                   Reference, 
                                                                   DelayFromReference, 
                                                                   Duration, 
                                                                   BitToOperate, 
                                                                   ref CommandStatusPtr.value );

         MILExceptionHandler.CheckForMILError("MsysIoCommandRegister");
         
         return Return;
       }

       /// <summary>
       /// Raw-pointer variant: the status location is whatever memory the IntPtr addresses, and the
       /// wrapper does not copy anything back.
       /// </summary>
       public static MIL_INT MsysIoCommandRegister( MIL_ID  IoCmdListSysId, 
                                                    MIL_INT64 Operation, 
                                                    MIL_INT64 Reference, 
                                                    double DelayFromReference, 
                                                    double Duration, 
                                                    MIL_INT64 BitToOperate, 
                                                    IntPtr CommandStatusPtr )
       {
          MILExceptionHandler.RegisterMILCall();
          MIL_INT Return = (MIL_INT) MILRaw.MsysIoCommandRegister( IoCmdListSysId.id, 
                                                                   Operation, 
                                                                   Reference, 
                                                                   DelayFromReference, 
                                                                   Duration, 
                                                                   BitToOperate, 
                                                                   CommandStatusPtr );

         MILExceptionHandler.CheckForMILError("MsysIoCommandRegister");
         
         return Return;
       }

       /// <summary>
       /// Sets one control on a command list; this overload sends a floating-point value, while the
       /// next one unwraps a MIL_INT to its value field.
       /// </summary>
       public static void MsysIoControl( MIL_ID  IoCmdListSysId, 
                                         MIL_INT64 ControlType, 
                                         double ControlValue )
       {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MsysIoControl( IoCmdListSysId.id, 
                               ControlType, 
                               ControlValue );

         MILExceptionHandler.CheckForMILError("MsysIoControl");
       }

       public static void MsysIoControl( MIL_ID  IoCmdListSysId, 
                                         MIL_INT64 ControlType, 
                                         MIL_INT ControlValue )
       {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MsysIoControl( IoCmdListSysId.id, 
                               ControlType, 
                               ControlValue.value );

         MILExceptionHandler.CheckForMILError("MsysIoControl");
       }

       /// <summary>
       /// Releases a command list allocated by MsysIoAlloc.
       /// </summary>
       public static void  MsysIoFree( MIL_ID IoCmdListSysId )
       {
         // Remove runs before the native free, so the verifier forgets the id even when the native
         // free then reports an error.
         MILAllocationVerifier.Remove(IoCmdListSysId);

         MILExceptionHandler.RegisterMILCall();
         MILRaw.MsysIoFree( IoCmdListSysId.id );

         MILExceptionHandler.CheckForMILError("MsysIoFree");
       }

       /// <summary>
       /// Reads one setting of a command list into a double; the value written by the native call
       /// goes straight into the caller's variable, and the native return value is also returned.
       /// </summary>
       public static MIL_INT MsysIoInquire( MIL_ID  IoCmdListSysId, 
                                            MIL_INT64 InquireType, 
                                            ref double UserVarPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MsysIoInquire( IoCmdListSysId.id, 
                                                          InquireType,
                                                          ref UserVarPtr );

         MILExceptionHandler.CheckForMILError("MsysIoInquire");

         return Return;
       }

       public static MIL_INT MsysIoInquire( MIL_ID  IoCmdListSysId, 
                                            MIL_INT64 InquireType, 
                                            ref MIL_INT64 UserVarPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MsysIoInquire( IoCmdListSysId.id, 
                                                          InquireType,
                                                          ref UserVarPtr );

         MILExceptionHandler.CheckForMILError("MsysIoInquire");

         return Return;
       }

       /// <summary>
       /// The MIL_ID overload passes a reference to the id field, so an inquired id is stored
       /// inside the caller's MIL_ID.
       /// </summary>
       public static MIL_INT MsysIoInquire( MIL_ID  IoCmdListSysId, 
                                            MIL_INT64 InquireType, 
                                            ref MIL_ID UserVarPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MsysIoInquire( IoCmdListSysId.id, 
                                                          InquireType,
                                                          ref UserVarPtr.id );

         MILExceptionHandler.CheckForMILError("MsysIoInquire");

         return Return;
       }

       /// <summary>
       /// The MIL_INT overload works the same way through the value field.
       /// </summary>
       public static MIL_INT MsysIoInquire( MIL_ID  IoCmdListSysId, 
                                            MIL_INT64 InquireType, 
                                            ref MIL_INT UserVarPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MsysIoInquire( IoCmdListSysId.id, 
                                                          InquireType,
                                                          ref UserVarPtr.value );

         MILExceptionHandler.CheckForMILError("MsysIoInquire");

         return Return;
       }

       /// <summary>
       /// No output variable: IntPtr.Zero is passed as the destination and only the native return
       /// value comes back.
       /// </summary>
       public static MIL_INT MsysIoInquire( MIL_ID  IoCmdListSysId, 
                                            MIL_INT64 InquireType )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MsysIoInquire( IoCmdListSysId.id, 
                                                          InquireType,
                                                          IntPtr.Zero );

         MILExceptionHandler.CheckForMILError("MsysIoInquire");

         return Return;
       }

       /// <summary>
       /// Raw-pointer overload; the caller decides how much memory the pointer addresses for the
       /// inquired type.
       /// </summary>
       public static MIL_INT MsysIoInquire( MIL_ID  IoCmdListSysId, 
                                            MIL_INT64 InquireType, 
                                            IntPtr UserVarPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MsysIoInquire( IoCmdListSysId.id, 
                                                          InquireType,
                                                          UserVarPtr );

         MILExceptionHandler.CheckForMILError("MsysIoInquire");

         return Return;
       }

       /// <summary>
       /// Allocates a thread, event or mutex on SystemId with a MIL_THREAD_FUNCTION_PTR callback
       /// and user data; the new id is returned and also written into ThreadEventOrMutexIdPtr
       /// through its id field, then recorded in MILAllocationVerifier.
       /// </summary>
       public static MIL_ID MthrAlloc( MIL_ID               SystemId, 
                                       MIL_INT64            ObjectType, 
                                       MIL_INT64            ControlFlag, 
                                       MIL_THREAD_FUNCTION_PTR ThreadFctPtr,
                                       IntPtr            UserDataPtr, 
                                       ref MIL_ID           ThreadEventOrMutexIdPtr )
       {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID Return = (MIL_ID) MILRaw.MthrAlloc( SystemId.id, 
                                                     ObjectType, 
                                                     ControlFlag, 
                                                     ThreadFctPtr,
                                                     UserDataPtr, 
                                                     ref ThreadEventOrMutexIdPtr.id );

         MILExceptionHandler.CheckForMILError("MthrAlloc");

         MILAllocationVerifier.Add(Return);
         
         return Return;
       }

       /// <summary>
       /// Same as above, except the id output slot is a raw pointer that the wrapper does not read
       /// back.
       /// </summary>
       public static MIL_ID MthrAlloc( MIL_ID               SystemId, 
                                       MIL_INT64            ObjectType, 
                                       MIL_INT64            ControlFlag, 
                                       MIL_THREAD_FUNCTION_PTR ThreadFctPtr,
                                       IntPtr            UserDataPtr, 
                                       IntPtr            ThreadEventOrMutexIdPtr )
       {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID Return = (MIL_ID) MILRaw.MthrAlloc( SystemId.id, 
                                                     ObjectType, 
                                                     ControlFlag, 
                                                     ThreadFctPtr,
                                                     UserDataPtr, 
                                                     ThreadEventOrMutexIdPtr );

         MILExceptionHandler.CheckForMILError("MthrAlloc");

         MILAllocationVerifier.Add(Return);
         
         return Return;
       }

       /// <summary>
       /// Overload for a callback already held as a raw function pointer (IntPtr); the id is
       /// returned and written back through the ref MIL_ID.
       /// </summary>
       public static MIL_ID MthrAlloc( MIL_ID               SystemId, 
                                       MIL_INT64            ObjectType, 
                                       MIL_INT64            ControlFlag, 
                                       IntPtr            ThreadFctPtr,
                                       IntPtr            UserDataPtr, 
                                       ref MIL_ID           ThreadEventOrMutexIdPtr )
       {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID Return = (MIL_ID) MILRaw.MthrAlloc( SystemId.id, 
                                                     ObjectType, 
                                                     ControlFlag, 
                                                     ThreadFctPtr,
                                                     UserDataPtr, 
                                                     ref ThreadEventOrMutexIdPtr.id );

         MILExceptionHandler.CheckForMILError("MthrAlloc");

         MILAllocationVerifier.Add(Return);
         
         return Return;
       }

       public static MIL_ID MthrAlloc( MIL_ID               SystemId, 
                                       MIL_INT64            ObjectType, 
                                       MIL_INT64            ControlFlag, 
                                       IntPtr            ThreadFctPtr,
                                       IntPtr            UserDataPtr, 
                                       IntPtr            ThreadEventOrMutexIdPtr )
       {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID Return = (MIL_ID) MILRaw.MthrAlloc( SystemId.id, 
                                                     ObjectType, 
                                                     ControlFlag, 
                                                     ThreadFctPtr,
                                                     UserDataPtr, 
                                                     ThreadEventOrMutexIdPtr );

         MILExceptionHandler.CheckForMILError("MthrAlloc");

         MILAllocationVerifier.Add(Return);
         
         return Return;
       }

       /// <summary>
       /// Overloads for the MTHREADFCTPTR callback type; apart from the callback parameter they
       /// follow the same register, call, check, record sequence as the other MthrAlloc overloads.
       /// </summary>
       public static MIL_ID MthrAlloc( MIL_ID               SystemId, 
                                       MIL_INT64            ObjectType, 
                                       MIL_INT64            ControlFlag, 
                                       MTHREADFCTPTR ThreadFctPtr,
                                       IntPtr            UserDataPtr, 
                                       ref MIL_ID           ThreadEventOrMutexIdPtr )
       {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID Return = (MIL_ID) MILRaw.MthrAlloc( SystemId.id, 
                                                     ObjectType, 
                                                     ControlFlag, 
                                                     ThreadFctPtr,
                                                     UserDataPtr, 
                                                     ref ThreadEventOrMutexIdPtr.id );

         MILExceptionHandler.CheckForMILError("MthrAlloc");

         MILAllocationVerifier.Add(Return);
         
         return Return;
       }

       public static MIL_ID MthrAlloc( MIL_ID               SystemId, 
                                       MIL_INT64            ObjectType, 
                                       MIL_INT64            ControlFlag, 
                                       MTHREADFCTPTR ThreadFctPtr,
                                       IntPtr            UserDataPtr, 
                                       IntPtr            ThreadEventOrMutexIdPtr )
       {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID Return = (MIL_ID) MILRaw.MthrAlloc( SystemId.id, 
                                                     ObjectType, 
                                                     ControlFlag, 
                                                     ThreadFctPtr,
                                                     UserDataPtr, 
                                                     ThreadEventOrMutexIdPtr );

         MILExceptionHandler.CheckForMILError("MthrAlloc");

         MILAllocationVerifier.Add(Return);
         
         return Return;
       }

       /// <summary>
       /// Sets one control on a thread, event or mutex; the double and MIL_INT overloads differ
       /// only in the value type, with MIL_INT unwrapped to its value field.
       /// </summary>
       public static void  MthrControl( MIL_ID   ThreadEventOrMutexId, 
                                        MIL_INT64 ControlType, 
                                        double ControlValue )
       {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MthrControl( ThreadEventOrMutexId.id, 
                             ControlType, 
                             ControlValue );

         MILExceptionHandler.CheckForMILError("MthrControl");
       }

       public static void  MthrControl( MIL_ID   ThreadEventOrMutexId, 
                                        MIL_INT64 ControlType, 
                                        MIL_INT ControlValue )
       {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MthrControl( ThreadEventOrMutexId.id, 
                             ControlType, 
                             ControlValue.value );

         MILExceptionHandler.CheckForMILError("MthrControl");
       }

       /// <summary>
       /// Passes an array of ulong values as the control data together with TypeFlag and TypeValue;
       /// the array is handed to the native call as it is, with no length argument.
       /// </summary>
       public static void  MthrControlMp( MIL_ID ThrId, 
                                          MIL_INT64 ControlType, 
                                          MIL_INT64 TypeFlag, 
                                          MIL_INT64 TypeValue,
                                          ulong[] ValuePtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MthrControlMp( ThrId.id, 
                               ControlType, 
                               TypeFlag, 
                               TypeValue, 
                               ValuePtr );

         MILExceptionHandler.CheckForMILError("MthrControlMp");
       }

       /// <summary>
       /// Same control call with the data given as a raw pointer.
       /// </summary>
       public static void  MthrControlMp( MIL_ID ThrId, 
                                          MIL_INT64 ControlType, 
                                          MIL_INT64 TypeFlag, 
                                          MIL_INT64 TypeValue,
                                          IntPtr ValuePtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MthrControlMp( ThrId.id, 
                               ControlType, 
                               TypeFlag, 
                               TypeValue, 
                               ValuePtr );

         MILExceptionHandler.CheckForMILError("MthrControlMp");
       }

       /// <summary>
       /// Releases a thread, event or mutex allocated by MthrAlloc.
       /// </summary>
       public static void  MthrFree( MIL_ID ThreadEventorMutexId )
       {
         // As in MsysIoFree, the verifier entry is removed before the native free and its error
         // check.
         MILAllocationVerifier.Remove(ThreadEventorMutexId);

         MILExceptionHandler.RegisterMILCall();
         MILRaw.MthrFree( ThreadEventorMutexId.id );

         MILExceptionHandler.CheckForMILError("MthrFree");
       }

       /// <summary>
       /// Reads one setting of a thread, event or mutex into the caller's 64-bit variable and
       /// returns the native result.
       /// </summary>
       public static MIL_INT MthrInquire( MIL_ID  ThreadEventOrMutexId, 
                                          MIL_INT64 InquireType, 
                                          ref MIL_INT64 UserVarPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrInquire( ThreadEventOrMutexId.id, 
                                                        InquireType,
                                                        ref UserVarPtr );

         MILExceptionHandler.CheckForMILError("MthrInquire");
         
         return Return;
       }

       /// <summary>
       /// MIL_INT overload: the result is stored through a reference to the value field.
       /// </summary>
       public static MIL_INT MthrInquire( MIL_ID  ThreadEventOrMutexId, 
                                          MIL_INT64 InquireType, 
                                          ref MIL_INT UserVarPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrInquire( ThreadEventOrMutexId.id, 
                                                        InquireType,
                                                        ref UserVarPtr.value );

         MILExceptionHandler.CheckForMILError("MthrInquire");
         
         return Return;
       }

       /// <summary>
       /// No output variable: IntPtr.Zero is passed, so only the native return value carries the
       /// result.
       /// </summary>
       public static MIL_INT MthrInquire( MIL_ID  ThreadEventOrMutexId, 
                                          MIL_INT64 InquireType )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrInquire( ThreadEventOrMutexId.id, 
                                                        InquireType,
                                                        IntPtr.Zero );

         MILExceptionHandler.CheckForMILError("MthrInquire");

         return Return;
       }

       /// <summary>
       /// Raw-pointer overload; the memory behind UserVarPtr belongs to the caller.
       /// </summary>
       public static MIL_INT MthrInquire( MIL_ID  ThreadEventOrMutexId, 
                                          MIL_INT64 InquireType, 
                                          IntPtr UserVarPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrInquire( ThreadEventOrMutexId.id, 
                                                        InquireType,
                                                        UserVarPtr );

         MILExceptionHandler.CheckForMILError("MthrInquire");
         
         return Return;
       }

       /// <summary>
       /// Multi-parameter inquiry: TypeFlag and TypeValue go along with InquireType, and the result
       /// is written into the caller's 64-bit variable.
       /// </summary>
       public static MIL_INT MthrInquireMp( MIL_ID  ThrId, 
                                            MIL_INT64 InquireType, 
                                            MIL_INT64 TypeFlag, 
                                            MIL_INT64 TypeValue,
                                            ref MIL_INT64 ResultPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrInquireMp( ThrId.id, 
                                                          InquireType, 
                                                          TypeFlag, 
                                                          TypeValue,
                                                          ref ResultPtr );

         MILExceptionHandler.CheckForMILError("MthrInquireMp");
         
         return Return;
       }

       /// <summary>
       /// MIL_INT overload of the multi-parameter inquiry, writing through the value field.
       /// </summary>
       public static MIL_INT MthrInquireMp( MIL_ID  ThrId, 
                                            MIL_INT64 InquireType, 
                                            MIL_INT64 TypeFlag, 
                                            MIL_INT64 TypeValue,
                                            ref MIL_INT ResultPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrInquireMp( ThrId.id, 
                                                          InquireType, 
                                                          TypeFlag, 
                                                          TypeValue,
                                                          ref ResultPtr.value );

         MILExceptionHandler.CheckForMILError("MthrInquireMp");

         return Return;
       }

       /// <summary>
       /// Array overload: the ulong array receives the result and is passed to the native call
       /// without a length argument.
       /// </summary>
       public static MIL_INT MthrInquireMp( MIL_ID  ThrId, 
                                            MIL_INT64 InquireType, 
                                            MIL_INT64 TypeFlag, 
                                            MIL_INT64 TypeValue,
                                            ulong[] ResultPtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrInquireMp( ThrId.id, 
                                                          InquireType, 
                                                          TypeFlag, 
                                                          TypeValue,
                                                          ResultPtr );

         MILExceptionHandler.CheckForMILError("MthrInquireMp");

         return Return;
       }

       /// <summary>
       /// Waits on a thread or event according to WaitOption; the state is written into the
       /// caller's MIL_INT through its value field and the native return value is returned.
       /// </summary>
       public static MIL_INT MthrWait( MIL_ID  ThreadOrEventId, 
                                       MIL_INT64 WaitOption, 
                                       ref MIL_INT StatePtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrWait( ThreadOrEventId.id, 
                                                     WaitOption,
                                                     ref StatePtr.value );

         MILExceptionHandler.CheckForMILError("MthrWait");

         return Return;
       }

       /// <summary>
       /// Waits without a state output; IntPtr.Zero is passed in its place.
       /// </summary>
       public static MIL_INT MthrWait( MIL_ID  ThreadOrEventId, 
                                       MIL_INT64 WaitOption )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrWait( ThreadOrEventId.id, 
                                                     WaitOption,
                                                     IntPtr.Zero );

         MILExceptionHandler.CheckForMILError("MthrWait");
         
         return Return;
       }

       /// <summary>
       /// Waits with the state written to caller-owned memory behind StatePtr.
       /// </summary>
       public static MIL_INT MthrWait( MIL_ID  ThreadOrEventId, 
                                       MIL_INT64 WaitOption, 
                                       IntPtr StatePtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrWait( ThreadOrEventId.id, 
                                                     WaitOption,
                                                     StatePtr );

         MILExceptionHandler.CheckForMILError("MthrWait");
         
         return Return;
       }

       /// <summary>
       /// Single-id form: a reference to one MIL_ID's id field is passed where the native call
       /// takes the event array, and EventArraySize is sent as given rather than checked.
       /// </summary>
       public static MIL_INT MthrWaitMultiple( ref MIL_ID  EventArrayIdPtr, 
                                               MIL_INT EventArraySize, 
                                               MIL_INT64 WaitOption, 
                                               ref MIL_INT StatePtr )
       {
         MILExceptionHandler.RegisterMILCall();
         // EventArraySize is passed through unchanged; it is not compared with how many ids are
         // actually reachable from EventArrayIdPtr.
         MIL_INT Return = (MIL_INT) MILRaw.MthrWaitMultiple( ref EventArrayIdPtr.id, 
                                                             EventArraySize.value, 
                                                             WaitOption,
                                                             ref StatePtr.value );

         MILExceptionHandler.CheckForMILError("MthrWaitMultiple");
         
         return Return;
       }

       /// <summary>
       /// Array form: the MIL_ID array is converted into the integer array the native call takes,
       /// and EventArraySize is passed as given, not taken from the array's Length.
       /// </summary>
       public static MIL_INT MthrWaitMultiple( MIL_ID[]  EventArrayIdPtr, 
                                               MIL_INT EventArraySize, 
                                               MIL_INT64 WaitOption, 
                                               ref MIL_INT StatePtr )
       {
          // The converter is built before the call so its IntArray can be passed to the native
          // function.
          MIL_IDArrayToIntArrayConverter EventArrayIdPtrConverter                 = new MIL_IDArrayToIntArrayConverter(EventArrayIdPtr                );
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrWaitMultiple( EventArrayIdPtrConverter.IntArray, 
                                                             EventArraySize.value, 
                                                             WaitOption,
                                                             ref StatePtr.value );

         MILExceptionHandler.CheckForMILError("MthrWaitMultiple");

          // CopyBack runs after the error check and copies the integer array back into the
          // caller's MIL_ID array, so any ids changed by the native call become visible to the
          // caller.
          EventArrayIdPtrConverter.CopyBack();
          
         return Return;
       }

       /// <summary>
       /// Single-id form with the state output passed as a raw pointer.
       /// </summary>
       public static MIL_INT MthrWaitMultiple( ref MIL_ID  EventArrayIdPtr, 
                                               MIL_INT EventArraySize, 
                                               MIL_INT64 WaitOption, 
                                               IntPtr StatePtr )
       {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrWaitMultiple( ref EventArrayIdPtr.id, 
                                                             EventArraySize.value, 
                                                             WaitOption,
                                                             StatePtr );

         MILExceptionHandler.CheckForMILError("MthrWaitMultiple");
         
         return Return;
       }

       /// <summary>
       /// Array form with a raw state pointer; the convert, call, check and CopyBack order is the
       /// same as in the ref MIL_INT overload.
       /// </summary>
       public static MIL_INT MthrWaitMultiple( MIL_ID[]  EventArrayIdPtr, 
                                               MIL_INT EventArraySize, 
                                               MIL_INT64 WaitOption, 
                                               IntPtr StatePtr )
       {
          MIL_IDArrayToIntArrayConverter EventArrayIdPtrConverter                 = new MIL_IDArrayToIntArrayConverter(EventArrayIdPtr                );
         MILExceptionHandler.RegisterMILCall();
         MIL_INT Return = (MIL_INT) MILRaw.MthrWaitMultiple( EventArrayIdPtrConverter.IntArray, 
                                                             EventArraySize.value, 
                                                             WaitOption,
                                                             StatePtr );

         MILExceptionHandler.CheckForMILError("MthrWaitMultiple");

          EventArrayIdPtrConverter.CopyBack();
          
         return Return;
       }

        /// <summary>
        /// Packs a camera label into bits from 3 upward and sets bit 29; for example 5 gives (5
        /// &lt;&lt; 3) | 0x20000000 = 0x20000028.
        /// </summary>
        public static int M_CAMERA_LABEL(int cameraLabel)
        {
            return (cameraLabel << 3) | 0x20000000;
        }




        /// <summary>
        /// Shifts the label into bits 16 and up and sets bit 30; for example 2 gives 0x20000 |
        /// 0x40000000 = 0x40020000.
        /// </summary>
        public static int M_LASER_LABEL(int laserLabel) { return ((laserLabel) << (16)) | (1 << 30); }

        /// <summary>
        /// The value 0x10000000 maps to 0x810000; any other x becomes 0x800000 plus x shifted left
        /// by 16, so 9 gives 0x800000 + 0x90000 = 0x890000.
        /// </summary>
        public static int M_DX_VERSION(int x) { return ((x) == 0x10000000 ? (0x810000) : ((0x800000 + ((x) << 16)))); }

        /// <summary>
        /// Shifts x into bits 32 and up of a 64-bit value and keeps only bits 32 to 38 through the
        /// mask 127L &lt;&lt; 32; for example 3 gives 0x300000000, while 200 (0xC8) keeps only 0x48
        /// and gives 0x4800000000.
        /// </summary>
        public static Int64 M_CLUSTER_NODE(int x) { return (((Int64)(x) << 32) & unchecked((Int64)M_SET_CLUSTER_NODE_MASK)); }

        /// <summary>
        /// ORs 0x2000000 onto the index without masking it, so an index that already has bits at or
        /// above 0x2000000 merges with the flag; 7 gives 0x2000007.
        /// </summary>
        public static int M_TEMPLATE_INDEX(int templateIndex) { return (int)(0x2000000) | (int)(templateIndex); }

        /// <summary>
        /// Same packing as M_TEMPLATE_INDEX but with the flag 0x1000000; 7 gives 0x1000007.
        /// </summary>
        public static int M_TEMPLATE_LABEL(int templateLabel) { return (int)(0x1000000) | (int)(templateLabel); }

        /* Dynamic output bit shift value converter. */
        /* Number of bit shift to apply into the LUT to shift the N bit-width to an output bit-width. */
        public static int M_BAYER_BIT_SHIFT(int nbBit) { return (int)((nbBit) << 20); }

        /// <summary>
        /// Sets bit 30 and places blue in bits 16 to 23, green in bits 8 to 15 and red in bits 0 to
        /// 7; for example (10, 20, 30) gives 0x401E140A. Channels are not masked, so they need to
        /// stay in 0 to 255: a red of 256 would set the lowest green bit.
        /// </summary>
        public static int M_RGB888(int red, int green, int blue) { return ((1 << 30) | ((blue) << 16) | ((green) << 8) | (red)); }

        /// <summary>
        /// Takes the R, G and B bytes of a System.Drawing.Color and packs them with the integer
        /// overload, so the channels are always in range here.
        /// </summary>
        public static int M_RGB888(Color color) { return M_RGB888(((int)((color).R)), ((int)((color).G)), ((int)((color).B))); }

        /// <summary>
        /// True when the top byte is exactly 0x40, the bit 30 flag set by M_RGB888 and M_BGR888;
        /// 0x401E140A passes, while a value with any other bit in the top byte fails.
        /// </summary>
        public static bool M_IS_RGB888(int color) { return (((color) & unchecked((int)0xff000000)) == 0x40000000); }

        /// <summary>
        /// Red is the low byte of an M_RGB888 value; 0x401E140A gives 0x0A, or 10.
        /// </summary>
        public static int M_RGB888_R(int color) { return (((color) & 255)); }

        /// <summary>
        /// 65280 is 0xFF00, so this keeps bits 8 to 15 and shifts them down; 0x401E140A gives 0x14,
        /// or 20.
        /// </summary>
        public static int M_RGB888_G(int color) { return (((color) & 65280) >> 8); }

        /// <summary>
        /// M_DIGITIZER_DEVx_INDEX_MASK equals 255 &lt;&lt; 16, so here it simply selects bits 16 to
        /// 23; 0x401E140A gives 0x1E, or 30.
        /// </summary>
        public static int M_RGB888_B(int color) { return (((color) & M_DIGITIZER_DEVx_INDEX_MASK) >> 16); }

        /// <summary>
        /// Reversed layout compared with M_RGB888: b goes in the low byte and r in bits 16 to 23,
        /// with bit 30 set. Each channel is cast to byte, which keeps its low 8 bits in an
        /// unchecked context, so 300 becomes 44; (30, 20, 10) gives 0x400A141E.
        /// </summary>
        public static int M_BGR888(int b, int g, int r) { return ((1 << 30) | (byte)(b) | (byte)(g) << 8 | (byte)(r) << 16); }

        /// <summary>
        /// Because of the reversed layout, the same Color packs to a different int here than
        /// through M_RGB888(Color).
        /// </summary>
        public static int M_BGR888(Color color) { return M_BGR888(((int)((color).B)), ((int)((color).G)), ((int)((color).R))); }

        public static int M_BGR888_B(int color) { return (((color) & 255)); }

        public static int M_BGR888_G(int color) { return (((color) & 65280) >> 8); }

        /// <summary>
        /// Reads bits 16 to 23, which hold r in the M_BGR888 layout.
        /// </summary>
        public static int M_BGR888_R(int color) { return (((color) & M_DIGITIZER_DEVx_INDEX_MASK) >> 16); }

        /// <summary>
        /// Returns 0 for the two values 0x40000000 and 0x10000000; otherwise + binds tighter than
        /// &lt;&lt;, so the result is (i + 1) &lt;&lt; 10, and 3 gives 4 &lt;&lt; 10 = 4096.
        /// </summary>
        [Obsolete]
        [DeprecatedVersion(1010)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int M_VERIFY_RESULT_INDEX(int i) { return ((((i) == 0x40000000) || ((i) == 0x10000000)) ? ((int)0) : ((i) + 1 << 10)); }



        /// <summary>
        /// Label and index differ only in the flag ORed on, 0x1000000 or 0x2000000; the value
        /// itself is not masked.
        /// </summary>
        public static int M_SAMPLE_LABEL(int lbl) { return ((0x1000000) | (lbl)); }
        public static int M_SAMPLE_INDEX(int idx) { return ((0x2000000) | (idx)); }
        /// <summary>
        /// Puts the label in the low bits and subidx from bit 12 upward, then sets 0x4000000 and
        /// the label flag 0x1000000; (5, 2) gives 5 | 0x2000 | 0x5000000 = 0x5002005. A label of
        /// 4096 or more would overlap the subidx field.
        /// </summary>
        public static int M_SAMPLE_LABEL_ITEM(int lbl, int subidx) { return ((lbl) | ((subidx) << 12) | (0x4000000) | (0x1000000)); }
        /// <summary>
        /// Same layout as the label item but with the index flag 0x2000000; (5, 2) gives 0x6002005.
        /// </summary>
        public static int M_SAMPLE_INDEX_ITEM(int idx, int subidx) { return ((idx) | ((subidx) << 12) | (0x4000000) | (0x2000000)); }
        /// <summary>
        /// Forwards unchanged to M_SAMPLE_LABEL.
        /// </summary>
        public static int M_CAMERA_SAMPLE_LABEL(int lbl) { return M_SAMPLE_LABEL(lbl); }


        /// <summary>
        /// The three obsolete camera-sample helpers below forward unchanged to the matching
        /// M_SAMPLE_* helpers.
        /// </summary>
        [Obsolete]
        [DeprecatedVersion(1040)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int M_CAMERA_SAMPLE_INDEX(int idx) { return M_SAMPLE_INDEX(idx); }

        [Obsolete]
        [DeprecatedVersion(1040)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int M_CAMERA_SAMPLE_LABEL_ITEM(int lbl, int subidx) { return M_SAMPLE_LABEL_ITEM(lbl, subidx); }

        [Obsolete]
        [DeprecatedVersion(1040)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int M_CAMERA_SAMPLE_INDEX_ITEM(int idx, int subidx) { return M_SAMPLE_INDEX_ITEM(idx, subidx); }


        /// <summary>
        /// Same layout as M_SAMPLE_LABEL_ITEM, with the low 12 bits all set to 4095 in place of a
        /// label; subidx 1 gives 0xFFF | 0x1000 | 0x5000000 = 0x5001FFF.
        /// </summary>
        public static int M_REFERENCE_SAMPLE_ITEM(int subidx) { return (4095 | ((subidx) << 12) | (0x4000000) | (0x1000000)); }

        /// <summary>
        /// Same result as M_RGB888, including its channel order.
        /// </summary>
        public static int M_COLOR888(int red, int green, int blue) { return M_RGB888(red, green, blue); }

        public static int M_COLOR888(Color color) { return M_COLOR888(((int)((color).R)), ((int)((color).G)), ((int)((color).B))); }

        /// <summary>
        /// Returns the camera id string unchanged.
        /// </summary>
        public static string M_GC_CAMERA_ID(string cameraId) { return cameraId; }
        /// <summary>
        /// Keeps only the low 4 bits of n, moves them to bits 32 to 35 and sets 0x20000000; for
        /// example 18 keeps 2 and gives 0x220000000.
        /// </summary>
        public static Int64 M_GC_MANIFEST_ENTRY(Int64 n) { return (Int64)(((n & 0xF) << 32) | 0x20000000); }

        /// <summary>
        /// The value 0x40000000 is replaced by -1; the result is converted to uint and shifted left
        /// by 5 as a 32-bit value, so bits pushed past bit 31 are lost before widening to Int64.
        /// For example 3 gives 96, while 0x08000000 shifts to 0.
        /// </summary>
        public static Int64 M_COUNT(MIL_INT n) { return ((Int64)((uint)((((MIL_INT)(n)) == (MIL_INT)0x40000000) ? ((MIL_INT)(-1)) : ((MIL_INT)(n))) << 5)); }

        /// <summary>
        /// Forwards to M_COUNT, so the same sentinel swap and 32-bit shift apply.
        /// </summary>
        public static Int64 M_FRAMES_PER_TRIGGER(MIL_INT n) { return (Int64)M_COUNT(n); }

        /// <summary>
        /// These add rather than OR the flag, and use the opposite bits from M_FEATURE_INDEX and
        /// M_FEATURE_LABEL: index takes 0x1000000 and label takes 0x2000000, so index 5 gives
        /// 0x1000005. A negative argument lowers the result below the flag.
        /// </summary>
        public static MIL_INT M_GRAPHIC_INDEX(MIL_INT graphicIndex) { return ((MIL_INT)0x1000000 + (MIL_INT)graphicIndex); }
        public static MIL_INT M_GRAPHIC_LABEL(MIL_INT graphicLabel) { return ((MIL_INT)0x2000000 + (MIL_INT)graphicLabel); }

        /// <summary>
        /// Returns the font name unchanged.
        /// </summary>
        public static string MIL_FONT_NAME(string name) { return name; }

        /// <summary>
        /// Builds a Deriche kernel code from an operation and a smoothness, or returns one of two
        /// error codes. The operation is checked first, so when both arguments are bad the result
        /// is M_DERICHE_PREDEFINED_KERNEL_INVALID_TYPE.
        /// </summary>
        public static int M_DERICHE_FILTER(MIL_ID filterOperation, int filterSmoothness)
        {
            
            // Unless the operation is 0x10000000, every bit of 0x900000 has to be set; 0x900005
            // passes and 0x100005 fails.
            if ((((long)filterOperation & 0x900000L) != 0x900000L) && (filterOperation != (MIL_ID)0x10000000))
            {
                return (M_DERICHE_PREDEFINED_KERNEL_INVALID_TYPE);
            }

            // Unless the operation is 0x10000000, it may not have any bit outside 0x9000FF, so
            // only the low byte can vary beyond the 0x900000 part.
            if ((((long)filterOperation & ~0x9000FFL) != 0) && (filterOperation != (MIL_ID)0x10000000))
            {
                return (M_DERICHE_PREDEFINED_KERNEL_INVALID_TYPE);
            }
            // Smoothness has to lie in 0 to 100 inclusive or equal 0x10000000; 101 or -1 returns
            // M_DERICHE_PREDEFINED_KERNEL_INVALID_FACTOR, which is 0x22900000.
            if ((filterSmoothness < 0 || filterSmoothness > 100) && (filterSmoothness != 0x10000000))
            {
                return (M_DERICHE_PREDEFINED_KERNEL_INVALID_FACTOR);
            }

            // ORs the kernel base 0x20900000 with the operation (128 if it was 0x10000000) and
            // smoothness shifted into bits 8 to 15 (0xFF00 if it was 0x10000000). For example
            // operation 0x900005 and smoothness 50 give 0x20900000 | 0x900005 | 0x3200 =
            // 0x20903205, and both sentinels give 0x2090FF80.
            return (M_DERICHE_PREDEFINED_KERNEL | ((filterOperation == (MIL_ID)0x10000000) ? 128 : (int)(filterOperation)) | ((filterSmoothness == 0x10000000) ? 0xFF00 : filterSmoothness << 8));
        }

        /// <summary>
        /// Same validation order and packing as M_DERICHE_FILTER, returning the Shen error codes
        /// 0x11900000 for a bad operation and 0x12900000 for a bad smoothness.
        /// </summary>
        public static int M_SHEN_FILTER(MIL_ID filterOperation, int filterSmoothness)
        {
            if ((((long)filterOperation & 0x900000L) != 0x900000L) && (filterOperation != (MIL_ID)0x10000000))
            {
                return (M_SHEN_PREDEFINED_KERNEL_INVALID_TYPE);
            }

            if ((((long)filterOperation & ~0x9000FFL) != 0) && (filterOperation != (MIL_ID)0x10000000))
            {
                return (M_SHEN_PREDEFINED_KERNEL_INVALID_TYPE);
            }
            if ((filterSmoothness < 0 || filterSmoothness > 100) && (filterSmoothness != 0x10000000))
            {
                return (M_SHEN_PREDEFINED_KERNEL_INVALID_FACTOR);
            }

            // The base 0x10900000 is written as a literal here; operation 0x900005 with smoothness
            // 50 gives 0x10903205.
            return (0x10900000 | ((filterOperation == (MIL_ID)0x10000000) ? 128 : (int)(filterOperation)) | ((filterSmoothness == 0x10000000) ? 0xFF00 : filterSmoothness << 8));
        }

        /// <summary>
        /// Shift binds tighter than |, so the result is 0x20000000 | (subregion &lt;&lt; 14) |
        /// occurence; (2, 3) gives 0x20008003. An occurrence of 0x4000 or more would overlap the
        /// subregion bits.
        /// </summary>
        public static int M_RESULT_PER_SUBREGION(int subregion, int occurence) { return (int)0x20000000 | (int)subregion<<14 | occurence; }

        /// <summary>
        /// Index sets 0x2000000 and label sets 0x1000000, ORed onto the unmasked argument.
        /// </summary>
        public static int M_FEATURE_INDEX(int featureIndex) { return (int)0x2000000 | (int)featureIndex; }
        public static int M_FEATURE_LABEL(int featureLabel) { return (int)0x1000000 | (int)featureLabel; }

        /// <summary>
        /// Index sets 0x4000000 while label sets 0x20000000; 7 gives 0x4000007 and 0x20000007.
        /// </summary>
        public static int M_TOLERANCE_INDEX(int toleranceIndex) { return 0x4000000 | toleranceIndex; }
        public static int M_TOLERANCE_LABEL(int toleranceLabel) { return 0x20000000 | toleranceLabel; }

        /// <summary>
        /// Forwards to the obsolete M_SEQ_SRC, giving 0x20000 | x.
        /// </summary>
        public static int M_SEQ_INPUT(int x) { return M_SEQ_SRC(x); }
        /// <summary>
        /// 0x10000 &lt;&lt; 6 is 0x400000 (bit 22), and x goes from bit 18 upward; x = 1 gives
        /// 0x440000. An x of 16 or more reaches bit 22 and merges with the flag.
        /// </summary>
        public static int M_SEQ_OUTPUT(int x) { return ((0x10000 << 6) | (x << 18)); }
        /// <summary>
        /// Sets bit 16 and ORs x into the low bits; 3 gives 0x10003.
        /// </summary>
        public static int M_SEQ_DEST(int x) { return (0x1 << 16) | x; }

        /// <summary>
        /// Font index sets 0x800000 and string index sets 0x400000 on the unmasked argument.
        /// </summary>
        public static int M_FONT_INDEX(int fontIndex) { return (int)(0x800000) | (int)(fontIndex); }

        public static int M_STRING_INDEX(int stringIndex) { return (int)(0x400000) | (int)(stringIndex); }

        /// <summary>
        /// Only the low byte of value is kept, moved into bits 16 to 23; 258 keeps 2 and gives
        /// 0x20000.
        /// </summary>
        public static int M_UART_NB(int value) { return ((value & 0xff) << 16); }

        /// <summary>
        /// The uint cast turns a negative timeout into a large value in an unchecked context, so
        /// negatives and anything at or above 16777215 return 0; 1000 stays 1000.
        /// </summary>
        public static int M_THREAD_TIMEOUT(int timeout) { return (((uint)(timeout) < 16777215) ? (timeout) : (int)(0)); }

        /// <summary>
        /// Same range rule as M_THREAD_TIMEOUT.
        /// </summary>
        public static int M_EVENT_TIMEOUT(int timeout)  { return (((uint)(timeout) < 16777215) ? (timeout) : (int)(0)); }
        /// <summary>
        /// Values above 1048575 (0xFFFFF) all collapse to 0x11FFFFFF; smaller ones get 0x10000000
        /// ORed on, so 5 gives 0x10000005.
        /// </summary>
        [Obsolete]
        [DeprecatedVersion(1000)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int M_BIT_MASK(int bitEncodedValue) { return (bitEncodedValue > 1048575) ? (int)0x11FFFFFF : (0x10000000 | bitEncodedValue); }

        /// <summary>
        /// Builds a path made of two leading backslashes, the address, one backslash and the
        /// descriptor; the strings themselves are not checked.
        /// </summary>
        [Obsolete]
        [DeprecatedVersion(1000)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string M_REMOTE_SYSTEM(string systemAddress, string systemDescriptor) { return "\\\\" + systemAddress + "\\" + systemDescriptor; }

        /// <summary>
        /// Same packing as M_FEATURE_INDEX and M_FEATURE_LABEL: 0x2000000 for the index and
        /// 0x1000000 for the label.
        /// </summary>
        [Obsolete]
        [DeprecatedVersion(1020)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int M_CONSTRUCTION_FEATURE_INDEX(int constructionFeatureIndex) { return (int)0x2000000 | (int)constructionFeatureIndex; }

        [Obsolete]
        [DeprecatedVersion(1020)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int M_CONSTRUCTION_FEATURE_LABEL(int constructionFeatureLabel) { return (int)0x1000000 | (int)constructionFeatureLabel; }

        /// <summary>
        /// Label uses 0x1000000 and sub-feature index uses 0x2000000, the same flags as the feature
        /// label and index helpers.
        /// </summary>
        public static int M_BASE_FEATURE_LABEL(int baseFeatureLabel) { return (int)0x1000000 | (int)baseFeatureLabel; }
        public static int M_BASE_SUBFEATURE_INDEX(int baseSubFeatureIndex) { return (int)0x2000000 | (int)baseSubFeatureIndex; }

        /// <summary>
        /// Adds 1 and keeps the low 6 bits, so the result wraps within 0 to 63: 5 gives 6, and 63
        /// or -1 give 0.
        /// </summary>
        [Obsolete]
        [DeprecatedVersion(1000)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int M_STREAM(int value) { return ((((value) + 1) & 0x3F)); }

        /// <summary>
        /// Keeps the low byte of each argument and stacks them with c0 lowest and c3 highest; 0x41,
        /// 0x42, 0x43, 0x44 give 0x44434241.
        /// </summary>
        [Obsolete]
        [DeprecatedVersion(1000)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static uint M_MAKEFOURCC_CODE(uint c0, uint c1, uint c2, uint c3) { return ((uint)((byte)(c0) | ((byte)(c1) << 8) | ((byte)(c2) << 16) | ((byte)(c3) << 24))); }

        /// <summary>
        /// Sets bit 17 and ORs in x unmasked; 3 gives 0x20003.
        /// </summary>
        [Obsolete]
        [DeprecatedVersion(1000)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int M_SEQ_SRC(int x) { return (0x1 << 17) | (x); }

        /// <summary>
        /// Keeps bits 16 to 23 of n; 0x123456 gives 0x120000.
        /// </summary>
        public static Int64 M_FEATURE_OP(Int64 n) { return (Int64)(n & 0xFF0000); }

        /// <summary>
        /// Keeps bits 56 to 59 of n through M_FEATURE_ENUM_MASK, leaving them in place rather than
        /// shifting them down.
        /// </summary>
        public static Int64 M_FEATURE_ENUM(Int64 n) { return (Int64)(n & M_FEATURE_ENUM_MASK); }

        /// <summary>
        /// Keeps the low 16 bits; 0x12345 gives 0x2345.
        /// </summary>
        public static Int64 M_SUBFEATURE_INDEX(Int64 n) { return (Int64)(n & 0xFFFF); }

        /// <summary>
        /// False only for access mode 1; every other value, including 0 and negatives, counts as
        /// implemented.
        /// </summary>
        public static bool M_FEATURE_IS_IMPLEMENTED(Int64 accessMode) { return (accessMode == 1) ? false : true; }
        /// <summary>
        /// False for modes 1 and 2, true for everything else.
        /// </summary>
        public static bool M_FEATURE_IS_AVAILABLE(Int64 accessMode) { return ((accessMode == 2) || (accessMode == 1)) ? false : true; }
        /// <summary>
        /// Readable is true only for modes 4 and 5, and writable only for 3 and 5, so mode 5 is the
        /// only one that passes both.
        /// </summary>
        public static bool M_FEATURE_IS_READABLE(Int64 accessMode) { return ((accessMode == 4) || (accessMode == 5)); }
        public static bool M_FEATURE_IS_WRITABLE(Int64 accessMode) { return ((accessMode == 3) || (accessMode == 5)); }
        /// <summary>
        /// False only when n is 1.
        /// </summary>
        public static bool M_FEATURE_IS_CACHABLE(Int64 n) { return n == 1 ? false : true; }
        /// <summary>
        /// Same low 16-bit mask as M_SUBFEATURE_INDEX.
        /// </summary>
        public static Int64 M_FEATURE_ENUM_ENTRY_INDEX(Int64 n) { return (Int64)(n & 0xFFFF); }

        /// <summary>
        /// These add a fixed offset rather than OR it: 0x1000000, 0x2000000 or 0x4000000; level 3
        /// gives 0x1000003, and a negative level ends up below the offset.
        /// </summary>
        public static MIL_INT M_HORIZONTAL_LEVEL(MIL_INT a) { return (MIL_INT)0x1000000 + (a); }
        public static MIL_INT M_VERTICAL_LEVEL(MIL_INT a) { return (MIL_INT)0x2000000 + (a); }
        public static MIL_INT M_DIAGONAL_LEVEL(MIL_INT a) { return (MIL_INT)0x4000000 + (a); }
        /// <summary>
        /// Label ORs 0x18000000 and index ORs 0x28000000; both share bit 0x08000000 and differ in
        /// bit 28 or bit 29, so label 7 gives 0x18000007 and index 7 gives 0x28000007.
        /// </summary>
        public static MIL_INT M_POINT_CLOUD_LABEL(MIL_INT pointCloudLabel) { return (pointCloudLabel | M_POINT_CLOUD_LABEL_FLAG); }
        public static MIL_INT M_POINT_CLOUD_INDEX(MIL_INT pointCloudIndex) { return (pointCloudIndex | (MIL_INT)0x28000000); }

        /// <summary>
        /// Returns the DLL path unchanged.
        /// </summary>
        public static string M_INTERPRETER_CUSTOM(string dllPath) { return dllPath; }



    }
}
