using System;
using System.Drawing;
using System.Windows.Forms;

namespace AMilExtensibility90
{
  /// <summary>
  /// The wizard menu: the tree of wizards, the description of the selected one, Next and Cancel.
  /// The wizard manager fills the tree and handles both buttons.
  /// </summary>
  public class WizardManager_choiceUI : Form
  {
    private WizardManager MyWizardManager;
    private TreeView      treev_Wizards;
    private TextBox       txt_Description;
    private Button        btn_Next;
    private Button        btn_Cancel;

    public WizardManager_choiceUI(WizardManager wizardManager)
    {
      MyWizardManager = wizardManager;
      InitializeComponent();
    }

    public TreeView GetTreeView()
    {
      return treev_Wizards;
    }

    public Button GetNextButton()
    {
      return btn_Next;
    }

    public TextBox GetDescriptionBox()
    {
      return txt_Description;
    }

    private void btn_Next_Click(object sender, EventArgs e)
    {
      MyWizardManager.MyNextButton_Click(sender, e, false);
    }

    private void btn_Cancel_Click(object sender, EventArgs e)
    {
      MyWizardManager.MyCancelButton_Click(sender, e);
      Close();
    }

    private void InitializeComponent()
    {
      this.treev_Wizards   = new TreeView();
      this.txt_Description = new TextBox();
      this.btn_Next        = new Button();
      this.btn_Cancel      = new Button();
      this.SuspendLayout();
      this.treev_Wizards.Location = new Point(8, 8);
      this.treev_Wizards.Size     = new Size(240, 300);
      this.txt_Description.Location  = new Point(256, 8);
      this.txt_Description.Size      = new Size(240, 300);
      this.txt_Description.Multiline = true;
      this.txt_Description.ReadOnly  = true;
      this.btn_Next.Location = new Point(336, 316);
      this.btn_Next.Text     = "Next >";
      this.btn_Next.Click   += new EventHandler(btn_Next_Click);
      this.btn_Cancel.Location = new Point(421, 316);
      this.btn_Cancel.Text     = "Cancel";
      this.btn_Cancel.Click   += new EventHandler(btn_Cancel_Click);
      this.ClientSize = new Size(504, 348);
      this.Controls.AddRange(new Control[] { treev_Wizards, txt_Description, btn_Next, btn_Cancel });
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.StartPosition   = FormStartPosition.CenterScreen;
      this.Text = "ActiveMIL Wizards";
      this.ResumeLayout(false);
    }
  }
}
