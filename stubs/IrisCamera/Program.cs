// Stand-in for an Iris smart camera (not here), run on this machine:
//   mono IrisCamera.exe [mac=00-20-FC-12-34-56] [ip=127.0.0.2] [name=IRIS-STANDIN]
//                       [broadcast=127.255.255.255] [downloader=127.0.0.1]
// Answers LannoLio's store API on UDP 8835 (replies broadcast to `broadcast`) and sends EDBG boot
// requests to IrisOSDownloader on `downloader`:980, taking its TFTP download on `ip`:980.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace IrisCamera
{
    static class Program
    {
        static void Main(string[] args)
        {
            Dictionary<string, string> a = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "mac", "00-20-FC-12-34-56" }, { "ip", "127.0.0.2" }, { "name", "IRIS-STANDIN" },
                { "broadcast", "127.255.255.255" }, { "downloader", "127.0.0.1" },
            };
            foreach (string arg in args)
            {
                int i = arg.IndexOf('=');
                a[arg.Substring(0, i)] = arg.Substring(i + 1);
            }
            byte[] mac = a["mac"].Split('-').Select(s => Convert.ToByte(s, 16)).ToArray();
            using (StoreApiCamera store = new StoreApiCamera(MacToStoreId(mac), IPAddress.Parse(a["broadcast"])))
            using (EdbgCamera edbg = new EdbgCamera(a["name"], mac, IPAddress.Parse(a["ip"]), new IPEndPoint(IPAddress.Parse(a["downloader"]), 980)))
            {
                store.Log = edbg.Log = s => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + s);
                Console.WriteLine("Iris camera stand-in " + a["name"] + " " + a["mac"] + " on " + a["ip"] + "; Enter ends it.");
                if (Console.ReadLine() == null)
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        // The store API addresses the camera by its MAC as a number: first byte highest.
        public static ulong MacToStoreId(byte[] mac)
        {
            ulong v = 0;
            foreach (byte b in mac)
                v = v << 8 | b;
            return v;
        }
    }
}
