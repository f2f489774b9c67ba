// Stand-in for the GigE Vision service (not here) that GigeAssistant's Controller asks on
// 127.0.0.1:13000. A request is a 525-byte block: command (int32), parameter A (int32), text.
// Command 1 answers the camera list as XML; 3 first drops the cameras that are gone (disconnected)
// and answers the same; 2 sets camera A's user-defined name to the text and answers nothing.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace GigeService
{
    public class Camera
    {
        public bool IsActive = true, IsPleora;
        public int BoardType, SystemDevNum, DigNum;
        public string SourceIp = "0.0.0.0", CamIp = "0.0.0.0", Mask = "255.255.255.0", Gateway = "0.0.0.0";
        public byte[] Mac = new byte[6];
        public int PacketSize = 1500;
        public string Manufacturer = "", Model = "", DeviceVersion = "", SpecInfo = "", SerialNumber = "", UserDefinedName = "";
        public int Capabilities = unchecked((int)0xC0000007); // user name, serial, write mem, resend, concatenation
    }

    public class GigeService : IDisposable
    {
        public readonly List<Camera> Cameras = new List<Camera>();
        public int NumMtxGige = 1, NumSoliosGige = 0;
        public bool LicenseOk;
        public Action<string> Log = s => { };

        readonly TcpListener m_listener;
        readonly Thread m_thread;

        public GigeService(int port = 13000)
        {
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            m_thread = new Thread(Run) { IsBackground = true, Name = "GigeService" };
            m_thread.Start();
        }

        void Run()
        {
            while (true)
            {
                TcpClient client;
                try { client = m_listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                using (client)
                {
                    try { Serve(client.GetStream()); }
                    catch (Exception e) { Log("request failed: " + e.Message); }
                }
            }
        }

        void Serve(NetworkStream stream)
        {
            byte[] request = new byte[525];
            for (int got = 0, n; got < request.Length; got += n)
                if ((n = stream.Read(request, got, request.Length - got)) == 0)
                    return;
            int command = BitConverter.ToInt32(request, 0);
            int paramA = BitConverter.ToInt32(request, 4);
            string text = Encoding.ASCII.GetString(request, 8, request.Length - 8).Split('\0')[0];
            lock (Cameras)
            {
                Log("command " + command + (command == 2 ? " camera " + paramA + " name \"" + text + "\"" : ""));
                if (command == 2)
                {
                    if (paramA >= 0 && paramA < Cameras.Count)
                        Cameras[paramA].UserDefinedName = text;
                    return;
                }
                if (command == 3)
                    Cameras.RemoveAll(c => !c.IsActive);
                if (command != 1 && command != 3)
                    return;
                byte[] reply = Encoding.ASCII.GetBytes(Xml());
                stream.Write(reply, 0, reply.Length);
            }
        }

        // Addresses as the service's int: the four bytes in network order, read little-endian.
        static string Number(string ip)
        {
            return BitConverter.ToInt32(IPAddress.Parse(ip).GetAddressBytes(), 0).ToString();
        }

        string Xml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("GigEInfo");
                w.WriteElementString("NumMtxGige", NumMtxGige.ToString());
                w.WriteElementString("NumSoliosGige", NumSoliosGige.ToString());
                w.WriteElementString("LicenseOk", LicenseOk ? "1" : "0");
                w.WriteElementString("NumCam", Cameras.Count.ToString());
                for (int i = 0; i < Cameras.Count; i++)
                {
                    Camera c = Cameras[i];
                    w.WriteStartElement("Camera");
                    w.WriteElementString("CamIndex", i.ToString());
                    w.WriteElementString("BoardType", c.BoardType.ToString());
                    w.WriteElementString("SystemDevNum", c.SystemDevNum.ToString());
                    w.WriteElementString("DigNum", c.DigNum.ToString());
                    w.WriteElementString("IsPleora", c.IsPleora ? "1" : "0");
                    w.WriteElementString("IsActive", c.IsActive ? "1" : "0");
                    w.WriteElementString("SourceIp", Number(c.SourceIp));
                    w.WriteElementString("CamIp", Number(c.CamIp));
                    w.WriteElementString("CurrentMask", Number(c.Mask));
                    w.WriteElementString("Gateway", Number(c.Gateway));
                    w.WriteElementString("DeviceMacHigh", ((short)(c.Mac[0] << 8 | c.Mac[1])).ToString());
                    w.WriteElementString("DeviceMacLow", (c.Mac[2] << 24 | c.Mac[3] << 16 | c.Mac[4] << 8 | c.Mac[5]).ToString());
                    w.WriteElementString("PacketSize", c.PacketSize.ToString());
                    w.WriteElementString("Manufacturer", c.Manufacturer);
                    w.WriteElementString("Model", c.Model);
                    w.WriteElementString("DeviceVersion", c.DeviceVersion);
                    w.WriteElementString("SpecInfo", c.SpecInfo);
                    w.WriteElementString("SerialNumber", c.SerialNumber);
                    w.WriteElementString("UserDefinedName", c.UserDefinedName);
                    w.WriteElementString("CapabilityRegister", c.Capabilities.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        public void Dispose()
        {
            m_listener.Stop();
            m_thread.Join();
        }
    }
}
