// Stand-in for the GigE Vision service (not here), run on this machine:
//   mono GigeService.exe [port=13000]
// Serves two cameras on a Matrox GigE Vision system, the second one disconnected; Enter ends it.
using System;

namespace GigeService
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = 13000;
            foreach (string a in args)
                if (a.StartsWith("port="))
                    port = Convert.ToInt32(a.Substring(5));
            using (GigeService service = new GigeService(port))
            {
                service.Log = s => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + s);
                service.Cameras.Add(new Camera
                {
                    Manufacturer = "Northwind", Model = "NW-GE1300", SerialNumber = "A1000", DeviceVersion = "1.2", SpecInfo = "GigE Vision 1.2",
                    CamIp = "192.0.2.20", SourceIp = "192.0.2.2", Gateway = "192.0.2.1", Mac = new byte[] { 0x00, 0x30, 0x53, 0x01, 0x02, 0x03 },
                    UserDefinedName = "Line1",
                });
                service.Cameras.Add(new Camera
                {
                    Manufacturer = "Northwind", Model = "NW-GE640", SerialNumber = "B2000", DigNum = 1, IsActive = false,
                    CamIp = "192.0.2.21", SourceIp = "192.0.2.2", Gateway = "192.0.2.1", Mac = new byte[] { 0x00, 0x30, 0x53, 0x04, 0x05, 0x06 },
                });
                Console.WriteLine("GigE service stand-in on 127.0.0.1:" + port + "; Enter ends it.");
                if (Console.ReadLine() == null)
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
