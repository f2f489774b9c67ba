/*
 * Opens help topics in one of two modes: legacy mode launches a URL for a help server named in the
 * registry, and viewer mode starts a local help-viewer process and steers it over a loopback TCP
 * socket. Each constructor first reads the DocMode registry value to pick the mode, then sets
 * HelpLocation and, in viewer mode, the viewer executable and arguments. The public open* methods
 * turn a function, chapter or constant into a relative topic path. Legacy mode appends that path
 * to HelpLocation as a query for Process.Start, while viewer mode hands it to DisplayHelp.
 * DisplayHelp starts the viewer once and waits for it to connect back, and later requests travel
 * as JSON messages over that same socket. TerminateWebHelp, run from the finalizer and from the
 * viewer's Exited event, clears the process, socket and listener so the next request starts fresh.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace Matrox.AccessMILHelpLibrary
{
    public class AccessMILHelp
    {
        /// <summary>
        /// Holds the legacy server URL or the viewer command line returned by getHelpLink, plus any
        /// suffix the first constructor appends; legacy calls prefix every topic query with it.
        /// </summary>
        private string helpLocation;
        private XmlDocument xmlContent = new XmlDocument();


        /// <summary>
        /// Both fields are set only by getHelpLink in viewer mode; DisplayHelp reads them when it
        /// first creates the viewer process.
        /// </summary>
        private string helpViewerExe;
        private string helpViewerExeArg;

        /// <summary>
        /// Used by getHelpLinkLegacy when the registry key is missing; values present in the key
        /// replace them.
        /// </summary>
        private const string DEFAULT_SERVER_NAME = "localhost";
        private const string DEFAULT_PORT_NUMBER = "58888";
        private string SERVER_HOST_VALUE = "MilHelpServerHost";
        private string SERVER_PORT_VALUE = "MilHelpServerPort";
        private string DOCMODE_VALUE = "DocMode";

        /// <summary>
        /// Fixed once by the constructor from isUsingOldDoc; every open* method branches on it.
        /// </summary>
        private bool USING_OLD_DOC = false;

        #region HelpViewer
        /// <summary>
        /// The listener binds to this loopback address, so only local processes can connect to it.
        /// </summary>
        private string _ipAddress = "127.0.0.1";
        private int _port;
        /// <summary>
        /// The connection accepted from the viewer; while it is non-null, DisplayHelp sends topics
        /// through it instead of starting a new viewer.
        /// </summary>
        private Socket _tcpSocket;
        private TcpListener _tcpListener;
        /// <summary>
        /// Created once and reused until TerminateWebHelp disposes it and sets it to null.
        /// </summary>
        private Process _webHelpProc;
        /// <summary>
        /// Set from Process.Start's result and cleared on teardown; together with _tcpSocket it
        /// decides whether DisplayHelp launches or navigates.
        /// </summary>
        private bool _isWebHelpRunning = false;

        /// <summary>
        /// Sent as the version field of every message to the viewer.
        /// </summary>
        private double _msgProtocolVersion = 1.0;
        /// <summary>
        /// Size of the single buffer ReceiveMessage reads a reply into.
        /// </summary>
        private readonly int RECEIVE_MESSAGE_SIZE = 512;
        #endregion

        /// <summary>
        /// Used to raise the running viewer's window before a later topic is sent to it.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// The enum values are the native constants that the urlmon call below expects for its
        /// feature and flags arguments.
        /// </summary>
        private enum INTERNETFEATURELIST
        {
            FEATURE_LOCALMACHINE_LOCKDOWN = 8
        }
        private enum SET_FEATURE
        {
            SET_FEATURE_ON_PROCESS = 0x00000002
        }
        [DllImport("urlmon.dll")]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        internal static extern int CoInternetSetFeatureEnabled(uint FeatureEntry,
                                                               [MarshalAs(UnmanagedType.U4)] uint dwFlags,
                                                               bool fEnable);

        /// <summary>
        /// Throws if the help location can't be built; any inner exception is rethrown as a plain
        /// Exception that carries only its message.
        /// </summary>
        public AccessMILHelp(string matroxImagingKeyPath, string installedHelpLocation)
        {
            try
            {
                // Determine if we are using old or new MIL help based on what is used at install time
                /// New help mode is helpviewer.exe
                USING_OLD_DOC = isUsingOldDoc();

                // Disable security warning about opening chm locally generated file from the internet zone
                CoInternetSetFeatureEnabled((uint)INTERNETFEATURELIST.FEATURE_LOCALMACHINE_LOCKDOWN,
                                            (uint)SET_FEATURE.SET_FEATURE_ON_PROCESS, false);
                // In legacy mode this is the server URL; in viewer mode it is the quoted viewer
                // command line.
                this.HelpLocation = getHelpLink();

                if (HelpLocation == null)
                {
                    throw new Exception("registry entry not found");
                }

                // Assigning through the property runs TestHelpAvailable a second time.
                this.HelpLocation += installedHelpLocation;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the given location as it stands instead of building it from the registry.
        /// </summary>
        public AccessMILHelp(string helpLocation)
        {
            // Determine if we are using old or new MIL help based on what is used at install time
            /// New help mode is helpviewer.exe
            USING_OLD_DOC = isUsingOldDoc();

            // Disable security warning about opening chm locally generated file from the internet zone
            CoInternetSetFeatureEnabled((uint)INTERNETFEATURELIST.FEATURE_LOCALMACHINE_LOCKDOWN,
                                        (uint)SET_FEATURE.SET_FEATURE_ON_PROCESS, false);
            // In legacy mode the viewer fields stay null, which is harmless because every legacy
            // branch calls Process.Start and never reaches DisplayHelp.
            if (!USING_OLD_DOC)
            {
                // Sets the viewer executable and arguments that DisplayHelp needs.
                getHelpLink();
            }
            this.HelpLocation = helpLocation;
        }

        /// <summary>
        /// Like the first constructor, but with no suffix appended to the location built from the
        /// registry.
        /// </summary>
        public AccessMILHelp()
        {
            try
            {
                // Determine if we are using old or new MIL help based on what is used at install time
                /// New help mode is helpviewer.exe
                USING_OLD_DOC = isUsingOldDoc();

                // Disable security warning about opening chm locally generated file from the internet zone
                CoInternetSetFeatureEnabled((uint)INTERNETFEATURELIST.FEATURE_LOCALMACHINE_LOCKDOWN,
                                            (uint)SET_FEATURE.SET_FEATURE_ON_PROCESS, false);
                this.HelpLocation = getHelpLink();

                if (HelpLocation == null)
                {
                    throw new Exception("Registry key not found");
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Kills a viewer that is still running when this object is collected, and releases the
        /// socket and listener.
        /// </summary>
        ~AccessMILHelp()
        {
            TerminateWebHelp();
        }

        public string HelpLocation
        {
            get {
                    return this.helpLocation;
                }
            set {
                    this.helpLocation = value;
                    // TestHelpAvailable reads only the registry and the file system, so the flag
                    // does not depend on the value assigned here.
                    IsHelpAvailable = TestHelpAvailable();
                }
        }

        public bool IsHelpAvailable { get; private set; }

        /// <summary>
        /// A failure of DisplayHelp (for example a missing viewer) ends the returned task; it is
        /// not raised on the caller's synchronization context.
        /// </summary>
        public async Task openHelp()
        {
            // Legacy mode opens the bare server URL; viewer mode passes an empty topic, which
            // starts the viewer with no --query argument.
            if (USING_OLD_DOC)
            {
                Process.Start(HelpLocation);
            }
            else
            {
                await DisplayHelp("");
            }
        }

        public async Task openHelpFunction(string functionName)
        {
            // For example "MbufAlloc" gives module "buf", so the topic becomes
            // Reference\buf\MbufAlloc.htm.
            string moduleName = getModuleName(functionName);

            if (USING_OLD_DOC)
            {
                Process.Start(HelpLocation + "?topic=Reference\\" + moduleName + "\\" + functionName + ".htm");
            }
            else
            {
                await DisplayHelp("Reference\\" + moduleName + "\\" + functionName + ".htm");
            }
        }

        private async Task openHelpUserGuide(string chapter)
        {
            if(USING_OLD_DOC)
            {
                Process.Start(HelpLocation + "?topic=UserGuide\\" + chapter + "\\ChapterInformation.htm");
            }
            else
            {
                await DisplayHelp("UserGuide\\" + chapter + "\\ChapterInformation.htm");
            }
        }

        public async Task openHelpUserGuide(string chapter, string section)
        {
            if (USING_OLD_DOC)
            {
                Process.Start(HelpLocation + "?topic=UserGuide\\" + chapter + "\\" + section + ".htm");
            }
            else
            {
                await DisplayHelp("UserGuide\\" + chapter + "\\" + section + ".htm");
            }
        }

        private async Task openHelpUserGuide(string chapter, string section, string subSection)
        {
            if(USING_OLD_DOC)
            {
                Process.Start(HelpLocation + "?topic=UserGuide\\" + chapter + "\\" + section + ".htm#" + subSection);
            }
            else
            {
                await DisplayHelp("UserGuide\\" + chapter + "\\" + section + ".htm#" + subSection);
            }
        }

        private async Task openHelpHardwareSpecific(string chapter)
        {
            if(USING_OLD_DOC)
            {
                Process.Start(HelpLocation + "?topic=BoardSpecificNotes\\" + chapter + "\\ChapterInformation.htm");
            }
            else
            {
                await DisplayHelp("BoardSpecificNotes\\" + chapter + "\\ChapterInformation.htm");
            }
        }

        private async Task openHelpHardwareSpecific(string chapter, string section)
        {
            if(USING_OLD_DOC)
            {
                Process.Start(HelpLocation + "?topic=BoardSpecificNotes\\" + chapter + "\\" + section + ".htm");
            }
            else
            {
                await DisplayHelp("BoardSpecificNotes\\" + chapter + "\\" + section + ".htm");
            }
        }
        private async Task openHelpHardwareSpecific(string chapter, string section, string subSection)
        {
            if(USING_OLD_DOC)
            {
                Process.Start(HelpLocation + "?topic=BoardSpecificNotes\\" + chapter + "\\" + section + ".htm#" + subSection);
            }
            else
            {
                await DisplayHelp("BoardSpecificNotes\\" + chapter + "\\" + section + ".htm#" + subSection);
            }
        }

        public async Task openHelpReleaseNote(string releaseNote)
        {
            if (USING_OLD_DOC)
            {
                Process.Start(HelpLocation + "?topic=Readme\\" +  releaseNote);
            }
            else{
                await DisplayHelp("Readme\\" + releaseNote);
            }
        }

        private async Task openHelpExample(string absoluteExamplePath)
        {
            if(USING_OLD_DOC)
            {
                Process.Start(HelpLocation + "?topic=Examples\\" + absoluteExamplePath);
            }
            else{
                await DisplayHelp("Examples\\" + absoluteExamplePath);
            }
        }

        public async Task openIndexAtConstant(string constant)
        {
            if(USING_OLD_DOC)
            {
                Process.Start(HelpLocation + "?index=" + constant);
            }
            else{
                // The "index" message type tells the viewer to treat data as an index query
                // instead of a topic path, e.g. message "index" with data "?index=M_X".
                await DisplayHelp("?index=" + constant, "index");
            }
        }

        public async Task openHelpAtConstant(string functionName, string link)
        {
            string moduleName = getModuleName(functionName);

            if(USING_OLD_DOC)
            {
                // The link is appended after '#' so the page opens at that anchor.
                Process.Start(HelpLocation + "?topic=Reference\\" + moduleName + "\\" + functionName + ".htm#" + link);
            }
            else{
                await DisplayHelp("Reference\\" + moduleName + "\\" + functionName + ".htm#" + link);
            }
        }

        private System.Collections.Generic.Dictionary<string, string> getUserGuideChapters()
        {
            System.Collections.Generic.Dictionary<string, string> guideChapterList = new System.Collections.Generic.Dictionary<string, string>();

            foreach (XmlNode chapter in xmlContent.SelectNodes("content/user-guide//chapter"))
            {
                guideChapterList.Add(chapter.SelectSingleNode("./name").InnerText,
                                     chapter.SelectSingleNode("./link").InnerText);
            }
            return guideChapterList;
        }
        /// <summary>
        /// Returns string.Empty after a first launch, the viewer's reply URL after a later
        /// navigation, or null when no running viewer or socket is available; setup failures are
        /// rethrown with a fixed prefix.
        /// </summary>
        private async Task<string> DisplayHelp(string topicArg, string msgType = "topic")
        {
            // A null topic becomes empty, and forward slashes become backslashes to match the
            // topic paths the open* methods build.
            string topic = topicArg?.Replace("/", "\\") ?? string.Empty;

            try
            {
                if (_webHelpProc == null)
                {
                    _webHelpProc = new Process();
                    // getHelpLink wraps the path in quotes for command-line use; FileName needs it
                    // without them.
                    _webHelpProc.StartInfo.FileName = helpViewerExe.Trim('"');
                    _webHelpProc.StartInfo.UseShellExecute = false;
                    // Without EnableRaisingEvents the Exited handler would never run, and the
                    // state would stay set after the viewer closes.
                    _webHelpProc.EnableRaisingEvents = true;
                    _webHelpProc.Exited += new EventHandler(WebHelp_Exited);
                }

                if (_tcpSocket == null && _isWebHelpRunning == false)
                {
                    // Port 0 lets the OS pick a free port, which is read back next and passed to
                    // the viewer as --socketPort so it can connect here.
                    _tcpListener = new TcpListener(new IPEndPoint(IPAddress.Parse(_ipAddress), 0));
                    _tcpListener.Start();
                    _port = ((IPEndPoint)_tcpListener.LocalEndpoint).Port;

                    if (string.IsNullOrEmpty(topic))
                    {
                        _webHelpProc.StartInfo.Arguments = helpViewerExeArg + string.Format(" --socketPort={0}", _port);
                    }
                    else
                    {
                        // The first topic goes on the command line because no socket exists yet to
                        // send it through.
                        _webHelpProc.StartInfo.Arguments = helpViewerExeArg + string.Format(" --socketPort={0} --query=\"{1}\"", _port, topic);
                    }

                    _isWebHelpRunning = _webHelpProc.Start();

                    // The returned task does not complete until the viewer connects to the
                    // listener.
                    _tcpSocket = await _tcpListener.AcceptSocketAsync();

                    if (_tcpSocket == null)
                    {
                        return null;
                    }
                    else
                    {
                        // Limits each later Receive in ReceiveMessage to about one second; a
                        // silent viewer then makes Receive throw a SocketException.
                        _tcpSocket.ReceiveTimeout = 1000;
                    }
                }
                else
                {
                    // A call that arrives while the first is still waiting to accept also comes
                    // here; with _tcpSocket still null, SendMessage does nothing and
                    // NavigateToTopic returns empty or null.
                    SetForegroundWindow(_webHelpProc.MainWindowHandle);
                    return NavigateToTopic(topic, msgType);
                }
            }
            catch (Win32Exception w)
            {
                // A Win32Exception typically means Process.Start could not run the viewer
                // executable; the process object is dropped so the next call builds a new one.
                _isWebHelpRunning = false;
                _webHelpProc.Dispose();
                _webHelpProc = null;
                throw new Exception("Failed to initialize TCP for HelpViewer: " + w.Message);
            }
            catch (Exception e)
            {
                // Any other failure tears down everything, including a viewer that may already
                // have started.
                TerminateWebHelp();
                throw new Exception("Failed to initialize TCP for HelpViewer: " + e.Message);
            }

            return string.Empty;
        }

        /// <summary>
        /// Safe to call repeatedly: each resource is checked for null, released and then set to
        /// null.
        /// </summary>
        public void TerminateWebHelp()
        {
            if(_webHelpProc != null && _isWebHelpRunning)
            {
                // Kill is skipped once the process has exited, for example when this runs from the
                // Exited event.
                if(!_webHelpProc.HasExited)
                {
                    _webHelpProc.Kill();
                }

                _webHelpProc.Dispose();
                _webHelpProc = null;
                _isWebHelpRunning = false;
            }

            // The socket and listener are released even when no process was tracked as running.
            if(_tcpSocket != null)
            {
                _tcpSocket.Close();
                _tcpSocket = null;
            }

            if(_tcpListener != null)
            {
                _tcpListener.Stop();
                _tcpListener = null;
            }
        }

        private string getHelpLinkLegacy()
        {
            string portNumber = string.Empty, serverName = string.Empty;

            RegistryKey localMachineKey = null;
            localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            if (localMachineKey != null)
            {
                portNumber = DEFAULT_PORT_NUMBER;
                serverName = DEFAULT_SERVER_NAME;
                try
                {
                    RegistryKey controlPanelKey = localMachineKey.OpenSubKey(_matroxImagingKeyPathLegacy);

                    if (controlPanelKey != null)
                    {
                        portNumber = controlPanelKey.GetValue(SERVER_PORT_VALUE).ToString();
                        serverName = controlPanelKey.GetValue(SERVER_HOST_VALUE).ToString();
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }

            return "http://" + serverName + ":" + portNumber + "/MILHelp.htm";
        }

        /// <summary>
        /// Takes the text between the first character and the next uppercase letter; if no
        /// uppercase letter follows the first character, secondxIndex stays -1 and Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string getModuleName(string functionName)
        {
            int secondxIndex = -1;

            for (int i = 0; i < functionName.Length; i++)
            {
                char c = functionName[i];

                if (char.IsUpper(c) && i != 0)
                {
                    secondxIndex = i;
                    break;
                }
            }

            return functionName.Substring(1, secondxIndex - 1);
        }

        /// <summary>
        /// True when the runtime Install key exists and a mil_help folder is found under its
        /// INSTALLDIR; false when the key is absent.
        /// </summary>
        private bool TestHelpAvailable()
        {
            bool isHelpAvailable = false;

            RegistryKey localMachineKey = null;
            localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            if (localMachineKey != null)
            {

                try
                {
                    RegistryKey controlPanelKey = localMachineKey.OpenSubKey(@"Software\\Matrox\\TordeTra\\Runtime\\Install");

                    if (controlPanelKey != null)
                    {
                        // INSTALLDIR is joined without a separator, so the path is correct only
                        // when the value ends with a backslash.
                        isHelpAvailable = Directory.Exists(controlPanelKey.GetValue("INSTALLDIR").ToString() + "MIL\\DOC\\mil_help");
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }

            return isHelpAvailable;
        }

        /// <summary>
        /// In legacy mode this returns the server URL; otherwise it sets the viewer fields and
        /// returns the full quoted command line.
        /// </summary>
        private string getHelpLink()
        {
            if (USING_OLD_DOC)
                return getHelpLinkLegacy();

            string installationFolder = string.Empty;

            RegistryKey localMachineKey = null;
            localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            if (localMachineKey != null)
            {
                try
                {
                    RegistryKey controlPanelKey = localMachineKey.OpenSubKey(@"Software\\Matrox\\TordeTra\\Runtime\\Install");

                    if (controlPanelKey != null)
                    {
                        // If the key is missing the folder stays empty, and the viewer paths below
                        // become relative.
                        installationFolder = controlPanelKey.GetValue("INSTALLDIR").ToString();
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }

            // These fields are set only in helpviewer mode; DisplayHelp needs them.
            helpViewerExe = "\"" + installationFolder + "tools\\HelpViewer\\HelpViewer.exe\"";
            helpViewerExeArg = " --helpFile=\"" + installationFolder + "mil\\doc\\mil_help\\MILHelp.htm\"";

            return "\"" + installationFolder + "tools\\HelpViewer\\HelpViewer.exe\"" +
                   " --helpFile=\"" + installationFolder + "mil\\doc\\mil_help\\MILHelp.htm\"";
        }
        /// <summary>
        /// An empty topic is only sent, with no wait for a reply; otherwise the reply JSON's
        /// data.url is returned.
        /// </summary>
        private string NavigateToTopic(string topic, string msgType)
        {
            if(_webHelpProc == null || _isWebHelpRunning == false)
            {
                return null;
            }

            SendMessage(msgType, topic, _msgProtocolVersion);

            if (string.IsNullOrEmpty(topic))
                return string.Empty;

            string strJson = ReceiveMessage();

            if(!string.IsNullOrEmpty(strJson))
            {
                dynamic jsonObject = JsonConvert.DeserializeObject(strJson);
                // A reply without data.url makes this dynamic access throw at run time.
                return jsonObject.data.url.ToString();
            }

            return string.Empty;
        }
        /// <summary>
        /// Serialization uses the property names as written, e.g.
        /// {"message":"topic","data":"Reference\\buf\\MbufAlloc.htm","version":1.0}.
        /// </summary>
        private void SendMessage(string message, string data, double version)
        {
            if (_tcpSocket == null)
                return;

            HelpMessage helpMsg = new HelpMessage();
            helpMsg.version = version;
            helpMsg.message = message;
            helpMsg.data = data;

            string strJson = JsonConvert.SerializeObject(helpMsg);
            byte[] buffer = Encoding.UTF8.GetBytes(strJson);

            _tcpSocket.Send(buffer);
        }
        /// <summary>
        /// Makes one Receive call and decodes the whole 512-byte buffer, so the string keeps the
        /// buffer's unused zero bytes after the reply text.
        /// </summary>
        private string ReceiveMessage()
        {
            if (_tcpSocket == null)
                return null;

            byte[] buffer = new byte[RECEIVE_MESSAGE_SIZE];
            _tcpSocket.Receive(buffer);
            return Encoding.UTF8.GetString(buffer);
        }
        /// <summary>
        /// Runs when the viewer closes, clearing all state so the next DisplayHelp call starts a
        /// new viewer.
        /// </summary>
        private void WebHelp_Exited(object sender, EventArgs e)
        {
            TerminateWebHelp();
        }

        /// <summary>
        /// A missing key means viewer mode; an existing key with no DocMode value converts null to
        /// 0 and so means legacy mode.
        /// </summary>
        private bool isUsingOldDoc()
        {
            bool isUsingLegacyHelpDoc = false;

            RegistryKey localMachineKey = null;
            localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            if (localMachineKey != null)
            {
                try
                {
                    RegistryKey controlPanelKey = localMachineKey.OpenSubKey(_docModeKeyPath);

                    if (controlPanelKey != null)
                    {
                        /// DocMode = 0 means legacy mode
                        /// Any other DocMode means new helpviewer mode
                        isUsingLegacyHelpDoc = Convert.ToInt32(controlPanelKey.GetValue(DOCMODE_VALUE)) == 0;
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }

            return isUsingLegacyHelpDoc;
        }

        #region Paths Defition
        /// <summary>
        /// Key holding the legacy help server's host and port values.
        /// </summary>
        private string _matroxImagingKeyPathLegacy = "Software\\Matrox\\TordeTra\\Runtime\\Defaults\\mtxhttpserver";
        /// <summary>
        /// Key holding DocMode; TestHelpAvailable and getHelpLink open a differently written
        /// Install path for INSTALLDIR.
        /// </summary>
        private string _docModeKeyPath = "Software\\Matrox\\TordeTra\\Runtime\\install";
        #endregion
    }

    /// <summary>
    /// JSON payload exchanged with the viewer; the lowercase property names are the wire keys, and
    /// the setters let Json.NET fill them.
    /// </summary>
    public class HelpMessage
    {
        public string message { get; set; }
        public string data { get; set; }

        public double version { get; set; }

        public HelpMessage()
        {

        }

        public HelpMessage(string message, string data, int version)
        {
            this.message = message;
            this.data = data;
            this.version = version;
        }
    }
}
