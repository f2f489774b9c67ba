// Stand-in for the Design Assistant host SDK: the platform services a step uses (Platform.Instance):
// named TCP connections over real sockets (NetworkSockets) and text files written for the step
// (TextTransfer). The real platform takes Windows paths, so TextTransfer maps '\' to this system's
// separator.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Matrox.DesignAssistant.Core.Platforms.NetworkPackage;
using Matrox.DesignAssistant.Core.Steps;

namespace Matrox.DesignAssistant.Core.Platforms
{
    public class Platform
    {
        private static readonly Platform _instance = new Platform();

        private Platform()
        {
            NetworkSockets = new NetworkSockets();
            TextTransfer = new TextTransfer();
        }

        public static Platform Instance
        {
            get { return _instance; }
        }

        public NetworkSockets NetworkSockets { get; private set; }

        public TextTransfer TextTransfer { get; private set; }

        /// <summary>The name of the machine the platform runs on.</summary>
        public string HostId
        {
            get { return Dns.GetHostName(); }
        }
    }

    public class TextTransfer
    {
        /// <summary>Writes the text to the file (created or replaced).</summary>
        public void Write(string fileName, string text)
        {
            File.WriteAllText(fileName.Replace('\\', Path.DirectorySeparatorChar), text);
        }
    }
}

namespace Matrox.DesignAssistant.Core.Platforms.NetworkPackage
{
    public enum ConnectionStatus
    {
        Connected,
        Closed,
        ConnectionError,
    }

    public enum SenderStatus
    {
        Sent,
        SendError,
    }

    public enum ReceiverStatus
    {
        Received,
        Timeout,
        ReceiveError,
    }

    /// <summary>TCP connections of the steps, known by name.</summary>
    public class NetworkSockets
    {
        private readonly Dictionary<string, TcpClient> _connections = new Dictionary<string, TcpClient>();
        private readonly HashSet<string> _aborted = new HashSet<string>();

        public void ConnectTCP(string connectionName, string server, int port, out ConnectionStatus status, out string errorMessage)
        {
            errorMessage = null;
            try
            {
                TcpClient client = new TcpClient();
                client.Connect(server, port);
                lock (_connections)
                {
                    _connections[connectionName] = client;
                    _aborted.Remove(connectionName);
                }
                status = ConnectionStatus.Connected;
            }
            catch (Exception e)
            {
                status = ConnectionStatus.ConnectionError;
                errorMessage = e.Message;
            }
        }

        public void SendTCP(string connectionName, byte[] data, out SenderStatus status, out string errorMessage)
        {
            errorMessage = null;
            try
            {
                Connection(connectionName).GetStream().Write(data, 0, data.Length);
                status = SenderStatus.Sent;
            }
            catch (Exception e)
            {
                status = SenderStatus.SendError;
                errorMessage = e.Message;
            }
        }

        /// <summary>Returns the bytes of one receive on the connection (empty once the peer closed
        /// it), or null after timeoutMs (-1: no limit). Without waitForData, returns at once with
        /// what has arrived. A failure or an AbortWait throws StepExecutionException.</summary>
        public byte[] ReceiveTCP(string connectionName, bool waitForData, int timeoutMs, out ReceiverStatus status, out string errorMessage)
        {
            errorMessage = null;
            TcpClient client = Connection(connectionName);
            try
            {
                if (!waitForData && client.Available == 0)
                {
                    status = ReceiverStatus.Received;
                    return new byte[0];
                }
                client.ReceiveTimeout = timeoutMs < 0 ? 0 : timeoutMs;
                byte[] buffer = new byte[65536];
                int count = client.GetStream().Read(buffer, 0, buffer.Length);
                Array.Resize(ref buffer, count);
                status = ReceiverStatus.Received;
                return buffer;
            }
            catch (IOException e)
            {
                SocketException socketError = e.InnerException as SocketException;
                if (socketError != null && socketError.SocketErrorCode == SocketError.TimedOut && !WasAborted(connectionName))
                {
                    status = ReceiverStatus.Timeout;
                    errorMessage = "Timeout";
                    return null;
                }
                status = ReceiverStatus.ReceiveError;
                throw new StepExecutionException(null, WasAborted(connectionName) ? "The wait on '" + connectionName + "' was aborted." : e.Message);
            }
            catch (ObjectDisposedException)
            {
                status = ReceiverStatus.ReceiveError;
                throw new StepExecutionException(null, "The wait on '" + connectionName + "' was aborted.");
            }
        }

        public void Close(string connectionName, out ConnectionStatus status, out string errorMessage)
        {
            errorMessage = null;
            TcpClient client;
            lock (_connections)
            {
                if (_connections.TryGetValue(connectionName, out client))
                {
                    _connections.Remove(connectionName);
                }
            }
            if (client != null)
            {
                client.Close();
            }
            status = ConnectionStatus.Closed;
        }

        /// <summary>Releases a receive waiting on the connection (the connection is closed).</summary>
        public void AbortWait(string connectionName)
        {
            TcpClient client;
            lock (_connections)
            {
                if (connectionName == null || !_connections.TryGetValue(connectionName, out client))
                {
                    return;
                }
                _aborted.Add(connectionName);
            }
            client.Close();
        }

        private bool WasAborted(string connectionName)
        {
            lock (_connections)
            {
                return _aborted.Contains(connectionName);
            }
        }

        private TcpClient Connection(string connectionName)
        {
            lock (_connections)
            {
                TcpClient client;
                if (!_connections.TryGetValue(connectionName, out client))
                {
                    throw new StepExecutionException(null, "No connection named '" + connectionName + "'.");
                }
                return client;
            }
        }
    }
}
