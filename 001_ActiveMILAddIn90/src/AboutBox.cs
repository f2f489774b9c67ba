/*
 * Builds a fixed-size, centered About dialog whose label shows the two version strings passed in
 * by the caller, with one OK button to close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ActiveMILAddIn90
{
  /// <summary>
  /// The About dialog: the installed ActiveMIL and MIL versions.
  /// </summary>
  public class AboutBox : Form
  {
    public AboutBox(string strAMILVersion, string strMILVersion)
    {
      Label lbl_Versions = new Label();
      Button btn_OK = new Button();
      lbl_Versions.Location = new Point(12, 12);
      lbl_Versions.Size = new Size(296, 48);
      // The "\n" puts the MIL version on a second line; the label is 48 pixels high, so both lines
      // fit.
      lbl_Versions.Text = "ActiveMIL version " + strAMILVersion + "\nMIL version " + strMILVersion;
      btn_OK.Location = new Point(233, 68);
      btn_OK.Text = "OK";
      // When the form is shown with ShowDialog, this button closes it with OK, and AcceptButton
      // lets Enter do the same.
      btn_OK.DialogResult = DialogResult.OK;
      this.AcceptButton = btn_OK;
      this.ClientSize = new Size(320, 100);
      this.Controls.AddRange(new Control[] { lbl_Versions, btn_OK });
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "About ActiveMIL";
    }
  }
}
