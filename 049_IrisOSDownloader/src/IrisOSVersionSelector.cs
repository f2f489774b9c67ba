using System;
using System.IO;
using System.Windows.Forms;

namespace IrisOSDownloader
{
    /// <summary>
    /// Chooser of an OS version on the image share, opened in the Ctrl+Alt+M mode: each folder of
    /// the share is a version holding its nk.bin.
    /// </summary>
    public class IrisOSVersionSelector : Form
    {
        private const string OSImagesShare = @"\\imageserver.example\osimages\";

        private ListBox lbVersions;
        private Button btOK;
        private Button btCancel;

        public IrisOSVersionSelector()
        {
            lbVersions = new ListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(300, 199) };
            btOK = new Button { Text = "Ok", Location = new System.Drawing.Point(156, 220), DialogResult = DialogResult.OK };
            btCancel = new Button { Text = "Cancel", Location = new System.Drawing.Point(237, 220), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lbVersions, btOK, btCancel });
            AcceptButton = btOK;
            CancelButton = btCancel;
            ClientSize = new System.Drawing.Size(324, 255);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "Iris OS version";

            foreach (string dir in Directory.GetDirectories(OSImagesShare))
                if (File.Exists(Path.Combine(dir, "nk.bin")))
                    lbVersions.Items.Add(Path.GetFileName(dir));
        }

        /// <summary>
        /// Path of the chosen version's nk.bin.
        /// </summary>
        public string SelectedOSVersion
        {
            get { return Path.Combine(Path.Combine(OSImagesShare, (string)lbVersions.SelectedItem), "nk.bin"); }
        }
    }
}
