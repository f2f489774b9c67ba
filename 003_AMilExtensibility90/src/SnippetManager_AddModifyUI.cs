/*
 * Edits a snippet's fields through public controls that the snippet manager reads and wires. Each
 * key press in the shortcut or file name box tags that box as user-typed. Until then, every change
 * to an editable title rewrites both boxes from the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AMilExtensibility90
{
  /// <summary>
  /// Adds or modifies a snippet: title, shortcut, file name, description, language, literals and
  /// code. The buttons are handled by the snippet manager. While the user has not typed a file
  /// name or a shortcut, they follow the title.
  /// </summary>
  public class SnippetManager_AddModifyUI : Form
  {
    public TextBox     textBox_Title;
    public TextBox     textBox_Shortcut;
    public TextBox     textBox_FileName;
    public RichTextBox richTextBox_Description;
    public RichTextBox richTextBox_Code;
    public GroupBox    groupBox_CodeLanguage;
    public RadioButton radioButton_CSharp;
    public RadioButton radioButton_VisualBasic;
    public ListView    listView_Literals;
    public Button      btn_Add_Literal;
    public Button      btn_Edit_Literal;
    public Button      btn_Remove_Literal;
    public Label       lbl_Error;
    public Button      btn_OK;
    private Button     btn_Cancel;

    public SnippetManager_AddModifyUI()
    {
      InitializeComponent();
    }

    /// <summary>
    /// A file name the user did not type is the title without spaces, with ".xml".
    /// </summary>
    public void textBox_FileName_Verify_userModified()
    {
      // An untagged or null Tag counts as not typed. An empty title leaves the file name
      // unchanged. Example: the title "Grab Image" gives "GrabImage" plus ExtensionXML.
      if ((string)textBox_FileName.Tag != AMilExtensibilityConstants.TAG_USER_MODIFIED && textBox_Title.Text != "")
      {
        textBox_FileName.Text = textBox_Title.Text.Replace(" ", "") + AMilExtensibilityConstants.ExtensionXML;
      }
    }

    /// <summary>
    /// A shortcut the user did not type is the title without spaces.
    /// </summary>
    public void textBox_Shortcut_Verify_userModified()
    {
      // Unlike the file name, the shortcut is rewritten even from an empty title, which leaves it
      // empty.
      if ((string)textBox_Shortcut.Tag != AMilExtensibilityConstants.TAG_USER_MODIFIED)
      {
        textBox_Shortcut.Text = textBox_Title.Text.Replace(" ", "");
      }
    }

    private void textBox_Title_TextChanged(object sender, EventArgs e)
    {
      // A read-only title is never typed by the user, so the derived boxes are left unchanged.
      if (!textBox_Title.ReadOnly)
      {
        textBox_FileName_Verify_userModified();
        textBox_Shortcut_Verify_userModified();
      }
    }

    /// <summary>
    /// The tag is never cleared, so the box stops following the title for the rest of the form's
    /// life.
    /// </summary>
    private void textBox_UserTyped(object sender, KeyPressEventArgs e)
    {
      ((Control)sender).Tag = AMilExtensibilityConstants.TAG_USER_MODIFIED;
    }

    private void InitializeComponent()
    {
      this.textBox_Title           = new TextBox();
      this.textBox_Shortcut        = new TextBox();
      this.textBox_FileName        = new TextBox();
      this.richTextBox_Description = new RichTextBox();
      this.richTextBox_Code        = new RichTextBox();
      this.groupBox_CodeLanguage   = new GroupBox();
      this.radioButton_CSharp      = new RadioButton();
      this.radioButton_VisualBasic = new RadioButton();
      this.listView_Literals       = new ListView();
      this.btn_Add_Literal         = new Button();
      this.btn_Edit_Literal        = new Button();
      this.btn_Remove_Literal      = new Button();
      this.lbl_Error               = new Label();
      this.btn_OK                  = new Button();
      this.btn_Cancel              = new Button();
      Label lbl_Title    = new Label();
      Label lbl_Shortcut = new Label();
      Label lbl_FileName = new Label();
      this.SuspendLayout();
      lbl_Title.Text = "Title:";        lbl_Title.Location = new Point(8, 11);
      lbl_Shortcut.Text = "Shortcut:";  lbl_Shortcut.Location = new Point(8, 39);
      lbl_FileName.Text = "File name:"; lbl_FileName.Location = new Point(8, 67);
      this.textBox_Title.Location    = new Point(112, 8);
      this.textBox_Title.Size        = new Size(300, 20);
      this.textBox_Title.TextChanged += new EventHandler(textBox_Title_TextChanged);
      this.textBox_Shortcut.Location = new Point(112, 36);
      this.textBox_Shortcut.Size     = new Size(300, 20);
      this.textBox_Shortcut.KeyPress += new KeyPressEventHandler(textBox_UserTyped);
      this.textBox_FileName.Location = new Point(112, 64);
      this.textBox_FileName.Size     = new Size(300, 20);
      this.textBox_FileName.KeyPress += new KeyPressEventHandler(textBox_UserTyped);
      this.richTextBox_Description.Location = new Point(8, 92);
      this.richTextBox_Description.Size     = new Size(404, 56);
      this.groupBox_CodeLanguage.Location = new Point(420, 8);
      this.groupBox_CodeLanguage.Size     = new Size(160, 76);
      this.groupBox_CodeLanguage.Text     = "Language";
      this.radioButton_CSharp.Location      = new Point(8, 20);
      this.radioButton_CSharp.Text          = "C#";
      this.radioButton_VisualBasic.Location = new Point(8, 46);
      this.radioButton_VisualBasic.Text     = "Visual Basic";
      this.groupBox_CodeLanguage.Controls.AddRange(new Control[] { radioButton_CSharp, radioButton_VisualBasic });
      this.listView_Literals.Location = new Point(8, 156);
      this.listView_Literals.Size     = new Size(484, 96);
      this.listView_Literals.View     = View.Details;
      this.listView_Literals.FullRowSelect = true;
      this.listView_Literals.Columns.Add("ID", 120);
      this.listView_Literals.Columns.Add("Default value", 160);
      this.listView_Literals.Columns.Add("Tool tip", 200);
      this.btn_Add_Literal.Location    = new Point(500, 156);
      this.btn_Add_Literal.Text        = "Add...";
      this.btn_Edit_Literal.Location   = new Point(500, 186);
      this.btn_Edit_Literal.Text       = "Edit...";
      this.btn_Remove_Literal.Location = new Point(500, 216);
      this.btn_Remove_Literal.Text     = "Remove";
      this.richTextBox_Code.Location = new Point(8, 260);
      this.richTextBox_Code.Size     = new Size(572, 160);
      this.lbl_Error.Location = new Point(8, 432);
      this.lbl_Error.Size     = new Size(400, 20);
      this.lbl_Error.Text     = "A default ActiveMIL snippet can't be modified.";
      this.lbl_Error.ForeColor = Color.Red;
      this.lbl_Error.Visible  = false;
      this.btn_OK.Location     = new Point(424, 428);
      this.btn_OK.Text         = "OK";
      this.btn_Cancel.Location = new Point(505, 428);
      this.btn_Cancel.Text     = "Cancel";
      this.btn_Cancel.DialogResult = DialogResult.Cancel;
      this.CancelButton = btn_Cancel;
      this.ClientSize = new Size(588, 460);
      this.Controls.AddRange(new Control[] { lbl_Title, lbl_Shortcut, lbl_FileName, textBox_Title, textBox_Shortcut,
                                             textBox_FileName, richTextBox_Description, groupBox_CodeLanguage,
                                             listView_Literals, btn_Add_Literal, btn_Edit_Literal, btn_Remove_Literal,
                                             richTextBox_Code, lbl_Error, btn_OK, btn_Cancel });
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Text = "ActiveMIL Snippet";
      this.ResumeLayout(false);
    }
  }
}
