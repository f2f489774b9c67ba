/*
 * Declares COM interfaces from an unmanaged imaging library so that managed code can call into its
 * native objects. They cover property maps addressed by header pointers, multiple-buffered
 * digitizer processing, registry flag queries, rotary encoder reset and serial port I/O. The
 * runtime supplies every implementation and forwards each call to the native object found through
 * the interface GUID.
 */
namespace Matrox.ActiveMIL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because this interface derives from IUnknown, each call goes through a vtable slot taken
    /// from declaration order. Reordering or inserting members would make calls land on the wrong
    /// native function.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0CE419F5-D2E3-11D1-9A2A-00A024D24BF2")]
    public interface IMilMapServer
    {
        /// <summary>
        /// Add is the only member that receives the owning object and client. Every other member
        /// names its map by an IntPtr header instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([MarshalAs(UnmanagedType.Interface)] IMatroxImagingObject ObjectPtr, [MarshalAs(UnmanagedType.Interface)] IMilMapClient ClientPtr, IntPtr BeginningOfMapPtr, ref IntPtr Returned);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove(IntPtr MilMapHeader);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Get(IntPtr MilMapHeader, int ItemID, ref double Returned);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set(IntPtr MilMapHeader, int ItemID, double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Replay(IntPtr MilMapHeader);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Synchronize(IntPtr MilMapHeader);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumerateEntries(IntPtr MilMapHeader, out int PropertyIDPtr, out int EnumerateEntries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Lookup(IntPtr MilMapHeader, int SrcArg, long SrcVal, int DstArg, ref IntPtr DstVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPredefinedStrings(IntPtr MilMapHeader, int ItemID, IntPtr StringArrayPtr, IntPtr CookieArrayPtr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPredefinedValue(IntPtr MilMapHeader, int ItemID, uint dwCookie, [MarshalAs(UnmanagedType.Struct)] ref object lpvarOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDisplayString(IntPtr MilMapHeader, int ItemID, [MarshalAs(UnmanagedType.LPWStr)] ref string StringPtr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoPropertyExchange(IntPtr MilMapHeader, IntPtr pPX);
    }

    /// <summary>
    /// As a dual interface, late-bound IDispatch callers locate methods by these DispId numbers,
    /// which must match the native type library. Gaps in the numbering are allowed.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("E3B29196-01DA-4645-A378-3139A1D56A21")]
    public interface IMultipleBuffering
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Process([In] DigOperationConstants Operation, [In, MarshalAs(UnmanagedType.Struct)] object ImagesArray);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void Halt([In] bool Wait);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D97FDCD0-855E-11D3-87DA-00A024D24992")]
    public interface IRegistryFlags
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFlag(int Flag, out int ValuePtr);
        /// <summary>
        /// The runtime copies the returned null-terminated UTF-16 buffer into a managed string and
        /// frees the native memory with CoTaskMemFree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetString(int Flag, [MarshalAs(UnmanagedType.LPWStr)] out string ValuePtr);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("A750EB4C-7A0B-4943-AFD8-7C0B6492311D")]
    public interface IRotaryEncoder
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Reset();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("BECEF4E4-77FB-11D2-BF5F-00A024D24992")]
    public interface ISerialPort
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([In] int NumberOfCharacters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void WriteString([In, MarshalAs(UnmanagedType.BStr)] string OutputString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        byte ReadCharacter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void WriteCharacter([In] byte Character);
    }
}
