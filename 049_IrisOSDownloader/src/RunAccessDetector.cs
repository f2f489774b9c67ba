using System.Net;
using System.Net.Sockets;
using System.Security;
using Microsoft.Win32;

//Makes sure we can access all the resources the app needs to function. Creates a sockets, turns it off and disposes it
//Makes sure we can access the registry

namespace IrisOSDownloader
{
    /// <summary>
    /// Checks for security permissions before the application starts working; only
    /// SecurityException is caught, so other errors still propagate.
    /// </summary>
    public class RunAccessDetector
    {
        public static bool DetectAll()
        {
            // Stops at the first failure; the registry is not probed when the network check fails.
            if (!DetectNetwork() || !DetectRegistry())
                return false;

            return true;
        }
        public static bool DetectNetwork()
        {
            try
            {
                //Create a TCP Client and close it
                TcpClient client = new TcpClient(new IPEndPoint(IPAddress.Any, 0));
                client.Close();

                //Create a UDP Client and close it
                UdpClient udpClient = new UdpClient(0);
                udpClient.Close();

                //Create a TCP Listener
                new TcpListener(new IPEndPoint(IPAddress.Any, 0));
            }
            catch (SecurityException ex)
            {
                System.Diagnostics.Debug.Assert(false, ex.Message, ex.StackTrace);
                return false;
            }

            return true;
        }
        public static bool DetectRegistry()
        {
            try
            {
                // Both hives are enumerated because defaults come from HKLM while settings are
                // kept in HKCU.
                Registry.LocalMachine.GetSubKeyNames();
                Registry.CurrentUser.GetSubKeyNames();
            }
            catch (SecurityException ex)
            {
                System.Diagnostics.Debug.Assert(false, ex.Message, ex.StackTrace);
                return false;
            }

            return true;
        }
    }
}
