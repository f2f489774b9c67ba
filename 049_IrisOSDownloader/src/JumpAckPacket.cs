/*
 * Parses a received acknowledgement from raw bytes into header fields, using only the first eight
 * bytes: a four-character ASCII ID followed by the service, flags, segment number and command
 * bytes.
 */
using System;
using System.Text;

namespace IrisOSDownloader
{
    public class JumpAckPacket
    {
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
        #endregion
        #region Methods
        /// <summary>
        /// Returns true only when the ID is "EDBG", though the other fields are set either way. A
        /// null buffer or one shorter than eight bytes throws inside the try, which asserts in
        /// Debug builds and returns false, possibly after some fields were already updated.
        /// </summary>
        public bool Deserialize(byte[] data)
        {
            try
            {
                m_strID = Encoding.ASCII.GetString(data, 0, 4);
                m_bService = data[4];
                m_bFlag = data[5];
                m_bSegNumber = data[6];
                m_bCmd = data[7];
                if (m_strID == "EDBG")
                    return true;
                return false;
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.Assert(false, ex.Message, ex.StackTrace);
                return false;
            }
        }
        #endregion
        #region Private members
        private string m_strID;
        private byte m_bService;
        private byte m_bFlag;
        private byte m_bSegNumber;
        private byte m_bCmd;
        #endregion
    }
}
