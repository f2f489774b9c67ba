/*
 * Builds the literal editor with three public text boxes. Its OK button has no handler or result
 * here. Cancel or Esc closes the dialog with Cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AMilExtensibility90
{
  /// <summary>
  /// Edits one literal of a snippet: its ID, default value and tool tip. OK is handled by the
  /// snippet manager.
  /// </summary>
  public class SnippetManager_AddModifyUI_AddEditLiteral : Form
  {
    public TextBox textBox_Id;
    public TextBox textBox_DefaultValue;
    public TextBox textBox_toolTip;
    /// <summary>
    /// This button is public so the snippet manager can attach its own OK handling.
    /// </summary>
    public Button  btn_OK;
    private Button btn_Cancel;

    public SnippetManager_AddModifyUI_AddEditLiteral()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      this.textBox_Id           = new TextBox();
      this.textBox_DefaultValue = new TextBox();
      this.textBox_toolTip      = new TextBox();
      this.btn_OK               = new Button();
      this.btn_Cancel           = new Button();
      Label lbl_Id      = new Label();
      Label lbl_Default = new Label();
      Label lbl_ToolTip = new Label();
      this.SuspendLayout();
      lbl_Id.Text = "ID:";                 lbl_Id.Location = new Point(8, 11);
      lbl_Default.Text = "Default value:"; lbl_Default.Location = new Point(8, 39);
      lbl_ToolTip.Text = "Tool tip:";      lbl_ToolTip.Location = new Point(8, 67);
      this.textBox_Id.Location           = new Point(112, 8);
      this.textBox_Id.Size               = new Size(240, 20);
      this.textBox_DefaultValue.Location = new Point(112, 36);
      this.textBox_DefaultValue.Size     = new Size(240, 20);
      this.textBox_toolTip.Location      = new Point(112, 64);
      this.textBox_toolTip.Size          = new Size(240, 20);
      this.btn_OK.Location     = new Point(196, 96);
      this.btn_OK.Text         = "OK";
      this.btn_Cancel.Location = new Point(277, 96);
      this.btn_Cancel.Text     = "Cancel";
      this.btn_Cancel.DialogResult = DialogResult.Cancel;
      this.CancelButton = btn_Cancel;
      this.ClientSize = new Size(360, 128);
      this.Controls.AddRange(new Control[] { lbl_Id, lbl_Default, lbl_ToolTip, textBox_Id, textBox_DefaultValue,
                                             textBox_toolTip, btn_OK, btn_Cancel });
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Text = "Literal";
      this.ResumeLayout(false);
    }
  }
}
