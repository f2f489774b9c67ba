/*
 * Reconfigures a camera's boot settings, either through the LannoLioView window when started with
 * no arguments or from KEY=VALUE command-line arguments. In command-line mode, ProgramParams.Load
 * parses the arguments into pairs of value and "use" flags. Main then turns each flagged setting
 * into a UInt32 and writes it through a BCStoreAPI bound to the parsed MAC address. After all the
 * writes it calls FlushStoreApi once. Any exception ends the run with a message box instead of an
 * unhandled crash.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Matrox.DesignAssistant.Core.Utilities;

namespace LannoLio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Catches failures from the access check, from Load (unknown key, missing '=', bad
            // value) and from MAC conversion, and shows them with an "ERROR" caption.
            try
            {
                // Detect run access before proceeding
                if (!RunAccessDetector.DetectAll())
                {
                    // When DetectAll returns false, the app stops here, before any window is
                    // created or any argument is parsed.
                    MessageBox.Show("The application does not have the required permission.\r\nThis may occur if it is run from a shared network drive.", "Insufficient permission", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // With no arguments the interactive dialog runs; with any arguments nothing is
                // shown except message boxes.
                if (args.Length == 0)
                {
                    Application.EnableVisualStyles();
                    // SetCompatibleTextRenderingDefault must run before the first window is
                    // created, so both calls come before the view is constructed.
                    Application.SetCompatibleTextRenderingDefault(false);
                    LannoLioView dlg = new LannoLioView();
                    Application.Run(dlg);
                }
                else
                {
                    ProgramParams oProgParams = new ProgramParams();

                    // Load throws on the first invalid argument, so nothing is written to the
                    // camera when any argument is rejected.
                    oProgParams.Load(args);

                    UInt32 u32Val = 0;

                    // MAC is the only required key; without it only the usage text is shown, even
                    // if other keys were parsed.
                    if (!oProgParams.UseMAC)
                    {
                        ShowUsage();
                        return;
                    }

                    // Reading MAC converts the string here, outside the inner try, so a malformed
                    // MAC reaches the outer handler rather than the write handler.
                    BCStoreAPI oBCStoreAPI = new BCStoreAPI(oProgParams.MAC);

                    try
                    {
                        // Each setting is written only when its key appeared in the arguments;
                        // omitted keys leave the camera value untouched.
                        if(oProgParams.UseIP)
                        {
                            u32Val = oProgParams.IP;
                            oBCStoreAPI.WriteStoreApi((UInt32)IrisApiConstants.BOOT_BOOTLOADIPADDR_ID, u32Val, true);
                        }

                        if (oProgParams.UseSubnet)
                        {
                            u32Val = oProgParams.Subnet;
                            oBCStoreAPI.WriteStoreApi((UInt32)IrisApiConstants.BOOT_BOOTLOADSUBNETMASK_ID, u32Val, true);
                        }

                        if (oProgParams.UseDHCP)
                        {
                            // Convert.ToUInt32 on a bool yields 1 for true and 0 for false, the
                            // form the store expects for these switches.
                            u32Val = Convert.ToUInt32(oProgParams.DHCP);
                            oBCStoreAPI.WriteStoreApi((UInt32)IrisApiConstants.BOOT_BOOTLOADUSEDHCP_ID, u32Val, true);
                        }

                        if (oProgParams.UseAutoName)
                        {
                            u32Val = Convert.ToUInt32(oProgParams.AutoName);
                            oBCStoreAPI.WriteStoreApi((UInt32)IrisApiConstants.BOOT_BOOTLOADUSEAUTOMATICNETNAME_ID, u32Val, true);
                        }

                        if (oProgParams.UseCOMPost)
                        {
                            u32Val = Convert.ToUInt32(oProgParams.COMPost);
                            oBCStoreAPI.WriteStoreApi((UInt32)IrisApiConstants.BOOT_COMPORTPOSTMSGENABLE_ID, u32Val, true);
                        }

                        if (oProgParams.UseNetworkDownload)
                        {
                            u32Val = Convert.ToUInt32(oProgParams.NetworkDownload);
                            oBCStoreAPI.WriteStoreApi((UInt32)IrisApiConstants.BOOT_BOOTLOADDOWNLOADENABLE_ID, u32Val, true);
                        }

                        if (oProgParams.UseCOMBaud)
                        {
                            // The divisor byte (0 to 255) is widened to UInt32 unchanged.
                            u32Val = Convert.ToUInt32(oProgParams.COMBaud);
                            oBCStoreAPI.WriteStoreApi((UInt32)IrisApiConstants.BOOT_COMPORTMODEBAUDDIVISOR_ID, u32Val, true);
                        }

                        // Called once, after every requested write, with the base boot ID rather
                        // than an individual setting ID.
                        oBCStoreAPI.FlushStoreApi((UInt32)IrisApiConstants.BOOT_BASE_ID);

                        // Reached only if every write and the flush complete without throwing.
                        MessageBox.Show("Boot parameters saved successfully.");
                    }
                    catch (Exception e)
                    {
                        // A failure partway through can leave earlier writes already issued before
                        // the flush is ever reached.
                        MessageBox.Show(e.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the help text by concatenation and shows it in a single message box, since this
        /// mode has no console output.
        /// </summary>
        private static void ShowUsage()
        {
            // Show usage
            String strUsageMsg = "This program allows a user to change the important boot settings of a camera\r\n";

            strUsageMsg += "It can set IP parameters when camera cannot be reach using a telnet prompt.\r\n";
            strUsageMsg += "\r\n";
            strUsageMsg += "Example:\r\n";
            strUsageMsg += "ReinitBootParams MAC=00-20-FC-22-01-18 DHCP=1 IP=192.168.1.1 SUBNET=255.255.255.0\r\n";
            strUsageMsg += "\r\n";
            strUsageMsg += "Command parameters:\r\n";
            strUsageMsg += "   MAC:            MAC address of the Iris to modify.\r\n";
            strUsageMsg += "   DHCP:            Set DHCP Mode to enable.\r\n";
            strUsageMsg += "                    Possible value is 0 or 1\r\n";
            strUsageMsg += "   IP:              Set the camera IP address.\r\n";
            strUsageMsg += "                    Format: XXX.XXX.XXX.XXX\r\n";
            strUsageMsg += "                    XXX is a decimal value between 0 and 255.\r\n";
            strUsageMsg += "   SUBNET:          Set the camera Subnet value.\r\n";
            strUsageMsg += "                    Format: XXX.XXX.XXX.XXX\r\n";
            strUsageMsg += "                    XXX is a decimal value between 0 and 255.\r\n";
            strUsageMsg += "   COMPOST:         Set the com port post message.\r\n";
            strUsageMsg += "                    Possible value is 0 or 1\r\n";
            strUsageMsg += "   COMBAUD:         Set the com port baud rate division factor.\r\n";
            strUsageMsg += "                    Possible values are 1,2,3,4,5,6,12.\r\n";
            strUsageMsg += "   AUTONAME:        Set if automatic network machine name is used.\r\n";
            strUsageMsg += "                    Possible value is 0 or 1\r\n";

            MessageBox.Show(strUsageMsg);
        }

    }

    /// <summary>
    /// Holds parsed command-line settings, each as a value field paired with a flag that records
    /// whether its key was given. Main reads the flag before using the value.
    /// </summary>
    public class ProgramParams
    {
        string m_strMAC;
        bool m_bUseMAC;

        string m_strIP;
        bool m_bUseIP;

        string m_strSubnet;
        bool m_bUseSubnet;

        /// <summary>
        /// m_bUseDHCP holds the DHCP value itself; m_bUseUseDHCP is its "was given" flag.
        /// </summary>
        bool m_bUseDHCP;
        bool m_bUseUseDHCP;

        bool m_bNetworkDownload;
        bool m_bUseNetworkDownload;

        bool m_bAutoName;
        bool m_bUseAutoName;

        bool m_bCOMPost;
        bool m_bUseCOMPost;

        /// <summary>
        /// The baud divisor is stored raw; Load accepts any decimal value from 0 to 255.
        /// </summary>
        byte m_bCOMBaud;
        bool m_bUseCOMBaud;

        /// <summary>
        /// The boolean values default to true but are never read by Main unless Load also sets
        /// their matching flag.
        /// </summary>
        public ProgramParams()
        {
            m_strMAC = "";
            m_bUseMAC = false;

            m_strIP = "";
            m_bUseIP = false;

            m_strSubnet = "";
            m_bUseSubnet = false;

            m_bUseDHCP = true;
            m_bUseUseDHCP = false;

            m_bNetworkDownload = true;
            m_bUseNetworkDownload = false;

            m_bAutoName = true;
            m_bUseAutoName = false;

            m_bCOMPost = true;
            m_bUseCOMPost = false;

            m_bCOMBaud = 0;
            m_bUseCOMBaud = false;
        }

        /// <summary>
        /// Keys are case-insensitive and values follow the first '='. A repeated key overwrites the
        /// earlier value, and an unknown key or an empty argument throws.
        /// </summary>
        public void Load(String [] args)
        {
            String strTmp;
            int index;

            foreach (String s in args)
            { 
                // An argument without '=' gives -1, so the whole argument is treated as the key;
                // every known key then throws for lacking a value.
                index = s.IndexOf('=');

                if (index > -1)
                {
                    strTmp = s.Substring(0, index).ToUpper();
                }
                else
                {
                    strTmp = s.Substring(0).ToUpper();
                }

                switch(strTmp)
                {
                    case "MAC":
                        if (index == -1)
                            throw new Exception("Invalid Parameter!");

                        // Everything after the first '=' is kept, so the MAC string is validated
                        // only later, when the MAC property is read.
                        m_strMAC = s.Substring(index+1);
                        m_bUseMAC = true;
                        break;
                    case "DHCP":
                        if (index == -1)
                            throw new Exception("Invalid Parameter!");
                        
                        strTmp = s.Substring(index+1);

                        // Values must be exactly "1" or "0"; "true", " 1" or "01" throw.
                        if (strTmp == "1")
                        {
                            m_bUseDHCP = true;
                            m_bUseUseDHCP = true;
                        }
                        else if (strTmp == "0")
                        {
                            m_bUseDHCP = false;
                            m_bUseUseDHCP = true;
                        }
                        else
                            throw new Exception("Invalid Parameter!");

                        break;
                    case "IP":
                        if (index == -1)
                            throw new Exception("Invalid Parameter!");

                        m_strIP = s.Substring(index+1);
                        m_bUseIP = true;
                        break;
                    case "SUBNET":
                        if (index == -1)
                            throw new Exception("Invalid Parameter!");

                        m_strSubnet = s.Substring(index+1);
                        m_bUseSubnet = true;
                        break;
                    // This key sets the network download switch written as
                    // BOOT_BOOTLOADDOWNLOADENABLE_ID.
                    case "BOOTFROMNETWORK":
                        if (index == -1)
                            throw new Exception("Invalid Parameter!");
                        
                        strTmp = s.Substring(index+1);

                        if (strTmp == "1")
                        {
                            m_bNetworkDownload = true;
                            m_bUseNetworkDownload = true;
                        }
                        else if (strTmp == "0")
                        {
                            m_bNetworkDownload = false;
                            m_bUseNetworkDownload = true;
                        }
                        else
                            throw new Exception("Invalid Parameter!");
                        break;
                    case "AUTONAME":
                        if (index == -1)
                            throw new Exception("Invalid Parameter!");

                        strTmp = s.Substring(index+1);

                        if (strTmp == "1")
                        {
                            m_bAutoName = true;
                            m_bUseAutoName = true;
                        }
                        else if (strTmp == "0")
                        {
                            m_bAutoName = false;
                            m_bUseAutoName = true;
                        }
                        else
                            throw new Exception("Invalid Parameter!");

                        break;
                    case "COMPOST":
                        if (index == -1)
                            throw new Exception("Invalid Parameter!");

                        strTmp = s.Substring(index+1);

                        if (strTmp == "1")
                        {
                            m_bCOMPost = true;
                            m_bUseCOMPost = true;
                        }
                        else if (strTmp == "0")
                        {
                            m_bCOMPost = false;
                            m_bUseCOMPost = true;
                        }
                        else
                            throw new Exception("Invalid Parameter!");

                        break;
                    case "COMBAUD":
                        if (index == -1)
                            throw new Exception("Invalid Parameter!");

                        strTmp = s.Substring(index+1);
                        // Convert.ToByte parses decimal: "12" gives 12, "256" throws an
                        // OverflowException and "a" throws a FormatException.
                        m_bCOMBaud = Convert.ToByte(strTmp);
                        m_bUseCOMBaud = true;
                        break;
                    default:
                        throw new Exception("Invalid Parameter!");
                }
             }
        }

        /// <summary>
        /// Converts on every read. If MAC was never given, the empty string splits into one part
        /// and indexing the sixth part throws.
        /// </summary>
        public UInt64 MAC
        {
            get
            {
                return ConvertMAC(m_strMAC);
            }
        }

        public bool UseMAC
        {
            get
            {
                return m_bUseMAC;
            }
        }

        
        /// <summary>
        /// Same conversion rules as Subnet; reading it without IP having been set throws for the
        /// same reason as MAC.
        /// </summary>
        public UInt32 IP
        {
            get
            {
                return ConvertIP(m_strIP);
            }
        }

        public bool UseIP
        {
            get
            {
                return m_bUseIP;
            }
        }

        public UInt32 Subnet
        {
            get
            {
                return ConvertIP(m_strSubnet);
            }
        }

        public bool UseSubnet
        {
            get
            {
                return m_bUseSubnet;
            }
        }

        /// <summary>
        /// Returns the DHCP value, not the "was given" flag; UseDHCP returns the flag.
        /// </summary>
        public bool DHCP
        {
            get
            {
                return m_bUseDHCP;
            }
        }

        public bool UseDHCP
        {
            get
            {
                return m_bUseUseDHCP;
            }
        }

        public bool NetworkDownload
        {
            get
            {
                return m_bNetworkDownload;
            }
        }

        public bool UseNetworkDownload
        {
            get
            {
                return m_bUseNetworkDownload;
            }
        }

        public bool AutoName
        {
            get
            {
                return m_bAutoName;
            }
        }

        public bool UseAutoName
        {
            get
            {
                return m_bUseAutoName;
            }
        }

        public bool COMPost
        {
            get
            {
                return m_bCOMPost;
            }
        }

        public bool UseCOMPost
        {
            get
            {
                return m_bUseCOMPost;
            }
        }

        public byte COMBaud
        {
            get
            {
                return m_bCOMBaud;
            }
        }

        public bool UseCOMBaud
        {
            get
            {
                return m_bUseCOMBaud;
            }
        }

        /// <summary>
        /// Packs a dash-separated hex MAC into the low six bytes of a UInt64, leaving the top two
        /// bytes zero. Parts beyond the sixth are ignored, and fewer than six parts throws.
        /// </summary>
        private UInt64 ConvertMAC(String MACString)
        {

            // Extract the 6 bytes of the mac address
            String[] tmp = MACString.Split('-');

            // Convert the string into bytes value
            byte[] buffer = new byte[8];
            int index;

            // Reverses the byte order. 00-20-FC-22-01-18 fills the buffer as 18,01,22,FC,20,00,
            // which reads as 0x00000020FC220118 on a little-endian machine.
            for (index = 0; index < 6; index++)
            {
                // Convert to MAC address in the right order.
                buffer[index] = Convert.ToByte(tmp[(5 - index)], 16);
            }

            // BitConverter follows the machine byte order, so the reversal above yields the MAC as
            // a big-endian number only on little-endian hardware.
            return BitConverter.ToUInt64(buffer, 0);
        }

        /// <summary>
        /// Converts dotted decimal into four bytes kept in written order. Parts beyond the fourth
        /// are ignored, fewer than four throws, and a part above 255 throws.
        /// </summary>
        private UInt32 ConvertIP(String IPAddress)
        { 
            // Convert the string into bytes value
            byte[] buffer = new byte[4];

            String[] tmp = IPAddress.Split('.');
            int index;

            for (index = 0; index < 4; index++)
            {
                // Convert.ToByte without a base parses decimal, so "0x10" or "300" throws.
                buffer[index] = Convert.ToByte(tmp[index]);
            }

            // The first octet becomes the lowest byte on little-endian machines, unlike the
            // reversed MAC packing.
            return BitConverter.ToUInt32(buffer, 0);

        }

    }

}
