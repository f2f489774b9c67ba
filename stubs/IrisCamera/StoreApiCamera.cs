// Stand-in for an Iris camera's store API as LannoLio's BCStoreAPI speaks to it: UDP frames on port
// 8835 (bytes 0-7 MAC, 8-11 length, 12-15 store id, 16 mode, value from 17), answered by broadcast.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Matrox.DesignAssistant.Core.Utilities;

namespace IrisCamera
{
    public class StoreApiCamera : IDisposable
    {
        const byte REPLY_REQUESTED = 0x08, READ = 0x01, WRITE = 0x02, FLUSH = 0x04;
        const byte CALL_ERROR = 0x40, IS_REPLY = 0x80;
        const int HEADER_SIZE = 20;

        class Store
        {
            public uint Size, Type;
            public byte[] Value;
        }

        readonly Dictionary<uint, Store> m_stores = new Dictionary<uint, Store>();
        readonly Dictionary<uint, byte[]> m_flushed = new Dictionary<uint, byte[]>();
        readonly Socket m_socket;
        readonly IPEndPoint m_broadcast;
        readonly Thread m_thread;
        volatile bool m_stop;

        public ulong MAC { get; private set; }
        public int FlushCount { get; private set; }
        public Action<string> Log = s => { };

        public StoreApiCamera(ulong mac, IPAddress broadcast, int port = 8835)
        {
            MAC = mac;
            Add(IrisApiConstants.BOOT_BOOTLOADIPADDR_ID, 4, IrisApiConstants.VT_UI4, 0x0A01A8C0); // 192.168.1.10
            Add(IrisApiConstants.BOOT_BOOTLOADSUBNETMASK_ID, 4, IrisApiConstants.VT_UI4, 0x00FFFFFF);
            Add(IrisApiConstants.BOOT_BOOTLOADUSEDHCP_ID, 1, IrisApiConstants.VT_BOOL, 1);
            Add(IrisApiConstants.BOOT_BOOTLOADUSEAUTOMATICNETNAME_ID, 1, IrisApiConstants.VT_BOOL, 1);
            Add(IrisApiConstants.BOOT_COMPORTPOSTMSGENABLE_ID, 1, IrisApiConstants.VT_BOOL, 1);
            Add(IrisApiConstants.BOOT_BOOTLOADDOWNLOADENABLE_ID, 1, IrisApiConstants.VT_BOOL, 0);
            Add(IrisApiConstants.BOOT_COMPORTMODEBAUDDIVISOR_ID, 1, IrisApiConstants.VT_UI1, 1);
            foreach (KeyValuePair<uint, Store> s in m_stores)
                m_flushed[s.Key] = (byte[])s.Value.Value.Clone();

            m_broadcast = new IPEndPoint(broadcast, port);
            m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            m_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
            m_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            m_socket.Bind(new IPEndPoint(IPAddress.Any, port));
            m_socket.ReceiveTimeout = 200;
            m_thread = new Thread(Run) { IsBackground = true, Name = "StoreApiCamera" };
            m_thread.Start();
        }

        void Add(uint id, uint size, int type, uint value)
        {
            byte[] v = new byte[size];
            Array.Copy(BitConverter.GetBytes(value), v, size);
            m_stores[id] = new Store { Size = size, Type = (uint)type, Value = v };
        }

        // The value of a store as last written / as last flushed, as a number.
        public uint Written(uint id) { lock (m_stores) return ToUInt(m_stores[id].Value); }
        public uint Flushed(uint id) { lock (m_stores) return ToUInt(m_flushed[id]); }

        static uint ToUInt(byte[] v)
        {
            byte[] b = new byte[4];
            Array.Copy(v, b, Math.Min(4, v.Length));
            return BitConverter.ToUInt32(b, 0);
        }

        void Run()
        {
            byte[] buffer = new byte[65536];
            while (!m_stop)
            {
                int n;
                try { n = m_socket.Receive(buffer); }
                catch (SocketException) { continue; }
                catch (ObjectDisposedException) { return; }
                if (n < 17 || (buffer[16] & IS_REPLY) != 0 || BitConverter.ToUInt64(buffer, 0) != MAC)
                    continue;
                byte[] frame = new byte[n];
                Array.Copy(buffer, frame, n);
                Handle(frame);
            }
        }

        void Handle(byte[] frame)
        {
            uint id = BitConverter.ToUInt32(frame, 12);
            byte mode = frame[16];
            uint storeId = id & ~(IrisApiConstants.STOREAPI_ID_SIZE_REQUEST | IrisApiConstants.STOREAPI_ID_TYPE_REQUEST);
            byte[] payload = new byte[0];
            bool error = false;
            lock (m_stores)
            {
                Store store;
                if ((mode & FLUSH) != 0)
                {
                    // A flush of the boot base saves every boot parameter.
                    if (id == IrisApiConstants.BOOT_BASE_ID)
                    {
                        foreach (KeyValuePair<uint, Store> s in m_stores)
                            m_flushed[s.Key] = (byte[])s.Value.Value.Clone();
                        FlushCount++;
                        Log("flush 0x" + id.ToString("X"));
                    }
                    else error = true;
                }
                else if (!m_stores.TryGetValue(storeId, out store))
                    error = true;
                else if ((id & IrisApiConstants.STOREAPI_ID_SIZE_REQUEST) != 0)
                    payload = BitConverter.GetBytes(store.Size);
                else if ((id & IrisApiConstants.STOREAPI_ID_TYPE_REQUEST) != 0)
                    payload = BitConverter.GetBytes(store.Type);
                else if ((mode & WRITE) != 0)
                {
                    if (frame.Length < 17 + store.Size)
                        error = true;
                    else
                    {
                        Array.Copy(frame, 17, store.Value, 0, store.Size);
                        Log("write 0x" + id.ToString("X") + " = " + ToUInt(store.Value));
                    }
                }
                else if ((mode & READ) != 0)
                    payload = store.Value;
            }
            if ((mode & REPLY_REQUESTED) == 0)
                return;

            // Reply: same MAC and store id; the declared length is HEADER_SIZE + 3 + value length,
            // as the client reads it.
            byte[] reply = new byte[HEADER_SIZE + payload.Length];
            Array.Copy(frame, reply, 8);
            Array.Copy(BitConverter.GetBytes(HEADER_SIZE + 3 + payload.Length), 0, reply, 8, 4);
            Array.Copy(frame, 12, reply, 12, 4);
            reply[16] = (byte)(IS_REPLY | (error ? CALL_ERROR : 0));
            Array.Copy(payload, 0, reply, 17, payload.Length);
            m_socket.SendTo(reply, m_broadcast);
        }

        public void Dispose()
        {
            m_stop = true;
            m_socket.Close();
            m_thread.Join();
        }
    }
}
