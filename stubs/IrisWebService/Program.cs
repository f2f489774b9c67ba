// Stand-in for an Iris camera's SOAP web service (not here), run on this machine:
//   mono IrisWebService.exe [port=8080] [path=/iriswserv.wsdl] [user=admin] [password=iris]
// The WSDL URL for WrapIriswserv.ConnectIrisWserv is then http://127.0.0.1:8080/iriswserv.wsdl.
using System;
using System.Collections.Generic;

namespace IrisWebService
{
    static class Program
    {
        static void Main(string[] args)
        {
            Dictionary<string, string> a = new Dictionary<string, string> { { "port", "8080" }, { "path", "/iriswserv.wsdl" }, { "user", "admin" }, { "password", "iris" } };
            foreach (string arg in args)
                a[arg.Substring(0, arg.IndexOf('='))] = arg.Substring(arg.IndexOf('=') + 1);
            int port = Convert.ToInt32(a["port"]);
            using (IrisWebService service = new IrisWebService(port, a["path"], a["user"], a["password"]))
            {
                service.Log = s => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + s);
                Console.WriteLine("Iris web service stand-in at " + service.WsdlUrl(port) + " (user " + a["user"] + "); Enter ends it.");
                if (Console.ReadLine() == null)
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
