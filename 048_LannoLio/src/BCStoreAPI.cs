/*
 * Reads, writes and flushes numbered store entries on one device over UDP broadcast on port 8835,
 * picking out the device by its 64-bit hardware address. Each public call builds a frame with
 * GenerateData: the hardware address, the frame length, the store ID and a mode byte, with the
 * payload from offset 17. It sends the frame through the throttled retry overload of SendRequest,
 * and read calls decode the reply with the reply-parsing GenerateData overload. Calls that are not
 * given a size and type first make two extra round trips to ask the device for them. The only
 * state kept between calls is the time of the last successful request, which is used to space
 * requests apart.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using Matrox.DesignAssistant.Core.Utilities;

namespace LannoLio
{
    /// <summary>
    /// One instance talks to the device whose hardware address is given to the constructor. Retry
    /// count, timeout and minimum spacing can be changed through the properties before any call.
    /// </summary>
    public class BCStoreAPI
    {
	    /// <summary>
	    /// Sizes reported by the device above this limit minus HEADER_SIZE, which is 32658 bytes,
	    /// are rejected by StoreAPIGetSize.
	    /// </summary>
	    public static uint MAX_BCPACKET_SIZE = 32678;

        /// <summary>
        /// This bit in the mode byte asks the device to answer. It makes READ_STOREAPI 0x09,
        /// WRITE_STOREAPI_REPLY 0x0A and FLUSH_STOREAPI 0x0C.
        /// </summary>
        public static byte REPLY_REQUESTED        = 0x08;

        public static byte READ_STOREAPI          = (byte)(0x01 | REPLY_REQUESTED);
        public static byte WRITE_STOREAPI_REPLY   = (byte)(0x02 | REPLY_REQUESTED);
        public static byte WRITE_STOREAPI         = 0x02;
        public static byte FLUSH_STOREAPI         = (byte)(0x04 | REPLY_REQUESTED);
        public static byte DISCOVER               = 0x10;

        /// <summary>
        /// These bits are read from a reply's mode byte. 0x80 marks a reply and 0x40 a failed call,
        /// which SendRequest turns into an exception.
        /// </summary>
        public static byte STOREAPI_CALL_ERROR    = 0x40;
        public static byte IS_REPLY_MESSAGE       = 0x80;

        public static uint BC_UDP_PORT = 8835;
        /// <summary>
        /// The header layout is: bytes 0-7 hold the hardware address, 8-11 the total frame length,
        /// 12-15 the store ID and 16 the mode. The payload starts at 17, so a 20+size byte frame
        /// holds size payload bytes plus three trailing bytes.
        /// </summary>
        public static uint HEADER_SIZE = 20;

        /// <summary>
        /// DEFAULT_TIMEOUT is the wait in milliseconds for one attempt. DEFAULT_RETRY is the number
        /// of attempts.
        /// </summary>
        public static int DEFAULT_TIMEOUT = 20000;
        public static int DEFAULT_RETRY   = 3;

        private ulong m_ulMACAddress;

        private int m_iRequestRetry;
        private TimeSpan m_tsMinElapseSpan;
        /// <summary>
        /// Holds the time of the last successful exchange. It starts at MinValue so the first
        /// request never waits, and failed attempts leave it unchanged.
        /// </summary>
        private DateTime m_dtLastRequest;
        private int m_iTimeout;

        public BCStoreAPI(ulong MACAddress)
        {
            m_ulMACAddress   = MACAddress;
            m_iRequestRetry  = DEFAULT_RETRY;
            m_tsMinElapseSpan = new TimeSpan(0, 0, 0, 0, 10);
            m_dtLastRequest  = DateTime.MinValue;
            m_iTimeout = DEFAULT_TIMEOUT;
        }

        public int Retry
        {
            set
            {
                m_iRequestRetry = value;
            }
            get
            {
                return m_iRequestRetry;
            }
        }

        public int Timeout
        {
            set
            {
                m_iTimeout = value;
            }
            get
            {
                return m_iTimeout;
            }
        }

        public int MinimumElapse
        {
            set
            {
                // The value is in milliseconds.
                m_tsMinElapseSpan = new TimeSpan(0, 0, 0, 0, value);
            }
            get
            {
                return (int)m_tsMinElapseSpan.TotalMilliseconds;
            }
        }

        /// <summary>
        /// Makes three round trips in turn: the size query, the type query, and then the read
        /// itself.
        /// </summary>
        public Object ReadStoreApi(uint storeApiID)
        {
            uint size = StoreAPIGetSize(storeApiID);
            uint type = StoreAPIGetType(storeApiID);
            byte[] data = GenerateData(storeApiID, READ_STOREAPI, 0, 0, 0);
            data = SendRequest(data, true, m_iRequestRetry);
            return GenerateData(data, size, type);
        }

        /// <summary>
        /// Skips the size and type queries. The type picks the decoding, and the decoded length
        /// comes from the reply's own length field.
        /// </summary>
        public Object ReadStoreApi(uint storeApiID, uint size, uint type)
        {
            byte[] data = GenerateData(storeApiID, READ_STOREAPI, 0, 0, 0);
            data = SendRequest(data, true, m_iRequestRetry);
            return GenerateData(data, size, type);
        }

        /// <summary>
        /// With reply false the frame is sent and nothing is awaited. With reply true the call
        /// waits for a matching reply and throws if every attempt fails.
        /// </summary>
        public void WriteStoreApi(uint storeApiID, Object value, bool reply)
        {
            uint size = StoreAPIGetSize(storeApiID);
            uint type = StoreAPIGetType(storeApiID);
            byte mode = WRITE_STOREAPI;
            if (reply)
                mode = WRITE_STOREAPI_REPLY;
            byte[] data = GenerateData(storeApiID, mode, value, (int)size, (int)type);
            data = SendRequest(data, reply, m_iRequestRetry);
        }

        public void WriteStoreApi(uint storeApiID, Object value, bool reply, uint size, uint type)
        {
            byte mode = WRITE_STOREAPI;
            if (reply)
                mode = WRITE_STOREAPI_REPLY;
            byte[] data = GenerateData(storeApiID, mode, value, (int)size, (int)type);
            data = SendRequest(data, reply, m_iRequestRetry);
        }

        /// <summary>
        /// The flush mode carries the reply-requested bit, but the frame is sent with reply false,
        /// so no answer is waited for.
        /// </summary>
        public void FlushStoreApi(uint storeApiID)
        {
            byte[] data = GenerateData(storeApiID, FLUSH_STOREAPI, 0, 0, 0);
            data = SendRequest(data, false, m_iRequestRetry);
        }

        /// <summary>
        /// Polls the socket's Available count every millisecond. It returns true as soon as any
        /// bytes are queued, or false once the deadline passes.
        /// </summary>
        private Boolean WaitForNewData(Socket client, uint timeout)
        {
            System.DateTime waitUntil = DateTime.Now.AddMilliseconds(timeout);
            while (waitUntil.CompareTo(DateTime.Now) > 0)
            {
                if (client.Available > 0)
                    return true;
                Thread.Sleep(1);
            }
            return false;
        }

        /// <summary>
        /// Builds a request frame of HEADER_SIZE + size bytes. Payload bytes that are not written
        /// stay zero.
        /// </summary>
        private byte[] GenerateData(uint storeApiID, byte mode, Object value, int size, int type)
        {
            byte[] temp;
            byte[] data = new byte[HEADER_SIZE + size];

            temp = BitConverter.GetBytes(m_ulMACAddress);
            Array.Copy(temp, data, temp.Length);

            // The length field counts the whole frame. For example, a size of 4 gives 24.
            temp = BitConverter.GetBytes(data.Length);
            Array.Copy(temp, 0, data, 8, temp.Length);

            temp = BitConverter.GetBytes(storeApiID);
            Array.Copy(temp, 0, data, 12, temp.Length);

            data[16] = mode;

            // Byte arrays are sent as ASCII text cut to size. Arrays of any other element type
            // leave the payload zeroed.
            if ((type & IrisApiConstants.VT_ARRAY) != 0)
            {
                if ((type & IrisApiConstants.VT_UI1) != 0)
                {
                    String str;
                    if (value.GetType() == typeof(string))
                    {
                        str = (String)value;
                        temp = System.Text.Encoding.ASCII.GetBytes(str);
                    }
                    else
                    {
                        str = value.ToString();
                        temp = System.Text.Encoding.ASCII.GetBytes(str);
                    }
                    Array.Copy(temp, 0, data, 17, Math.Min(temp.Length, size));
                }
            }
            else
            {
                temp = new byte[0];
                // Single-byte types are widened to short, which gives two bytes. The Math.Min copy
                // trims them to size, so a size of 1 keeps the first byte, which is the low byte
                // on a little-endian machine.
                if (type ==IrisApiConstants.VT_UI1) { byte   i = Convert.ToByte(value);   temp = BitConverter.GetBytes((short)i); }
                if (type ==IrisApiConstants.VT_UI2) { UInt16 i = Convert.ToUInt16(value); temp = BitConverter.GetBytes(i); }
                if (type ==IrisApiConstants.VT_UI4) { uint   i = Convert.ToUInt32(value); temp = BitConverter.GetBytes(i); }
                if (type ==IrisApiConstants.VT_BSTR) 
                {
                    String str;
                    if (value.GetType() == typeof(string))
                    {
                        str = (String)value;
                        temp = System.Text.Encoding.Unicode.GetBytes(str);
                    }
                    else
                    {
                        str = value.ToString();
                        temp = System.Text.Encoding.Unicode.GetBytes(str);
                    }
                    Array.Copy(temp, 0, data, 17, Math.Min(temp.Length, size));
                }
                if (type ==IrisApiConstants.VT_BOOL) { byte   i = Convert.ToByte(value);   temp = BitConverter.GetBytes((short)i); }
                if (type ==IrisApiConstants.VT_I1)  { sbyte  i = Convert.ToSByte(value); temp = BitConverter.GetBytes((short)i); }
                if (type ==IrisApiConstants.VT_I2)  { Int16  i = Convert.ToInt16(value); temp = BitConverter.GetBytes(i); }
                if (type ==IrisApiConstants.VT_I4)  { int    i = Convert.ToInt32(value); temp = BitConverter.GetBytes(i); }
                // Reads pass a size of 0, so nothing is copied. A null value becomes 0 through
                // Convert, but the string branches call GetType on it.
                Array.Copy(temp, 0, data, 17, Math.Min(temp.Length, size));
            }

            return data;
        }

        /// <summary>
        /// Throws unless the reply holds at least count bytes past offset 17.
        /// </summary>
        private static void RequireReplyBytes(byte[] data, int count)
        {
            if (data.Length - 17 < count)
                throw (new Exception("Invalid reply size."));
        }

        private Object GenerateData(byte[] data, uint size, uint type)
        {
            if (data == null || data.Length < 17)
                throw (new Exception("Invalid reply size."));

            uint declared = BitConverter.ToUInt32(data, 8);
            // The payload length is the declared frame length minus 23. For example, 30 gives 7,
            // 23 or less gives 0, and the result is capped at the bytes actually received.
            uint len = declared > BCStoreAPI.HEADER_SIZE + 3 ? declared - BCStoreAPI.HEADER_SIZE - 3 : 0;
            uint available = (uint)(data.Length - 17);
            if (len > available)
                len = available;

            // Only a mode byte of exactly 0x80 is decoded. Any other mode, array types other than
            // bytes, and unmatched types return null.
            if (data[16] == BCStoreAPI.IS_REPLY_MESSAGE)
            {
                if ((type & IrisApiConstants.VT_ARRAY) != 0)
                {
                    if ((type & IrisApiConstants.VT_UI1) != 0)
                    {
                        String str = System.Text.Encoding.ASCII.GetString(data, 17, (int)len);
                        // Text is cut at its first NUL character.
                        int index = str.IndexOf('\0');
                        if (index != -1) 
                            str = str.Substring(0, index);
                        return str;
                    }
                }
                else
                {
                    if (type == IrisApiConstants.VT_UI1) { RequireReplyBytes(data, 1); byte   i = (byte)data[17];          return i; }
                    if (type == IrisApiConstants.VT_UI2) { RequireReplyBytes(data, 2); UInt16 i = BitConverter.ToUInt16(data, 17); return i; }
                    if (type == IrisApiConstants.VT_UI4) { RequireReplyBytes(data, 4); uint   i = BitConverter.ToUInt32(data, 17); return i; }
                    if (type == IrisApiConstants.VT_BSTR) 
                    { 
                        String str = System.Text.Encoding.Unicode.GetString(data, 17, (int)len);
                        int index = str.IndexOf('\0');
                        if (index != -1) 
                            str = str.Substring(0, index);
                        return str;
                    }
                    // Only a byte value of 1 decodes as true.
                    if (type == IrisApiConstants.VT_BOOL) { RequireReplyBytes(data, 1); bool  i = (data[17] == 1);                return i; }
                    if (type == IrisApiConstants.VT_I1)  { RequireReplyBytes(data, 1); sbyte  i = Convert.ToSByte((byte)data[17]); return i; }
                    if (type == IrisApiConstants.VT_I2)  { RequireReplyBytes(data, 2); Int16  i = BitConverter.ToInt16(data, 17); return i; }
                    if (type == IrisApiConstants.VT_I4)  { RequireReplyBytes(data, 4); int    i = BitConverter.ToInt32(data, 17); return i; }
                }
            }

            return null;
        }

        private uint StoreAPIGetSize(uint storeApiID)
        {
            // OR-ing the size-request flag into the ID makes this a size query, and the reply is
            // decoded as a 4-byte unsigned value. A null decode makes the unboxing cast throw
            // NullReferenceException.
            byte[] data = GenerateData(storeApiID | (uint)IrisApiConstants.STOREAPI_ID_SIZE_REQUEST,
                                       READ_STOREAPI, 0, 0, 0);
            data = SendRequest(data, true, m_iRequestRetry);
            uint size = (uint)GenerateData(data, 4, (uint)IrisApiConstants.VT_UI4);
            // This check keeps the header plus payload within MAX_BCPACKET_SIZE.
            if (size > MAX_BCPACKET_SIZE - HEADER_SIZE)
                throw (new Exception("Invalid store size."));
            return size;
        }

        private uint StoreAPIGetType(uint storeApiID)
        {
            byte[] data = GenerateData(storeApiID | (uint)IrisApiConstants.STOREAPI_ID_TYPE_REQUEST,
                                       READ_STOREAPI, 0, 0, 0);
            data = SendRequest(data, true, m_iRequestRetry);
            return (uint)GenerateData(data, 4, (uint)IrisApiConstants.VT_UI4);
        }

        private byte[] SendRequest(byte[] requestData, bool reply)
        {
            byte[] data = null;
            // The request is broadcast to every device on the port. The device is picked out by
            // the hardware address in the frame, and the reply is matched on that address.
            // The address is the BroadcastAddress setting (255.255.255.255 unless changed).
            EndPoint remote_end = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.BroadcastAddress), (int)BCStoreAPI.BC_UDP_PORT);
            EndPoint from_end   = new IPEndPoint(IPAddress.Any, (int)BCStoreAPI.BC_UDP_PORT);

            Socket client = null;
            // Replies are matched on the four bytes at offset 10. On a little-endian machine these
            // are the upper half of the length field and the lower half of the store ID.
            int request_guid = BitConverter.ToInt32(requestData, 10);
            try
            {
                client = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                // The socket is non-blocking and is read only after WaitForNewData reports bytes.
                // ReuseAddress lets more than one socket bind the same port.
                client.Blocking = false;
                client.Bind(from_end); 
                client.SendTo(requestData, remote_end);

                if (reply)
                {
                    int timeElapse = m_iTimeout;
                    DateTime now = DateTime.Now;
                    // Datagrams that do not match are skipped, and waiting goes on while time
                    // remains.
                    while (timeElapse > 0)
                    {
                        if (WaitForNewData(client, (uint)timeElapse))
                        {
                            // Available can cover more than one queued datagram, while ReceiveFrom
                            // reads only one. A short read is therefore discarded by the length
                            // check.
                            data = new byte[client.Available];
                            int received = client.ReceiveFrom(data, ref from_end);

                            if (received >= 17 && received == data.Length)
                            {
                                ulong MAC_address = BitConverter.ToUInt64(data, 0);
                                int from_request_guid = BitConverter.ToInt32(data, 10);
                                // A datagram is accepted when the key, the hardware address and
                                // the reply bit all match. The error bit raises an exception,
                                // which the retry wrapper counts as a failed attempt.
                                if (request_guid == from_request_guid && MAC_address == m_ulMACAddress && (data[16] & IS_REPLY_MESSAGE) == IS_REPLY_MESSAGE)
                                {
                                    if ((data[16] & STOREAPI_CALL_ERROR) != STOREAPI_CALL_ERROR)
                                        break;
                                    else
                                        throw (new Exception("There was a system error on the Iris."));
                                }
                            }
                            // Each unmatched datagram subtracts the whole time elapsed since the
                            // send from the remaining wait.
                            timeElapse -= (int)DateTime.Now.Subtract(now).TotalMilliseconds;
                        }
                        else
                            throw (new Exception("Request timeout."));
                    }
                    if (timeElapse <= 0)
                        throw (new Exception("Request timeout."));
                }
            }
            catch (Exception e)
            {
                if (client != null)
                    client.Close();
                throw e;
            }
            client.Close();
            return data;
        }

        /// <summary>
        /// Wraps the single-attempt overload with request spacing and retries.
        /// </summary>
        private byte[] SendRequest(byte[] requestData, bool reply, int retry)
        {
            int attempt = 0;
            byte[] data = null;

            // Spacing example: with a 10 ms minimum and the last success 4 ms ago, the call sleeps
            // 6 ms.
            TimeSpan span = DateTime.Now.Subtract(m_dtLastRequest);
            if (span < m_tsMinElapseSpan)
                Thread.Sleep(m_tsMinElapseSpan - span);

		    // Every exception counts as one attempt, device errors included, and after the last
		    // attempt a generic timeout is thrown. A retry count of 0 or less throws without
		    // sending anything.
		    while(attempt < retry)
		    {
                try
                {
                    data = SendRequest(requestData, reply);
                    m_dtLastRequest = DateTime.Now;
                    return data;
                }
                catch (Exception)
                {
                    attempt++;
                }
            }

            throw (new Exception("Request timeout."));
        }
    }
}
