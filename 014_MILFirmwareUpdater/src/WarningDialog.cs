using System.Drawing;
using System.Windows.Forms;

namespace MILFirmwareUpdater
{
    /// <summary>
    /// Stays open while BoardList updates the boards and tells which board is being written and
    /// what (firmware, EDID or both), so that the user does not turn the PC off meanwhile.
    /// </summary>
    public class WarningDialog : Form
    {
        private Label MessageLbl;
        private Label BoardLbl;
        private string m_boardName = string.Empty;
        private string m_updateInfo = "firmware";

        public WarningDialog()
        {
            MessageLbl = new Label();
            BoardLbl = new Label();
            SuspendLayout();
            MessageLbl.Location = new Point(12, 12);
            MessageLbl.Size = new Size(400, 45);
            MessageLbl.Name = "MessageLbl";
            BoardLbl.Location = new Point(12, 62);
            BoardLbl.Size = new Size(400, 20);
            BoardLbl.Name = "BoardLbl";
            ClientSize = new Size(424, 94);
            Controls.Add(MessageLbl);
            Controls.Add(BoardLbl);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "WarningDialog";
            Text = "MIL Firmware Updater Warning";
            TopMost = true;
            ResumeLayout(false);
            ShowText();
        }

        public void SetBoardName(string boardName)
        {
            m_boardName = boardName;
            ShowText();
        }

        /// <summary>
        /// What is written to the board: "firmware", "EDID" or "firmware and EDID".
        /// </summary>
        public void SetUpdateInfo(string updateInfo)
        {
            m_updateInfo = updateInfo;
            ShowText();
        }

        private void ShowText()
        {
            MessageLbl.Text = "Updating the " + m_updateInfo + ". Do not turn off the computer or close this program until the update is completed.";
            BoardLbl.Text = m_boardName;
            Refresh();
        }
    }
}
