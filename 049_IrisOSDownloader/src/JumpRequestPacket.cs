/*
 * Builds an outgoing jump request and turns it into a flat byte layout for sending. The
 * constructor presets the ID, service, command and transport bytes, callers fill in the addresses
 * and ports, and Serialize writes every field in declaration order with no padding.
 */
using System;
using System.Text;
using System.IO;

namespace IrisOSDownloader
{
    public class JumpRequestPacket
    {
        /// <summary>
        /// Flags, SegmentNumber, JumpFlags and every address and port start at zero until a caller
        /// sets them.
        /// </summary>
        public JumpRequestPacket()
        {
            m_strID = "EDBG";
            m_bService = 0xFF;
            m_bCmd = 2;
            m_bKitlTransport = 64;
        }

        #region Properties accessors
        public string ID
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
        public byte JumpFlags
        {
            get { return m_bJumpFlag; }
            set { m_bJumpFlag = value; }
        }
        public byte Transport
        {
            get { return m_bKitlTransport; }
            set { m_bKitlTransport = value; }
        }
        /// <summary>
        /// The three IP and port pairs are written as raw integers in host byte order, so callers
        /// must supply each value already arranged the way the receiver reads its bytes.
        /// </summary>
        public uint DebugMessageIP
        {
            get {  return m_uiDbgMsgIPAddr;  }
            set {  m_uiDbgMsgIPAddr = value;  }
        }
        public ushort DebugMessagePort
        {
            get {  return m_usDbgMsgPort;  }
            set {  m_usDbgMsgPort = value; }
        }
        public uint PpshIP
        {
            get {  return m_uiPpshIPAddr;  }
            set {  m_uiPpshIPAddr = value;  }
        }
        public ushort PpshPort
        {
            get {  return m_usPpshPort;  }
            set {  m_usPpshPort = value;  }
        }
        public uint KdgbIP
        {
            get {  return m_uiKdbgIPAddr;  }
            set {  m_uiKdbgIPAddr = value;  }
        }
        public ushort KdgbPort
        {
            get {  return m_usKdbgPort;  }
            set {  m_usKdbgPort = value;  }
        }
        #endregion
        #region Methods
        /// <summary>
        /// With the default four-character ID the result is 28 bytes: 4 for the ID, 6 single bytes,
        /// then three pairs of a 4-byte address and a 2-byte port.
        /// </summary>
        public byte[] Serialize()
        {
            MemoryStream packet = new MemoryStream();
            // ASCII encoding gives one byte per character, so the count matches the encoded array;
            // an ID of other than four characters shifts every later field.
            packet.Write(Encoding.ASCII.GetBytes(m_strID), 0, m_strID.Length);
            packet.WriteByte(m_bService);
            packet.WriteByte(m_bFlag);
            packet.WriteByte(m_bSegNumber);
            packet.WriteByte(m_bCmd);
            packet.WriteByte(m_bJumpFlag);
            packet.WriteByte(m_bKitlTransport);
            // BitConverter follows the machine's endianness; on a little-endian host the value
            // 0x0A0B0C0D is written as the bytes 0D 0C 0B 0A.
            packet.Write(BitConverter.GetBytes(m_uiDbgMsgIPAddr), 0, 4);
            packet.Write(BitConverter.GetBytes(m_usDbgMsgPort), 0, 2);
            packet.Write(BitConverter.GetBytes(m_uiPpshIPAddr), 0, 4);
            packet.Write(BitConverter.GetBytes(m_usPpshPort), 0, 2);
            packet.Write(BitConverter.GetBytes(m_uiKdbgIPAddr), 0, 4);
            packet.Write(BitConverter.GetBytes(m_usKdbgPort), 0, 2);
            return packet.ToArray();
        }
        #endregion
        #region Private members
        private string m_strID;
        private byte m_bService;
        private byte m_bFlag;
        private byte m_bSegNumber;
        private byte m_bCmd;
        private byte m_bJumpFlag;
        private byte m_bKitlTransport;
        private uint m_uiDbgMsgIPAddr;
        private ushort m_usDbgMsgPort;
        private uint m_uiPpshIPAddr;
        private ushort m_usPpshPort;
        private uint m_uiKdbgIPAddr;
        private ushort m_usKdbgPort;
        #endregion
    }
}
