using System.Drawing;
using System.Windows.Forms;

namespace ActiveMILAddIn90
{
  /// <summary>
  /// The reference-update question asked for each project of a solution: Yes and No answer for
  /// this project, Yes to All (OK) and No to All (Cancel) for the remaining ones.
  /// </summary>
  public class CustomMessageBox : Form
  {
    public CustomMessageBox(string strMessage)
    {
      Label lbl_Message = new Label();
      lbl_Message.Location = new Point(12, 12);
      lbl_Message.Size = new Size(396, 80);
      lbl_Message.Text = strMessage;
      this.Controls.Add(lbl_Message);
      AddButton("Yes", DialogResult.Yes, 12);
      AddButton("Yes to All", DialogResult.OK, 112);
      AddButton("No", DialogResult.No, 212);
      AddButton("No to All", DialogResult.Cancel, 312);
      this.ClientSize = new Size(420, 132);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "ActiveMIL Add-in - Reference Update";
    }

    private void AddButton(string strText, DialogResult Result, int iLeft)
    {
      Button btn = new Button();
      btn.Location = new Point(iLeft, 100);
      btn.Size = new Size(92, 24);
      btn.Text = strText;
      btn.DialogResult = Result;
      this.Controls.Add(btn);
    }
  }
}
