/*
 * Hosts a step-by-step wizard. The left panel has one link per step name. The right side shows the
 * description and the current page. Every move between pages first saves the current page's values
 * with UpdateAttributeValue and then asks WizardManager.SelectionChange for the step by its ID.
 * Finish saves the page and closes only if ExecuteWizard succeeds.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace AMilExtensibility90
{
  /// <summary>
  /// The wizard window: one link per step that has a page, the description and the page
  /// (WizardGUI) of the current step, Back, Next, Finish and Cancel. Moving to another step goes
  /// through WizardManager.SelectionChange with the step ID.
  /// </summary>
  public class DefaultWizardForm : Form
  {
    private WizardManager MyWizardManager;
    private string[]      ListStepID;
    private WizardGUI     CurrentPanel;
    private Panel         panel_Links;
    private Label         lbl_Description;
    private Panel         panel_Page;
    private Button        btn_Back;
    private Button        btn_Next;
    private Button        btn_Finish;
    private Button        btn_Cancel;

    /// <summary>
    /// StepNames and StepID are parallel arrays. RelativeStep is a position in them, not a step ID.
    /// </summary>
    public DefaultWizardForm(WizardManager wizardManager, string[] StepNames, string[] StepID,
                             string Description, int RelativeStep)
    {
      MyWizardManager = wizardManager;
      ListStepID      = StepID;
      InitializeComponent();
      BuildLinks(StepNames);
      lbl_Description.Text = Description;
      SimulateLinkClicked(RelativeStep);
    }

    /// <summary>
    /// Replaces the page shown by the page of the new step.
    /// </summary>
    public void SetPanel(WizardGUI Panel)
    {
      // The panel is removed from its container before it is disposed, so no disposed control
      // stays hosted.
      panel_Page.Controls.Clear();
      if (CurrentPanel != null)
      {
        CurrentPanel.Dispose();
      }
      CurrentPanel = Panel;
      CurrentPanel.Location = new Point(0, 0);
      panel_Page.Controls.Add(CurrentPanel);
    }

    public void InitUI(ArrayList Attributes, int RelativeStep, string[] StepNames, string Description)
    {
      lbl_Description.Text = Description;
      // The links are rebuilt only when the number of steps changes.
      if (panel_Links.Controls.Count != StepNames.Length)
      {
        BuildLinks(StepNames);
      }
      SimulateLinkClicked(RelativeStep);
      // CurrentPanel must already be set by SetPanel, or this call fails on null.
      CurrentPanel.InitUI(Attributes);
    }

    /// <summary>
    /// Marks the link of the given step as the current one, without changing the page.
    /// </summary>
    public void SimulateLinkClicked(int RelativeStep)
    {
      for (int i = 0; i < panel_Links.Controls.Count; i++)
      {
        LinkLabel Link = (LinkLabel)panel_Links.Controls[i];
        // Example: with 4 links and RelativeStep 2, the third link is bold and both Back and Next
        // are enabled. With RelativeStep 3, Next is disabled.
        Link.Font = new Font(Link.Font, (i == RelativeStep) ? FontStyle.Bold : FontStyle.Regular);
      }
      btn_Back.Enabled = RelativeStep > 0;
      btn_Next.Enabled = RelativeStep < ListStepID.Length - 1;
    }

    private void BuildLinks(string[] StepNames)
    {
      panel_Links.Controls.Clear();
      for (int i = 0; i < StepNames.Length; i++)
      {
        LinkLabel Link = new LinkLabel();
        Link.Text     = StepNames[i];
        // The Tag holds the link's position, which is mapped through ListStepID when the link is
        // clicked. Example: with IDs {"1","3","4"}, the second link selects step 3.
        Link.Tag      = i;
        Link.Location = new Point(4, 4 + 24 * i);
        Link.Size     = new Size(140, 20);
        Link.LinkClicked += new LinkLabelLinkClickedEventHandler(Link_LinkClicked);
        panel_Links.Controls.Add(Link);
      }
    }

    private void GoToStep(int StepNumber)
    {
      // The page's values are saved before the switch, or they would be lost when SetPanel
      // disposes the page.
      CurrentPanel.UpdateAttributeValue();
      MyWizardManager.SelectionChange(StepNumber);
    }

    private void Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      GoToStep(int.Parse(ListStepID[(int)((LinkLabel)sender).Tag]));
    }

    private void btn_Back_Click(object sender, EventArgs e)
    {
      // This relies on Back being disabled at position 0, which would otherwise give index -1.
      GoToStep(int.Parse(ListStepID[MyWizardManager.RelativeStepNumber - 1]));
    }

    private void btn_Next_Click(object sender, EventArgs e)
    {
      GoToStep(int.Parse(ListStepID[MyWizardManager.RelativeStepNumber + 1]));
    }

    private void btn_Finish_Click(object sender, EventArgs e)
    {
      CurrentPanel.UpdateAttributeValue();
      // A failed run leaves the wizard open so the user can correct it.
      if (MyWizardManager.ExecuteWizard())
      {
        Close();
      }
    }

    private void btn_Cancel_Click(object sender, EventArgs e)
    {
      MyWizardManager.MyCancelButton_Click(sender, e);
      Close();
    }

    private void InitializeComponent()
    {
      this.panel_Links     = new Panel();
      this.lbl_Description = new Label();
      this.panel_Page      = new Panel();
      this.btn_Back        = new Button();
      this.btn_Next        = new Button();
      this.btn_Finish      = new Button();
      this.btn_Cancel      = new Button();
      this.SuspendLayout();
      this.panel_Links.Location = new Point(8, 8);
      this.panel_Links.Size     = new Size(150, 376);
      this.lbl_Description.Location = new Point(166, 8);
      this.lbl_Description.Size     = new Size(488, 48);
      this.panel_Page.Location = new Point(166, 64);
      this.panel_Page.Size     = new Size(488, 320);
      this.btn_Back.Location   = new Point(336, 392);
      this.btn_Back.Text       = "< Back";
      this.btn_Back.Click     += new EventHandler(btn_Back_Click);
      this.btn_Next.Location   = new Point(416, 392);
      this.btn_Next.Text       = "Next >";
      this.btn_Next.Click     += new EventHandler(btn_Next_Click);
      this.btn_Finish.Location = new Point(496, 392);
      this.btn_Finish.Text     = "Finish";
      this.btn_Finish.Click   += new EventHandler(btn_Finish_Click);
      this.btn_Cancel.Location = new Point(576, 392);
      this.btn_Cancel.Text     = "Cancel";
      this.btn_Cancel.Click   += new EventHandler(btn_Cancel_Click);
      this.ClientSize = new Size(662, 424);
      this.Controls.AddRange(new Control[] { panel_Links, lbl_Description, panel_Page, btn_Back, btn_Next, btn_Finish, btn_Cancel });
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Text = "ActiveMIL Wizard";
      this.ResumeLayout(false);
    }
  }
}
