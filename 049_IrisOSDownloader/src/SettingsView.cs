// Follows LannoLio's SettingsView (048), for DownloaderSettings.
using System;
using System.Windows.Forms;

namespace IrisOSDownloader
{
    public partial class SettingsView : Form
    {
        /// <summary>
        /// The object the property grid edits directly; the caller assigns it before showing the
        /// dialog and reads it back after OK.
        /// </summary>
        private DownloaderSettings m_dsSettings;

        public SettingsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Settings shown in the property grid
        /// </summary>
        public DownloaderSettings Settings
        {
            get { return m_dsSettings; }
            set { m_dsSettings = value; }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Makes ShowDialog return OK, which the caller tests before keeping the edited
            // settings.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The grid takes its object only here on Load, so Settings must be assigned before
        /// ShowDialog for the grid to show it.
        /// </summary>
        private void SettingsView_Load(object sender, EventArgs e)
        {
            pgSettings.SelectedObject = m_dsSettings;
        }
    }
}
