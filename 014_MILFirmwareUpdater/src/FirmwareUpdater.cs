/*
 * Lists the boards from BoardList in a grid, lets the user choose which to update, and runs the
 * update on a background thread. The BoardList is built with a reference to this form, and
 * UpdateItems copies each BoardInfo into the grid row whose BoardName matches. Edits go the other
 * way: checkbox changes are committed at once and written back to the BoardInfo objects. The
 * worker thread shows the confirmation dialogs, calls BoardList.UpdateSelectedBoards, may shut
 * down, and then re-enables and closes the form. It does the last steps through helpers that
 * re-post themselves with BeginInvoke when Program.IsRunningOnMainThread is false. In silent mode
 * the Shown handler clicks Update by itself.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace MILFirmwareUpdater
{
    public partial class FirmwareUpdater : Form
    {
        /// <summary>
        /// Created in the constructor before InitializeComponent, so the grid event handlers can
        /// use it as soon as the controls exist.
        /// </summary>
        public BoardList m_BoardList;
        public bool m_Silent;
        public bool m_OutputList;
        public delegate void CloseUpdaterDelegate(bool value);
        /// <summary>
        /// OR-ing this flag into the window class style disables the title-bar close button, so the
        /// form is closed only through CloseBtn or CloseUpdater.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ClassStyle = createParams.ClassStyle | CP_NOCLOSE_BUTTON;
                return createParams;
            }
        }

        public FirmwareUpdater(bool bForceShutdown, bool bSilent, bool bOutputList)
        {
            m_Silent = bSilent;
            m_OutputList = bOutputList;
            // The board list gets this form as its owner. Its ShutdownWhenComplete flag is the
            // value that the Shutdown checkbox mirrors.
            m_BoardList = new BoardList(this);
            m_BoardList.ShutdownWhenComplete = bForceShutdown;
            InitializeComponent();
        }

        private void FirmwareUpdater_Shown(object sender, EventArgs e)
        {
            // The grid is filled only once the form is visible, and in silent mode the update
            // starts right after that with no user input.
            FillTable();
            UpdateBtn.Focus();
            if (m_Silent == true)
            {
                UpdateBtn.PerformClick();
            }
        }

        /// <summary>
        /// Nested scan over boards and rows, matching on the BoardName cell, so every row whose
        /// name equals a board's name is updated. Because it writes the check cells, it raises
        /// BoardListDGV_CellValueChanged for each row.
        /// </summary>
        public void UpdateItems()
        {
            foreach (BoardInfo board in m_BoardList)
            {
                foreach (DataGridViewRow row in BoardListDGV.Rows)
                {
                    if (row.Cells["BoardName"].Value.ToString() == board.BoardName)
                    {
                        UpdateItem(board, row, false); //Do not refresh at each iteration, this causes the list to scroll to the top automatically. Refresh at the end instead
                    }
                }
            }
            // Setting Checked raises ShutdownChk_CheckedChanged, which writes the same value back
            // to the board list.
            ShutdownChk.Checked = m_BoardList.ShutdownWhenComplete;
            Refresh();
        }
      
        /// <summary>
        /// bRefresh is nullable, but only true triggers a refresh; null behaves like false. The
        /// check cell is written before the name cell, so for a new row the value-changed handler
        /// still sees a null BoardName.
        /// </summary>
        private void UpdateItem(BoardInfo bInfo, DataGridViewRow bRow, bool? bRefresh = true)
        {
            bRow.Cells["UpdateFirmwareChk"].Value = bInfo.UpdateChecked;
            SetBoardStatus(bRow, bInfo.Status);
            bRow.Cells["BoardName"].Value = bInfo.BoardName;
            bRow.Cells["SerialNb"].Value = bInfo.SerialNb;

            if (bRefresh == true)
            {
                bRow.DataGridView.Refresh();
            }
            bRow.ReadOnly = false;
        }
        
        private void UpdateBoardStatus(string boardName, UpdateStatus status)
        {
            foreach (DataGridViewRow row in BoardListDGV.Rows)
            {
                if (row.Cells["BoardName"].Value.ToString() == boardName)
                {
                    SetBoardStatus(row, status);
                }
            }
        }

        /// <summary>
        /// UPDATING only changes the text and keeps the previous back colour, and any other status
        /// leaves the cell untouched.
        /// </summary>
        private void SetBoardStatus(DataGridViewRow bRow, UpdateStatus status)
        {
            var statusCell = bRow.Cells["Status"];
            switch (status)
            {
                case UpdateStatus.REQUIRE_UPDATE:
                    statusCell.Value = "Update Required";
                    statusCell.Style.BackColor = System.Drawing.Color.Red;
                    break;
                case UpdateStatus.UP_TO_DATE:
                    statusCell.Value = "Up-to-date";
                    statusCell.Style.BackColor = System.Drawing.Color.Lime;
                    break;
                case UpdateStatus.UPDATED:
                    statusCell.Value = "Updated";
                    statusCell.Style.BackColor = System.Drawing.Color.Orange;
                    break;
                case UpdateStatus.UPDATING:
                    statusCell.Value = "Updating ...";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The first UpdateItems runs while the grid is empty, so it only syncs the checkbox. After
        /// the list is generated, one row is appended per board. The final UpdateItems resyncs
        /// every row, because filling a row can raise the change handler, which may alter other
        /// boards' flags.
        /// </summary>
        private void FillTable()
        {
            UpdateItems();
            m_BoardList.GenerateBoardList(m_OutputList);
            foreach (BoardInfo item in m_BoardList)
            {             
                
                // Insert at the current count appends the row at the end, so Rows.Count - 1 is the
                // row just added.
                BoardListDGV.Rows.Insert(BoardListDGV.Rows.Count, 1);
                UpdateItem(item, BoardListDGV.Rows[BoardListDGV.Rows.Count - 1], true); 
                
            }
           UpdateItems();
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The work runs on its own thread so the UI thread stays free to process the BeginInvoke
        /// calls that the worker posts back.
        /// </summary>
        private void UpgradeBtn_Click(object sender, EventArgs e)
        {
            EnableWindowComponents(false);
            Thread updateThread = new Thread(UpdateSelectedBoards);
            updateThread.Start();
        }

        /// <summary>
        /// When called from the worker, this only queues itself on the UI thread and returns
        /// without waiting. On the UI thread it closes the form only when value is true.
        /// </summary>
        public void CloseUpdater(bool value)
        {
            if (Program.IsRunningOnMainThread())
            {
                if (value == true)
                    Close();
            }
            else
            {
                CloseUpdaterDelegate d = new CloseUpdaterDelegate(CloseUpdater);
                BeginInvoke(d, new object[] { value });
            }
        }
        
        delegate void SetEnabledCallback(bool Value);
        /// <summary>
        /// Same marshalling pattern as CloseUpdater: off the startup thread it re-posts itself with
        /// BeginInvoke and returns.
        /// </summary>
        private void Enable(bool value)
        {
            if (Program.IsRunningOnMainThread())
            {
                Enabled = value;
            }
            else
            {
                SetEnabledCallback d = new SetEnabledCallback(Enable);
                BeginInvoke(d, new object[] { value });
            }
        }

        private void UpdateSelectedBoards()
        {
            var result = DialogResult.OK;
            // Fixed once at the start and used on every exit path. For example, with the shutdown
            // box checked, cancelling the warning still closes the form at the end.
            bool bCloseUpdater = (m_BoardList.ShutdownWhenComplete||m_Silent);
            
            if (m_Silent == false)
            {
                // A dialog is shown when at least one other process has mil.dll loaded, and its
                // result decides whether the warnings follow.
                if (Program.ListProgramsRunningMil().Count >= 1)
                {
                    global::FirmwareUpdater.AppRunning appRunning = new global::FirmwareUpdater.AppRunning();
                    result = appRunning.ShowDialog();
                }

                if (result == DialogResult.OK)
                {
                    // The warning text depends on which counts are non-zero. If both counts are
                    // zero, no warning is shown and result stays OK.
                    if (m_BoardList.BoardToUpdateEDIDCount > 0 && m_BoardList.BoardToUpdateCount > 0)
                    {
                        result = MessageBox.Show("Important!\n\nYou must close all currently running programs before continuing.\nDisregarding this warning can lead to corrupted firmware and EDID.", "MIL Firmware Updater Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else if (m_BoardList.BoardToUpdateEDIDCount > 0)
                    {
                        result = MessageBox.Show("Important!\n\nYou must close all currently running programs before continuing.\nDisregarding this warning can lead to corrupted EDID.", "MIL Firmware Updater Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else if (m_BoardList.BoardToUpdateCount > 0)
                    {
                        result = MessageBox.Show("Important!\n\nYou must close all currently running programs before continuing.\nDisregarding this warning can lead to corrupted firmware.", "MIL Firmware Updater Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            if (result == DialogResult.OK)
            {
                EnableWindowComponents(false);
                m_BoardList.UpdateSelectedBoards(m_Silent);

                bool bShutdownDone = false;
                // An automatic shutdown happens only if firmware boards were queued, so EDID-only
                // updates never reach it.
                if (m_BoardList.ShutdownWhenComplete && (m_BoardList.BoardToUpdateCount > 0))
                {
                    m_BoardList.Shutdown();
                    bShutdownDone = true;
                }

                if (!bShutdownDone && !m_Silent)
                {
                    if (m_BoardList.BoardToUpdateEDIDCount > 0)
                    {
                        global::FirmwareUpdater.ReconnectEDIDDialog reconnectEDIDDialog = new global::FirmwareUpdater.ReconnectEDIDDialog();
                        reconnectEDIDDialog.ShowDialog();
                    }

                    if (m_BoardList.BoardToUpdateCount > 0)
                    {
                        global::FirmwareUpdater.RebootDialog rebootDialog = new global::FirmwareUpdater.RebootDialog();
                        // Accepting the reboot dialog shuts the system down and also marks the
                        // form to close.
                        if (rebootDialog.ShowDialog() == DialogResult.OK)
                        {
                            m_BoardList.Shutdown();
                            bCloseUpdater = true;
                        }
                    }
                }
            }
            EnableWindowComponents(true);
            CloseUpdater(bCloseUpdater);
        }

        delegate void EnableWindowComponentsDelegate(bool bEnable);
        /// <summary>
        /// The layout panel holds the grid and both Check/Uncheck buttons, so disabling it locks
        /// all board selection during an update.
        /// </summary>
        private void EnableWindowComponents(bool bEnable)
        {
            if (Program.IsRunningOnMainThread())
            {
                tableLayoutPanel1.Enabled = bEnable;
                CloseBtn.Enabled = bEnable;
                UpdateBtn.Enabled = bEnable;
                ShutdownChk.Enabled = bEnable;
            }
            else
            {
                EnableWindowComponentsDelegate d = new EnableWindowComponentsDelegate(EnableWindowComponents);
                BeginInvoke(d, new Object[] { bEnable });
            }
            
        }

        private void ShutdownChk_CheckedChanged(object sender, EventArgs e)
        {
            m_BoardList.ShutdownWhenComplete = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Committing right away makes a checkbox click raise CellValueChanged at once, instead of
        /// waiting for the cell to lose focus.
        /// </summary>
        private void BoardListDGV_CurrentCellDirtyStateChange(object sender, EventArgs e)
        {
            if (BoardListDGV.IsCurrentCellDirty)
            {
                BoardListDGV.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void BoardListDGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the first (checkbox) column of a real row is handled, so header indexes of -1
            // are ignored.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && (e.ColumnIndex == 0))
            {
                foreach (BoardInfo board in m_BoardList)
                {
                    var bNameCell = BoardListDGV.Rows[e.RowIndex].Cells["BoardName"];

                    // These are reset for each board, so only the board that matches the edited
                    // row can trigger the descriptor-wide update below.
                    bool bIsOrionHD = false, bNewCheckedValue = false;
                    if ((bNameCell.Value != null) && (bNameCell.Value.ToString() == board.BoardName))
                    {
                        if (board.BoardDescriptor == "M_SYSTEM_ORION_HD")
                        {
                            bIsOrionHD = true;
                            bNewCheckedValue = (bool)BoardListDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        }
                        board.UpdateChecked = (bool)BoardListDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;                        
                    }
                    if (bIsOrionHD)
                    {
                        // An Orion HD board passes its descriptor to SetBoardUpdate with the new
                        // value. UpdateItems then redraws the resulting flags, which writes the
                        // check cells and re-enters this handler.
                        m_BoardList.SetBoardUpdate(bNewCheckedValue, board.BoardDescriptor);
                        UpdateItems();
                    }
                }

                // The Update button is enabled when at least one row's checkbox is true.
                bool bUpdateButtonEnabled = false;
                foreach (var row in BoardListDGV.Rows)
                {
                    if ((bool)((DataGridViewRow)row).Cells[0].Value)
                    {
                        bUpdateButtonEnabled = true;
                    }
                }
                UpdateBtn.Enabled = bUpdateButtonEnabled;
            }

        }

        /// <summary>
        /// Clearing the selection on every change keeps rows from showing as highlighted.
        /// </summary>
        private void BoardListDGV_SelectionChanged(object sender, EventArgs e)
        {
            BoardListDGV.ClearSelection();
        }

        private void CheckAllBtn_Click(object sender, EventArgs e)
        {
            // Passes an empty descriptor to SetBoardUpdate, then copies the resulting flags into
            // the grid.
            m_BoardList.SetBoardUpdate(true, "");   
            UpdateItems();                     
        }

        private void UncheckAllBtn_Click(object sender, EventArgs e)
        {
            m_BoardList.SetBoardUpdate(false, "");   
            UpdateItems();
        }        
    }
}
