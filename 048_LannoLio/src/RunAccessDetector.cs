/*
 * Probes whether the running process may open sockets and read the registry, reporting false when
 * either attempt raises a SecurityException. DetectAll runs the network probe first and the
 * registry probe only if that passes.
 */
using Microsoft.Win32;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace LannoLio
{
    public class RunAccessDetector
    {
        public static bool DetectAll()
        {
            if (!DetectNetwork())
            {
                return false;
            }

            if (!DetectRegistry())
            {
                return false;
            }

            return true;
        }

        public static bool DetectNetwork()
        {
            try
            {

                // Port 0 lets the system pick any free port, so the probe needs no specific port.
                TcpClient TCPClient = new TcpClient(new IPEndPoint(IPAddress.Any, 0));
                TCPClient.Close();

                UdpClient UDPConnection1 = new UdpClient(0);
                UDPConnection1.Close();

                TcpListener TCPListener = new TcpListener(new IPEndPoint(IPAddress.Any, 0));
            }
            catch (System.Security.SecurityException ex)
            {
                // Only SecurityException maps to false; other exceptions, such as socket errors,
                // propagate to the caller.
                return false;
            }
            return true;
        }

        public static bool DetectRegistry()
        {
            try
            {
                RegistryKey key = Registry.LocalMachine; //open key
                key.GetSubKeyNames();
                RegistryKey key_cu = Registry.CurrentUser; //open key
                key_cu.GetSubKeyNames();
            }
            catch (System.Security.SecurityException ex)
            {
                return false;
            }

            return true;
        }
    }
}
