/*
 * Runs the downloader window against simulated network cameras on loopback addresses, which send
 * boot requests to the downloader's endpoint and record any image they receive. The constructor
 * writes a 1300-byte image to a unique temporary file, shows the window and points its path box at
 * that file. Tests check how the list fills, how selection and clearing behave, and that a manual
 * or automatic download delivers the whole image. Dispose closes the window, waits for its
 * listening thread and removes the file and the program's registry settings.
 */
extern alias IrisCamera;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using IrisOSDownloader;
using Microsoft.Win32;
using Xunit;
using Cam = IrisCamera::IrisCamera;

namespace Tests.Network
{
    [Collection("NetworkWinForms")]
    public class IrisOSDownloaderTests : IDisposable
    {
        /// <summary>
        /// Loopback port 980, the endpoint every simulated camera sends its requests to.
        /// </summary>
        static readonly IPEndPoint Downloader = new IPEndPoint(IPAddress.Loopback, 980);
        readonly string osFile = Path.Combine(Path.GetTempPath(), "nk-" + Guid.NewGuid().ToString("N") + ".bin");
        /// <summary>
        /// The bytes count 0 to 255 and then wrap, because the byte cast keeps only the low 8 bits,
        /// so index 256 holds 0 again.
        /// </summary>
        readonly byte[] image = Enumerable.Range(0, 1300).Select(i => (byte)i).ToArray();
        readonly Form view;

        public IrisOSDownloaderTests()
        {
            File.WriteAllBytes(osFile, image);
            // The view type is looked up by name in the same assembly as SettingsView and created
            // by reflection.
            view = (Form)Activator.CreateInstance(typeof(SettingsView).Assembly.GetType("IrisOSDownloader.IrisOSDownloaderView"));
            view.Show();
            Ui.Get<ComboBox>(view, "cbOSPath").Text = osFile;
        }

        public void Dispose()
        {
            view.Close();
            // The listening thread is joined after Close, so it has finished before the window is
            // disposed and the file deleted.
            Ui.Get<Thread>(view, "m_thListenThread").Join();
            view.Dispose();
            File.Delete(osFile);
            Registry.CurrentUser.DeleteSubKeyTree("Software\\Matrox\\IrisOSDownloader", false);
        }

        static Cam.EdbgCamera Camera(string name, string ip)
        {
            return new Cam.EdbgCamera(name, new byte[] { 0x00, 0x20, 0xFC, 0x01, 0x02, (byte)ip.Last() }, IPAddress.Parse(ip), Downloader);
        }

        ListView List { get { return Ui.Get<ListView>(view, "lvIrisList"); } }

        [Fact]
        public void BootRequestListsTheCameraAndDownloadSendsTheImage()
        {
            using (var cam = Camera("IRIS-A", "127.0.0.3"))
            {
                Button download = Ui.Get<Button>(view, "btDownload");
                Ui.Until(() => download.Enabled); // the single device is selected by itself
                ListViewItem item = List.Items[0];
                Assert.Equal(new[] { "IRIS-A", "127.0.0.3", "00-20-FC-01-02-33" }, new[] { item.Text, item.SubItems[1].Text, item.SubItems[2].Text });

                // The completion message box is captured and closed. The status label going empty
                // marks the end of the download.
                var seen = Ui.Dismissing(() =>
                {
                    download.PerformClick();
                    Ui.Until(() => Ui.Get<Label>(view, "labStatus").Text == "");
                });
                Assert.StartsWith("Download: Download complete in IRIS-A", seen.Single());
                Assert.Equal(image, cam.Image);
                // The camera records the image name it was sent, boot.bin, and whether it was told
                // to jump into the image.
                Assert.Equal("boot.bin", cam.ImageName);
                Assert.True(cam.Jumped);
            }
        }

        [Fact]
        public void ClearEmptiesTheListAndSelectKeepsOnlyTheSelectedCamera()
        {
            using (var a = Camera("IRIS-A", "127.0.0.3"))
            using (var b = Camera("IRIS-B", "127.0.0.4"))
            {
                Ui.Until(() => List.Items.Count == 2);
                List.Items.Cast<ListViewItem>().Single(i => i.Text == "IRIS-B").Selected = true;
                Ui.Get<ToolStripMenuItem>(view, "selectToolStripMenuItem").PerformClick();
                // After Select, the context menu's second item reads Unselect.
                Assert.Equal("Unselect", Ui.Get<ContextMenuStrip>(view, "cmListMenu").Items[1].Text);

                // Clear empties the list at once, and afterwards only the selected camera is
                // listed again.
                Ui.Get<ToolStripMenuItem>(view, "clearToolStripMenuItem").PerformClick();
                Assert.Equal(0, List.Items.Count);
                Ui.Until(() => List.Items.Count == 1);
                DateTime later = DateTime.Now.AddSeconds(1.5); // IRIS-A asks again meanwhile
                Ui.Until(() => DateTime.Now > later);
                Assert.Equal("IRIS-B", List.Items.Cast<ListViewItem>().Single().Text);
            }
        }

        [Fact]
        public void AutoDownloadSendsTheImageToTheSelectedCamera()
        {
            using (var cam = Camera("IRIS-A", "127.0.0.3"))
            {
                Ui.Until(() => List.Items.Count == 1);
                Ui.Get<ToolStripMenuItem>(view, "selectToolStripMenuItem").PerformClick();
                // The settings dialog edits an object through its PropertyGrid, and AutoDownload
                // is set through TypeDescriptor as the grid would set it, then confirmed with OK.
                Ui.Dismissing(() => Ui.Get<Button>(view, "btSettings").PerformClick(), f => f is SettingsView, f =>
                {
                    object edited = Ui.Get<PropertyGrid>(f, "pgSettings").SelectedObject;
                    TypeDescriptor.GetProperties(edited)["AutoDownload"].SetValue(edited, true);
                    Ui.Get<Button>(f, "btOK").PerformClick();
                });
                // Cleared, the camera's next request is new and goes straight to a download.
                var seen = Ui.Dismissing(() =>
                {
                    Ui.Get<ToolStripMenuItem>(view, "clearToolStripMenuItem").PerformClick();
                    Ui.Until(() => cam.Jumped);
                    Ui.Until(() => Ui.Get<Label>(view, "labStatus").Text == "");
                });
                Assert.StartsWith("Download: Download complete in IRIS-A", seen.Single());
                Assert.Equal(image, cam.Image);
                // After an automatic download the camera is not added back to the list.
                Assert.Equal(0, List.Items.Count);
            }
        }
    }
}
