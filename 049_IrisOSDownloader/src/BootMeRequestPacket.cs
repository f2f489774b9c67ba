/*
 * Parses a fixed 64-byte request datagram into typed fields exposed as plain get/set properties.
 * Deserialize fills every field from fixed byte offsets and reports success only when the leading
 * four-character ID matches the expected signature. Any read past the end of the buffer is caught
 * and reported as false. Multi-byte fields are read with BitConverter in the host machine's byte
 * order, with no network-order swap. The MAC array is allocated once in the constructor, and each
 * Deserialize call writes into it in place.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IrisOSDownloader
{
    public class BootMeRequestPacket
    {
        #region Private members
        private string m_strID;
        private byte m_bService;
        private byte m_bFlag;
        private byte m_bSegNumber;
        private byte m_bCmd;
        private byte m_bVersionMajor;
        private byte m_bVersionMinor;
        /// <summary>
        /// Three 16-bit words holding the six MAC bytes, taken as consecutive pairs at offsets 10,
        /// 12 and 14 of the packet.
        /// </summary>
        private UInt16[] m_usMACAddr;
        private UInt32 m_uiIPAddr;
        private String m_strPlatformId;
        private String m_strDeviceName;
        private byte m_bCPUId;
        private byte m_bBootmeVersion;
        private UInt32 m_uiBootFlags;
        private UInt16 m_usDownloadPort;
        private UInt16 m_usServicePort;
        #endregion

        public BootMeRequestPacket()
        {
            // Deserialize writes into this array rather than replacing it, so it must have at
            // least three elements. A null or shorter array set through MAC makes Deserialize
            // throw and return false.
            m_usMACAddr = new UInt16[3];
        }

        #region Public methods
        public String ID
        {
            get { return m_strID; }
            set { m_strID = value; }
        }

        public byte Service
        {
            get { return m_bService; }
            set { m_bService = value; }
        }

        public byte Flags
        {
            get { return m_bFlag; }
            set { m_bFlag = value; }
        }

        public byte SegmentNumber
        {
            get { return m_bSegNumber; }
            set { m_bSegNumber = value; }
        }

        public byte Command
        {
            get { return m_bCmd; }
            set { m_bCmd = value; }
        }

        public byte VersionMajor
        {
            get { return m_bVersionMajor; }
            set { m_bVersionMajor = value; }
        }

        public byte VersionMinor
        {
            get { return m_bVersionMinor; }
            set { m_bVersionMinor = value; }
        }

        public UInt16[] MAC
        {
            get { return m_usMACAddr; }
            set { m_usMACAddr = value; }
        }

        public UInt32 IP
        {
            get { return m_uiIPAddr; }
            set { m_uiIPAddr = value; }
        }

        public String PlatformID
        {
            get { return m_strPlatformId; }
            set { m_strPlatformId = value; }
        }

        public String DeviceName
        {
            get { return m_strDeviceName; }
            set { m_strDeviceName = value; }
        }

        public byte CPU
        {
            get { return m_bCPUId; }
            set { m_bCPUId = value; }
        }

        public byte BootMeVersion
        {
            get { return m_bBootmeVersion; }
            set { m_bBootmeVersion = value; }
        }

        public UInt32 BootMeFlags
        {
            get { return m_uiBootFlags; }
            set { m_uiBootFlags = value; }
        }

        public UInt16 DownloadPort
        {
            get { return m_usDownloadPort; }
            set { m_usDownloadPort = value; }
        }

        public UInt16 ServicePort
        {
            get { return m_usServicePort; }
            set { m_usServicePort = value; }
        }

        public Boolean Deserialize(byte[] data)
        {
            try
            {
                // Offsets 0 to 63 are read below, so data needs at least 64 bytes. A shorter or
                // null buffer throws and lands in the catch, but fields read before the failing
                // read have already been overwritten.
                m_strID = System.Text.Encoding.ASCII.GetString(data, 0, 4);
                m_bService = data[4];
                m_bFlag = data[5];
                m_bSegNumber = data[6];
                m_bCmd = data[7];
                m_bVersionMajor = data[8];
                m_bVersionMinor = data[9];
                m_usMACAddr[0] = BitConverter.ToUInt16(data, 10);
                m_usMACAddr[1] = BitConverter.ToUInt16(data, 12);
                m_usMACAddr[2] = BitConverter.ToUInt16(data, 14);
                m_uiIPAddr = BitConverter.ToUInt32(data, 16);
                // Platform ID and device name each fill a fixed 17-byte slot (bytes 20-36 and
                // 37-53), and the text is cut at the first NUL. Bytes 'AB\0\0...' give "AB", while
                // a slot with no NUL keeps all 17 characters. Non-ASCII bytes decode as '?'.
                m_strPlatformId = System.Text.Encoding.ASCII.GetString(data, 20, 17);
                if (m_strPlatformId.IndexOf('\0') != -1) //Detects the end of string
                {
                    m_strPlatformId = m_strPlatformId.Remove(m_strPlatformId.IndexOf('\0')); //Remove the extra padding
                }
                m_strDeviceName = System.Text.Encoding.ASCII.GetString(data, 37, 17);
                if (m_strDeviceName.IndexOf('\0') != -1) //Detects the end of string
                {
                    m_strDeviceName = m_strDeviceName.Remove(m_strDeviceName.IndexOf('\0')); //Remove the extra padding
                }
                m_bCPUId = data[54];
                m_bBootmeVersion = data[55];
                // Boot flags, download port and service port take the last eight bytes, 56 to 63,
                // decoded in host byte order.
                m_uiBootFlags = BitConverter.ToUInt32(data, 56);
                m_usDownloadPort = BitConverter.ToUInt16(data, 60);
                m_usServicePort = BitConverter.ToUInt16(data, 62);
                // Every field is filled even when the ID does not match, so callers must check the
                // return value before trusting the properties.
                if (this.m_strID == "EDBG")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false; // Not the right amount of data to fill the packet
            }
        }
        #endregion

    }
}
