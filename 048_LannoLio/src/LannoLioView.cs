/*
 * Edits a camera's boot parameters by its MAC address and reads or writes them through BCStoreAPI.
 * Each address box, check box and list records its argument name in a set of modified names. Save
 * turns the fields into command-line style arguments and lets ProgramParams parse them. It then
 * writes each parameter that ProgramParams reports in use and flushes. Load reads every parameter
 * back into the fields. The settings loaded at start supply retry, timeout and minimum elapse to
 * each store connection, and decide whether only modified parameters are saved, whether a MAC
 * change clears the fields and whether rescue mode applies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Matrox.DesignAssistant.Core.Utilities;

namespace LannoLio
{
    /// <summary>
    /// Main window (no arguments): the camera's MAC address and its boot parameters, written with
    /// Save through BCStoreAPI as the command line does, and the request settings.
    /// </summary>
    public partial class LannoLioView : Form
    {
        /// <summary>
        /// Replaced by the dialog's edited copy, and saved, when the settings dialog closes with
        /// OK.
        /// </summary>
        private LannoLioSettings m_lsSettings;

        // Argument names (as on the command line) of the boot parameters edited since the last
        // reset, load or save.
        private HashSet<string> m_hsModified = new HashSet<string>();

        public LannoLioView()
        {
            // Runs before the settings object is created, so any control event raised here would
            // find m_lsSettings null; tbMAC_OnMACModified guards for that.
            InitializeComponent();

            m_lsSettings = new LannoLioSettings();
            m_lsSettings.Load();

            // In rescue mode only saving is valid.
            btLoad.Enabled = !m_lsSettings.RescueMode;
        }

        /// <summary>
        /// Each Load or Save opens a fresh connection for the MAC that ProgramParams parsed, with
        /// retry count, timeout and minimum elapse taken from the current settings, so a settings
        /// change applies from the next button press.
        /// </summary>
        private BCStoreAPI CreateStoreAPI(ProgramParams oProgParams)
        {
            BCStoreAPI oBCStoreAPI = new BCStoreAPI(oProgParams.MAC);
            oBCStoreAPI.Retry = m_lsSettings.RequestRetry;
            oBCStoreAPI.Timeout = m_lsSettings.Timeout;
            oBCStoreAPI.MinimumElapse = m_lsSettings.MinElapseSpan;
            return oBCStoreAPI;
        }

        /// <summary>
        /// True for every parameter when SaveModified is off; otherwise only for names marked by
        /// the change handlers since the last clear. With SaveModified on and only the subnet
        /// edited, Save sends MAC and SUBNET and nothing else.
        /// </summary>
        private bool SaveParam(string strName)
        {
            return !m_lsSettings.SaveModified || m_hsModified.Contains(strName);
        }

        private void ClearParameters()
        {
            tbIP.Clear();
            tbSubnet.Clear();
            cbDHCP.Checked = false;
            cbAutoName.Checked = false;
            cbCOMPost.Checked = false;
            cbNetworkDownload.Checked = false;
            cbCOMBaud.SelectedIndex = -1;
            // Cleared last because unchecking a box or resetting the list index raises that
            // control's change handler, which would otherwise mark the just-cleared fields as
            // modified again.
            m_hsModified.Clear();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The fields become the command line's arguments, so they are checked and
                // converted by ProgramParams as there.
                List<string> args = new List<string>();
                // The MAC is always sent, since it selects the camera, whatever SaveModified says.
                args.Add("MAC=" + tbMAC.MACAddress);
                if (SaveParam("IP")) args.Add("IP=" + tbIP.IPAddress);
                if (SaveParam("SUBNET")) args.Add("SUBNET=" + tbSubnet.IPAddress);
                if (SaveParam("DHCP")) args.Add("DHCP=" + (cbDHCP.Checked ? "1" : "0"));
                if (SaveParam("AUTONAME")) args.Add("AUTONAME=" + (cbAutoName.Checked ? "1" : "0"));
                if (SaveParam("COMPOST")) args.Add("COMPOST=" + (cbCOMPost.Checked ? "1" : "0"));
                if (SaveParam("BOOTFROMNETWORK")) args.Add("BOOTFROMNETWORK=" + (cbNetworkDownload.Checked ? "1" : "0"));
                // With no baud entry selected the argument is left out, even when it is marked
                // modified.
                if (SaveParam("COMBAUD") && cbCOMBaud.SelectedIndex != -1) args.Add("COMBAUD=" + cbCOMBaud.Text);

                ProgramParams oProgParams = new ProgramParams();
                oProgParams.Load(args.ToArray());
                BCStoreAPI oBCStoreAPI = CreateStoreAPI(oProgParams);

                // In rescue mode no confirmation is received.
                bool bReply = !m_lsSettings.RescueMode;
                if (oProgParams.UseIP)
                    oBCStoreAPI.WriteStoreApi(IrisApiConstants.BOOT_BOOTLOADIPADDR_ID, oProgParams.IP, bReply);
                if (oProgParams.UseSubnet)
                    oBCStoreAPI.WriteStoreApi(IrisApiConstants.BOOT_BOOTLOADSUBNETMASK_ID, oProgParams.Subnet, bReply);
                if (oProgParams.UseDHCP)
                    oBCStoreAPI.WriteStoreApi(IrisApiConstants.BOOT_BOOTLOADUSEDHCP_ID, Convert.ToUInt32(oProgParams.DHCP), bReply);
                if (oProgParams.UseAutoName)
                    oBCStoreAPI.WriteStoreApi(IrisApiConstants.BOOT_BOOTLOADUSEAUTOMATICNETNAME_ID, Convert.ToUInt32(oProgParams.AutoName), bReply);
                if (oProgParams.UseCOMPost)
                    oBCStoreAPI.WriteStoreApi(IrisApiConstants.BOOT_COMPORTPOSTMSGENABLE_ID, Convert.ToUInt32(oProgParams.COMPost), bReply);
                if (oProgParams.UseNetworkDownload)
                    oBCStoreAPI.WriteStoreApi(IrisApiConstants.BOOT_BOOTLOADDOWNLOADENABLE_ID, Convert.ToUInt32(oProgParams.NetworkDownload), bReply);
                if (oProgParams.UseCOMBaud)
                    oBCStoreAPI.WriteStoreApi(IrisApiConstants.BOOT_COMPORTMODEBAUDDIVISOR_ID, Convert.ToUInt32(oProgParams.COMBaud), bReply);
                // Runs on every Save that gets this far, after all the writes, even when no
                // parameter was in use.
                oBCStoreAPI.FlushStoreApi(IrisApiConstants.BOOT_BASE_ID);

                // Only a Save that reaches here clears the marks; after an exception they stay, so
                // a retry with SaveModified on sends the same parameters again.
                m_hsModified.Clear();
                lbStatus.Text = "Boot parameters saved.";
            }
            catch (Exception ex)
            {
                lbStatus.Text = "Boot parameters not saved.";
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            try
            {
                ProgramParams oProgParams = new ProgramParams();
                // Only the MAC is parsed, which is all the connection needs.
                oProgParams.Load(new string[] { "MAC=" + tbMAC.MACAddress });
                BCStoreAPI oBCStoreAPI = CreateStoreAPI(oProgParams);

                // The stored address is a 32-bit value handed to IPAddress, whose lowest byte
                // becomes the first octet: 0x0101A8C0 shows as 192.168.1.1. The subnet mask below
                // is read the same way.
                tbIP.IPAddress = new System.Net.IPAddress(Convert.ToUInt32(oBCStoreAPI.ReadStoreApi(IrisApiConstants.BOOT_BOOTLOADIPADDR_ID))).ToString();
                tbSubnet.IPAddress = new System.Net.IPAddress(Convert.ToUInt32(oBCStoreAPI.ReadStoreApi(IrisApiConstants.BOOT_BOOTLOADSUBNETMASK_ID))).ToString();
                cbDHCP.Checked = Convert.ToBoolean(oBCStoreAPI.ReadStoreApi(IrisApiConstants.BOOT_BOOTLOADUSEDHCP_ID));
                cbAutoName.Checked = Convert.ToBoolean(oBCStoreAPI.ReadStoreApi(IrisApiConstants.BOOT_BOOTLOADUSEAUTOMATICNETNAME_ID));
                cbCOMPost.Checked = Convert.ToBoolean(oBCStoreAPI.ReadStoreApi(IrisApiConstants.BOOT_COMPORTPOSTMSGENABLE_ID));
                cbNetworkDownload.Checked = Convert.ToBoolean(oBCStoreAPI.ReadStoreApi(IrisApiConstants.BOOT_BOOTLOADDOWNLOADENABLE_ID));
                cbCOMBaud.Text = Convert.ToString(oBCStoreAPI.ReadStoreApi(IrisApiConstants.BOOT_COMPORTMODEBAUDDIVISOR_ID));

                // Setting the fields above raises their change handlers, so the marks are cleared
                // only after all of them. A failed read jumps to the catch, leaving the fields set
                // before it filled and their marks kept.
                m_hsModified.Clear();
                lbStatus.Text = "Boot parameters loaded.";
            }
            catch (Exception ex)
            {
                lbStatus.Text = "Boot parameters not loaded.";
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btSettings_Click(object sender, EventArgs e)
        {
            // The grid edits its object in place, so it gets a copy that is kept only on OK.
            SettingsView dlg = new SettingsView();
            dlg.Settings = new LannoLioSettings(m_lsSettings);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Stored at once, so the next CreateStoreAPI call uses the new retry, timeout and
                // elapse values.
                m_lsSettings = dlg.Settings;
                m_lsSettings.Save();
            }
        }

        private void tbMAC_OnMACModified(object sender, EventArgs e)
        {
            // With MACChangeReset on, a new MAC empties the fields and their marks, so values
            // shown for one camera are not carried over to the next.
            if (m_lsSettings != null && m_lsSettings.MACChangeReset)
                ClearParameters();
        }

        private void tbMAC_OnMACInvalid(object sender, EventArgs e)
        {
            lbStatus.Text = "Invalid MAC address.";
        }

        private void tbIP_OnIPInvalid(object sender, EventArgs e)
        {
            lbStatus.Text = "Invalid IP address.";
        }

        /// <summary>
        /// These names must match the ones that btSave_Click passes to SaveParam, or edits are
        /// never saved while SaveModified is on.
        /// </summary>
        private void tbIP_OnIPModified(object sender, EventArgs e) { m_hsModified.Add("IP"); }
        private void tbSubnet_OnIPModified(object sender, EventArgs e) { m_hsModified.Add("SUBNET"); }
        private void cbDHCP_CheckedChanged(object sender, EventArgs e) { m_hsModified.Add("DHCP"); }
        private void cbAutoName_CheckedChanged(object sender, EventArgs e) { m_hsModified.Add("AUTONAME"); }
        private void cbCOMPost_CheckedChanged(object sender, EventArgs e) { m_hsModified.Add("COMPOST"); }
        private void cbNetworkDownload_CheckedChanged(object sender, EventArgs e) { m_hsModified.Add("BOOTFROMNETWORK"); }
        private void cbCOMBaud_SelectedIndexChanged(object sender, EventArgs e) { m_hsModified.Add("COMBAUD"); }
    }
}
