/*
 * Downloads one file from an FTP server as a design step, using the platform's named TCP sockets,
 * and saves it as text in a local folder. Run opens a control connection on port 21 and logs in
 * anonymously. It then asks for passive mode, opens a second connection to the port the server
 * announces, changes to the file's folder, sends RETR and reads the data connection until it is
 * empty. The currentConnection field records which connection Run is waiting on, so that Abort,
 * called from outside Run, can interrupt that wait. The finally block closes both connections
 * whatever the outcome.
 */
using System;
using System.Text;
using Matrox.DesignAssistant.Core.Platforms;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using System.IO;
using Matrox.DesignAssistant.Core.Platforms.NetworkPackage;
using System.Net;

namespace Matrox.DesignAssistant.CustomSteps.FTPFileTransferPackage
{
    [DescriptionAttribute("This step is serves as an example on how to use NetworkSocket of the Platform object.")]
    public class FTPFileTransfer : Step, IAbortableStep
    {
        /// <summary>
        /// Holds the name of the connection whose receive may be blocking. It is set to the control
        /// connection before the CWD reply and to the data connection once the transfer starts.
        /// Abort reads it.
        /// </summary>
        string currentConnection;

        /// <summary>
        /// Called at building and executing time to initialize variables
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Name of the control connection to the FTP server
        /// </summary>
        [InitialValueAttribute("MyConnection")]
        [Input]
        public string ConnectionName
        {
            get
            {
                // Every socket call in Run identifies the control connection by this string, so it
                // serves as the connection's key on the platform.
                return (string)GetInputValue("ConnectionName");
            }
        }

        /// <summary>
        /// FTP server address
        /// </summary>
        [DynamicInitialValue]
        [Input]
        public string ServerName
        {
            get
            {
                return (string)GetInputValue("ServerName");
            }
        }

        [Input]
        [DynamicInitialValue]
        public string FileNameToCopy
        {
            get
            {
                return (string)GetInputValue("FileNameToCopy");
            }
        }

        [Input]
        [DynamicInitialValue]
        public string Destination
        {
            get
            {
                return (string)GetInputValue("Destination");
            }
        }


        /// <summary>
        /// Called at execution time to execute the step
        /// </summary>
        protected override void Run()
        {
            string errorMessage;
            ConnectionStatus returnCode;
            SenderStatus tcpSenderStatus;
            ReceiverStatus tcpReceiverStatus;
            string secondConnection = null;

            try
            {
                // CONECTION TO FTP SERVER
                Platform.Instance.NetworkSockets.ConnectTCP(ConnectionName, ServerName, 21, out returnCode, out errorMessage);
                // Only ConnectionError stops the step here. Any other status carries on to the
                // login exchange.
                if (returnCode == ConnectionStatus.ConnectionError)
                    throw new StepExecutionException(this, errorMessage);

                // RESPONSE FROM SERVER


                // INITIALIZE CONNECTION
                byte[] reply = Platform.Instance.NetworkSockets.ReceiveTCP(ConnectionName, true, 10000, out tcpReceiverStatus, out errorMessage);
                string strReply = System.Text.Encoding.ASCII.GetString(reply, 0, reply.Length);

                // SEND USER NAME
                Platform.Instance.NetworkSockets.SendTCP(ConnectionName, System.Text.Encoding.ASCII.GetBytes("USER Anonymous\r\n"), out tcpSenderStatus, out errorMessage);
                reply = Platform.Instance.NetworkSockets.ReceiveTCP(ConnectionName, true, 10000, out tcpReceiverStatus, out errorMessage);
                strReply = System.Text.Encoding.ASCII.GetString(reply, 0, reply.Length);

                // SEND PASSWORD 
                Platform.Instance.NetworkSockets.SendTCP(ConnectionName, System.Text.Encoding.ASCII.GetBytes("PASS guest@mail.example\r\n"), out tcpSenderStatus, out errorMessage);
                reply = Platform.Instance.NetworkSockets.ReceiveTCP(ConnectionName, true, 10000, out tcpReceiverStatus, out errorMessage);
                strReply = strReply = System.Text.Encoding.ASCII.GetString(reply, 0, reply.Length);

                // SWITCH TO PASSIVE MODE
                Platform.Instance.NetworkSockets.SendTCP(ConnectionName, System.Text.Encoding.ASCII.GetBytes("PASV\r\n"), out tcpSenderStatus, out errorMessage);
                reply = Platform.Instance.NetworkSockets.ReceiveTCP(ConnectionName, true, 30000, out tcpReceiverStatus, out errorMessage);
                string strIP = System.Text.Encoding.ASCII.GetString(reply, 0, reply.Length);
                // A PASV reply ends its address list with ')', so cutting there leaves e.g. "227
                // Entering Passive Mode (h1,h2,h3,h4,p1,p2" for the comma split below.
                string containsIPInformation = strIP.Substring(0, strIP.IndexOf(')'));

                // GET IP ADRESS TO CONNECT TO FROM SERVER
                string[] ipParts = containsIPInformation.Split(new char[] { ',' });

                // After splitting on commas, index 0 holds the reply text and first address
                // number, indexes 1 to 3 the rest of the address, and 4 and 5 the two port bytes.
                // Only the port bytes are read.
                int ipPart1 = System.Convert.ToInt32(ipParts[4]);
                int ipPart2 = System.Convert.ToInt32(ipParts[5]);

                // Example: parts 19 and 137 give 256*19+137 = 5001.
                int port = 256 * ipPart1 + ipPart2;

                // CONNECT TO FILE TRANSFER PORT
                secondConnection = Guid.NewGuid().ToString();
                // The data connection goes to ServerName rather than the address in the PASV
                // reply. It gets a fresh GUID name so it cannot clash with ConnectionName.
                Platform.Instance.NetworkSockets.ConnectTCP(secondConnection, ServerName, port, out returnCode, out errorMessage);
                if (returnCode == ConnectionStatus.ConnectionError)
                    throw new StepExecutionException(this, errorMessage);

                // CHANGE DIRECTORY TO LOCATION OF FILE TO DOWNLOAD
                int separatorIndex = FileNameToCopy.LastIndexOf('\\');
                // Example: "Folder\\file.txt" gives folder "Folder" and file "file.txt". With no
                // backslash the folder is "." and the whole input is the file name, because
                // LastIndexOf returns -1 and -1+1 is 0.
                string fileLocation = separatorIndex >= 0 ? FileNameToCopy.Substring(0, separatorIndex) : ".";
                string fileName = FileNameToCopy.Substring(FileNameToCopy.LastIndexOf('\\') + 1);
                Platform.Instance.NetworkSockets.SendTCP(ConnectionName, System.Text.Encoding.ASCII.GetBytes("CWD " + fileLocation + "\r\n"), out tcpSenderStatus, out errorMessage);
                // Set before the receive below so that Abort can end the CWD wait.
                currentConnection = ConnectionName;

                try
                {
                    // Uses timeout -1, where the earlier receives used fixed values; an Abort
                    // aimed at currentConnection is the way to stop this wait.
                    reply = Platform.Instance.NetworkSockets.ReceiveTCP(ConnectionName, true, -1, out tcpReceiverStatus, out errorMessage);
                }
                catch (StepExecutionException e)
                {
                    Platform.Instance.NetworkSockets.Close(ConnectionName, out returnCode, out errorMessage);
                    throw e;
                }

                // DOWNLOAD FILE
                if (reply != null)
                {
                    strReply = System.Text.Encoding.ASCII.GetString(reply, 0, reply.Length);
                }
                else
                    throw new StepExecutionException(this, "Timeout");


                if (strReply != null)
                {
                    // FTP reply 250 means the CWD succeeded. Any other reply is reported as the
                    // folder not being found.
                    if (strReply.StartsWith("250"))
                    {

                        // SEND REQUEST TO RETRIEVE FILE
                        Platform.Instance.NetworkSockets.SendTCP(ConnectionName, System.Text.Encoding.ASCII.GetBytes("RETR " + fileName + "\r\n"), out tcpSenderStatus, out errorMessage);

                        // read reply string

                        try
                        {
                            reply = Platform.Instance.NetworkSockets.ReceiveTCP(ConnectionName, true, -1, out tcpReceiverStatus, out errorMessage);
                        }
                        catch (StepExecutionException e)
                        {
                            Platform.Instance.NetworkSockets.Close(ConnectionName, out returnCode, out errorMessage);
                            throw e;
                        }
                        strReply = System.Text.Encoding.ASCII.GetString(reply, 0, reply.Length);

                        string data = null;
                        // Only a 125 or 150 reply is accepted as the start of the transfer; any
                        // other code is reported as a file-name problem.
                        if (strReply != null && (strReply.StartsWith("125") || strReply.StartsWith("150")))
                        {
                            // From here on, Abort targets the data connection, since the loop
                            // below blocks on it.
                            currentConnection = secondConnection;
                            // File transfer is activated
                            try
                            {
                                // The file is received until the server closes the data
                                // connection (an empty receive), and the bytes are decoded as
                                // ASCII, so the file is treated as text.
                                MemoryStream received = new MemoryStream();
                                // Each chunk is appended before the length test, so the final
                                // empty chunk adds nothing. The loop stops at the first
                                // zero-length receive.
                                do
                                {
                                    reply = Platform.Instance.NetworkSockets.ReceiveTCP(secondConnection, true, -1, out tcpReceiverStatus, out errorMessage);
                                    received.Write(reply, 0, reply.Length);
                                } while (reply.Length > 0);
                                reply = received.ToArray();
                            }
                            catch (StepExecutionException e)
                            {
                                // The control connection is closed here; both connections are
                                // also closed in the finally block.
                                Platform.Instance.NetworkSockets.Close(ConnectionName, out returnCode, out errorMessage);
                                throw e;
                            }
                            data = System.Text.Encoding.ASCII.GetString(reply, 0, reply.Length);
                        }
                        else
                        {
                            // The data connection stays open until the finally block closes it.
                            throw new StepExecutionException(this, "Problem transfering file, check File name: " + fileName);
                        }

                        // The destination is checked as a directory on the machine running the
                        // step, not on the FTP server.
                        if (Directory.Exists(Destination))
                        {
                            try
                            {
                                // The file keeps its server-side name inside Destination. Any
                                // write failure is rethrown as a step error carrying only the
                                // original message.
                                Platform.Instance.TextTransfer.Write(Destination + "\\" +fileName, data);
                            }
                            catch (Exception e)
                            {
                                throw new StepExecutionException(this, e.Message);
                            }
                        }
                        else
                            throw new StepExecutionException(this, "The destination path does not exists.");
                    }
                    else
                        throw new StepExecutionException(this, "Could not find: " + fileLocation);
                }
            }
            finally
            {
                // CLOSE CONNECTION
                if (secondConnection != null)
                    Platform.Instance.NetworkSockets.Close(secondConnection, out returnCode, out errorMessage);
                // The control connection is closed in every case. The data connection is closed
                // only if Run got as far as naming it.
                Platform.Instance.NetworkSockets.Close(ConnectionName, out returnCode, out errorMessage);
            }
        }

        public void Abort()
        {
            // Interrupts a pending receive on whichever connection Run last recorded. The receive
            // then throws, and Run's catch and finally blocks close the connections.
            Platform.Instance.NetworkSockets.AbortWait(currentConnection);
        }

        /// <summary>
        /// Supplies start values for the inputs marked DynamicInitialValue. ConnectionName is not
        /// handled here because it has a fixed initial value, and any other name returns null.
        /// </summary>
        protected override string GetDynamicInitialValue(string inputName)
        {          
            if (inputName == "Destination")
            {
                // Builds the default destination from the local machine's host name with a
                // backslash prefix.
                return "\\\\" + "\\\\" + Dns.GetHostName();
            }

            if (inputName == "FileNameToCopy")
            {
                return "UserDisk\\\\System";
            }

            if (inputName == "ServerName")
            {
                // By default the FTP server is the platform's own host.
                return Platform.Instance.HostId;
            }

            return null;
        }
    }
}
