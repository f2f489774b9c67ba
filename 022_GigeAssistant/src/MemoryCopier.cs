/*
 * Turns native adapter entries, given as a byte buffer or a raw pointer, into IPAdapterInfo values
 * through Marshal.PtrToStructure, and writes each result back through the ref parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace GigeAssistant
{
    /// <summary>
    /// Copies native adapter entries into IPAdapterInfo.
    /// </summary>
    internal static class MemoryCopier
    {
        public static void ByteArray_To_IPAdapterInfo(ref IPAdapterInfo Adapter, byte[] Buffer, int Size)
        {
            if (Buffer.Length < Size)
                throw new ArgumentException("Buffer smaller than an adapter entry.");
            // The array is pinned so the garbage collector cannot move it while PtrToStructure
            // reads from its start, and the finally block releases the pin even when marshaling
            // throws.
            GCHandle Handle = GCHandle.Alloc(Buffer, GCHandleType.Pinned);
            try
            {
                Adapter = (IPAdapterInfo)Marshal.PtrToStructure(Handle.AddrOfPinnedObject(), typeof(IPAdapterInfo));
            }
            finally
            {
                Handle.Free();
            }
        }

        public static void IntPtr_To_IPAdapterInfo(ref IPAdapterInfo Adapter, IntPtr Pointer, int Size)
        {
            Adapter = (IPAdapterInfo)Marshal.PtrToStructure(Pointer, typeof(IPAdapterInfo));
        }
    }
}
