/*
 * Exposes native communication, digitizer and display functions as static methods on the partial
 * MIL class, each wrapping one MILRaw call. Every wrapper calls RegisterMILCall before the native
 * call and CheckForMILError, named after the function, once the native call returns. Wrapper
 * structs are unwrapped to their raw id or value fields for the native call. Allocation wrappers
 * record the returned identifier with MILAllocationVerifier after the error check, and free
 * wrappers remove it before the native free. MIL_INT or MIL_ID arrays go through converter objects
 * that build a raw array for the call and copy it back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Matrox.TordeTra;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Flag value that MdispAlloc compares against InitFlag with exact equality. An InitFlag of
        /// 0x00100001, which sets this bit plus another, does not match, so no DisplaySurface is
        /// created for it.
        /// </summary>
        public const long M_FEATURE_UNIT = 0x00100000L;
    
    /// <summary>
    /// Allocates a communication object and returns its identifier as a MIL_ID. The id is added to
    /// MILAllocationVerifier only after CheckForMILError returns, so McomFree must later be called
    /// with the same id to remove that record. ComIdPtr is forwarded as a raw pointer, and the
    /// caller owns the memory it points to.
    /// </summary>
    public static MIL_ID McomAlloc(MIL_ID SysId, long ProtocolType, string DeviceDescription, long InitFlag, long InitValue, System.IntPtr ComIdPtr)
    {
        // Every wrapper in this class calls RegisterMILCall before its native call, and the
        // matching CheckForMILError comes after it. Moving either call away from the native call
        // would no longer bracket that call.
        MILExceptionHandler.RegisterMILCall();
        
        // The native return is cast to MIL_ID, and that value is what gets recorded and returned.
        var __ret__ = (MIL_ID)MILRaw.McomAlloc(SysId.id, ProtocolType, DeviceDescription, InitFlag, InitValue, ComIdPtr);
        
        MILExceptionHandler.CheckForMILError("McomAlloc");
        MILAllocationVerifier.Add(__ret__);
        
        return __ret__;
    }
    
    /// <summary>
    /// Sends a control setting as a double, forwarding ComId.id and the value as they are.
    /// </summary>
    public static void McomControl(MIL_ID ComId, long ControlType, double ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.McomControl(ComId.id, ControlType, ControlValue);
        
        MILExceptionHandler.CheckForMILError("McomControl");
    }
    
    /// <summary>
    /// String form of McomControl: the string goes straight to MILRaw, which handles its
    /// marshaling. MdigControl's string overload pins the string itself instead.
    /// </summary>
    public static void McomControl(MIL_ID ComId, long ControlType, string ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();
        
        
        MILRaw.McomControl(ComId.id, ControlType, ControlValue);
                
        MILExceptionHandler.CheckForMILError("McomControl");
    }
    
    /// <summary>
    /// MIL_INT form of McomControl: only the wrapped value field reaches the native call.
    /// </summary>
    public static void McomControl(MIL_ID ComId, long ControlType, MIL_INT ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.McomControl(ComId.id, ControlType, ControlValue.value);
        
        MILExceptionHandler.CheckForMILError("McomControl");
    }
    
    /// <summary>
    /// The verifier record is removed before the native free runs, so it is gone even if
    /// CheckForMILError then reports a failure from McomFree.
    /// </summary>
    public static void McomFree(MIL_ID ComId)
    {
        MILAllocationVerifier.Remove(ComId);
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.McomFree(ComId.id);
        
        MILExceptionHandler.CheckForMILError("McomFree");
    }
    
    /// <summary>
    /// Reads hook event information into a long passed by reference. The native function writes
    /// straight into the caller's variable, and its own return value is cast to MIL_INT and
    /// returned as well.
    /// </summary>
    public static MIL_INT McomGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("McomGetHookInfo");
        
        return __ret__;
    }
    
    /// <summary>
    /// Passing UserVarPtr.value by reference lets the native call write into the caller's MIL_INT
    /// struct in place, with no copy step afterwards.
    /// </summary>
    public static MIL_INT McomGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value);
        
        MILExceptionHandler.CheckForMILError("McomGetHookInfo");
        
        return __ret__;
    }
    
    /// <summary>
    /// long[] form: the array is forwarded as is, so its length must suit the requested InfoType.
    /// </summary>
    public static MIL_INT McomGetHookInfo(MIL_ID EventId, long InfoType, long[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomGetHookInfo(EventId.id, InfoType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("McomGetHookInfo");
        
        return __ret__;
    }
    
    /// <summary>
    /// MIL_INT[] form of McomGetHookInfo. MIL_INT values cannot be handed to the native function
    /// directly, so a converter supplies a raw array for the call.
    /// </summary>
    public static MIL_INT McomGetHookInfo(MIL_ID EventId, long InfoType, MIL_INT[] UserVarPtr)
    {
        // The converter is built before RegisterMILCall, and its IntArray is what the native call
        // fills.
        MIL_INTArrayToIntArrayConverter UserVarPtr_Converter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomGetHookInfo(EventId.id, InfoType, UserVarPtr_Converter.IntArray);
        
        MILExceptionHandler.CheckForMILError("McomGetHookInfo");
        
        // Copying back after the error check moves what the native call wrote into the converter's
        // raw array into the caller's MIL_INT[] before the result is returned.
        UserVarPtr_Converter.CopyBack();
        return __ret__;
    }
    
    /// <summary>
    /// Registers a hook handler on a communication object. HookType is unwrapped to its value, and
    /// the delegate and UserDataPtr are forwarded unchanged for the native side to use when the
    /// hook fires.
    /// </summary>
    public static void McomHookFunction(MIL_ID ComId, MIL_INT HookType, MIL_COM_HOOK_FUNCTION_PTR HookHandlerPtr, System.IntPtr UserDataPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.McomHookFunction(ComId.id, HookType.value, HookHandlerPtr, UserDataPtr);
        
        MILExceptionHandler.CheckForMILError("McomHookFunction");
    }
    
    /// <summary>
    /// The McomInquire overloads differ only in the C# type of the out storage. Each one forwards
    /// the variable by reference so the native call can write into it, and also returns the native
    /// return value as a MIL_INT.
    /// </summary>
    public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, ref bool UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomInquire(ComId.id, InquireType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("McomInquire");
        
        return __ret__;
    }
    
    public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, ref long UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomInquire(ComId.id, InquireType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("McomInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// MIL_ID form of McomInquire: the native call writes into UserVarPtr.id in place.
    /// </summary>
    public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, ref MIL_ID UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomInquire(ComId.id, InquireType, ref UserVarPtr.id);
        
        MILExceptionHandler.CheckForMILError("McomInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// MIL_INT form of McomInquire: the native call writes into UserVarPtr.value in place.
    /// </summary>
    public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, ref MIL_INT UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomInquire(ComId.id, InquireType, ref UserVarPtr.value);
        
        MILExceptionHandler.CheckForMILError("McomInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// ulong form of McomInquire: the variable is forwarded by reference, like the long form.
    /// </summary>
    public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, ref ulong UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomInquire(ComId.id, InquireType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("McomInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// Inquires with no output variable: IntPtr.Zero is passed, so the returned MIL_INT is the only
    /// place the result can arrive.
    /// </summary>
    public static MIL_INT McomInquire(MIL_ID ComId, long InquireType)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomInquire(ComId.id, InquireType, IntPtr.Zero);
        
        MILExceptionHandler.CheckForMILError("McomInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// Raw-pointer form of McomInquire: the caller owns the memory UserVarPtr points to and must
    /// size it for the InquireType.
    /// </summary>
    public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, System.IntPtr UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.McomInquire(ComId.id, InquireType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("McomInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// Reads a data object entry into a managed byte array. Offset and Size are unwrapped from
    /// MIL_INT, and the byte range they describe is read into the array passed here.
    /// </summary>
    public static void McomRead(MIL_ID ComId, string DataObjectEntryName, MIL_INT Offset, MIL_INT Size, byte[] UserArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        
        MILRaw.McomRead(ComId.id, DataObjectEntryName, Offset.value, Size.value, UserArrayPtr);
                
        MILExceptionHandler.CheckForMILError("McomRead");
    }
    
    /// <summary>
    /// Same read as above, but into caller-owned unmanaged memory given by UserArrayPtr.
    /// </summary>
    public static void McomRead(MIL_ID ComId, string DataObjectEntryName, MIL_INT Offset, MIL_INT Size, System.IntPtr UserArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        
        MILRaw.McomRead(ComId.id, DataObjectEntryName, Offset.value, Size.value, UserArrayPtr);
                
        MILExceptionHandler.CheckForMILError("McomRead");
    }
    
    /// <summary>
    /// Sends a position message. All twelve scalar arguments, three position and three rotation
    /// values among them, are forwarded unchanged in their declared order after ComId.id.
    /// </summary>
    public static void McomSendPosition(MIL_ID ComId, long OperationCode, long Status, long ObjectSpecifier, double PositionX, double PositionY, double PositionZ, double RotationX, double RotationY, double RotationZ, long ControlFlag, double ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.McomSendPosition(ComId.id, OperationCode, Status, ObjectSpecifier, PositionX, PositionY, PositionZ, RotationX, RotationY, RotationZ, ControlFlag, ControlValue);
        
        MILExceptionHandler.CheckForMILError("McomSendPosition");
    }
    
    /// <summary>
    /// Waits for a position request and returns its fields through nine ref parameters that the
    /// native call writes. Only ControlFlag and ControlValue are passed in.
    /// </summary>
    public static void McomWaitPositionRequest(MIL_ID ComId, ref long OperationCodePtr, ref long StatusPtr, ref long ObjectSpecifierPtr, ref double PositionXPtr, ref double PositionYPtr, ref double PositionZPtr, ref double RotationXPtr, ref double RotationYPtr, ref double RotationZPtr, long ControlFlag, double ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.McomWaitPositionRequest(ComId.id, ref OperationCodePtr, ref StatusPtr, ref ObjectSpecifierPtr, ref PositionXPtr, ref PositionYPtr, ref PositionZPtr, ref RotationXPtr, ref RotationYPtr, ref RotationZPtr, ControlFlag, ControlValue);
        
        MILExceptionHandler.CheckForMILError("McomWaitPositionRequest");
    }
    
    /// <summary>
    /// Writes a byte range from a managed array into a data object entry. The Offset and Size
    /// handling mirrors McomRead.
    /// </summary>
    public static void McomWrite(MIL_ID ComId, string DataObjectEntryName, MIL_INT Offset, MIL_INT Size, byte[] UserArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        
        MILRaw.McomWrite(ComId.id, DataObjectEntryName, Offset.value, Size.value, UserArrayPtr);
                
        MILExceptionHandler.CheckForMILError("McomWrite");
    }
    
    /// <summary>
    /// Same write as above, but from caller-owned unmanaged memory.
    /// </summary>
    public static void McomWrite(MIL_ID ComId, string DataObjectEntryName, MIL_INT Offset, MIL_INT Size, System.IntPtr UserArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        
        MILRaw.McomWrite(ComId.id, DataObjectEntryName, Offset.value, Size.value, UserArrayPtr);
                
        MILExceptionHandler.CheckForMILError("McomWrite");
    }
    
    /// <summary>
    /// Allocates a digitizer with a numeric DigNum, and the native call also writes the new id into
    /// DigIdPtr.id. The returned id is added to MILAllocationVerifier after the error check, so it
    /// must be released with MdigFree.
    /// </summary>
    public static MIL_ID MdigAlloc(MIL_ID SystemId, MIL_INT DigNum, string DataFormat, long InitFlag, ref MIL_ID DigIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_ID)MILRaw.MdigAlloc(SystemId.id, DigNum.value, DataFormat, InitFlag, ref DigIdPtr.id);
        
        MILExceptionHandler.CheckForMILError("MdigAlloc");
        MILAllocationVerifier.Add(__ret__);
        
        return __ret__;
    }
    
    /// <summary>
    /// Same as above, but the id output goes through a raw pointer, such as IntPtr.Zero when the
    /// caller only needs the return value.
    /// </summary>
    public static MIL_ID MdigAlloc(MIL_ID SystemId, MIL_INT DigNum, string DataFormat, long InitFlag, System.IntPtr DigIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_ID)MILRaw.MdigAlloc(SystemId.id, DigNum.value, DataFormat, InitFlag, DigIdPtr);
        
        MILExceptionHandler.CheckForMILError("MdigAlloc");
        MILAllocationVerifier.Add(__ret__);
        
        return __ret__;
    }
    
    /// <summary>
    /// String DigNum form: the string is forwarded to MILRaw in place of a numeric value. Verifier
    /// handling is the same as the numeric forms.
    /// </summary>
    public static MIL_ID MdigAlloc(MIL_ID SystemId, string DigNum, string DataFormat, long InitFlag, ref MIL_ID DigIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_ID)MILRaw.MdigAlloc(SystemId.id, DigNum, DataFormat, InitFlag, ref DigIdPtr.id);
        
        MILExceptionHandler.CheckForMILError("MdigAlloc");
        MILAllocationVerifier.Add(__ret__);
        
        return __ret__;
    }
    
    /// <summary>
    /// String DigNum with a raw pointer for the id output. The returned id is still recorded with
    /// the verifier.
    /// </summary>
    public static MIL_ID MdigAlloc(MIL_ID SystemId, string DigNum, string DataFormat, long InitFlag, System.IntPtr DigIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_ID)MILRaw.MdigAlloc(SystemId.id, DigNum, DataFormat, InitFlag, DigIdPtr);
        
        MILExceptionHandler.CheckForMILError("MdigAlloc");
        MILAllocationVerifier.Add(__ret__);
        
        return __ret__;
    }
    
    /// <summary>
    /// Sets a digitizer control from a double.
    /// </summary>
    public static void MdigControl(MIL_ID DigId, long ControlType, double ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControl(DigId.id, ControlType, ControlValue);
        
        MILExceptionHandler.CheckForMILError("MdigControl");
    }
    
    /// <summary>
    /// String form of MdigControl. The string is passed to the native call as a 64-bit address, not
    /// marshaled, so it has to be pinned for the duration of the call.
    /// </summary>
    public static void MdigControl(MIL_ID DigId, long ControlType, string ControlValue)
    {
        // A pinned GCHandle fixes the string's characters in memory so the address handed to
        // native code stays valid while the call runs.
        System.Runtime.InteropServices.GCHandle pinningHandle = System.Runtime.InteropServices.GCHandle.Alloc(ControlValue, System.Runtime.InteropServices.GCHandleType.Pinned);            
        
        // The try block guarantees the pin is released even if RegisterMILCall or the native call
        // throws.
        try {
            MILExceptionHandler.RegisterMILCall();

            
            // AddrOfPinnedObject on a pinned string gives the address of its first UTF-16
            // character. ToInt64 turns that address into the long that this MILRaw overload
            // expects.
            MILRaw.MdigControl(DigId.id, ControlType, pinningHandle.AddrOfPinnedObject().ToInt64());
        } finally {
            // Freeing the handle unpins the string. The error check runs after this, so the pin
            // never outlives the native call.
            pinningHandle.Free();
        }
        
        MILExceptionHandler.CheckForMILError("MdigControl");
    }
    
    /// <summary>
    /// MIL_INT form of MdigControl: only the wrapped value field is forwarded.
    /// </summary>
    public static void MdigControl(MIL_ID DigId, long ControlType, MIL_INT ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControl(DigId.id, ControlType, ControlValue.value);
        
        MILExceptionHandler.CheckForMILError("MdigControl");
    }
    
    /// <summary>
    /// Sets or reads a named feature. UserVarType tells the native side the storage type, and the
    /// overload fixes the C# type that backs it. The bool is passed by reference so the native call
    /// can also write it.
    /// </summary>
    public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref bool UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigControlFeature");
    }
    
    /// <summary>
    /// double form of MdigControlFeature, passed by reference.
    /// </summary>
    public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref double UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigControlFeature");
    }
    
    /// <summary>
    /// Raw-pointer form of MdigControlFeature: the caller supplies and owns the memory behind
    /// UserVarPtr.
    /// </summary>
    public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, System.IntPtr UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigControlFeature");
    }
    
    /// <summary>
    /// long form of MdigControlFeature, passed by reference.
    /// </summary>
    public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref long UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigControlFeature");
    }
    
    /// <summary>
    /// MIL_INT form of MdigControlFeature: UserVarPtr.value is passed by reference, so any native
    /// write lands in the caller's struct.
    /// </summary>
    public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref MIL_INT UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr.value);
        
        MILExceptionHandler.CheckForMILError("MdigControlFeature");
    }
    
    /// <summary>
    /// byte[] form of MdigControlFeature: the array is forwarded whole, and its length has to suit
    /// UserVarType.
    /// </summary>
    public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, byte[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigControlFeature");
    }
    
    /// <summary>
    /// For control types that take no value, IntPtr.Zero stands in for the variable.
    /// </summary>
    public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, IntPtr.Zero);
        
        MILExceptionHandler.CheckForMILError("MdigControlFeature");
    }
    
    /// <summary>
    /// string form of MdigControlFeature: the string goes straight to MILRaw, with no pinning step
    /// here.
    /// </summary>
    public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, string UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        
        MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
                
        MILExceptionHandler.CheckForMILError("MdigControlFeature");
    }
    
    /// <summary>
    /// Single byte form of MdigControlFeature, passed by reference.
    /// </summary>
    public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref byte UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigControlFeature");
    }
    
    /// <summary>
    /// int form of MdigControlFeature, marked obsolete and hidden from editor listings. It still
    /// forwards by reference like the other scalar forms.
    /// </summary>
    [System.Obsolete]
    [Matrox.TordeTra.Attributes.DeprecatedVersion(1000)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void MdigControlFeature(MIL_ID DigId, long ControlType, string FeatureName, long UserVarType, ref int UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigControlFeature(DigId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigControlFeature");
    }
    
    /// <summary>
    /// Runs a focus operation on the digitizer. The four position limits are unwrapped from
    /// MIL_INT, the hook delegate and user data are forwarded, and the result is written into
    /// ResultPtr.value.
    /// </summary>
    public static void MdigFocus(MIL_ID DigId, MIL_ID DestImageBufId, MIL_ID FocusImageRegionBufId, MIL_FOCUS_HOOK_FUNCTION_PTR FocusHookPtr, System.IntPtr UserDataPtr, MIL_INT MinPosition, MIL_INT StartPosition, MIL_INT MaxPosition, MIL_INT MaxPositionVariation, long Operation, ref MIL_INT ResultPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigFocus(DigId.id, DestImageBufId.id, FocusImageRegionBufId.id, FocusHookPtr, UserDataPtr, MinPosition.value, StartPosition.value, MaxPosition.value, MaxPositionVariation.value, Operation, ref ResultPtr.value);
        
        MILExceptionHandler.CheckForMILError("MdigFocus");
    }
    
    /// <summary>
    /// Same focus call as above, but the result is written into a plain long.
    /// </summary>
    public static void MdigFocus(MIL_ID DigId, MIL_ID DestImageBufId, MIL_ID FocusImageRegionBufId, MIL_FOCUS_HOOK_FUNCTION_PTR FocusHookPtr, System.IntPtr UserDataPtr, MIL_INT MinPosition, MIL_INT StartPosition, MIL_INT MaxPosition, MIL_INT MaxPositionVariation, long Operation, ref long ResultPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigFocus(DigId.id, DestImageBufId.id, FocusImageRegionBufId.id, FocusHookPtr, UserDataPtr, MinPosition.value, StartPosition.value, MaxPosition.value, MaxPositionVariation.value, Operation, ref ResultPtr);
        
        MILExceptionHandler.CheckForMILError("MdigFocus");
    }
    
    /// <summary>
    /// Mirrors McomFree: the verifier record is removed first, then the native free is called and
    /// checked.
    /// </summary>
    public static void MdigFree(MIL_ID DigId)
    {
        MILAllocationVerifier.Remove(DigId);
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigFree(DigId.id);
        
        MILExceptionHandler.CheckForMILError("MdigFree");
    }
    
    /// <summary>
    /// The MdigGetHookInfo overloads read digitizer event information into the variable or array
    /// given. Each also returns the native return value as a MIL_INT.
    /// </summary>
    public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, ref double UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
        
        return __ret__;
    }
    
    /// <summary>
    /// Raw-pointer form of MdigGetHookInfo: the caller owns the memory behind UserVarPtr.
    /// </summary>
    public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, System.IntPtr UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigGetHookInfo(EventId.id, InfoType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
        
        return __ret__;
    }
    
    public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
        
        return __ret__;
    }
    
    /// <summary>
    /// MIL_ID form of MdigGetHookInfo: the native call writes into UserVarPtr.id in place.
    /// </summary>
    public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_ID UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id);
        
        MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
        
        return __ret__;
    }
    
    /// <summary>
    /// MIL_INT form of MdigGetHookInfo: the native call writes into UserVarPtr.value in place.
    /// </summary>
    public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value);
        
        MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
        
        return __ret__;
    }
    
    /// <summary>
    /// long[] form of MdigGetHookInfo: the array is forwarded without conversion.
    /// </summary>
    public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, long[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigGetHookInfo(EventId.id, InfoType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
        
        return __ret__;
    }
    
    /// <summary>
    /// Grabs into a container or image buffer. Only the two raw ids reach the native call.
    /// </summary>
    public static void MdigGrab(MIL_ID DigId, MIL_ID DstContainerOrImageBufId)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigGrab(DigId.id, DstContainerOrImageBufId.id);
        
        MILExceptionHandler.CheckForMILError("MdigGrab");
    }
    
    /// <summary>
    /// Starts a continuous grab into the destination. The grab is ended by the native side, for
    /// example through MdigHalt.
    /// </summary>
    public static void MdigGrabContinuous(MIL_ID DigId, MIL_ID DestContainerOrImageBufId)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigGrabContinuous(DigId.id, DestContainerOrImageBufId.id);
        
        MILExceptionHandler.CheckForMILError("MdigGrabContinuous");
    }
    
    /// <summary>
    /// Waits on grab activity as ControlFlag selects. The flag is forwarded unchanged.
    /// </summary>
    public static void MdigGrabWait(MIL_ID DigId, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigGrabWait(DigId.id, ControlFlag);
        
        MILExceptionHandler.CheckForMILError("MdigGrabWait");
    }
    
    /// <summary>
    /// Halts digitizer activity.
    /// </summary>
    public static void MdigHalt(MIL_ID DigId)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigHalt(DigId.id);
        
        MILExceptionHandler.CheckForMILError("MdigHalt");
    }
    
    /// <summary>
    /// Registers a digitizer hook handler. HookType is unwrapped, and the delegate and user data
    /// are forwarded unchanged.
    /// </summary>
    public static void MdigHookFunction(MIL_ID DigId, MIL_INT HookType, MIL_DIG_HOOK_FUNCTION_PTR HookHandlerPtr, System.IntPtr UserDataPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigHookFunction(DigId.id, HookType.value, HookHandlerPtr, UserDataPtr);
        
        MILExceptionHandler.CheckForMILError("MdigHookFunction");
    }
    
    /// <summary>
    /// The MdigInquire overloads choose the C# type the native call writes into. Each returns the
    /// native return value cast to MIL_INT.
    /// </summary>
    public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, ref double UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigInquire(DigId.id, InquireType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquire");
        
        return __ret__;
    }
    
    public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, ref long UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigInquire(DigId.id, InquireType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// MIL_ID form of MdigInquire: the native call writes into UserVarPtr.id in place.
    /// </summary>
    public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, ref MIL_ID UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigInquire(DigId.id, InquireType, ref UserVarPtr.id);
        
        MILExceptionHandler.CheckForMILError("MdigInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// MIL_INT form of MdigInquire: the native call writes into UserVarPtr.value in place.
    /// </summary>
    public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, ref MIL_INT UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigInquire(DigId.id, InquireType, ref UserVarPtr.value);
        
        MILExceptionHandler.CheckForMILError("MdigInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// char[] form of MdigInquire, marked obsolete and hidden from editors. The array is forwarded
    /// as is.
    /// </summary>
    [System.Obsolete]
    [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, char[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigInquire(DigId.id, InquireType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// Inquires with no output buffer, so the result comes back only as the return value.
    /// </summary>
    public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigInquire(DigId.id, InquireType, IntPtr.Zero);
        
        MILExceptionHandler.CheckForMILError("MdigInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// Raw-pointer form of MdigInquire: the caller owns the memory behind UserVarPtr.
    /// </summary>
    public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, System.IntPtr UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_INT)MILRaw.MdigInquire(DigId.id, InquireType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquire");
        
        return __ret__;
    }
    
    /// <summary>
    /// Reads a named feature into a variable whose native type is given by UserVarType. Unlike
    /// MdigInquire, these overloads return nothing, so the written variable is the only output.
    /// </summary>
    public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, ref bool UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquireFeature");
    }
    
    public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, ref double UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquireFeature");
    }
    
    public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, ref long UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquireFeature");
    }
    
    /// <summary>
    /// MIL_INT form of MdigInquireFeature: the feature value is written into UserVarPtr.value in
    /// place.
    /// </summary>
    public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, ref MIL_INT UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr.value);
        
        MILExceptionHandler.CheckForMILError("MdigInquireFeature");
    }
    
    /// <summary>
    /// The array overloads pass the managed array straight to MILRaw, so the caller has to size it
    /// for the feature.
    /// </summary>
    public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, bool[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquireFeature");
    }
    
    public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, byte[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquireFeature");
    }
    
    public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, double[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquireFeature");
    }
    
    public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, long[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquireFeature");
    }
    
    /// <summary>
    /// Raw-pointer form of MdigInquireFeature: the caller owns the memory behind UserVarPtr.
    /// </summary>
    public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, System.IntPtr UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
        
        MILExceptionHandler.CheckForMILError("MdigInquireFeature");
    }
    
    /// <summary>
    /// MIL_INT[] form of MdigInquireFeature, which uses the same converter pattern as
    /// McomGetHookInfo.
    /// </summary>
    public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, MIL_INT[] UserVarPtr)
    {
        // The native call fills the converter's raw IntArray, not the caller's MIL_INT[] directly.
        MIL_INTArrayToIntArrayConverter UserVarPtr_Converter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, UserVarPtr_Converter.IntArray);
        
        MILExceptionHandler.CheckForMILError("MdigInquireFeature");
        
        // After the error check, the values written by the native call are copied back into the
        // caller's array.
        UserVarPtr_Converter.CopyBack();
    }
    
    /// <summary>
    /// Starts processing into an array of destination buffer ids, calling the hook delegate as the
    /// native side dictates. The MIL_ID array is converted to raw ids for the call.
    /// </summary>
    public static void MdigProcess(MIL_ID DigId, MIL_ID[] DestContainerOrImageBufArrayPtr, MIL_INT ImageCount, long Operation, long OperationFlag, MIL_DIG_HOOK_FUNCTION_PTR HookHandlerPtr, System.IntPtr UserDataPtr)
    {
        MIL_IDArrayToIntArrayConverter DestContainerOrImageBufArrayPtr_Converter = new MIL_IDArrayToIntArrayConverter(DestContainerOrImageBufArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigProcess(DigId.id, DestContainerOrImageBufArrayPtr_Converter.IntArray, ImageCount.value, Operation, OperationFlag, HookHandlerPtr, UserDataPtr);
        
        MILExceptionHandler.CheckForMILError("MdigProcess");
        
        // Copying back after the check carries any ids the native call wrote into the raw array
        // into the caller's MIL_ID[].
        DestContainerOrImageBufArrayPtr_Converter.CopyBack();
    }
    
    /// <summary>
    /// Raw-pointer form of MdigProcess: the caller supplies and owns the buffer id array, so no
    /// conversion or copy-back happens.
    /// </summary>
    public static void MdigProcess(MIL_ID DigId, System.IntPtr DestContainerOrImageBufArrayPtr, MIL_INT ImageCount, long Operation, long OperationFlag, MIL_DIG_HOOK_FUNCTION_PTR HookHandlerPtr, System.IntPtr UserDataPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigProcess(DigId.id, DestContainerOrImageBufArrayPtr, ImageCount.value, Operation, OperationFlag, HookHandlerPtr, UserDataPtr);
        
        MILExceptionHandler.CheckForMILError("MdigProcess");
    }
    
    /// <summary>
    /// Same as the first MdigProcess form, but the hook is given as a raw function pointer instead
    /// of a delegate.
    /// </summary>
    public static void MdigProcess(MIL_ID DigId, MIL_ID[] DestContainerOrImageBufArrayPtr, MIL_INT ImageCount, long Operation, long OperationFlag, System.IntPtr HookHandlerPtr, System.IntPtr UserDataPtr)
    {
        MIL_IDArrayToIntArrayConverter DestContainerOrImageBufArrayPtr_Converter = new MIL_IDArrayToIntArrayConverter(DestContainerOrImageBufArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        
        MILRaw.MdigProcess(DigId.id, DestContainerOrImageBufArrayPtr_Converter.IntArray, ImageCount.value, Operation, OperationFlag, HookHandlerPtr, UserDataPtr);
        
        MILExceptionHandler.CheckForMILError("MdigProcess");
        
        DestContainerOrImageBufArrayPtr_Converter.CopyBack();
    }
    
    /// <summary>
    /// Allocates a display and records its id with the verifier. When InitFlag is exactly
    /// M_FEATURE_UNIT and the allocation returned an id, it also builds a DisplaySurface bound to
    /// that id.
    /// </summary>
    public static MIL_ID MdispAlloc(MIL_ID SystemId, MIL_INT DispNum, string DispFormat, long InitFlag, ref MIL_ID DisplayIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        
        var __ret__ = (MIL_ID)MILRaw.MdispAlloc(SystemId.id, DispNum.value, DispFormat, InitFlag, ref DisplayIdPtr.id);
        
        MILExceptionHandler.CheckForMILError("MdispAlloc");
        MILAllocationVerifier.Add(__ret__);
        
        // Exact equality: 0x00100000 takes this branch, while 0x00100001 and any other combination
        // skip it.
        if (InitFlag == MIL.M_FEATURE_UNIT)
        {

            // M_NULL means no display was allocated, and in that case there is nothing to attach a
            // surface to.
            if (__ret__ != M_NULL)
            {
                // The surface is constructed with the new id and then attached to that same id.
                // The method returns only the id, not the surface.
                Matrox.TordeTra.Controls.DisplaySurface newDisplay = new Matrox.TordeTra.Controls.DisplaySurface(__ret__);
                newDisplay.Attach(__ret__);

            }
            
        }
        return __ret__;
    }
    }
}
