/*
 * Checks the GigE controller against an in-process GigeService whose camera list each test fills
 * in, together with this machine's real network interfaces. The constructor records every
 * non-loopback interface that has an IPv4 address, writes a connection name for each one into the
 * registry, and adds two cameras: an active one with a full address and MAC, and an inactive one
 * attached to a board. Each refresh through GetAndParseXmlFromService reads the service's XML
 * reply and turns changes into queued connected and disconnected messages, which GetMessage
 * returns one at a time. Other tests cover reset, user names, a reply split across two writes, and
 * a refresh made after the service is gone.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using GigeAssistant;
using Microsoft.Win32;
using Xunit;
using Svc = GigeService;

namespace Tests.Network
{
    [Collection("NetworkWinForms")]
    public class GigeAssistantTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own service and
        /// Dispose shuts it down.
        /// </summary>
        readonly Svc.GigeService service = new Svc.GigeService();
        /// <summary>
        /// Interfaces keep the order GetAllNetworkInterfaces returns, and the controller's adapter
        /// indexes are compared against that order.
        /// </summary>
        readonly string[] interfaces = NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork))
            .Select(n => n.Name).ToArray();

        public GigeAssistantTests()
        {
            // The service reply goes to %TEMP%; Windows' connection names are in the registry
            // (what stubs/registry/network.sh writes).
            if (Environment.GetEnvironmentVariable("TEMP") == null)
                Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            // The connection name written for each interface is the interface name itself, so
            // NicConnectionName and NicPhysicalName should both return it.
            foreach (string name in interfaces)
                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\" + name + @"\Connection"))
                    k.SetValue("Name", name);
            service.Cameras.Add(new Svc.Camera { Manufacturer = "NW", Model = "A", CamIp = "192.0.2.20", SourceIp = "192.0.2.2", Mac = new byte[] { 0, 0x30, 0x53, 0xF1, 2, 3 }, UserDefinedName = "Line1" });
            // BoardType 1 is reported as eSoliosGigeType, and with IsActive false this camera is
            // the one a reset drops.
            service.Cameras.Add(new Svc.Camera { Manufacturer = "NW", Model = "B", BoardType = 1, SystemDevNum = 2, DigNum = 1, IsActive = false, Capabilities = 0 });
            service.NumSoliosGige = 1;
        }

        public void Dispose()
        {
            service.Dispose();
        }

        [Fact]
        public void AdaptersAreThisMachinesInterfaces()
        {
            Controller controller = new Controller();
            Assert.Equal(interfaces.Length, controller.GetNumberOfAdapters());
            for (int i = 0; i < interfaces.Length; i++)
            {
                Assert.Equal(interfaces[i], controller.NicPhysicalName(i));
                Assert.Equal(interfaces[i], controller.NicConnectionName(i));
                // The numeric address must equal the address string converted by the controller's
                // own IPAddressToLong.
                Assert.Equal(controller.IPAddressToLong(controller.NicIpAddressString(i)), controller.NicIpAddress(i));
                Assert.NotEqual(0u, controller.NicSubnetMask(i));
            }
        }

        [Fact]
        public void RefreshReadsCamerasSystemsAndMessages()
        {
            Controller controller = new Controller();
            // The argument false asks for a normal refresh, and true asks for a reset.
            Assert.True(controller.GetAndParseXmlFromService(false));
            Assert.Equal(2, controller.GetNumberOfCameras());
            Assert.Equal(new object[] { "NW", "A", "Line1", true, (ushort)0x0030, 0x53F10203u, 0xC0000214u, 0xC0000202u, 0xFFFFFF00u, true, true },
                new object[] { controller.CamManufacturer(0), controller.CamModel(0), controller.CamUserName(0), controller.IsActive(0), controller.CamMacHigh(0), controller.CamMacLow(0),
                    controller.CamDevIp(0), controller.CamNicIp(0), controller.CamMask(0), controller.CamSupportUserName(0), controller.CamPacketResend(0) });
            Assert.Equal(new object[] { MtxBoardType.eSoliosGigeType, 2u, 1u, false, false }, new object[] { controller.CamSystemType(1), controller.CamSystemNum(1), controller.CamDigNum(1), controller.IsActive(1), controller.CamSupportUserName(1) });
            Assert.Equal(1u, controller.GetNumMtxGige());
            Assert.Equal(1u, controller.GetNumSoliosGige());
            Assert.True(controller.AreSystemsInstalled());
            // No license is reported valid for this camera setup.
            Assert.False(controller.AreLicensesOk());
            // Each newly seen camera queues one connected message, in list order. GetMessage
            // removes the message it returns, so NewMessages is false after both are read.
            Assert.Equal("NW A (M_DEV0)\rhas been connected to \rMatrox GigE Vision (M_DEV0)", controller.GetMessage());
            Assert.Equal("NW B (M_DEV1)\rhas been connected to \rMatrox Solios GigE (M_DEV2)", controller.GetMessage());
            Assert.False(controller.NewMessages());

            // A camera that goes away is announced once as disconnected.
            service.Cameras[0].IsActive = false;
            controller.GetAndParseXmlFromService(false);
            // The second refresh sees no further change, so only one disconnected message is
            // queued. The expected text includes a trailing space.
            controller.GetAndParseXmlFromService(false);
            Assert.Equal("NW A (M_DEV0)\rhas been disconnected from \rMatrox GigE Vision (M_DEV0) ", controller.GetMessage());
            Assert.False(controller.NewMessages());
        }

        [Fact]
        public void SetUserNameIsSeenOnTheNextRefresh()
        {
            Controller controller = new Controller();
            // The name is set before any refresh and is only visible in CamUserName after the next
            // refresh reads it back from the service.
            controller.SetUserName(1, "Line2");
            controller.GetAndParseXmlFromService(false);
            Assert.Equal("Line2", controller.CamUserName(1));
        }

        [Fact]
        public void ResetDropsTheDisconnectedCameraAndAnnouncesTheRestAgain()
        {
            Controller controller = new Controller();
            controller.GetAndParseXmlFromService(false);
            controller.ClearMessages();
            // A reset refresh drops the inactive camera B and queues a connected message again for
            // the camera that remains, even though its first message was already cleared.
            Assert.True(controller.GetAndParseXmlFromService(true));
            Assert.Equal(1, controller.GetNumberOfCameras());
            Assert.Equal("NW A (M_DEV0)\rhas been connected to \rMatrox GigE Vision (M_DEV0)", controller.GetMessage());
            Assert.False(controller.NewMessages());
        }

        [Fact]
        public void AReplyThatArrivesInTwoPartsIsReadWhole()
        {
            // The service's reply, sent in two writes with a pause between them.
            string xml = (string)typeof(Svc.GigeService).GetMethod("Xml", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(service, null);
            byte[] reply = System.Text.Encoding.ASCII.GetBytes(xml);
            service.Dispose();
            // With the service disposed, this listener takes over port 13000, where the
            // controller's refresh connects.
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 13000);
            listener.Start();
            var server = new System.Threading.Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    byte[] request = new byte[525];
                    // The full 525-byte request is read before any reply is sent. The loop also
                    // stops early if the client closes, when Read returns 0.
                    for (int got = 0, n; got < request.Length && (n = stream.Read(request, got, request.Length - got)) > 0; got += n) { }
                    // The reply is split at half its length. An 11-byte reply, for example, goes
                    // out as 5 bytes and then 6 bytes, with a 300 ms pause between.
                    stream.Write(reply, 0, reply.Length / 2);
                    System.Threading.Thread.Sleep(300);
                    stream.Write(reply, reply.Length / 2, reply.Length - reply.Length / 2);
                }
            });
            server.Start();
            try
            {
                Controller controller = new Controller();
                Assert.True(controller.GetAndParseXmlFromService(false));
                Assert.Equal(2, controller.GetNumberOfCameras());
                Assert.Equal("B", controller.CamModel(1));
            }
            finally
            {
                // The accept thread is joined before the listener stops, so the reply has been
                // written out completely.
                server.Join();
                listener.Stop();
            }
        }

        [Fact]
        public void WithoutTheServiceRefreshFailsAndKeepsTheList()
        {
            Controller controller = new Controller();
            controller.GetAndParseXmlFromService(false);
            service.Dispose();
            // A failed refresh returns false and keeps the camera list from the previous
            // successful refresh.
            Assert.False(controller.GetAndParseXmlFromService(false));
            Assert.Equal(2, controller.GetNumberOfCameras());
        }
    }
}
