/*
 * Interop shapes for native adapter data: adapter type codes, which IPAdapterInfo.Type uses, and a
 * sequential struct that pairs an adapter index with a fixed 128-character name, wrapped in a
 * struct with an adapter count.
 */
using System;
using System.Runtime.InteropServices;

namespace GigeAssistant
{
    public enum IPAdapterType_T
    {
        UnknownOrOther = 1,
        Ethernet = 6, // 802.3
        Tokenring = 9,
        FDDI = 15,
        PPP = 23,
        Loopback = 24,
        SLIP = 28
    }

    /// <summary>
    /// Auto charset picks the platform's string encoding when Name is marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct IPAdapterIndexMap
    {
        public int Index;     /* The ADAPTER INDEX */

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string Name;
    }
    /* IPInterfaceInfo describes the adapter information returned by
     * GetInterfaceInfo */
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct IPInterfaceInfo
    {
        public int NumAdapters;
        public IPAdapterIndexMap Adapter;
    }
}
