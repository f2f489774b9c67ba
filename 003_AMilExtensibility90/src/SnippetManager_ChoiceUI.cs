using System.Drawing;
using System.Windows.Forms;

namespace AMilExtensibility90
{
  /// <summary>
  /// The snippet explorer window: the snippet tree, the description and code of the selected
  /// snippet, and the Insert/Add/Modify/Remove buttons that the snippet manager handles.
  /// </summary>
  public class SnippetManager_ChoiceUI : Form
  {
    public TreeView    treev_Snippets;
    public RichTextBox richTextBox_Desc;
    public RichTextBox richTextBox_Code;
    public Button      btn_InsertSnippet;
    public Button      btn_AddSnippet;
    public Button      btn_ModifySnippet;
    public Button      btn_RemoveSnippet;

    public SnippetManager_ChoiceUI()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      this.treev_Snippets    = new TreeView();
      this.richTextBox_Desc  = new RichTextBox();
      this.richTextBox_Code  = new RichTextBox();
      this.btn_InsertSnippet = new Button();
      this.btn_AddSnippet    = new Button();
      this.btn_ModifySnippet = new Button();
      this.btn_RemoveSnippet = new Button();
      this.SuspendLayout();
      this.treev_Snippets.Location = new Point(8, 8);
      this.treev_Snippets.Size     = new Size(220, 360);
      this.treev_Snippets.PathSeparator = ":";
      this.richTextBox_Desc.Location = new Point(236, 8);
      this.richTextBox_Desc.Size     = new Size(360, 80);
      this.richTextBox_Desc.ReadOnly = true;
      this.richTextBox_Code.Location = new Point(236, 96);
      this.richTextBox_Code.Size     = new Size(360, 272);
      this.richTextBox_Code.ReadOnly = true;
      this.btn_InsertSnippet.Location = new Point(236, 376);
      this.btn_InsertSnippet.Text     = "Insert";
      this.btn_InsertSnippet.Enabled  = false;
      this.btn_AddSnippet.Location    = new Point(320, 376);
      this.btn_AddSnippet.Text        = "Add...";
      this.btn_ModifySnippet.Location = new Point(404, 376);
      this.btn_ModifySnippet.Text     = "Modify...";
      this.btn_ModifySnippet.Enabled  = false;
      this.btn_RemoveSnippet.Location = new Point(488, 376);
      this.btn_RemoveSnippet.Text     = "Remove";
      this.btn_RemoveSnippet.Enabled  = false;
      this.ClientSize = new Size(604, 408);
      this.Controls.AddRange(new Control[] { treev_Snippets, richTextBox_Desc, richTextBox_Code,
                                             btn_InsertSnippet, btn_AddSnippet, btn_ModifySnippet, btn_RemoveSnippet });
      this.Text = "ActiveMIL Code Snippets";
      this.ResumeLayout(false);
    }
  }
}
