/*
 * Converts between an in-memory TFTP message and its wire bytes. The OpCode selects which other
 * properties matter: file name and mode for read and write requests, a block number for
 * acknowledgements and data, the payload for data, and an error code and message for errors.
 * Serialize writes 16-bit fields in network (big-endian) order and writes each ASCII string
 * followed by a NUL; Deserialize reverses the same layout. Neither method catches exceptions, so
 * malformed input or unset fields reach the caller as exceptions.
 */
using System;
using System.Net;
using System.IO;
using System.Text;

namespace IrisOSDownloader
{
    public class TFTPPacket
    {
        #region Private members
        /// <summary>
        /// Decides which of the remaining fields Serialize writes and Deserialize fills. Fields
        /// that belong to other opcodes keep whatever values they last held.
        /// </summary>
        private TFTPOpCode m_topOpCode;
        private string m_strFilename;
        private string m_strMode;
        private UInt16 m_usNumber;
        private byte[] m_bData;
        private UInt16 m_usErrorCode;
        private string m_strErrorMessage;
        #endregion

        #region Public methods
        #region OpCode
        public TFTPOpCode OpCode
        {
            get { return m_topOpCode; }
            set { m_topOpCode = value; }
        }
        #endregion

        #region FileName
        public string FileName
        {
            get { return m_strFilename; }
            set { m_strFilename = value; }
        }
        #endregion

        #region Mode
        public string Mode
        {
            get { return m_strMode; }
            set { m_strMode = value; }
        }
        #endregion

        #region Number
        public UInt16 Number
        {
            get { return m_usNumber; }
            set { m_usNumber = value; }
        }
        #endregion

        #region Data
        public byte[] Data
        {
            get { return m_bData; }
            set { m_bData = value; }
        }
        #endregion

        #region ErrorCode
        public UInt16 ErrorCode
        {
            get { return m_usErrorCode; }
            set { m_usErrorCode = value; }
        }
        #endregion

        #region ErrorMessage
        public string ErrorMessage
        {
            get { return m_strErrorMessage; }
            set { m_strErrorMessage = value; }
        }
        #endregion

        #region Serialize
        public byte[] Serialize()
        {
            Int16 nTemp;
            byte[] output = null;
            byte[] nTempBytes;

            // An opcode not handled below leaves output null, so Serialize returns null. Each
            // handled case starts with the opcode as two big-endian bytes.
            System.IO.MemoryStream outputMemStream = new System.IO.MemoryStream();

            
            switch (m_topOpCode)
            {
                case TFTPOpCode.RRQ:
                    // Casting to short and swapping with HostToNetworkOrder puts the most
                    // significant byte first on any host, so the bytes from BitConverter are
                    // already in wire order.
                    nTemp = (short)m_topOpCode;
                    nTemp = IPAddress.HostToNetworkOrder(nTemp);
                    nTempBytes = BitConverter.GetBytes(nTemp);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);

                    // Read and write requests share one layout: opcode, file name, NUL, mode, NUL.
                    // A null file name or mode makes Encoding.GetBytes throw.
                    nTempBytes = System.Text.Encoding.ASCII.GetBytes(this.m_strFilename);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);
                    outputMemStream.WriteByte((byte)0);

                    nTempBytes = System.Text.Encoding.ASCII.GetBytes(this.m_strMode);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);
                    outputMemStream.WriteByte((byte)0);

                    output = outputMemStream.ToArray();
                    break;

                case TFTPOpCode.WRQ:
                    nTemp = (short)m_topOpCode;
                    nTemp = IPAddress.HostToNetworkOrder(nTemp);
                    nTempBytes = BitConverter.GetBytes(nTemp);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);

                    nTempBytes = System.Text.Encoding.ASCII.GetBytes(this.m_strFilename);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);
                    outputMemStream.WriteByte((byte)0);

                    nTempBytes = System.Text.Encoding.ASCII.GetBytes(this.m_strMode);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);
                    outputMemStream.WriteByte((byte)0);

                    output = outputMemStream.ToArray();
                    break;

                case TFTPOpCode.ACK:
                    nTemp = (short)m_topOpCode;
                    nTemp = IPAddress.HostToNetworkOrder(nTemp);
                    nTempBytes = BitConverter.GetBytes(nTemp);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);

                    // Block numbers above 32767 become negative shorts, but the bit pattern is
                    // kept. So 65535 still goes out as FF FF, and 258 as 01 02.
                    nTemp = (short)this.m_usNumber;
                    nTemp = IPAddress.HostToNetworkOrder(nTemp);
                    nTempBytes = BitConverter.GetBytes(nTemp);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);

                    output = outputMemStream.ToArray();
                    break;

                case TFTPOpCode.DATA:
                    nTemp = (short)m_topOpCode;
                    nTemp = IPAddress.HostToNetworkOrder(nTemp);
                    nTempBytes = BitConverter.GetBytes(nTemp);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);

                    nTemp = (short)this.m_usNumber;
                    nTemp = IPAddress.HostToNetworkOrder(nTemp);
                    nTempBytes = BitConverter.GetBytes(nTemp);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);

                    // The payload is appended unchanged after the four header bytes. Data must be
                    // non-null, or Write throws.
                    outputMemStream.Write(this.m_bData, 0, this.m_bData.Length);

                    output = outputMemStream.ToArray();
                    break;

                case TFTPOpCode.ERROR:
                    nTemp = (short)m_topOpCode;
                    nTemp = IPAddress.HostToNetworkOrder(nTemp);
                    nTempBytes = BitConverter.GetBytes(nTemp);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);

                    nTemp = (short)this.m_usErrorCode;
                    nTemp = IPAddress.HostToNetworkOrder(nTemp);
                    nTempBytes = BitConverter.GetBytes(nTemp);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);

                    // The message is written as ASCII, so characters outside ASCII become '?', and
                    // it is terminated by a NUL.
                    nTempBytes = System.Text.Encoding.ASCII.GetBytes(this.m_strErrorMessage);
                    outputMemStream.Write(nTempBytes, 0, nTempBytes.Length);
                    outputMemStream.WriteByte((byte)0);

                    output = outputMemStream.ToArray();
                    break;

                default:
                    break;
            }

            return output;
        }
        #endregion

        #region Deserialize
        public void Deserialize(byte[] data)
        {
            Int16 nTemp;
            string strTemp;
            int nIndex;

            // data needs at least two bytes. The opcode is read big-endian and cast to the enum
            // without a range check, so an unknown value falls to the default case and only OpCode
            // changes.
            nTemp = BitConverter.ToInt16(data, 0);
            nTemp = (Int16)IPAddress.NetworkToHostOrder(nTemp);
            this.m_topOpCode = (TFTPOpCode)nTemp;

            switch (this.m_topOpCode)
            {
                case TFTPOpCode.RRQ:
                    // The text after the opcode is split at the first NUL into file name and mode,
                    // and the mode is then cut at its own NUL. For example, bytes 'a.bin\0octet\0'
                    // give "a.bin" and "octet". If either terminator is missing, IndexOf yields -1
                    // and Substring or Remove throws.
                    strTemp = System.Text.Encoding.ASCII.GetString(data, 2, data.Length - 2);
                    nIndex = strTemp.IndexOf('\0');
                    this.m_strFilename = strTemp.Substring(0, nIndex);
                    this.m_strMode = strTemp.Substring(nIndex + 1);
                    nIndex = this.m_strMode.IndexOf('\0');
                    this.m_strMode = this.m_strMode.Remove(nIndex);
                    break;

                case TFTPOpCode.WRQ:
                    strTemp = System.Text.Encoding.ASCII.GetString(data, 2, data.Length - 2);
                    nIndex = strTemp.IndexOf('\0');
                    this.m_strFilename = strTemp.Substring(0, nIndex);
                    this.m_strMode = strTemp.Substring(nIndex + 1);
                    nIndex = this.m_strMode.IndexOf('\0');
                    this.m_strMode = this.m_strMode.Remove(nIndex);
                    break;

                case TFTPOpCode.ACK:
                    m_usNumber = BitConverter.ToUInt16(data, 2);
                    // The Int16 round trip only reorders bytes, so network bytes 01 02 yield block
                    // number 258.
                    m_usNumber = (UInt16)IPAddress.NetworkToHostOrder((Int16)m_usNumber);
                    break;

                case TFTPOpCode.DATA:
                    m_usNumber = BitConverter.ToUInt16(data, 2);
                    m_usNumber = (UInt16)IPAddress.NetworkToHostOrder((Int16)m_usNumber);
                    // Everything after the four-byte header becomes the payload, so a four-byte
                    // packet gives an empty array. A packet shorter than four bytes has already
                    // thrown while the block number was read.
                    m_bData = new byte[data.Length - 4];
                    Array.Copy(data, 4, this.m_bData, 0, data.Length - 4);
                    break;

                case TFTPOpCode.ERROR:
                    this.m_usErrorCode = BitConverter.ToUInt16(data, 2);
                    this.m_usErrorCode = (ushort)IPAddress.NetworkToHostOrder((short)m_usErrorCode);
                    // The message runs from byte 4 up to the first NUL. A message with no
                    // terminator makes Remove(-1) throw.
                    this.m_strErrorMessage = System.Text.Encoding.ASCII.GetString(data, 4, data.Length - 4);
                    nIndex = this.m_strErrorMessage.IndexOf('\0');
                    this.m_strErrorMessage = this.m_strErrorMessage.Remove(nIndex);
                    break;

                default:
                    break;
            }
        }
        #endregion
        #endregion
    }
}
