/*
 * Declares internal delegate types that match native call shapes, so one helper can take any
 * function of that shape as an argument and call it. Most names give the return type and then the
 * parameters, with long for Int64 and a trailing Reference or TArray<T> for the output argument.
 * Most inquiry shapes come in pairs: one writes a single value by ref, and one is generic over an
 * element array. That lets the same inquiry fill either a variable or a buffer.
 */
using System;

namespace Matrox.TordeTra.Utilities
{
    /// <summary>
    /// Takes the same parameters as MstreamFunction, except that the memory-or-file argument is a
    /// 64-bit integer rather than a byte array, so the caller passes that argument as a plain value
    /// instead of a managed buffer.
    /// </summary>
    internal delegate void InquireStreamSizeFunction(Int64 MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID MxxxIdPtr, ref MIL_INT SizeByteVarPtr);
    internal delegate void Inquire_MIL_ID_long_string_long_MILINTReference(MIL_ID id, Int64 inquireType, string featureName, Int64 userVarType, ref MIL_INT userVarPtr);
    internal delegate void Inquire_MIL_ID_long_string_long_longReference(MIL_ID id, Int64 inquireType, string featureName, Int64 userVarType, ref Int64 userVarPtr);
    internal delegate void MstreamFunction(Byte[] MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID MxxxIdPtr, ref MIL_INT SizeByteVarPtr);
    /// <summary>
    /// Differs from MstreamFunction only in the last argument. It is an IntPtr passed by value, so
    /// nothing is written back into a managed variable and the caller supplies the pointer value
    /// itself.
    /// </summary>
    internal delegate void MstreamFunctionNoSizeByte(Byte[] MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID MxxxIdPtr, IntPtr SizeByteVarPtr);
    internal delegate MIL_INT Inquire_MIL_INT_MIL_ID_MIL_INT_long_MIL_INTReference(MIL_ID id, MIL_INT index, Int64 inquireType, ref MIL_INT userVarptr);
    internal delegate MIL_INT Inquire_MIL_INT_MIL_ID_MIL_INT_long_TArray<T>(MIL_ID id, MIL_INT index, Int64 inquireType, T[] userVarptr);
    internal delegate MIL_INT Inquire_MIL_INT_MIL_ID_long_MIL_INTReference(MIL_ID id, Int64 inquireType, ref MIL_INT userVarptr);
    internal delegate MIL_INT Inquire_MIL_INT_MIL_ID_long_MIL_UUID_long_longReference(MIL_ID id, Int64 entryIndex, MIL_UUID entryKey, Int64 regionIndex, Int64 inquireType, ref MIL_INT userVarptr);
    internal delegate MIL_INT Inquire_MIL_INT_MIL_ID_long_MIL_UUID_long_long_TArray<T>(MIL_ID id, Int64 entryIndex, MIL_UUID entryKey, Int64 regionIndex, Int64 inquireType, T[] userVarptr);
    internal delegate MIL_INT Inquire_MIL_INT_MIL_ID_long_TArray<T>(MIL_ID id, Int64 inquireType, T[] userVarptr);
    internal delegate MIL_INT Inquire_MIL_INT_MIL_ID_long_long_MIL_INTReference(MIL_ID id, Int64 index, Int64 inquireType, ref MIL_INT userVarptr);
    internal delegate MIL_INT Inquire_MIL_INT_MIL_ID_long_long_TArray<T>(MIL_ID id, Int64 index, Int64 inquireType, T[] userVarptr);
    internal delegate double Inquire_double_MIL_ID_long_MIL_INTReference(MIL_ID id, Int64 inquireType, ref MIL_INT userVarptr);
    internal delegate double Inquire_double_MIL_ID_long_TArray<T>(MIL_ID id, Int64 inquireType, T[] userVarptr);
    internal delegate Int64 Inquire_long_MIL_ID_long_long_MIL_INTReference(MIL_ID id, Int64 index, Int64 inquireType, ref MIL_INT userVarptr);
    internal delegate Int64 Inquire_long_MIL_ID_long_long_TArray<T>(MIL_ID id, Int64 index, Int64 inquireType, T[] userVarptr);
}
