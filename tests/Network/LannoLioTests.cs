extern alias IrisCamera;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Net;
using System.Windows.Forms;
using LannoLio;
using Matrox.DesignAssistant.Core.Utilities;
using Microsoft.Win32;
using Xunit;
using Cam = IrisCamera::IrisCamera;

namespace Tests.Network
{
    [Collection("NetworkWinForms")]
    public class LannoLioTests
    {
        /// <summary>
        /// This is the same MAC as the command-line argument 00-20-FC-AB-CD-01.
        /// </summary>
        const ulong CameraMac = 0x0020FCABCD01;
        static readonly IPAddress Loopback = IPAddress.Parse("127.255.255.255");

        static LannoLioTests()
        {
            // The program's BroadcastAddress setting, pointed at this machine's loopback broadcast.
            SettingsBase settings = (SettingsBase)typeof(BCStoreAPI).Assembly.GetType("LannoLio.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["BroadcastAddress"] = "127.255.255.255";
        }

        static void Main(params string[] args)
        {
            // Invoke takes an array of arguments, so the string array is wrapped as the entry
            // point's single parameter.
            typeof(BCStoreAPI).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        [Fact]
        public void CommandLineWritesAndFlushesTheBootParameters()
        {
            using (var cam = new Cam.StoreApiCamera(CameraMac, Loopback))
            {
                var seen = Ui.Dismissing(() => Main("MAC=00-20-FC-AB-CD-01", "IP=10.1.2.3", "subnet=255.255.255.0", "DHCP=0",
                    "AUTONAME=0", "COMPOST=0", "COMBAUD=12", "BOOTFROMNETWORK=1"));
                Assert.Equal(new[] { ": Boot parameters saved successfully." }, seen);
                Assert.Equal(1, cam.FlushCount);
                Assert.Equal(0x0302010Au, cam.Flushed(IrisApiConstants.BOOT_BOOTLOADIPADDR_ID));
                Assert.Equal(0x00FFFFFFu, cam.Flushed(IrisApiConstants.BOOT_BOOTLOADSUBNETMASK_ID));
                Assert.Equal(0u, cam.Flushed(IrisApiConstants.BOOT_BOOTLOADUSEDHCP_ID));
                Assert.Equal(0u, cam.Flushed(IrisApiConstants.BOOT_BOOTLOADUSEAUTOMATICNETNAME_ID));
                Assert.Equal(0u, cam.Flushed(IrisApiConstants.BOOT_COMPORTPOSTMSGENABLE_ID));
                Assert.Equal(1u, cam.Flushed(IrisApiConstants.BOOT_BOOTLOADDOWNLOADENABLE_ID));
                Assert.Equal(12u, cam.Flushed(IrisApiConstants.BOOT_COMPORTMODEBAUDDIVISOR_ID));
            }
        }

        [Fact]
        public void WithoutMacTheUsageIsShownAndNothingWritten()
        {
            using (var cam = new Cam.StoreApiCamera(CameraMac, Loopback))
            {
                // Without a MAC argument, a single usage message box is shown.
                var seen = Ui.Dismissing(() => Main("DHCP=0"));
                Assert.Single(seen);
                Assert.Contains("MAC address of the Iris to modify", seen[0]);
                // The camera's DHCP value is still 1, so DHCP=0 was not written.
                Assert.Equal(1u, cam.Written(IrisApiConstants.BOOT_BOOTLOADUSEDHCP_ID));
            }
        }

        [Fact]
        public void AnotherCamerasMacTimesOut()
        {
            using (var cam = new Cam.StoreApiCamera(CameraMac, Loopback))
            {
                // No camera has this MAC, so no request is answered. After its retries, with a 200
                // ms timeout each, the write throws.
                BCStoreAPI api = new BCStoreAPI(0x0020FC000099) { Retry = 2, Timeout = 200 };
                Exception e = Assert.Throws<Exception>(() => api.WriteStoreApi(IrisApiConstants.BOOT_BOOTLOADUSEDHCP_ID, 0u, true));
                Assert.Equal("Request timeout.", e.Message);
                Assert.Equal(1u, cam.Written(IrisApiConstants.BOOT_BOOTLOADUSEDHCP_ID));
            }
        }

        [Fact]
        public void WindowSavesTheModifiedParameters()
        {
            using (var cam = new Cam.StoreApiCamera(CameraMac, Loopback))
            using (var view = new LannoLioView())
            {
                view.Show();
                IPTextBox ip = Ui.Get<IPTextBox>(view, "tbIP");
                MACTextBox mac = Ui.Get<MACTextBox>(view, "tbMAC");
                Application.DoEvents();
                ip.IPAddress = "10.9.8.7";
                // Changing the MAC resets the parameter fields (default setting).
                mac.MACAddress = "00-20-FC-AB-CD-01";
                Assert.Equal("0.0.0.0", ip.IPAddress);

                ip.IPAddress = "10.9.8.7";
                Ui.Get<CheckBox>(view, "cbDHCP").Checked = false; // unchanged: not saved
                Ui.Get<ComboBox>(view, "cbCOMBaud").Text = "6";
                // A successful save shows no message box and reports success in the status label
                // instead.
                Assert.Empty(Ui.Dismissing(() => Ui.Get<Button>(view, "btSave").PerformClick()));
                Assert.Equal("Boot parameters saved.", Ui.Get<Label>(view, "lbStatus").Text);
                // The flush reaches the camera asynchronously, so the test pumps messages until it
                // arrives.
                Ui.Until(() => cam.FlushCount == 1);
                Assert.Equal(0x0708090Au, cam.Flushed(IrisApiConstants.BOOT_BOOTLOADIPADDR_ID));
                Assert.Equal(6u, cam.Flushed(IrisApiConstants.BOOT_COMPORTMODEBAUDDIVISOR_ID));
                // DHCP and the subnet mask were not edited, so their values are checked along with
                // the two that were changed.
                Assert.Equal(1u, cam.Flushed(IrisApiConstants.BOOT_BOOTLOADUSEDHCP_ID));
                Assert.Equal(0x00FFFFFFu, cam.Flushed(IrisApiConstants.BOOT_BOOTLOADSUBNETMASK_ID));
            }
        }

        [Fact]
        public void SettingsViewEditsAndStoresTheRequestSettings()
        {
            try
            {
                using (var view = new LannoLioView())
                {
                    view.Show();
                    Application.DoEvents();
                    Ui.Dismissing(() => Ui.Get<Button>(view, "btSettings").PerformClick(), f => f is SettingsView, f =>
                    {
                        object edited = Ui.Get<PropertyGrid>(f, "pgSettings").SelectedObject;
                        PropertyDescriptorCollection props = TypeDescriptor.GetProperties(edited);
                        props["RequestRetry"].SetValue(edited, 4);
                        props["MinElapseSpan"].SetValue(edited, 50);
                        props["Timeout"].SetValue(edited, 5000);
                        props["MACChangeReset"].SetValue(edited, false);
                        Ui.Get<Button>(f, "btOK").PerformClick();
                    });
                    // A new instance loaded from storage shows that OK saved the values, not just
                    // changed the edited object.
                    LannoLioSettings stored = new LannoLioSettings();
                    stored.Load();
                    Assert.Equal(new object[] { 4, 50, 5000, false }, new object[] { stored.RequestRetry, stored.MinElapseSpan, stored.Timeout, stored.MACChangeReset });

                    // Without the reset, a new MAC keeps the fields.
                    IPTextBox ip = Ui.Get<IPTextBox>(view, "tbIP");
                    ip.IPAddress = "10.9.8.7";
                    Ui.Get<MACTextBox>(view, "tbMAC").MACAddress = "00-20-FC-AB-CD-02";
                    Assert.Equal("10.9.8.7", ip.IPAddress);
                }
            }
            finally
            {
                // The settings are stored under this registry key, so deleting it keeps later
                // tests on the defaults.
                Registry.CurrentUser.DeleteSubKeyTree("Software\\Matrox\\LannoLio", false);
            }
        }
    }
}
