// Stand-in for an Iris camera's boot loader as IrisOSDownloader sees it: it sends EDBG boot
// requests (BOOTME) to the downloader's UDP port 980, takes the OS image by TFTP (WRQ, DATA/ACK)
// on its own address, port 980, and acknowledges the EDBG jump request.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace IrisCamera
{
    public class EdbgCamera : IDisposable
    {
        readonly Socket m_socket;
        readonly IPEndPoint m_downloader;
        readonly Thread m_receiver, m_bootMe;
        readonly byte[] m_mac;
        readonly IPAddress m_ip;
        readonly string m_name;
        volatile bool m_stop;
        MemoryStream m_image;
        byte m_tries;

        public Action<string> Log = s => { };
        // The image of the last complete TFTP transfer, and whether the jump to it was asked.
        public byte[] Image { get; private set; }
        public string ImageName { get; private set; }
        public bool Jumped { get; private set; }

        public EdbgCamera(string name, byte[] mac, IPAddress ip, IPEndPoint downloader)
        {
            m_name = name;
            m_mac = mac;
            m_ip = ip;
            m_downloader = downloader;
            m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // The downloader holds port 980 on every address; the camera takes it on its own one.
            m_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
            m_socket.Bind(new IPEndPoint(ip, 980));
            m_socket.ReceiveTimeout = 200;
            m_receiver = new Thread(Receive) { IsBackground = true, Name = "EdbgCamera" };
            m_receiver.Start();
            m_bootMe = new Thread(SendBootMe) { IsBackground = true, Name = "EdbgCamera BOOTME" };
            m_bootMe.Start();
        }

        // One BOOTME a second until the jump: 64 bytes, fields as the downloader's BootMeRequestPacket reads them.
        void SendBootMe()
        {
            while (!m_stop && !Jumped)
            {
                byte[] p = new byte[64];
                Encoding.ASCII.GetBytes("EDBG").CopyTo(p, 0);
                p[4] = 0xFF;            // service: EDBG_SVC_ADMIN
                p[6] = m_tries++;       // segment number, shown as the try count
                p[7] = 0;               // command: BOOTME
                p[8] = 1; p[9] = 0;     // version
                Array.Copy(m_mac, 0, p, 10, 6);
                m_ip.GetAddressBytes().CopyTo(p, 16);
                Encoding.ASCII.GetBytes("IrisGT").CopyTo(p, 20);
                Encoding.ASCII.GetBytes(m_name).CopyTo(p, 37);
                p[55] = 2;              // boot me version
                BitConverter.GetBytes((ushort)980).CopyTo(p, 60);
                try { m_socket.SendTo(p, m_downloader); }
                catch (ObjectDisposedException) { return; }
                for (int i = 0; i < 10 && !m_stop && !Jumped; i++)
                    Thread.Sleep(100);
            }
        }

        static byte[] Tftp(ushort opcode, ushort number)
        {
            return new byte[] { (byte)(opcode >> 8), (byte)opcode, (byte)(number >> 8), (byte)number };
        }

        void Receive()
        {
            byte[] buffer = new byte[2048];
            ushort expected = 0;
            while (!m_stop)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try { n = m_socket.ReceiveFrom(buffer, ref from); }
                catch (SocketException) { continue; }
                catch (ObjectDisposedException) { return; }
                if (n >= 8 && Encoding.ASCII.GetString(buffer, 0, 4) == "EDBG")
                {
                    // Jump request (command 2): acknowledged with the EDBG header, command 3.
                    if (buffer[7] == 2)
                    {
                        Log("jump request from " + from);
                        m_socket.SendTo(new byte[] { (byte)'E', (byte)'D', (byte)'B', (byte)'G', 0xFF, 0, 0, 3 }, from);
                        Jumped = true;
                    }
                    continue;
                }
                if (n < 4)
                    continue;
                ushort opcode = (ushort)(buffer[0] << 8 | buffer[1]);
                if (opcode == 2) // WRQ: file name and mode
                {
                    string[] parts = Encoding.ASCII.GetString(buffer, 2, n - 2).Split('\0');
                    ImageName = parts[0];
                    m_image = new MemoryStream();
                    expected = 1;
                    Log("TFTP write request " + parts[0] + " (" + parts[1] + ") from " + from);
                    m_socket.SendTo(Tftp(4, 0), from);
                }
                else if (opcode == 3 && m_image != null) // DATA
                {
                    ushort block = (ushort)(buffer[2] << 8 | buffer[3]);
                    if (block == expected)
                    {
                        m_image.Write(buffer, 4, n - 4);
                        expected++;
                    }
                    m_socket.SendTo(Tftp(4, block), from);
                    if (n - 4 < 512)
                    {
                        Image = m_image.ToArray();
                        m_image = null;
                        Log("TFTP received " + Image.Length + " bytes");
                    }
                }
                else
                    m_socket.SendTo(new byte[] { 0, 5, 0, 4 }.Concat(Encoding.ASCII.GetBytes("Illegal TFTP operation\0")), from);
            }
        }

        public void Dispose()
        {
            m_stop = true;
            m_socket.Close();
            m_receiver.Join();
            m_bootMe.Join();
        }
    }

    static class ByteArrayExtensions
    {
        public static byte[] Concat(this byte[] a, byte[] b)
        {
            byte[] r = new byte[a.Length + b.Length];
            a.CopyTo(r, 0);
            b.CopyTo(r, a.Length);
            return r;
        }
    }
}
