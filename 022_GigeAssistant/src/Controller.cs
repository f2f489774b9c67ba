using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace GigeAssistant
{
    /// <summary>
    /// Keeps three lists and some counts between calls: adapters are rebuilt by RefreshList,
    /// cameras are merged one entry at a time and are only removed when a reset clears the whole
    /// list, and systems only grow through AddSystem.
    /// </summary>
    internal class Controller
    {
        /// <summary>
        /// sAdapterInfo entries in the order the native adapter chain returned them; the Nic
        /// accessors index into this list directly.
        /// </summary>
        private ArrayList m_AdapterList;
        /// <summary>
        /// Signalled by every InsertCamera call. Because it resets itself, each signal releases one
        /// waiting thread, and several signals with nobody waiting count as one.
        /// </summary>
        private AutoResetEvent m_CameraChangeEvent;
        /// <summary>
        /// sCameraInfo entries keyed by the MAC halves plus system type and number; the list object
        /// is also the lock that GetAndParseXmlFromService holds while it fetches and parses.
        /// </summary>
        private ArrayList m_CameraList;
        /// <summary>
        /// sSystemInfo entries added by AddSystem; nothing in this class removes them.
        /// </summary>
        private ArrayList m_SystemList;
        private MessagePump m_MessagePump;

        /// <summary>
        /// Set whenever the parsed XML contains NumMtxGige, NumSoliosGige or LicenseOk; otherwise
        /// they keep their last values, which start at 0 and false.
        /// </summary>
        private UInt32 m_NumMtxGige;
        private UInt32 m_NumSoliosGige;
        private Boolean m_LicenseOk;

        public Controller()
        {
            // init
            m_AdapterList = new ArrayList();
            m_CameraList = new ArrayList();
            m_SystemList = new ArrayList();
            m_MessagePump = new MessagePump();
            m_CameraChangeEvent = new AutoResetEvent(false);
            m_NumMtxGige = 0;

            m_NumSoliosGige = 0;
            m_LicenseOk = false;
            // Adapter data is loaded right away, so the Nic accessors work as soon as the object
            // exists; a failing GetAdaptersInfo call shows a message box instead of throwing.
            GetIpConfig();

        }
        /// <summary>
        /// Fills m_AdapterList from the native adapter chain and then marks overlapping subnets. It
        /// only appends and never clears the list, so RefreshList has to clear it first.
        /// </summary>
        private void GetIpConfig()
        {
            IPAdapterInfo Adapter;
            int storageSize = 0, retVal = 0;
            IntPtr curPointer;
            sAdapterInfo NewAdapter;
            RegistryKey NWkey, NicKey;

            // Each adapter has a subkey under this network class key, and its Connection subkey
            // holds the Name value that is stored as ConnectionName.
            NWkey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}");

            /* Get the requires storage size for adapter info*/
            retVal = Iphlpapi.GetAdaptersInfo(null, ref storageSize);
            // The first call passes no buffer and only learns storageSize; the switch then decides
            // whether a second call with a real buffer is made.
            switch (retVal)
            {
                case 0:
                case 111:        /* If success and buffer was not enough */
                    // Sized from what the first call reported, so that the whole linked chain of
                    // adapter records fits in one buffer.
                    byte[] Buffer = new byte[storageSize];
                    // retreive IP information
                    retVal = Iphlpapi.GetAdaptersInfo(Buffer, ref storageSize);
                    if (retVal != 0)
                    {
                        MessageBox.Show("Could not retrieve information on the installed network adapters : " + retVal);
                        return;
                    }

                    // parse AdapterInfo
                    Adapter = new IPAdapterInfo();
                    // Only the first record is copied out of the buffer here; each later record is
                    // reached through the previous record's NextPointer.
                    MemoryCopier.ByteArray_To_IPAdapterInfo(ref Adapter, Buffer, Marshal.SizeOf(Adapter));
                    // A do-while is used because the first record is already loaded. Each pass
                    // fills NewAdapter before Adapter is overwritten with the next record, so the
                    // entry that gets added always holds the data of the record just read.
                    do
                    {
                        // copy in class
                        NewAdapter = new sAdapterInfo();

                        NewAdapter.Idx = (uint)Adapter.Index;
                        NewAdapter.isDhcpOn = (ushort)Adapter.DhcpEnabled;
                        NewAdapter.PhysicalName = Adapter.Description;

                        // AdapterName is used as the name of the adapter's subkey under NWkey.
                        string Key = Adapter.AdapterName + "\\Connection";
                        NicKey = NWkey.OpenSubKey(Key);
                        NewAdapter.ConnectionName = (string)NicKey.GetValue("Name");
                        NicKey.Close();

                        // Only the first address and mask of each list are used. A string that
                        // cannot be parsed, or an empty one, becomes 0 through IPAddressToLong.
                        NewAdapter.CurrentIp = IPAddressToLong(Adapter.IPAddressList.IPAddressString);
                        NewAdapter.SubnetMask = IPAddressToLong(Adapter.IPAddressList.IPMaskString);
                        NewAdapter.DefaultGateway = IPAddressToLong(Adapter.GatewayList.IPAddressString);

                        NewAdapter.CurrentIpString = Adapter.IPAddressList.IPAddressString;
                        NewAdapter.SubnetMaskString = Adapter.IPAddressList.IPMaskString;
                        NewAdapter.DefaultGatewayString = Adapter.GatewayList.IPAddressString;
                        NewAdapter.ConflictExists = false;

                        // A zero NextPointer marks the last record, and the loop ends after this
                        // adapter has been added.
                        curPointer = Adapter.NextPointer;

                        if (curPointer.ToInt64() != 0)
                        {
                            MemoryCopier.IntPtr_To_IPAdapterInfo(ref Adapter, curPointer, Marshal.SizeOf(Adapter));
                        }

                        m_AdapterList.Add(NewAdapter);
                    }
                    while (curPointer.ToInt64() != 0);

                    // find conflicts
                    foreach (sAdapterInfo Temp in m_AdapterList)
                    {
                        UInt32 CurrentIp;
                        UInt32 Ip1Mask;

                        Ip1Mask = Temp.SubnetMask;
                        CurrentIp = Temp.CurrentIp;

                        // Every adapter is compared with every other adapter, so both members of
                        // an overlapping pair get flagged.
                        foreach (sAdapterInfo Temp2 in m_AdapterList)
                        {
                            UInt32 Ip2Mask;
                            UInt32 Ip2;

                            Ip2Mask = Temp2.SubnetMask;
                            Ip2 = Temp2.CurrentIp;

                            NewAdapter = Temp;
                            // Adapters with no address (0) are skipped, and comparing Idx keeps an
                            // adapter from matching itself.
                            if (Ip2 != 0 && CurrentIp != 0 && Temp.Idx != Temp2.Idx)
                            {
                                if ((Ip2 & Ip2Mask) == (CurrentIp & Ip1Mask) ||
                                    (Ip2 & Ip1Mask) == (CurrentIp & Ip1Mask) ||
                                    (Ip2 & Ip2Mask) == (CurrentIp & Ip2Mask) ||
                                    (Ip2 & Ip1Mask) == (CurrentIp & Ip2Mask))
                                {
                                    Temp.ConflictExists = true;
                                }
                            }
                        }
                    }
                    NWkey.Close();

                    return;
            }
            // Reached when the size query returned any code other than the two cases handled
            // above.
            MessageBox.Show("Could not retrieve information on the installed network adapters : " + retVal);
        }

        public UInt32 IPAddressToLong(string IPAddr)
        {
            try
            {
                IPAddress ip = IPAddress.Parse(IPAddr);
                byte[] ipbytes;

                ipbytes = ip.GetAddressBytes();

                UInt32 IpLong;

                IpLong = ((UInt32)(ipbytes[3])) << 24;
                IpLong += ((UInt32)(ipbytes[2])) << 16;
                IpLong += ((UInt32)(ipbytes[1])) << 8;
                IpLong += ipbytes[0];

                return IpLong;
            }
            catch (System.Exception)
            {
                // Any parse failure, including null or an empty string, returns 0, and GetIpConfig
                // treats 0 as no address.
                return 0;
            }
        }

        /// <summary>
        /// The list must be cleared first because GetIpConfig only appends; without the clear,
        /// every refresh would duplicate all adapters. An index a caller kept from before may now
        /// point at a different adapter.
        /// </summary>
        public void RefreshList()
        {
            m_AdapterList.Clear();
            GetIpConfig();
        }

        public UInt32 GetNumMtxGige()
        {
            return m_NumMtxGige;
        }
        public UInt32 GetNumSoliosGige()
        {
            return m_NumSoliosGige;
        }
        /// <summary>
        /// An index out of range returns a new default sSystemInfo instead of throwing.
        /// </summary>
        public sSystemInfo GetSystemInfo(UInt32 index)
        {
            sSystemInfo SystemInfo = new sSystemInfo();

            if (index < m_SystemList.Count)
            {
                SystemInfo = (sSystemInfo)m_SystemList[(int)index];
            }
            return SystemInfo;
        }
        /// <summary>
        /// Appends without checking whether an entry with the same type and number is already
        /// there.
        /// </summary>
        public void AddSystem(MtxBoardType type, UInt32 Num, String Name)
        {
            sSystemInfo NewSystem = new sSystemInfo();
            NewSystem.SystemType = type;
            NewSystem.SystemNum = Num;
            NewSystem.DisplayName = Name;
            m_SystemList.Add(NewSystem);
        }
        /// <summary>
        /// eUnknown, eAll and any other value all get the default name.
        /// </summary>
        public string GetSystemName(MtxBoardType type)
        {
            string name;
            switch (type)
            {
                case MtxBoardType.eMtxGigeType:
                    name = "Matrox GigE Vision";
                    break;
                case MtxBoardType.eSoliosGigeType:
                    name = "Matrox Solios GigE";
                    break;
                default:
                    name = "Unknown System";
                    break;
            }
            return name;
        }
        /// <summary>
        /// Merges one parsed camera into m_CameraList and reports changes in its state. It takes no
        /// lock of its own and relies on GetAndParseXmlFromService holding the m_CameraList lock
        /// during parsing.
        /// </summary>
        public void InsertCamera(sCameraInfo CamToAdd)
        {
            Boolean found = false;
            sCameraInfo SearchedCamera = new sCameraInfo();

            // A camera is identified by its MAC halves plus system type and number, so the same
            // MAC seen on two systems is kept as two separate entries.
            foreach (sCameraInfo CurrentCam in m_CameraList)
            {
                if (CurrentCam.MacLow == CamToAdd.MacLow &&
                   CurrentCam.MacHigh == CamToAdd.MacHigh &&
                    CurrentCam.SystemType == CamToAdd.SystemType &&
                    CurrentCam.SystemNum == CamToAdd.SystemNum)
                {
                    // camera already exists
                    if (CurrentCam.IsActive && !CamToAdd.IsActive)
                    {
                        // camera has been disconnected
                        m_MessagePump.AddMessage(CurrentCam.Manufacturer + ' ' + CurrentCam.Model + " (M_DEV" + CurrentCam.DigNum + ")\rhas been disconnected from \r" + GetSystemName(CurrentCam.SystemType) + " (M_DEV" + CurrentCam.SystemNum + ") ");
                    }
                    else if(!CurrentCam.IsActive && CamToAdd.IsActive)
                    {
                        // camera is connected
                        m_MessagePump.AddMessage(CurrentCam.Manufacturer + ' ' + CurrentCam.Model + " (M_DEV" + CurrentCam.DigNum + ")\rhas been connected to \r" + GetSystemName(CamToAdd.SystemType) + " (M_DEV" + CamToAdd.SystemNum + ")");
                    }
                    // The messages above are built from the stored entry before CopyInfo is given
                    // the new data. When IsActive has not changed, no message is queued.
                    CurrentCam.CopyInfo(CamToAdd);
                    found = true;
                    // Leaving the loop here means the Add below happens outside the foreach;
                    // changing an ArrayList while it is being enumerated throws.
                    break;
                }
            }

            // A camera seen for the first time is always announced as connected, even when its
            // parsed IsActive is false.
            if (!found)
            {
                // Camera not in the list
                m_MessagePump.AddMessage(CamToAdd.Manufacturer + ' ' + CamToAdd.Model + " (M_DEV" + CamToAdd.DigNum + ")\rhas been connected to \r" + GetSystemName(CamToAdd.SystemType) + " (M_DEV" + CamToAdd.SystemNum + ")");
                m_CameraList.Add(CamToAdd);
            }
            // Signalled on every call, including updates that changed nothing.
            m_CameraChangeEvent.Set();
        }

        /// <summary>
        /// Fetches and parses the service XML while holding the m_CameraList lock, so only one
        /// fetch-and-parse runs at a time. The Cam accessors do not take this lock.
        /// </summary>
        public Boolean GetAndParseXmlFromService(Boolean ResetServiceState)
        {
            Boolean result = false;

            // empty old cam list 
            if (ResetServiceState)
            {
                // With a reset the list is emptied first, so InsertCamera announces every camera
                // in the reply as newly connected.
                lock (m_CameraList)
                {
                    m_CameraList.Clear();
                }
            }
            object thisLock = m_CameraList;
            lock (thisLock)
            {
                try
                {
                    // result becomes true once the fetch succeeds and parsing returns without an
                    // exception escaping; the bool that ParseServiceXml returns is not consulted.
                    if (GetServiceXml(ResetServiceState))
                    {
                        ParseServiceXml();
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                catch (System.Exception)
                {
                    // Any exception that escapes the fetch or the parse becomes false here.
                    result = false;
                }
            }
            return result;
        }
        public Boolean GetServiceXml(Boolean ResetServiceState)
        {
            TcpClient tcpclnt = new TcpClient();
            NetworkStream serverStream;

            ServiceCommand Command = new ServiceCommand();

            Boolean result = false;

            if (ResetServiceState)
            {
                Command.cmdId = 3;
            }
            else
            {
                Command.cmdId = 1;
            }

            try
            {
                // A failed connection, a failed write, or a read that runs past the 30-second
                // timeout all throw, which ends in the catch with false.
                tcpclnt.Connect("127.0.0.1", 13000);
                serverStream = tcpclnt.GetStream();
                serverStream.ReadTimeout = 30000;
                // Write needs ConvertToByteArray to return at least 525 bytes, otherwise it
                // throws.
                serverStream.Write(Command.ConvertToByteArray(), 0, 525);
                if (serverStream.CanRead)
                {


                    byte[] buff = new byte[1024];
                    StringBuilder XmlData = new StringBuilder();
                    int bytesRead = 0;

                    // Reads repeat until the data received so far forms a complete XML document
                    // or the service closes the connection.
                    do
                    {
                        // Each 1024-byte chunk is decoded as ASCII on its own, so any byte above
                        // 127 becomes '?'. IsCompleteXml then parses the whole accumulated text
                        // again after every chunk.
                        bytesRead = serverStream.Read(buff, 0, buff.Length);
                        XmlData.AppendFormat("{0}", Encoding.ASCII.GetString(buff, 0, bytesRead));
                    }
                    while (bytesRead > 0 && !IsCompleteXml(XmlData.ToString()));

                    // The file is only replaced when some data arrived; an empty reply leaves
                    // whatever file an earlier call wrote.
                    if (XmlData.Length > 0)
                    {
                        // If TEMP is not set, GetEnvironmentVariable returns null, Path.Combine
                        // throws, and the method returns false.
                        string FileName = Path.Combine(System.Environment.GetEnvironmentVariable("TEMP"), "mtxgevinfo.xml");

                        if (File.Exists(FileName))
                        {
                            File.Delete(FileName);
                        }

                        using (StreamWriter outfile = new StreamWriter(FileName))
                        {
                            outfile.Write(XmlData);
                            outfile.Close();
                        }
                    }
                }

                serverStream.Close();
                tcpclnt.Close();
                // Success means the exchange finished, even if CanRead was false or no data came
                // back.
                result = true;
            }
            catch (System.Exception)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Checks whether the text received so far parses as one complete XML document. Truncated
        /// text raises XmlException and returns false, so reading goes on; any other exception
        /// reaches GetServiceXml's catch.
        /// </summary>
        private static Boolean IsCompleteXml(string data)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With a null resolver, any DTD or external entity in the reply is not fetched
                // while testing.
                doc.XmlResolver = null;
                doc.LoadXml(data);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }
        /// <summary>
        /// Streams the file that GetServiceXml wrote and turns each camera block into an
        /// sCameraInfo that is passed to InsertCamera. It takes no lock itself and relies on the
        /// caller's lock on m_CameraList.
        /// </summary>
        public Boolean ParseServiceXml()
        {
            string FileName = Path.Combine(System.Environment.GetEnvironmentVariable("TEMP"), "mtxgevinfo.xml");

            XmlTextReader reader = new XmlTextReader(FileName);
            reader.XmlResolver = null;

            // CurrNode holds the last recognised element start, and each text node is routed by
            // it. Because it starts at eNodeCamIndex, text that comes before any recognised
            // element is read as a camera index.
            MtxServNodeType CurrNode = MtxServNodeType.eNodeCamIndex;
            sCameraInfo newCam = new sCameraInfo();
            UInt32 SysType = 0;
            bool inCamera = false;
            bool result = false;

            try
            {
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // An element name not listed here leaves CurrNode unchanged. NumCam,
                            // NicName, SpecVersionMajor, SpecVersionMinor, DeviceMode,
                            // CurrentIpConfig, IpConfigOptions, CurrentIp and DeviceXml are
                            // recognised, but their text is not stored.
                            if (reader.Name == "NumCam")
                            {
                                CurrNode = MtxServNodeType.eNodeSysInfo;
                            }
                            else if (reader.Name == "LicenseOk")
                            {
                                CurrNode = MtxServNodeType.eNodeLicOk;
                            }
                            else if (reader.Name == "NumMtxGige")
                            {
                                CurrNode = MtxServNodeType.eNodeNumMtxGige;
                            }
                            else if (reader.Name == "NumSoliosGige")
                            {
                                CurrNode = MtxServNodeType.eNodeNumSoliosGige;
                            }
                            else if (reader.Name == "BoardType")
                            {
                                CurrNode = MtxServNodeType.eNodeBoardType;
                            }
                            else if (reader.Name == "SystemDevNum")
                            {
                                CurrNode = MtxServNodeType.eNodeSysNum;
                            }
                            else if (reader.Name == "DigNum")
                            {
                                CurrNode = MtxServNodeType.eNodeDigNum;
                            }
                            else if (reader.Name == "CamIndex")
                            {
                                CurrNode = MtxServNodeType.eNodeCamIndex;
                            }
                            else if (reader.Name == "IsPleora")
                            {
                                CurrNode = MtxServNodeType.eNodeIsPleora;
                            }
                            else if (reader.Name == "SourceIp")
                            {
                                CurrNode = MtxServNodeType.eNodeSrcIp;
                            }
                            else if (reader.Name == "CamIp")
                            {
                                CurrNode = MtxServNodeType.eNodeCamIp;
                            }
                            else if (reader.Name == "NicName")
                            {
                                CurrNode = MtxServNodeType.eNodeNicName;
                            }
                            else if (reader.Name == "SpecVersionMajor")
                            {
                                CurrNode = MtxServNodeType.eNodeSpecVerMj;
                            }
                            else if (reader.Name == "SpecVersionMinor")
                            {
                                CurrNode = MtxServNodeType.eNodeSpecVerMn;
                            }
                            else if (reader.Name == "DeviceMode")
                            {
                                CurrNode = MtxServNodeType.eNodeDevMode;
                            }
                            else if (reader.Name == "DeviceMacHigh")
                            {
                                CurrNode = MtxServNodeType.eNodeDevMacH;
                            }
                            else if (reader.Name == "DeviceMacLow")
                            {
                                CurrNode = MtxServNodeType.eNodeDevMacL;
                            }
                            else if (reader.Name == "CurrentIpConfig")
                            {
                                CurrNode = MtxServNodeType.eNodeCurIpCfg;
                            }
                            else if (reader.Name == "IpConfigOptions")
                            {
                                CurrNode = MtxServNodeType.eNodeIpCfgOpt;
                            }
                            else if (reader.Name == "CurrentIp")
                            {
                                CurrNode = MtxServNodeType.eNodeCurIp;
                            }
                            else if (reader.Name == "CurrentMask")
                            {
                                CurrNode = MtxServNodeType.eNodeCurMask;
                            }
                            else if (reader.Name == "Gateway")
                            {
                                CurrNode = MtxServNodeType.eNodeGateway;
                            }
                            else if (reader.Name == "IsActive")
                            {
                                CurrNode = MtxServNodeType.eNodeIsActive;
                            }
                            else if (reader.Name == "Manufacturer")
                            {
                                CurrNode = MtxServNodeType.eNodeManufacturer;
                            }
                            else if (reader.Name == "Model")
                            {
                                CurrNode = MtxServNodeType.eNodeModel;
                            }
                            else if (reader.Name == "DeviceVersion")
                            {
                                CurrNode = MtxServNodeType.eNodeDevVersion;
                            }
                            else if (reader.Name == "SpecInfo")
                            {
                                CurrNode = MtxServNodeType.eNodeSpecInfo;
                            }
                            else if (reader.Name == "SerialNumber")
                            {
                                CurrNode = MtxServNodeType.eNodeSerial;
                            }
                            else if (reader.Name == "DeviceXml")
                            {
                                CurrNode = MtxServNodeType.eNodeXml;
                            }
                            else if (reader.Name == "PacketSize")
                            {
                                CurrNode = MtxServNodeType.eNodePacketSize;
                            }
                            else if (reader.Name == "UserDefinedName")
                            {
                                CurrNode = MtxServNodeType.eNodeUserDefined;
                            }
                            else if (reader.Name == "CapabilityRegister")
                            {
                                CurrNode = MtxServNodeType.eNodeCapabilities;
                            }
                            break;

                        case XmlNodeType.Text:
                            {
                                // The global counts and the license flag are checked in their own
                                // chain, separate from the camera fields below.
                                if (CurrNode == MtxServNodeType.eNodeNumMtxGige)
                                {
                                    m_NumMtxGige = (UInt32)Convert.ToInt32(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodeNumSoliosGige)
                                {
                                    m_NumSoliosGige = (UInt32)Convert.ToInt32(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodeLicOk)
                                {
                                    // Any nonzero number counts as a valid license.
                                    m_LicenseOk = Convert.ToInt32(reader.Value) == 0 ? false : true;
                                }
                                // A CamIndex value starts a new camera, and the previous one is
                                // handed to InsertCamera first, so each camera's fields must come
                                // after its CamIndex. Fields that come before the first CamIndex
                                // go into an object that is then thrown away.
                                if (CurrNode == MtxServNodeType.eNodeCamIndex)
                                {
                                    if (inCamera == true)
                                    {
                                        InsertCamera(newCam);
                                        inCamera = false;
                                    }
                                    newCam = new sCameraInfo();
                                    newCam.Idx = (uint)Convert.ToInt32(reader.Value);
                                    inCamera = true;
                                }
                                else if (CurrNode == MtxServNodeType.eNodeIsPleora)
                                {
                                    // Only exactly 1 sets the flag; 0 and every other number clear
                                    // it.
                                    if (Convert.ToInt32(reader.Value) == 1)
                                    {
                                        newCam.IsPleora = true;
                                    }
                                    else
                                    {
                                        newCam.IsPleora = false;
                                    }
                                }
                                else if (CurrNode == MtxServNodeType.eNodeIsActive)
                                {
                                    if (Convert.ToInt32(reader.Value) == 1)
                                    {
                                        newCam.IsActive = true;
                                    }
                                    else
                                    {
                                        newCam.IsActive = false;
                                    }
                                }
                                else if (CurrNode == MtxServNodeType.eNodeSrcIp)
                                {
                                    // The numeric fields go through Convert.ToInt32, so text above
                                    // Int32.MaxValue or text that is not a number throws, and the
                                    // parse ends with false.
                                    newCam.SrcIp = (UInt32)Convert.ToInt32(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodeCamIp)
                                {
                                    newCam.CamIp = (UInt32)Convert.ToInt32(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodeBoardType)
                                {
                                    // Codes 0 and 1 map to the first two MtxBoardType members; any
                                    // other code leaves SystemType as it was when newCam was
                                    // created.
                                    SysType = (UInt32)Convert.ToInt32(reader.Value);
                                    if (SysType == 0)
                                    {
                                        newCam.SystemType = MtxBoardType.eMtxGigeType;
                                    }
                                    else if (SysType == 1)
                                    {
                                        newCam.SystemType = MtxBoardType.eSoliosGigeType;
                                    }
                                  
                                    
                                }
                                else if (CurrNode == MtxServNodeType.eNodeSysNum)
                                {
                                    newCam.SystemNum = (UInt32)Convert.ToInt32(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodeDigNum)
                                {
                                    newCam.DigNum = (UInt32)Convert.ToInt32(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodeCurMask)
                                {
                                    newCam.Mask = (UInt32)Convert.ToInt32(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodeGateway)
                                {
                                    newCam.Gateway = (UInt32)Convert.ToInt32(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodeDevMacH)
                                {
                                    // MacHigh goes through Convert.ToInt16, so text above 32767
                                    // throws and ends the parse.
                                    newCam.MacHigh = (UInt16)Convert.ToInt16(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodeDevMacL)
                                {
                                    newCam.MacLow = (UInt32)Convert.ToInt32(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodePacketSize)
                                {
                                    newCam.PacketSize = (UInt32)Convert.ToInt32(reader.Value);
                                }
                                else if (CurrNode == MtxServNodeType.eNodeManufacturer)
                                {
                                    newCam.Manufacturer = reader.Value;
                                }
                                else if (CurrNode == MtxServNodeType.eNodeModel)
                                {
                                    newCam.Model = reader.Value;
                                }
                                else if (CurrNode == MtxServNodeType.eNodeDevVersion)
                                {
                                    newCam.DeviceVersion = reader.Value;
                                }
                                else if (CurrNode == MtxServNodeType.eNodeSpecInfo)
                                {
                                    newCam.SpecInfo = reader.Value;
                                }
                                else if (CurrNode == MtxServNodeType.eNodeSerial)
                                {
                                    newCam.Serial = reader.Value;
                                }
                                else if (CurrNode == MtxServNodeType.eNodeUserDefined)
                                {
                                    newCam.UserName = reader.Value;
                                }
                                else if (CurrNode == MtxServNodeType.eNodeCapabilities)
                                {
                                    // Bit 0x80000000 can only come from negative text such as
                                    // "-2147483648", because Convert.ToInt32 rejects positive
                                    // values that large.
                                    UInt32 mask = (UInt32)Convert.ToInt32(reader.Value);
                                    // Each flag comes from a single bit: the top two bits give
                                    // user name and serial support, and the low five bits give
                                    // event data, event, resend, memory write and concatenation.
                                    // Flags are only set here, never cleared.
                                    if ((mask & 0x80000000) != 0)
                                    {
                                        newCam.SupportUserName = true;
                                    }
                                    if ((mask & 0x40000000) != 0)
                                    {
                                        newCam.SupportSerial = true;
                                    }
                                    if ((mask & 0x0010) != 0)
                                    {
                                        newCam.SupportEventData = true;
                                    }
                                    if ((mask & 0x0008) != 0)
                                    {
                                        newCam.SupportEvent = true;
                                    }
                                    if ((mask & 0x0004) != 0)
                                    {
                                        newCam.SupportResend = true;
                                    }
                                    if ((mask & 0x0002) != 0)
                                    {
                                        newCam.SupportWriteMem = true;
                                    }
                                    if ((mask & 0x0001) != 0)
                                    {
                                        newCam.SupportConcatenation = true;
                                    }
                                }
                                break;
                            }
                    }
                }
                // Reached only when the whole file was read without an exception.
                result = true;
            }
            catch (System.Exception)
            {
                result = false;
            }
            // This also runs after the catch, so the last camera, or one cut short by an error, is
            // still inserted with whatever fields were read.
            if (inCamera)
            {
                InsertCamera(newCam);
                inCamera = false;
            }
            // Reached on both paths because the catch does not rethrow.
            reader.Close();
            return result;
        }
        /// <summary>
        /// Sends command 2 with the camera index and the new name, then closes without reading a
        /// reply. There is no try/catch here, so connection and write failures reach the caller.
        /// </summary>
        public void SetUserName(int CamIdx, string NewName)
        {
            TcpClient tcpclnt = new TcpClient();
            NetworkStream serverStream;

            ServiceCommand Command = new ServiceCommand();

            Command.cmdId = 2;
            Command.paramA = CamIdx;
            Command.paramVar = NewName;
            tcpclnt.Connect("127.0.0.1", 13000);
            serverStream = tcpclnt.GetStream();
            serverStream.ReadTimeout = 10;
            serverStream.Write(Command.ConvertToByteArray(), 0, 525);

            serverStream.Close();
            tcpclnt.Close();
        }

        public int GetNumberOfAdapters()
        {
            return m_AdapterList.Count;
        }
        /// <summary>
        /// The Nic accessors index m_AdapterList directly and throw ArgumentOutOfRangeException for
        /// any index outside 0 to GetNumberOfAdapters()-1.
        /// </summary>
        public uint NicIpAddress(int Index)
        {
            return ((sAdapterInfo)m_AdapterList[Index]).CurrentIp;
        }
        public uint NicSubnetMask(int Index)
        {
            return ((sAdapterInfo)m_AdapterList[Index]).SubnetMask;
        }
        public uint NicGateway(int Index)
        {
            return ((sAdapterInfo)m_AdapterList[Index]).DefaultGateway;
        }
        public UInt16 NicDhcpState(int Index)
        {
            return (((sAdapterInfo)m_AdapterList[Index]).isDhcpOn);
        }
        public string NicPhysicalName(int Index)
        {
            return ((sAdapterInfo)m_AdapterList[Index]).PhysicalName;
        }
        public string NicConnectionName(int Index)
        {
            return ((sAdapterInfo)m_AdapterList[Index]).ConnectionName;
        }
        public string NicIpAddressString(int Index)
        {
            return ((sAdapterInfo)m_AdapterList[Index]).CurrentIpString;
        }
        public string NicSubnetMaskString(int Index)
        {
            return ((sAdapterInfo)m_AdapterList[Index]).SubnetMaskString;
        }
        public string NicGatewayString(int Index)
        {
            return ((sAdapterInfo)m_AdapterList[Index]).DefaultGatewayString;
        }
        public Boolean NicConflictExists(int Index)
        {
            return ((sAdapterInfo)m_AdapterList[Index]).ConflictExists;
        }
        /// <summary>
        /// The Cam accessors index m_CameraList without taking its lock, so a fetch on another
        /// thread can change the list between GetNumberOfCameras and a later read.
        /// </summary>
        public int GetNumberOfCameras()
        {
            return m_CameraList.Count;
        }
        public Boolean IsPleora(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).IsPleora;
        }
        public Boolean IsActive(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).IsActive;
        }
        public UInt16 CamMacHigh(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).MacHigh;
        }
        public UInt32 CamMacLow(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).MacLow;
        }
        /// <summary>
        /// The four address accessors byte-swap the parsed values through FlipIpAddr; every other
        /// numeric field is returned as it was parsed.
        /// </summary>
        public UInt32 CamNicIp(int Index)
        {
            return (FlipIpAddr(((sCameraInfo)m_CameraList[Index]).SrcIp));
        }
        public UInt32 CamDevIp(int Index)
        {
            return (FlipIpAddr(((sCameraInfo)m_CameraList[Index]).CamIp));
        }
        public UInt32 CamMask(int Index)
        {
            return (FlipIpAddr(((sCameraInfo)m_CameraList[Index]).Mask));
        }
        public UInt32 CamGateway(int Index)
        {
            return (FlipIpAddr(((sCameraInfo)m_CameraList[Index]).Gateway));
        }
        public UInt32 CamPacketSize(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).PacketSize;
        }
        public UInt32 CamSystemNum(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).SystemNum;
        }
        public UInt32 CamDigNum(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).DigNum;
        }
        public string CamManufacturer(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).Manufacturer;
        }
        public string CamModel(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).Model;
        }
        public string CamSerial(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).Serial;
        }
        public string CamDevVersion(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).DeviceVersion;
        }
        public string CamSpecInfo(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).SpecInfo;
        }
        public string CamUserName(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).UserName;
        }
        public Boolean CamPacketResend(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).SupportResend;
        }
        public Boolean CamSupportSerial(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).SupportSerial;
        }
        public Boolean CamSupportUserName(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).SupportUserName;
        }
        public MtxBoardType CamSystemType(int Index)
        {
            return ((sCameraInfo)m_CameraList[Index]).SystemType;
        }
        /// <summary>
        /// The message calls forward to m_MessagePump, which is filled by InsertCamera.
        /// </summary>
        public String GetMessage()
        {
            return m_MessagePump.GetMessage();
        }
        public Boolean NewMessages()
        {
            return m_MessagePump.NewMessages();
        }
        public void ClearMessages()
        {
            m_MessagePump.ClearPump();
        }

        /// <summary>
        /// Blocks with no timeout until InsertCamera next signals. Since the event resets itself,
        /// only one waiting thread is released per signal.
        /// </summary>
        public void WaitForCameraChange()
        {
            m_CameraChangeEvent.WaitOne();
        }

        /// <summary>
        /// Both counts start at 0, so this stays false until a parsed reply reports a nonzero
        /// count.
        /// </summary>
        public Boolean AreSystemsInstalled()
        {
            return ((m_NumMtxGige != 0) || (m_NumSoliosGige != 0));
        }

        /// <summary>
        /// Returns the last LicenseOk value parsed; it is false before any reply has been parsed.
        /// </summary>
        public Boolean AreLicensesOk()
        {
            return m_LicenseOk;
        }
        /// <summary>
        /// Reverses the four bytes of a UInt32; for example, 0xC0A8010A becomes 0x0A01A8C0. The
        /// result is the same on either byte order, because BitConverter reads the bytes back in
        /// the order it wrote them.
        /// </summary>
        private uint FlipIpAddr(UInt32 inaddr)
        {

            byte[] bytes = BitConverter.GetBytes(inaddr);

            byte temp;

            temp = bytes[0];
            bytes[0] = bytes[3];
            bytes[3] = temp;

            temp = bytes[1];
            bytes[1] = bytes[2];
            bytes[2] = temp;

            return BitConverter.ToUInt32(bytes, 0);
        }
    };
}
