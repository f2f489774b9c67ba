/*
 * Builds a centered options dialog with a single check box. The check box state is read and
 * written through EnableAutoGCOption, so a caller can set it before showing the dialog and read it
 * after OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ActiveMILAddIn90
{
  /// <summary>
  /// The add-in options dialog: whether the garbage collector runs automatically.
  /// </summary>
  public class AddInOptions : Form
  {
    /// <summary>
    /// This is the only control kept as a field, because the property needs it; the buttons stay
    /// local.
    /// </summary>
    private CheckBox chk_EnableAutoGC;

    public AddInOptions()
    {
      Button btn_OK = new Button();
      Button btn_Cancel = new Button();
      chk_EnableAutoGC = new CheckBox();
      chk_EnableAutoGC.Location = new Point(12, 12);
      chk_EnableAutoGC.Size = new Size(296, 24);
      chk_EnableAutoGC.Text = "Run the garbage collector automatically";
      btn_OK.Location = new Point(152, 48);
      btn_OK.Text = "OK";
      btn_OK.DialogResult = DialogResult.OK;
      btn_Cancel.Location = new Point(233, 48);
      btn_Cancel.Text = "Cancel";
      btn_Cancel.DialogResult = DialogResult.Cancel;
      this.AcceptButton = btn_OK;
      // Esc or the Cancel button closes the dialog with DialogResult.Cancel.
      this.CancelButton = btn_Cancel;
      this.ClientSize = new Size(320, 80);
      this.Controls.AddRange(new Control[] { chk_EnableAutoGC, btn_OK, btn_Cancel });
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "ActiveMIL Add-In Options";
    }

    /// <summary>
    /// The value lives only in the check box, so it is lost when the form is disposed.
    /// </summary>
    public bool EnableAutoGCOption
    {
      get { return chk_EnableAutoGC.Checked; }
      set { chk_EnableAutoGC.Checked = value; }
    }
  }
}
