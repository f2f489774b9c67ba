/*
 * Stores one device's name, IPv4 address, MAC text, try count and last request time. The
 * constructor turns a raw uint address and three 16-bit MAC words into an IPAddress and a dashed
 * hex string through SetIP and SetMAC. The properties then read or replace these values without
 * conversion.
 */
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net;
namespace IrisOSDownloader
{
    class IrisInfo
    {
        public string m_strName;
        public IPAddress m_iaIP;
        public string m_strMAC;
        public int m_iTryCount;
        public System.DateTime m_dtLastRequest;
        public IrisInfo(string name, uint ip, ushort[] mac ,int tryCount)
        {
            m_strName = name;
            SetIP(ip);
            SetMAC(mac);
            m_iTryCount = tryCount;
            m_dtLastRequest = System.DateTime.Now;
        }
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }
        public IPAddress IP
        {
            get { return m_iaIP; }
            set { m_iaIP = value; }
        }
        public IPAddress SetIP(uint newIP)
        {
            // The uint is read in network byte order, so 0x0100007F becomes 127.0.0.1.
            m_iaIP = new IPAddress(newIP);
            return m_iaIP;
        }
        public string SetMAC(ushort[] mac)
        {
            byte[] all = new byte[6];
            // Each word gives its two bytes in machine order, low byte first on little-endian
            // hardware, so mac[0] = 0x2211 fills 11 then 22. mac needs at least three elements.
            byte[] b = System.BitConverter.GetBytes(mac[0]);
            all[0] = b[0];
            all[1] = b[1];

            b = System.BitConverter.GetBytes(mac[1]);
            all[2] = b[0];
            all[3] = b[1];

            b = System.BitConverter.GetBytes(mac[2]);
            all[4] = b[0];
            all[5] = b[1];

            PhysicalAddress phyAddr = new PhysicalAddress(all);
            m_strMAC = phyAddr.ToString();
            // ToString yields twelve hex digits. Each insert index counts the dashes already
            // added, turning AABBCCDDEEFF into AA-BB-CC-DD-EE-FF.
            m_strMAC = m_strMAC.Insert(2, "-").Insert(5, "-").Insert(8, "-").Insert(11, "-").Insert(14, "-");
            return m_strMAC;
        }
        public string MAC
        {
            get { return m_strMAC; }
            set { m_strMAC = value; }
        }
        public int TryCount
        {
            get { return m_iTryCount; }
            set { m_iTryCount = value; }
        }
        public System.DateTime LastRequest
        {
            get { return m_dtLastRequest;  }
            set { m_dtLastRequest = value; }
        }
    }
}
