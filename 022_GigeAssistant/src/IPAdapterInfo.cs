using System;
using System.Runtime.InteropServices;

namespace GigeAssistant
{
    /* Per-adapter IP Address information   */

    /* IP address entry for an adapter IP address, TCP/IP address only.  */
    /* An Adapter could be multi-homed, have more than one address.  */
    /* stores IPV4 address info: IP address, subnet mask    */
    public struct IPAddrString
    {
        public IntPtr NextPointer;   /* Pointer to next in list  */

        /// <summary>
        /// 16 characters hold the longest dotted IPv4 string, 15 digits and dots, plus its
        /// terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string IPAddressString;   /* IP address (in IP address string format) */

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string IPMaskString; /* subnet mask (in IP address string format) */

        public Int32 Context; /* DHCP entity instance number  */
    }

    /* IP subnet information for a net.  */
    public struct IPAdapterInfo
    {
        /// <summary>
        /// Field order and sizes must match the native IP_ADAPTER_INFO, since the buffer is read
        /// using Marshal.SizeOf of this struct. Strings use the default ANSI character set, as
        /// GetAdaptersInfo returns them.
        /// </summary>
        public IntPtr NextPointer; /* next entry in list   */
        public int ComboIndex; /* index used as combo index key    */

        /// <summary>
        /// The 260 and 132 sizes match the native buffers. Changing either one shifts every later
        /// field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string AdapterName; /* Adapter name  */

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)]
        public string Description; /* Description of the adapter */

        public int AddressLength;                /* Hardware(MAC) address length (should be sizeof(address)) */

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Address;           /* Hardware(MAC) address bytes */

        public Int32 Index;                  /* index of the adapter */
        public IPAdapterType_T Type;             /* the type of adapter */
        public Int32 DhcpEnabled;            /* checks if the dhcp is enabled or not on the adapter  */
        public IntPtr CurrentIPAddress; /* Current IP Address on the device  */
        public IPAddrString IPAddressList;   /* First IP Address of the adapter */
        public IPAddrString GatewayList;     /* Gateway IP Address, second IP Address, (first of list) if any */
        public IPAddrString DhcpServer;      /* Dhcp Server IP Address */
        /// <summary>
        /// By default a bool marshals as a 4-byte Win32 BOOL, which keeps the later fields aligned.
        /// </summary>
        public bool HaveWins;                 /* Have Wins Server */
        public IPAddrString PrimaryWinsServer; /* Primary Wins Server IP Address */
        public IPAddrString SecondaryWinsServer; /* Secondary Wins Server IP Address */
        public Int32 LeaseObtained;           /* time in secs , when the Ip address was obtained */
        private Int32 LeaseObtainedHigh;      /* upper half of the 64-bit native time value */
        public Int32 LeaseExpires;            /* time in secs , when the Ip address will be expiring */
        private Int32 LeaseExpiresHigh;       /* upper half of the 64-bit native time value */
    }
}
