/*
 * Windows form that listens for UDP broadcasts on port 980, lists the devices that announce
 * themselves, and pushes a chosen OS image file to one of them over TFTP. A background listener
 * thread parses each datagram as a BootMeRequestPacket and passes it to AddIris, which updates or
 * appends entries in m_lIrisList under m_mtListLock. A once-per-second timer mirrors that list
 * into the ListView, keyed by MAC, and drops stale entries. Each download runs on its own thread
 * and reaches the controls through Invoke-based helpers. Settings are read in the constructor,
 * applied to the controls in the Load handler, and saved on closing, which also signals the
 * listener to stop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Collections.Generic;

namespace IrisOSDownloader
{
    public class IrisOSDownloaderView : Form
    {
        /// <summary>
        /// Listener thread started in the Load handler; it runs until m_evEndEvent is set.
        /// </summary>
        private Thread m_thListenThread;
        /// <summary>
        /// Signalled by Terminate or on form closing; the listener checks it every 100 ms.
        /// </summary>
        private ManualResetEvent m_evEndEvent;
        /// <summary>
        /// Devices that announced themselves, shared by the listener thread and the UI thread;
        /// touch it only while holding m_mtListLock.
        /// </summary>
        private List<IrisInfo> m_lIrisList;
        /// <summary>
        /// Guards m_lIrisList across threads.
        /// </summary>
        private Mutex m_mtListLock;
        /// <summary>
        /// Set by Ctrl+Alt+M when a fixed network share exists; it switches the path combo box to a
        /// list of favorite paths.
        /// </summary>
        private bool m_bMatroxMode;
        private DownloaderSettings m_dsSettings;
        /// <summary>
        /// Time of the previous click on the path combo box, used to detect double clicks; MinValue
        /// makes sure the first click never counts as one.
        /// </summary>
        private DateTime m_dtLastClick;
        /// <summary>
        /// Working copy of favorite OS paths; it may hold the placeholder "NK.BIN Path", which is
        /// filtered out on saving.
        /// </summary>
        private List<string> m_strFavoritesOS;

        private System.ComponentModel.IContainer components;
        private Label labOSFile;
        private Button btBrowse;
        private Button btDownload;
        private ProgressBar pbDownload;
        private System.Windows.Forms.Timer tmRefresh;
        private Label labStatus;
        private ListView lvIrisList;
        private ColumnHeader chName;
        private ColumnHeader chIP;
        private ColumnHeader chMAC;
        private ColumnHeader chTryCount;
        private PictureBox pbMatroxMode;
        private ContextMenuStrip cmListMenu;
        private ToolStripMenuItem clearToolStripMenuItem;
        private Button btSettings;
        private ToolStripMenuItem selectToolStripMenuItem;
        private ComboBox cbOSPath;

        /// <summary>
        /// Settings are read from storage here, but LoadSetting pushes them into the controls only
        /// in the Load handler, since the controls exist only after InitializeComponent.
        /// </summary>
        public IrisOSDownloaderView()
        {
            m_dtLastClick = DateTime.MinValue;
            m_dsSettings = new DownloaderSettings();
            m_dsSettings.Load();
            m_bMatroxMode = false;
            m_mtListLock = new Mutex();
            m_lIrisList = new List<IrisInfo>();
            m_strFavoritesOS = new List<string>();
            InitializeComponent();
        }

        /// <summary>
        /// Called on the listener thread for each valid announcement. A device already listed under
        /// the same name gets its time, IP, MAC and try count refreshed. A new device is accepted
        /// only when no device is selected or it is the selected one; e.g. with SelectedIris "X",
        /// announcements from "Y" are dropped.
        /// </summary>
        private void AddIris(BootMeRequestPacket newRequest)
        {
            bool bCorrectlyAdd = false;
            m_mtListLock.WaitOne();
            foreach (IrisInfo irisInfo in m_lIrisList)
            {
                if (irisInfo.Name == newRequest.DeviceName)
                {
                    irisInfo.LastRequest = DateTime.Now;
                    irisInfo.SetIP(newRequest.IP);
                    irisInfo.SetMAC(newRequest.MAC);
                    irisInfo.TryCount = newRequest.SegmentNumber;
                    bCorrectlyAdd = true;
                }
            }
            m_mtListLock.ReleaseMutex();
            if (!bCorrectlyAdd)
                if ((m_dsSettings.SelectedIris == "" || (m_dsSettings.SelectedIris == newRequest.DeviceName)))
                {
                    m_mtListLock.WaitOne();
                    // With auto-download on and a device selected, the new device is never listed:
                    // a download thread starts for it right away.
                    if (m_dsSettings.AutoDownload && m_dsSettings.SelectedIris != "")
                    {
                        Thread thread = new Thread(DownloadThread);
                        thread.Start(new IrisInfo(newRequest.DeviceName, newRequest.IP, newRequest.MAC, newRequest.SegmentNumber));
                    }
                    else
                        m_lIrisList.Add(new IrisInfo(newRequest.DeviceName, newRequest.IP, newRequest.MAC, newRequest.SegmentNumber));
                    m_mtListLock.ReleaseMutex();
                }
        }

        #region event

        /// <summary>
        /// LoadSetting needs the controls, so it runs here; the end event must exist before the
        /// listener starts, because the listener waits on it.
        /// </summary>
        private void ServiceClientView_Load(object sender, EventArgs e)
        {
            LoadSetting();
            m_evEndEvent = new ManualResetEvent(false);
            m_thListenThread = new Thread(ListenThread);
            m_thListenThread.Start();
        }

        /// <summary>
        /// Picking a file re-checks the Download button, which needs both a selected row and an
        /// existing file.
        /// </summary>
        private void btBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileBrowserDialog = new OpenFileDialog();
            fileBrowserDialog.InitialDirectory = OSPath;
            fileBrowserDialog.Filter = "OS File (nk.bin)|nk.bin";
            fileBrowserDialog.FileName = OSPath;
            if (fileBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                OSPath = fileBrowserDialog.FileName;
                ValidateDownloadButton();
            }
        }

        /// <summary>
        /// The selected entry is handed to a new download thread and taken out of m_lIrisList; the
        /// next timer tick then drops its row from the view. The row index is used directly as the
        /// index into m_lIrisList.
        /// </summary>
        private void btDownload_Click(object sender, EventArgs e)
        {
            if (lvIrisList.SelectedIndices.Count > 0)
            {
                Thread thread = new Thread(DownloadThread);
                m_mtListLock.WaitOne();
                thread.Start(m_lIrisList[lvIrisList.SelectedIndices[0]]);
                m_lIrisList.Remove(m_lIrisList[lvIrisList.SelectedIndices[0]]);
                m_mtListLock.ReleaseMutex();
            }
        }

        delegate void SetProgressDelegate(int value);
        /// <summary>
        /// Callable from any thread: off the UI thread it re-invokes itself through Invoke, which
        /// blocks until the UI thread has set the value.
        /// </summary>
        private void SetProgress(int value)
        {
            if (pbDownload.InvokeRequired == true)
            {
                SetProgressDelegate d = new SetProgressDelegate(SetProgress);
                this.Invoke(d, new object[] { value });
            }
            else
                pbDownload.Value = value;
        }

        delegate void SetStatusDelegate(string status);
        /// <summary>
        /// Same marshalling as SetProgress, for the status label.
        /// </summary>
        private void SetStatus(string status)
        {
            if (labStatus.InvokeRequired == true)
            {
                SetStatusDelegate d = new SetStatusDelegate(SetStatus);
                this.Invoke(d, new object[] { status });
            }
            else
                labStatus.Text = status;
        }

        /// <summary>
        /// Polls the socket instead of blocking in Receive so it can notice m_evEndEvent: each pass
        /// reads at most one datagram, then waits up to 100 ms on the event. Datagrams that fail to
        /// deserialize are ignored. Any exception, including failure to bind port 980, shows an
        /// error and exits the application.
        /// </summary>
        private void ListenThread()
        {
            bool terminate = false;
            try
            {
                UdpClient client = new UdpClient(980, AddressFamily.InterNetwork);
                client.EnableBroadcast = true;
                // Receive overwrites this with each sender's address; port 0 here just means any.
                IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Any, 0);
                while (!terminate)
                {
                    if (client.Available > 0)
                    {
                        BootMeRequestPacket bootMeRequestPacket = new BootMeRequestPacket();
                        if (bootMeRequestPacket.Deserialize(client.Receive(ref ipEndPoint)))
                            AddIris(bootMeRequestPacket);
                    }
                    if (m_evEndEvent.WaitOne(100, true))
                        terminate = true;
                }
                client.Close();
            }
            catch
            {
                MessageBox.Show("Cannot listen for broadcast on port 980 there is already a program that listen to it", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Pushes the file at OSPath to the device as a TFTP write of "boot.bin" in octet mode,
        /// then sends a JumpRequestPacket. It runs on its own thread, so UI updates go through
        /// SetStatus and SetProgress. The one-second receive timeout makes a silent device raise an
        /// exception, which lands in the catch that closes the file and socket.
        /// </summary>
        private void DownloadThread(object param)
        {
            DateTime start = DateTime.Now;
            IrisInfo irisInfo = (IrisInfo)param;
            FileStream fileStream = null;
            UdpClient udpClient = null;
            SetStatus("Downloading OS into " + irisInfo.Name);
            try
            {
                udpClient = new UdpClient();
                udpClient.Client.ReceiveTimeout = 1000;
                // Receive below replaces this endpoint with the replying address, so later blocks
                // go to whichever port the device answers from.
                IPEndPoint ipEndpoint = new IPEndPoint(irisInfo.IP, 980);

                // ReadWrite sharing lets the file be opened while another program holds it open
                // for writing.
                fileStream = new FileStream(OSPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fileStream);

                TFTPPacket writeReq = new TFTPPacket();
                TFTPPacket dataAck = new TFTPPacket();
                TFTPPacket ackData = new TFTPPacket();

                writeReq.OpCode = TFTPOpCode.WRQ;
                writeReq.Mode = "octet";
                writeReq.FileName = "boot.bin";

                dataAck.OpCode = TFTPOpCode.DATA;

                byte[] buffer = writeReq.Serialize();
                udpClient.Send(buffer, buffer.Length, ipEndpoint);
                // The reply to the write request is expected to be ACK 0, which matches number 0
                // and releases block 1.
                byte[] ackBuffer = udpClient.Receive(ref ipEndpoint);
                ackData.Deserialize(ackBuffer);

                byte[] dataBuffer = null;
                ushort number = 0;

                // Blocks sent: one per 512 bytes plus the last short (or empty) one, so the
                // progress ends at 100.
                int segmentCount = (int)fileStream.Length / 512 + 1;
                while (true)
                {
                    if (ackData.OpCode == TFTPOpCode.ERROR)
                    {
                        MessageBox.Show("Error with the TFTP protocol!\r\n" + ackData.ErrorMessage);
                        udpClient.Close();
                        fileStream.Close();
                        return;
                    }
                    // An ACK whose number differs from the last block sent triggers no send; the
                    // loop just reads the next packet. Block numbers are ushort.
                    if (ackData.OpCode == TFTPOpCode.ACK)
                        if (ackData.Number == number)
                        {
                            dataAck.Number = ++number;
                            dataAck.Data = br.ReadBytes(512);
                            dataBuffer = dataAck.Serialize();
                            udpClient.Send(dataBuffer, dataBuffer.Length, ipEndpoint);
                            // Example: a 1024-byte file gives segmentCount 3 and blocks of 512,
                            // 512 and 0 bytes, so progress goes 33, 66, 100.
                            SetProgress((int)(((double)number) / segmentCount * 100));
                        }
                    // A full block serializes to 516 bytes, a 4-byte header plus 512 data, so
                    // anything shorter is the last block; the loop ends right after sending it,
                    // and the next Receive below reads whatever the device sends next.
                    if (dataBuffer.Length < 516)
                        break;
                    ackBuffer = udpClient.Receive(ref ipEndpoint);
                    ackData.Deserialize(ackBuffer);

                }
                // After the data, a jump request is sent and one reply awaited; the reply's
                // content is not examined.
                JumpRequestPacket jumpRequest = new JumpRequestPacket();
                buffer = jumpRequest.Serialize();
                udpClient.Send(buffer, buffer.Length, ipEndpoint);
                ackBuffer = udpClient.Receive(ref ipEndpoint);
                udpClient.Close();


                SetStatus("Download complete in " + irisInfo.Name);
                TimeSpan totalTime = DateTime.Now.Subtract(start);
                MessageBox.Show("Download complete in " + irisInfo.Name + " \r\nDuration : " + totalTime.ToString(), "Download", MessageBoxButtons.OK, MessageBoxIcon.Information);
                SetStatus("");
                SetProgress(0);
                fileStream.Close();
            }
            catch (Exception ex)
            {
                if (fileStream != null)
                    fileStream.Close();
                if (udpClient != null)
                    udpClient.Close();
                MessageBox.Show("Fatal error at download!\r\nError:" + ex.Message);
            }

        }

        /// <summary>
        /// Stops the listener thread from outside the form; it exits within about 100 ms.
        /// </summary>
        public void Terminate()
        {
            m_evEndEvent.Set();
        }

        /// <summary>
        /// Saves the settings and stops the listener. Favorites and the selected path are stored
        /// only when a real path is chosen, leaving the placeholder out.
        /// </summary>
        private void ServiceClientView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (OSPath != "NK.BIN Path")
            {
                int i,j = 0;
                for (i = 0; i < m_strFavoritesOS.Count; i++)
                    if (m_strFavoritesOS[i] != "NK.BIN Path")
                        j++;

                // Two passes: the first sizes the array, the second fills it; e.g. favorites {"a",
                // "NK.BIN Path", "b"} give j = 2 and are copied as {"a", "b"}.
                String[] strFavoritesOSArray = new String[j];
                j = 0;
                for (i = 0; i < m_strFavoritesOS.Count; i++)
                    if (m_strFavoritesOS[i] != "NK.BIN Path")
                    {
                        strFavoritesOSArray[j] = m_strFavoritesOS[i];
                        j++;
                    }
                m_dsSettings.FavoriteOSPath = strFavoritesOSArray;
                m_dsSettings.SelectedOSPath = OSPath;
            }
            m_dsSettings.Save();
            m_evEndEvent.Set();
        }

        /// <summary>
        /// Runs once a second on the UI thread. The list is copied to an array so entries can be
        /// removed from m_lIrisList inside the loop. Rows are found by MAC through the ListViewItem
        /// Name, created when missing and updated otherwise.
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            m_mtListLock.WaitOne();
            IrisInfo[] irisTable = m_lIrisList.ToArray();
            foreach (IrisInfo irisInfo in irisTable)
            {
                if (lvIrisList.Items[irisInfo.MAC] == null)
                {
                    ListViewItem irisItem = new ListViewItem(new string[] { irisInfo.Name, irisInfo.IP.ToString(), irisInfo.MAC, irisInfo.TryCount.ToString() });
                    irisItem.Name = irisInfo.MAC;
                    lvIrisList.Items.Add(irisItem);
                }
                lvIrisList.Items[irisInfo.MAC].SubItems[1].Text = irisInfo.IP.ToString();
                lvIrisList.Items[irisInfo.MAC].SubItems[2].Text = irisInfo.MAC;
                lvIrisList.Items[irisInfo.MAC].SubItems[3].Text = irisInfo.TryCount.ToString();

                TimeSpan span = DateTime.Now.Subtract(irisInfo.LastRequest);
                // ClearTimeout is in minutes: with 5, an entry last heard from 6 minutes ago is
                // removed from both the view and the list.
                if (span.TotalMinutes > m_dsSettings.ClearTimeout)
                {
                    lvIrisList.Items.Remove(lvIrisList.Items[irisInfo.MAC]);
                    m_lIrisList.Remove(irisInfo);
                }
            }
            // Second pass drops rows whose MAC is no longer in the snapshot, such as entries
            // removed by Download or Clear.
            List<ListViewItem> listViewItems = new List<ListViewItem>();
            foreach (ListViewItem item in lvIrisList.Items)
            {
                bool isPresent = false;
                foreach (IrisInfo irisInfo in irisTable)
                    if (irisInfo.MAC == item.Name)
                        isPresent = true;
                if (!isPresent)
                    listViewItems.Add(item);
            }
            foreach (ListViewItem item in listViewItems)
                lvIrisList.Items.Remove(item);

            m_mtListLock.ReleaseMutex();
            // With exactly one row it is auto-selected, which fires SelectedIndexChanged and
            // re-checks the Download button.
            if (lvIrisList.Items.Count == 1)
                lvIrisList.Items[0].Selected = true;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Ctrl+Alt+M even when a child control has focus. The
        /// mode switches on only if the network share is reachable, and LoadSetting then refills
        /// the combo box with the favorites.
        /// </summary>
        private void IrisOSDownloaderView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.Control && e.KeyCode == Keys.M)
                if (Directory.Exists(@"\\imageserver.example\osimages\"))
                {
                    m_bMatroxMode = true;
                    pbMatroxMode.Image = IrisOSDownloader.Properties.Resources.IrisIcon;
                    LoadSetting();
                }
        }
        private void lvIrisList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateDownloadButton();
        }

        /// <summary>
        /// Download is allowed only with a selected row and a path that exists on disk.
        /// </summary>
        private void ValidateDownloadButton()
        {
            if (lvIrisList.SelectedIndices.Count > 0 && File.Exists(OSPath))
                btDownload.Enabled = true;
            else
                btDownload.Enabled = false;
        }

        /// <summary>
        /// Empties both the shared list and the view; the rows are cleared outside the lock because
        /// only the UI thread touches them.
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_mtListLock.WaitOne();
            m_lIrisList.Clear();
            m_mtListLock.ReleaseMutex();
            lvIrisList.Items.Clear();
        }

        /// <summary>
        /// The combo box items, minus the placeholder, are stored as favorites along with the
        /// current path before the dialog opens. On OK the dialog's settings replace the current
        /// ones and LoadSetting reapplies them.
        /// </summary>
        private void btSettings_Click(object sender, EventArgs e)
        {
            SettingsView settingsView = new SettingsView();
            List<String> strFavoriteOSList = new List<String>();
            for (int i = 0; i < cbOSPath.Items.Count; i++)
                if ((String)cbOSPath.Items[i] != "NK.BIN Path")
                        strFavoriteOSList.Add((String)cbOSPath.Items[i]);
            String[] strFavoriteOSArray = strFavoriteOSList.ToArray();
            m_dsSettings.SelectedOSPath = OSPath;
            m_dsSettings.FavoriteOSPath = strFavoriteOSArray;
            settingsView.Settings = m_dsSettings;
            if (settingsView.ShowDialog() == DialogResult.OK)
            {
                m_dsSettings = settingsView.Settings;
                LoadSetting();
            }
        }

        /// <summary>
        /// Toggles the device filter used by AddIris. Item 1 of the context menu is this
        /// Select/Unselect entry. The selected row index is used directly on m_lIrisList.
        /// </summary>
        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_dsSettings.SelectedIris == "")
            {
                if (lvIrisList.SelectedIndices.Count > 0)
                {
                    m_dsSettings.SelectedIris = m_lIrisList[lvIrisList.SelectedIndices[0]].Name;
                    cmListMenu.Items[1].Text = "Unselect";
                }
            }
            else
            {
                m_dsSettings.SelectedIris = "";
                cmListMenu.Items[1].Text = "Select";
            }
        }

        #endregion
        #region property

        delegate string GetOSPathDelegate();
        /// <summary>
        /// Reads the combo box text from any thread by re-invoking itself on the UI thread;
        /// DownloadThread reaches it through OSPath.
        /// </summary>
        string GetOSPath()
        {
            if (cbOSPath.InvokeRequired)
            {
                GetOSPathDelegate d = new GetOSPathDelegate(GetOSPath);
                return (String)this.Invoke(d);
            }
            else
                return cbOSPath.Text;
        }

        private string OSPath
        {
            get
            {
                // Any failure while reading the text yields the placeholder "NK.BIN Path".
                string refpath = "";
                try
                {
                    refpath = GetOSPath();
                }
                catch (Exception)
                {
                    refpath = "NK.BIN Path";
                }
                return refpath;
            }
            set
            {
                // In the alternate mode the placeholder is cleared away first; a path missing from
                // the list is then added both to the combo box and to m_strFavoritesOS, and
                // selected. FindString matches items that start with the value, ignoring case.
                if (m_bMatroxMode)
                {
                    if (OSPath == "NK.BIN Path")
                    {
                        cbOSPath.Text = "";
                        cbOSPath.Items.Clear();
                    }
                    int pos = cbOSPath.FindString(value);
                    if (pos == -1)
                    {
                        pos = cbOSPath.Items.Add(value);
                        m_strFavoritesOS.Add(value);
                    }
                    cbOSPath.SelectedIndex = pos;
                }
                else
                    cbOSPath.Text = value;
            }

        }

        /// <summary>
        /// Detects a double click by hand: two clicks within the system double-click time open a
        /// picker, a version selector in the alternate mode and a file dialog otherwise.
        /// </summary>
        private void cbOSPath_MouseClick(object sender, MouseEventArgs e)
        {
            if (DateTime.Now.Subtract(m_dtLastClick).TotalMilliseconds <= SystemInformation.DoubleClickTime)
            {
                if (m_bMatroxMode)
                {
                    IrisOSVersionSelector irisOSVersionSelector = new IrisOSVersionSelector();
                    if (irisOSVersionSelector.ShowDialog() == DialogResult.OK)
                    {
                        OSPath = irisOSVersionSelector.SelectedOSVersion;
                        ValidateDownloadButton();
                    }
                }
                else
                {
                    OpenFileDialog fileBrowserDialog = new OpenFileDialog();
                    fileBrowserDialog.Filter = "OS File (nk.bin)|nk.bin";
                    fileBrowserDialog.InitialDirectory = OSPath;
                    fileBrowserDialog.FileName = OSPath;
                    if (fileBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        OSPath = fileBrowserDialog.FileName;
                        ValidateDownloadButton();
                    }
                }
            }
            m_dtLastClick = DateTime.Now;
        }

        /// <summary>
        /// Marks every key as handled so typing does not edit the path; it repeats the form's
        /// Ctrl+Alt+M check but does not reload settings.
        /// </summary>
        private void cbOSPath_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.Control && e.KeyCode == Keys.M)
                if (Directory.Exists(@"\\imageserver.example\osimages\"))
                {
                    m_bMatroxMode = true;
                    pbMatroxMode.Image = IrisOSDownloader.Properties.Resources.IrisIcon;
                }
            e.Handled = true;
        }

        /// <summary>
        /// Blocks typed characters so the path changes only through the dialogs.
        /// </summary>
        private void cbOSPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region StandardFunction

        /// <summary>
        /// Pushes m_dsSettings into the controls. In the alternate mode with stored favorites, the
        /// combo box is refilled with them and the saved path is selected; otherwise the saved path
        /// is used only if the file exists, else the placeholder "NK.BIN Path" is shown.
        /// </summary>
        private void LoadSetting()
        {
            if (m_dsSettings.SelectedIris != "")
            {
                // Item 1 is the Select entry; it is not set back to "Select" here when nothing is
                // selected.
                cmListMenu.Items[1].Text = "Unselect";
            }
            m_strFavoritesOS.Clear();
            m_strFavoritesOS.AddRange(m_dsSettings.FavoriteOSPath);
            if (m_dsSettings.FavoriteOSPath.Length > 0 && m_bMatroxMode)
            {
                cbOSPath.Items.Clear();
                cbOSPath.Text = "";
                foreach (String path in m_dsSettings.FavoriteOSPath)
                    cbOSPath.Items.Add(path);
                OSPath = m_dsSettings.SelectedOSPath;
            }
            else if (File.Exists(m_dsSettings.SelectedOSPath))
                OSPath = m_dsSettings.SelectedOSPath;
            else
                OSPath = "NK.BIN Path";
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases components, which owns the refresh timer and the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the refresh timer ticks every 1000 ms from the start, the Download
        /// button starts disabled, and KeyPreview sends keys to the form first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IrisOSDownloaderView));
            this.labOSFile = new System.Windows.Forms.Label();
            this.btBrowse = new System.Windows.Forms.Button();
            this.btDownload = new System.Windows.Forms.Button();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.labStatus = new System.Windows.Forms.Label();
            this.lvIrisList = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chIP = new System.Windows.Forms.ColumnHeader();
            this.chMAC = new System.Windows.Forms.ColumnHeader();
            this.chTryCount = new System.Windows.Forms.ColumnHeader();
            this.cmListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pbMatroxMode = new System.Windows.Forms.PictureBox();
            this.btSettings = new System.Windows.Forms.Button();
            this.cbOSPath = new System.Windows.Forms.ComboBox();
            this.cmListMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMatroxMode)).BeginInit();
            this.SuspendLayout();
            // 
            // labOSFile
            // 
            this.labOSFile.AutoSize = true;
            this.labOSFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labOSFile.Location = new System.Drawing.Point(12, 18);
            this.labOSFile.Name = "labOSFile";
            this.labOSFile.Size = new System.Drawing.Size(45, 13);
            this.labOSFile.TabIndex = 1;
            this.labOSFile.Text = "OS file";
            // 
            // btBrowse
            // 
            this.btBrowse.Location = new System.Drawing.Point(598, 32);
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.Size = new System.Drawing.Size(75, 23);
            this.btBrowse.TabIndex = 2;
            this.btBrowse.Text = "Browse";
            this.btBrowse.UseVisualStyleBackColor = true;
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            // 
            // btDownload
            // 
            this.btDownload.Enabled = false;
            this.btDownload.Location = new System.Drawing.Point(598, 61);
            this.btDownload.Name = "btDownload";
            this.btDownload.Size = new System.Drawing.Size(75, 23);
            this.btDownload.TabIndex = 4;
            this.btDownload.Text = "Download";
            this.btDownload.UseVisualStyleBackColor = true;
            this.btDownload.Click += new System.EventHandler(this.btDownload_Click);
            // 
            // pbDownload
            // 
            this.pbDownload.Location = new System.Drawing.Point(15, 346);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(580, 23);
            this.pbDownload.TabIndex = 5;
            // 
            // tmRefresh
            // 
            this.tmRefresh.Enabled = true;
            this.tmRefresh.Interval = 1000;
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // labStatus
            // 
            this.labStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Location = new System.Drawing.Point(15, 317);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(580, 26);
            this.labStatus.TabIndex = 6;
            this.labStatus.Text = " ";
            this.labStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvIrisList
            // 
            this.lvIrisList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chIP,
            this.chMAC,
            this.chTryCount});
            this.lvIrisList.ContextMenuStrip = this.cmListMenu;
            this.lvIrisList.FullRowSelect = true;
            this.lvIrisList.HideSelection = false;
            this.lvIrisList.Location = new System.Drawing.Point(15, 60);
            this.lvIrisList.Name = "lvIrisList";
            this.lvIrisList.Size = new System.Drawing.Size(580, 254);
            this.lvIrisList.TabIndex = 7;
            this.lvIrisList.UseCompatibleStateImageBehavior = false;
            this.lvIrisList.View = System.Windows.Forms.View.Details;
            this.lvIrisList.SelectedIndexChanged += new System.EventHandler(this.lvIrisList_SelectedIndexChanged);
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.Width = 150;
            // 
            // chIP
            // 
            this.chIP.Text = "IP";
            this.chIP.Width = 108;
            // 
            // chMAC
            // 
            this.chMAC.Text = "MAC";
            this.chMAC.Width = 169;
            // 
            // chTryCount
            // 
            this.chTryCount.Text = "Try Count";
            this.chTryCount.Width = 81;
            // 
            // cmListMenu
            // 
            this.cmListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem,
            this.selectToolStripMenuItem});
            this.cmListMenu.Name = "cmListMenu";
            this.cmListMenu.Size = new System.Drawing.Size(115, 48);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.selectToolStripMenuItem.Text = "Select";
            this.selectToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // pbMatroxMode
            // 
            this.pbMatroxMode.Location = new System.Drawing.Point(601, 317);
            this.pbMatroxMode.Name = "pbMatroxMode";
            this.pbMatroxMode.Size = new System.Drawing.Size(70, 62);
            this.pbMatroxMode.TabIndex = 8;
            this.pbMatroxMode.TabStop = false;
            // 
            // btSettings
            // 
            this.btSettings.Location = new System.Drawing.Point(598, 288);
            this.btSettings.Name = "btSettings";
            this.btSettings.Size = new System.Drawing.Size(75, 23);
            this.btSettings.TabIndex = 9;
            this.btSettings.Text = "Settings";
            this.btSettings.UseVisualStyleBackColor = true;
            this.btSettings.Click += new System.EventHandler(this.btSettings_Click);
            // 
            // cbOSPath
            // 
            this.cbOSPath.CausesValidation = false;
            this.cbOSPath.FormattingEnabled = true;
            this.cbOSPath.Location = new System.Drawing.Point(15, 32);
            this.cbOSPath.Name = "cbOSPath";
            this.cbOSPath.Size = new System.Drawing.Size(577, 21);
            this.cbOSPath.TabIndex = 10;
            this.cbOSPath.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbOSPath_MouseClick);
            this.cbOSPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbOSPath_KeyPress);
            this.cbOSPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbOSPath_KeyDown);
            // 
            // IrisOSDownloaderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(683, 381);
            this.Controls.Add(this.cbOSPath);
            this.Controls.Add(this.btSettings);
            this.Controls.Add(this.pbMatroxMode);
            this.Controls.Add(this.lvIrisList);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.btDownload);
            this.Controls.Add(this.btBrowse);
            this.Controls.Add(this.labOSFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "IrisOSDownloaderView";
            this.Text = "Iris OS Download";
            this.Load += new System.EventHandler(this.ServiceClientView_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServiceClientView_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IrisOSDownloaderView_KeyDown);
            this.cmListMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMatroxMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
