// Stand-in for the help viewer program (tools\HelpViewer\HelpViewer.exe) that the help library
// starts: it is not here. It connects back to the port it is given, records every JSON message it
// receives (one per line, in HelpViewer.log beside it) and answers each with the page it would show.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace HelpViewer
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 0;
            foreach (string arg in args)
            {
                if (arg.StartsWith("--socketPort="))
                    port = int.Parse(arg.Substring("--socketPort=".Length));
            }
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HelpViewer.log");
            File.AppendAllText(log, "args: " + string.Join(" ", args) + Environment.NewLine);
            if (port == 0)
                return 1;

            using (TcpClient client = new TcpClient("127.0.0.1", port))
            {
                File.AppendAllText(log, "connected" + Environment.NewLine);
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[4096];
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    string json = Encoding.UTF8.GetString(buffer, 0, read);
                    File.AppendAllText(log, json + Environment.NewLine);
                    string topic = Field(json, "data");
                    byte[] reply = Encoding.UTF8.GetBytes("{\"data\":{\"url\":\"file:///mil_help/" + topic + "\"}}");
                    stream.Write(reply, 0, reply.Length);
                }
            }
            return 0;
        }

        // The value of a string member of the flat JSON object that the library sends.
        static string Field(string json, string name)
        {
            int start = json.IndexOf("\"" + name + "\":\"");
            if (start < 0)
                return string.Empty;
            start += name.Length + 4;
            return json.Substring(start, json.IndexOf('"', start) - start);
        }
    }
}
