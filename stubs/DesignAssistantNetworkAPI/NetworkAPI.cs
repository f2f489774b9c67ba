// Stand-in for DesignAssistantNetworkAPI.NetworkAPI, the host product's TCP/UDP text library (not in
// this repo). Only the members that DesignAssistantNetworkClient's Form1 calls, over real sockets.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DesignAssistantNetworkAPI
{
    public static class NetworkAPI
    {
        public enum SocketEncoding { ASCII, UTF8, Unicode }

        public delegate void TcpNetworkConnectionAccepted(bool success);

        // from is null when the connection was lost (TCP) or the listener failed (UDP).
        public delegate void NetworkMessageReceived(string from, string msg);

        static readonly object sync = new object();
        static TcpListener listener;
        static TcpClient tcp;
        static int tcpGeneration;

        static UdpClient udp;
        static int udpPort;
        static bool udpPending;
        static NetworkMessageReceived udpCallback;
        static SocketEncoding udpEncoding;

        static Encoding GetEncoding(SocketEncoding e)
        {
            switch (e)
            {
                case SocketEncoding.UTF8: return new UTF8Encoding(false);
                case SocketEncoding.Unicode: return new UnicodeEncoding(false, false);
                default: return Encoding.ASCII;
            }
        }

        public static string GetComputerHostName()
        {
            return Dns.GetHostName();
        }

        public static string GetComputerIP()
        {
            return Dns.GetHostAddresses(Dns.GetHostName()).First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString();
        }

        // Starts connecting; the result comes through the callback on another thread.
        public static void Connect(TcpNetworkConnectionAccepted callback, string host, int port)
        {
            TcpClient client = new TcpClient(AddressFamily.InterNetwork);
            int generation;
            lock (sync) { tcp = client; generation = ++tcpGeneration; }
            client.BeginConnect(host, port, ar =>
            {
                bool ok;
                try { client.EndConnect(ar); ok = true; }
                catch (Exception) { ok = false; }
                lock (sync) { if (generation != tcpGeneration) return; } // closed meanwhile
                callback(ok);
            }, null);
        }

        // Waits for one incoming connection on the port; the callback tells whether it came.
        public static void Listen(TcpNetworkConnectionAccepted callback, int port)
        {
            TcpListener l = new TcpListener(IPAddress.Any, port);
            int generation;
            lock (sync) { listener = l; generation = ++tcpGeneration; }
            try
            {
                l.Start();
            }
            catch (Exception)
            {
                callback(false);
                return;
            }
            l.BeginAcceptTcpClient(ar =>
            {
                TcpClient accepted = null;
                try { accepted = l.EndAcceptTcpClient(ar); }
                catch (Exception) { }
                lock (sync)
                {
                    if (generation != tcpGeneration) { accepted?.Close(); return; } // stopped meanwhile
                    l.Stop();
                    listener = null;
                    tcp = accepted;
                }
                callback(accepted != null);
            }, null);
        }

        // Closes the connection and the listener. A pending Receive then reports from = null.
        public static void Close()
        {
            lock (sync)
            {
                tcpGeneration++;
                listener?.Stop();
                listener = null;
                tcp?.Close();
                tcp = null;
            }
        }

        public static void Send(string msg, SocketEncoding encoding)
        {
            TcpClient client;
            lock (sync) client = tcp;
            byte[] data = GetEncoding(encoding).GetBytes(msg);
            client.GetStream().Write(data, 0, data.Length);
        }

        // Waits for the next message of the connection; one callback per call.
        public static void Receive(NetworkMessageReceived callback, SocketEncoding encoding)
        {
            TcpClient client;
            lock (sync) client = tcp;
            byte[] buffer = new byte[65536];
            try
            {
                NetworkStream stream = client.GetStream();
                string from = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                stream.BeginRead(buffer, 0, buffer.Length, ar =>
                {
                    int n = 0;
                    try { n = stream.EndRead(ar); }
                    catch (Exception) { }
                    if (n <= 0)
                    {
                        client.Close();
                        callback(null, null);
                    }
                    else
                        callback(from, GetEncoding(encoding).GetString(buffer, 0, n));
                }, null);
            }
            catch (Exception)
            {
                callback(null, null);
            }
        }

        public static void SendTo(string host, int port, string msg, SocketEncoding encoding)
        {
            byte[] data = GetEncoding(encoding).GetBytes(msg);
            using (UdpClient client = new UdpClient(AddressFamily.InterNetwork))
                client.Send(data, data.Length, host, port);
        }

        // Waits for the next datagram on the port; one callback per call. Calling again with
        // another port moves the listener there.
        public static void ReceiveMessages(NetworkMessageReceived callback, int port, SocketEncoding encoding)
        {
            UdpClient client;
            lock (sync)
            {
                udpCallback = callback;
                udpEncoding = encoding;
                if (udp != null && udpPort != port)
                {
                    udp.Close();
                    udp = null;
                    udpPending = false;
                }
                if (udp == null)
                {
                    try
                    {
                        udp = new UdpClient(new IPEndPoint(IPAddress.Any, port));
                        udpPort = port;
                    }
                    catch (Exception)
                    {
                        udp = null;
                        callback(null, null);
                        return;
                    }
                }
                if (udpPending)
                    return;
                udpPending = true;
                client = udp;
            }
            client.BeginReceive(ar =>
            {
                IPEndPoint remote = null;
                byte[] data;
                NetworkMessageReceived cb;
                SocketEncoding enc;
                try
                {
                    data = client.EndReceive(ar, ref remote);
                }
                catch (Exception)
                {
                    lock (sync)
                    {
                        if (client != udp) return; // moved to another port
                        udp.Close();
                        udp = null;
                        udpPending = false;
                        cb = udpCallback;
                    }
                    cb(null, null);
                    return;
                }
                lock (sync)
                {
                    udpPending = false;
                    cb = udpCallback;
                    enc = udpEncoding;
                }
                cb(remote.Address.ToString(), GetEncoding(enc).GetString(data));
            }, null);
        }
    }
}
