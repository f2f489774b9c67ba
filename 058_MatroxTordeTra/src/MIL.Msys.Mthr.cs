using System;
using System.Runtime.InteropServices;
#if MIL_ON_WINDOWS
using System.Windows;
#endif
using System.Windows.Controls;
using System.Windows.Threading;


namespace Matrox.TordeTra
{
    public partial class MIL
    {
        
        internal static readonly Int64 ExpireDate = 0;
        public static readonly MIL_ID M_NULL = (MIL_ID)0;
        public static void MstrStream(Int64 MemPtrOrFileName , MIL_ID SysId , Int64 Operation , Int64 StreamType , Double Version , Int64 ControlFlag ,
            ref  MIL_ID ContextStrIdPtr , ref  MIL_INT SizeByteVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                ref  ContextStrIdPtr.id, ref  SizeByteVarPtr.value );
            MILExceptionHandler.CheckForMILError("MstrStream");

            if (Operation == 16L)
                MILAllocationVerifier.Add(ContextStrIdPtr);

            if (Operation == 16L || Operation == 1L)
            {
                MIL.MstrControl(ContextStrIdPtr, (MIL_INT)134217728, 32773L, (MIL_INT)2);
                
                MILExceptionHandler.CheckForMILError("MstrControl");
            }
        }

        public static void MstrStream(Int64 MemPtrOrFileName , MIL_ID SysId , Int64 Operation , Int64 StreamType , Double Version , Int64 ControlFlag ,
            ref  MIL_ID ContextStrIdPtr , IntPtr SizeByteVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                ref  ContextStrIdPtr.id, SizeByteVarPtr );
            MILExceptionHandler.CheckForMILError("MstrStream");

            if (Operation == 16L)
                MILAllocationVerifier.Add(ContextStrIdPtr);

            if (Operation == 16L || Operation == 1L)
            {
                MIL.MstrControl(ContextStrIdPtr, (MIL_INT)134217728, 32773L, (MIL_INT)2);

                MILExceptionHandler.CheckForMILError("MstrControl");
            }
        }

        public static void MstrStream(byte[] MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag,
            ref MIL_ID ContextStrIdPtr, ref  MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                ref ContextStrIdPtr.id, ref  SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MstrStream");

            if (Operation == 16L)
                MILAllocationVerifier.Add(ContextStrIdPtr);

            if (Operation == 16L || Operation == 1L)
            {
                MIL.MstrControl(ContextStrIdPtr, (MIL_INT)134217728, 32773L, (MIL_INT)2);

                MILExceptionHandler.CheckForMILError("MstrControl");
            }
        }
        public static void MstrStream(byte[] MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag,
            ref MIL_ID ContextStrIdPtr, IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MstrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                ref ContextStrIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MstrStream");

            if (Operation == 16L)
                MILAllocationVerifier.Add(ContextStrIdPtr);

            if (Operation == 16L || Operation == 1L)
            {
                MIL.MstrControl(ContextStrIdPtr, (MIL_INT)134217728, 32773L, (MIL_INT)2);

                MILExceptionHandler.CheckForMILError("MstrControl");
            }
        }
        public static MIL_ID MsysAlloc(MIL_ID ContextAppId , string SystemDescriptor , MIL_INT SystemNum , Int64 InitFlag , 
            ref  MIL_ID SysIdPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_ID returnValue = (MIL_ID)MILRaw.MsysAlloc(ContextAppId.id, SystemDescriptor, SystemNum.value, InitFlag, 
                ref  SysIdPtr.id );
            MILExceptionHandler.CheckForMILError("MsysAlloc");

            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        public static MIL_ID MsysAlloc(MIL_ID ContextAppId , string SystemDescriptor , MIL_INT SystemNum , Int64 InitFlag , 
            IntPtr SysIdPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_ID returnValue = (MIL_ID)MILRaw.MsysAlloc(ContextAppId.id, SystemDescriptor, SystemNum.value, InitFlag, 
                SysIdPtr );
            MILExceptionHandler.CheckForMILError("MsysAlloc");

            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        public static void MsysControl(MIL_ID SysId , Int64 ControlType , Double ControlValue  )
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysControl(SysId.id, ControlType, ControlValue );
            MILExceptionHandler.CheckForMILError("MsysControl");
        }

        public static void MsysControl(MIL_ID SysId , Int64 ControlType , byte[] ControlValue  )
        {
            GCHandle ControlValueHandle = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
            try
            {
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MsysControl(SysId.id, ControlType, ControlValueHandle.AddrOfPinnedObject().ToInt64());
            }
            finally
            {
                ControlValueHandle.Free();
            }
            MILExceptionHandler.CheckForMILError("MsysControl");
        }

        public static void MsysControl(MIL_ID SysId , Int64 ControlType , Int64 ControlValue  )
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysControl(SysId.id, ControlType, ControlValue );
            MILExceptionHandler.CheckForMILError("MsysControl");
        }

        public static void MsysFree(MIL_ID SysId  )
        {
            MILAllocationVerifier.Remove(SysId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysFree(SysId.id );
            MILExceptionHandler.CheckForMILError("MsysFree");
        }

        public static MIL_INT MsysGetHookInfo(MIL_ID SysId , MIL_ID EventId , Int64 InquireType , 
            ref double  UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysGetHookInfo(SysId.id, EventId.id, InquireType, 
                ref  UserVarPtr );
            MILExceptionHandler.CheckForMILError("MsysGetHookInfo");
            return returnValue;
        }

        public static MIL_INT MsysGetHookInfo(MIL_ID SysId , MIL_ID EventId , Int64 InquireType , 
            ref Int64  UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysGetHookInfo(SysId.id, EventId.id, InquireType, 
                ref  UserVarPtr );
            MILExceptionHandler.CheckForMILError("MsysGetHookInfo");
            return returnValue;
        }

        public static MIL_INT MsysGetHookInfo(MIL_ID SysId , MIL_ID EventId , Int64 InquireType , 
            ref  MIL_INT UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysGetHookInfo(SysId.id, EventId.id, InquireType, 
                ref  UserVarPtr.value );
            MILExceptionHandler.CheckForMILError("MsysGetHookInfo");
            return returnValue;
        }

        public static void MsysHookFunction(MIL_ID SysId , MIL_INT HookType , MIL_SYS_HOOK_FUNCTION_PTR HookHandlerPtr , IntPtr UserDataPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysHookFunction(SysId.id, HookType.value, HookHandlerPtr , UserDataPtr );
            MILExceptionHandler.CheckForMILError("MsysHookFunction");
        }

        public static MIL_INT MsysInquire(MIL_ID SysId , Int64 InquireType , 
            ref double  UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, 
                ref  UserVarPtr );
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return returnValue;
        }

        public static MIL_INT MsysInquire(MIL_ID SysId , Int64 InquireType , 
            ref Int64  UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, 
                ref  UserVarPtr );
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return returnValue;
        }

        public static MIL_INT MsysInquire(MIL_ID SysId , Int64 InquireType , 
            ref  MIL_ID UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, 
                ref  UserVarPtr.id );
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return returnValue;
        }

        public static MIL_INT MsysInquire(MIL_ID SysId , Int64 InquireType , 
            ref  MIL_INT UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, 
                ref  UserVarPtr.value );
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return returnValue;
        }

        public static MIL_INT MsysInquire(MIL_ID SysId , Int64 InquireType  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, 
                IntPtr.Zero );
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return returnValue;
        }

        public static MIL_INT MsysInquire(MIL_ID SysId , Int64 InquireType , IntPtr UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, UserVarPtr );
            MILExceptionHandler.CheckForMILError("MsysInquire");
            return returnValue;
        }

        public static MIL_ID MsysIoAlloc(MIL_ID SysId , Int64 IoCmdListNum , Int64 Type , Int64 CounterSrc , 
            ref  MIL_ID IoCmdListSysIdPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_ID returnValue = (MIL_ID)MILRaw.MsysIoAlloc(SysId.id, IoCmdListNum, Type, CounterSrc, 
                ref  IoCmdListSysIdPtr.id );
            MILExceptionHandler.CheckForMILError("MsysIoAlloc");

            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        public static MIL_ID MsysIoAlloc(MIL_ID SysId , Int64 IoCmdListNum , Int64 Type , Int64 CounterSrc , 
            IntPtr IoCmdListSysIdPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_ID returnValue = (MIL_ID)MILRaw.MsysIoAlloc(SysId.id, IoCmdListNum, Type, CounterSrc, 
                IoCmdListSysIdPtr );
            MILExceptionHandler.CheckForMILError("MsysIoAlloc");

            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        public static MIL_INT MsysIoCommandRegister(MIL_ID IoCmdListSysId , Int64 Operation , Int64 Reference , Double DelayFromReference , Double Duration , 
            Int64 BitToOperate , ref  Int64 CommandStatusPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysIoCommandRegister(IoCmdListSysId.id, Operation, Reference, DelayFromReference, Duration, 
                BitToOperate, ref  CommandStatusPtr );
            MILExceptionHandler.CheckForMILError("MsysIoCommandRegister");
            return returnValue;
        }

        public static MIL_INT MsysIoCommandRegister(MIL_ID IoCmdListSysId , Int64 Operation , Int64 Reference , Double DelayFromReference , Double Duration , 
            Int64 BitToOperate , ref  MIL_INT CommandStatusPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysIoCommandRegister(IoCmdListSysId.id, Operation, Reference, DelayFromReference, Duration, 
                BitToOperate, ref  CommandStatusPtr.value );
            MILExceptionHandler.CheckForMILError("MsysIoCommandRegister");
            return returnValue;
        }

        public static MIL_INT MsysIoCommandRegister(MIL_ID IoCmdListSysId , Int64 Operation , Int64 Reference , Double DelayFromReference , Double Duration , 
            Int64 BitToOperate , IntPtr CommandStatusPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysIoCommandRegister(IoCmdListSysId.id, Operation, Reference, DelayFromReference, Duration, 
                BitToOperate, CommandStatusPtr );
            MILExceptionHandler.CheckForMILError("MsysIoCommandRegister");
            return returnValue;
        }

        public static void MsysIoControl(MIL_ID IoCmdListSysId , Int64 ControlType , Double ControlValue  )
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysIoControl(IoCmdListSysId.id, ControlType, ControlValue );
            MILExceptionHandler.CheckForMILError("MsysIoControl");
        }

        public static void MsysIoControl(MIL_ID IoCmdListSysId , Int64 ControlType , MIL_INT ControlValue  )
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysIoControl(IoCmdListSysId.id, ControlType, ControlValue.value );
            MILExceptionHandler.CheckForMILError("MsysIoControl");
        }

        public static void MsysIoFree(MIL_ID IoCmdListSysId  )
        {
            MILAllocationVerifier.Remove(IoCmdListSysId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MsysIoFree(IoCmdListSysId.id );
            MILExceptionHandler.CheckForMILError("MsysIoFree");
        }

        public static MIL_INT MsysIoInquire(MIL_ID IoCmdListSysId , Int64 InquireType , 
            ref double  UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysIoInquire(IoCmdListSysId.id, InquireType, 
                ref  UserVarPtr );
            MILExceptionHandler.CheckForMILError("MsysIoInquire");
            return returnValue;
        }

        public static MIL_INT MsysIoInquire(MIL_ID IoCmdListSysId , Int64 InquireType , 
            ref Int64  UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysIoInquire(IoCmdListSysId.id, InquireType, 
                ref  UserVarPtr );
            MILExceptionHandler.CheckForMILError("MsysIoInquire");
            return returnValue;
        }

        public static MIL_INT MsysIoInquire(MIL_ID IoCmdListSysId , Int64 InquireType , 
            ref  MIL_ID UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysIoInquire(IoCmdListSysId.id, InquireType, 
                ref  UserVarPtr.id );
            MILExceptionHandler.CheckForMILError("MsysIoInquire");
            return returnValue;
        }

        public static MIL_INT MsysIoInquire(MIL_ID IoCmdListSysId , Int64 InquireType , 
            ref  MIL_INT UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysIoInquire(IoCmdListSysId.id, InquireType, 
                ref  UserVarPtr.value );
            MILExceptionHandler.CheckForMILError("MsysIoInquire");
            return returnValue;
        }

        public static MIL_INT MsysIoInquire(MIL_ID IoCmdListSysId , Int64 InquireType  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysIoInquire(IoCmdListSysId.id, InquireType, 
                IntPtr.Zero );
            MILExceptionHandler.CheckForMILError("MsysIoInquire");
            return returnValue;
        }

        public static MIL_INT MsysIoInquire(MIL_ID IoCmdListSysId , Int64 InquireType , IntPtr UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MsysIoInquire(IoCmdListSysId.id, InquireType, UserVarPtr );
            MILExceptionHandler.CheckForMILError("MsysIoInquire");
            return returnValue;
        }

        public static MIL_ID MthrAlloc(MIL_ID SystemId , Int64 ObjectType , Int64 ControlFlag , 
            MIL_THREAD_FUNCTION_PTR ThreadFctPtr , IntPtr UserDataPtr , ref  MIL_ID ThreadEventOrMutexIdPtr  )
        {
            MILExceptionHandler.RegisterMILCall();

           
            MIL_ID returnValue = (MIL_ID)MILRaw.MthrAlloc(SystemId.id, ObjectType, ControlFlag, 
                ThreadFctPtr , UserDataPtr , 
                ref  ThreadEventOrMutexIdPtr.id );
            MILExceptionHandler.CheckForMILError("MthrAlloc");
            
            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        public static MIL_ID MthrAlloc(MIL_ID SystemId , Int64 ObjectType , Int64 ControlFlag , 
            MIL_THREAD_FUNCTION_PTR ThreadFctPtr , IntPtr UserDataPtr , IntPtr ThreadEventOrMutexIdPtr  )
        {
            MILExceptionHandler.RegisterMILCall();

           
            MIL_ID returnValue = (MIL_ID)MILRaw.MthrAlloc(SystemId.id, ObjectType, ControlFlag, 
                ThreadFctPtr , UserDataPtr , ThreadEventOrMutexIdPtr );
            MILExceptionHandler.CheckForMILError("MthrAlloc");
            
            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        public static MIL_ID MthrAlloc(MIL_ID SystemId , Int64 ObjectType , Int64 ControlFlag , 
            IntPtr ThreadFctPtr , IntPtr UserDataPtr , ref  MIL_ID ThreadEventOrMutexIdPtr  )
        {
            MILExceptionHandler.RegisterMILCall();

           
            MIL_ID returnValue = (MIL_ID)MILRaw.MthrAlloc(SystemId.id, ObjectType, ControlFlag, 
                ThreadFctPtr , UserDataPtr , 
                ref  ThreadEventOrMutexIdPtr.id );
            MILExceptionHandler.CheckForMILError("MthrAlloc");
            
            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        public static MIL_ID MthrAlloc(MIL_ID SystemId , Int64 ObjectType , Int64 ControlFlag , 
            IntPtr ThreadFctPtr , IntPtr UserDataPtr , IntPtr ThreadEventOrMutexIdPtr  )
        {
            MILExceptionHandler.RegisterMILCall();

           
            MIL_ID returnValue = (MIL_ID)MILRaw.MthrAlloc(SystemId.id, ObjectType, ControlFlag, 
                ThreadFctPtr , UserDataPtr , ThreadEventOrMutexIdPtr );
            MILExceptionHandler.CheckForMILError("MthrAlloc");
            
            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        public static MIL_ID MthrAlloc(MIL_ID SystemId , Int64 ObjectType , Int64 ControlFlag , 
            MTHREADFCTPTR ThreadFctPtr , IntPtr UserDataPtr , ref  MIL_ID ThreadEventOrMutexIdPtr  )
        {
            MILExceptionHandler.RegisterMILCall();

           
            MIL_ID returnValue = (MIL_ID)MILRaw.MthrAlloc(SystemId.id, ObjectType, ControlFlag, 
                ThreadFctPtr , UserDataPtr , 
                ref  ThreadEventOrMutexIdPtr.id );
            MILExceptionHandler.CheckForMILError("MthrAlloc");
            
            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        public static MIL_ID MthrAlloc(MIL_ID SystemId , Int64 ObjectType , Int64 ControlFlag , 
            MTHREADFCTPTR ThreadFctPtr , IntPtr UserDataPtr , IntPtr ThreadEventOrMutexIdPtr  )
        {
            MILExceptionHandler.RegisterMILCall();

           
            MIL_ID returnValue = (MIL_ID)MILRaw.MthrAlloc(SystemId.id, ObjectType, ControlFlag, 
                ThreadFctPtr , UserDataPtr , ThreadEventOrMutexIdPtr );
            MILExceptionHandler.CheckForMILError("MthrAlloc");
            
            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        public static void MthrControl(MIL_ID ThreadEventOrMutexId , Int64 ControlType , Double ControlValue  )
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MthrControl(ThreadEventOrMutexId.id, ControlType, ControlValue );
            MILExceptionHandler.CheckForMILError("MthrControl");
        }

        public static void MthrControl(MIL_ID ThreadEventOrMutexId , Int64 ControlType , MIL_INT ControlValue  )
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MthrControl(ThreadEventOrMutexId.id, ControlType, ControlValue.value );
            MILExceptionHandler.CheckForMILError("MthrControl");
        }

        public static void MthrControlMp(MIL_ID ThrId , Int64 ControlType , Int64 TypeFlag , Int64 TypeValue , ulong[] ValuePtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MthrControlMp(ThrId.id, ControlType, TypeFlag, TypeValue, ValuePtr );
            MILExceptionHandler.CheckForMILError("MthrControlMp");
        }

        public static void MthrFree(MIL_ID ThreadEventorMutexId  )
        {
            MILAllocationVerifier.Remove(ThreadEventorMutexId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MthrFree(ThreadEventorMutexId.id );
            MILExceptionHandler.CheckForMILError("MthrFree");
        }

        public static MIL_INT MthrInquire(MIL_ID ThreadEventOrMutexId , Int64 InquireType , 
            ref Int64  UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrInquire(ThreadEventOrMutexId.id, InquireType, 
                ref  UserVarPtr );
            MILExceptionHandler.CheckForMILError("MthrInquire");
            return returnValue;
        }

        public static MIL_INT MthrInquire(MIL_ID ThreadEventOrMutexId , Int64 InquireType , 
            ref  MIL_INT UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrInquire(ThreadEventOrMutexId.id, InquireType, 
                ref  UserVarPtr.value );
            MILExceptionHandler.CheckForMILError("MthrInquire");
            return returnValue;
        }

        public static MIL_INT MthrInquire(MIL_ID ThreadEventOrMutexId , Int64 InquireType  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrInquire(ThreadEventOrMutexId.id, InquireType, 
                IntPtr.Zero );
            MILExceptionHandler.CheckForMILError("MthrInquire");
            return returnValue;
        }

        public static MIL_INT MthrInquire(MIL_ID ThreadEventOrMutexId , Int64 InquireType , IntPtr UserVarPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrInquire(ThreadEventOrMutexId.id, InquireType, UserVarPtr );
            MILExceptionHandler.CheckForMILError("MthrInquire");
            return returnValue;
        }

        public static MIL_INT MthrInquireMp(MIL_ID ThrId , Int64 InquireType , Int64 TypeFlag , Int64 TypeValue , 
            ref Int64  ResultPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrInquireMp(ThrId.id, InquireType, TypeFlag, TypeValue, 
                ref  ResultPtr );
            MILExceptionHandler.CheckForMILError("MthrInquireMp");
            return returnValue;
        }

        public static MIL_INT MthrInquireMp(MIL_ID ThrId , Int64 InquireType , Int64 TypeFlag , Int64 TypeValue , 
            ref  MIL_INT ResultPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrInquireMp(ThrId.id, InquireType, TypeFlag, TypeValue, 
                ref  ResultPtr.value );
            MILExceptionHandler.CheckForMILError("MthrInquireMp");
            return returnValue;
        }

        public static MIL_INT MthrInquireMp(MIL_ID ThrId , Int64 InquireType , Int64 TypeFlag , Int64 TypeValue , 
            ulong[] ResultPtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrInquireMp(ThrId.id, InquireType, TypeFlag, TypeValue, 
                ResultPtr );
            MILExceptionHandler.CheckForMILError("MthrInquireMp");
            return returnValue;
        }

        public static MIL_INT MthrWait(MIL_ID ThreadOrEventId , Int64 WaitOption , 
            ref  MIL_INT StatePtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrWait(ThreadOrEventId.id, WaitOption, 
                ref  StatePtr.value );
            MILExceptionHandler.CheckForMILError("MthrWait");
            return returnValue;
        }

        public static MIL_INT MthrWait(MIL_ID ThreadOrEventId , Int64 WaitOption  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrWait(ThreadOrEventId.id, WaitOption, 
                IntPtr.Zero );
            MILExceptionHandler.CheckForMILError("MthrWait");
            return returnValue;
        }

        public static MIL_INT MthrWait(MIL_ID ThreadOrEventId , Int64 WaitOption , IntPtr StatePtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrWait(ThreadOrEventId.id, WaitOption, StatePtr );
            MILExceptionHandler.CheckForMILError("MthrWait");
            return returnValue;
        }

        public static MIL_INT MthrWaitMultiple(ref   MIL_ID EventArrayIdPtr , MIL_INT EventArraySize , Int64 WaitOption , 
            ref  MIL_INT StatePtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrWaitMultiple(ref  EventArrayIdPtr.id, EventArraySize.value, WaitOption, 
                ref  StatePtr.value );
            MILExceptionHandler.CheckForMILError("MthrWaitMultiple");
            return returnValue;
        }

        public static MIL_INT MthrWaitMultiple(MIL_ID[] EventArrayIdPtr , MIL_INT EventArraySize , Int64 WaitOption , 
            ref  MIL_INT StatePtr  )
        {
            MIL_IDArrayToIntArrayConverter EventArrayIdPtr_ArrayConverter = new MIL_IDArrayToIntArrayConverter(EventArrayIdPtr);
            
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrWaitMultiple(EventArrayIdPtr_ArrayConverter.IntArray, EventArraySize.value, WaitOption, 
                ref  StatePtr.value );
            MILExceptionHandler.CheckForMILError("MthrWaitMultiple");
            
            EventArrayIdPtr_ArrayConverter.CopyBack();
            return  returnValue;
        }

        public static MIL_INT MthrWaitMultiple(ref   MIL_ID EventArrayIdPtr , MIL_INT EventArraySize , Int64 WaitOption , IntPtr StatePtr  )
        {
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrWaitMultiple(ref  EventArrayIdPtr.id, EventArraySize.value, WaitOption, StatePtr );
            MILExceptionHandler.CheckForMILError("MthrWaitMultiple");
            return returnValue;
        }

        public static MIL_INT MthrWaitMultiple(MIL_ID[] EventArrayIdPtr , MIL_INT EventArraySize , Int64 WaitOption , IntPtr StatePtr  )
        {
            MIL_IDArrayToIntArrayConverter EventArrayIdPtr_ArrayConverter = new MIL_IDArrayToIntArrayConverter(EventArrayIdPtr);
            
            MILExceptionHandler.RegisterMILCall();
            
            MIL_INT returnValue = (MIL_INT)MILRaw.MthrWaitMultiple(EventArrayIdPtr_ArrayConverter.IntArray, EventArraySize.value, WaitOption, StatePtr );
            MILExceptionHandler.CheckForMILError("MthrWaitMultiple");
            
            EventArrayIdPtr_ArrayConverter.CopyBack();
            return  returnValue;
        }
    }
}
