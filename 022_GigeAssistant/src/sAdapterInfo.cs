using System;

namespace GigeAssistant
{
    /// <summary>
    /// One network adapter as the Controller lists it. A class, so the conflict flag can be set
    /// on the listed entry.
    /// </summary>
    internal class sAdapterInfo
    {
        public UInt32 Idx;
        public UInt16 isDhcpOn;
        public String PhysicalName;
        public String ConnectionName;
        public UInt32 CurrentIp;
        public UInt32 SubnetMask;
        public UInt32 DefaultGateway;
        public String CurrentIpString;
        public String SubnetMaskString;
        public String DefaultGatewayString;
        public Boolean ConflictExists;
    }
}
