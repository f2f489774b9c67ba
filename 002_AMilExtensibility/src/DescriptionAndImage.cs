/***************************************************************************************
' 
' File name: DescriptionAndImage.cs
'
' Synopsis:  This file implements the DescriptionAndImage class. This class is
'            UserControl used by the each wizard page that shows a text and image. 
*************************************************************************************/
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace AMilExtensibility90
{
	/// <summary>
	/// UserControl used by the each wizard page that shows a text
	/// and image.
	/// </summary>
	public class DescriptionAndImage : 	AMilExtensibility90.WizardGUI
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox txt_Desc;

		WizardManager MyWizardManager;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// A maximum of two attribute is shown in this GUI -- text and image
		private const int MaxAttribute = 2;

		/// <summary>
		/// The wizard manager is kept because InitUI builds image paths from its ApplicationPath.
		/// </summary>
		public DescriptionAndImage(WizardManager wizardManager)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// point to the Wizard Manager
			MyWizardManager = wizardManager;

		}
	
		/// <summary>
		/// Disposes the designer container first, then lets the base panel release its child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// maximum of 2 Attributes can be use by this control (Label and image)
		public override int MaxAttributeToShow()
		{
			// Only IDs 1 and 2 are handled in InitUI, which matches this count.
			return MaxAttribute;
		}

		/// <summary>
		/// add the attributes in the control, based on the ID.
		/// </summary>
		/// <param name="Attributes"></param>
		/// <returns></returns>
		public override bool InitUI(ArrayList Attributes)
		{
			try
			{
				for(int i = 0; i <Attributes.Count; i++)
				{
					XmlAttribute tempAttribute =((XmlAttribute)Attributes[i]);

					// An ID that is not an integer throws FormatException, which the catch below
					// logs, and the page then reports failure.
					if(Int32.Parse(tempAttribute.ID) ==1)
					{
						//ID ==1: label is shown
						txt_Desc.Text = tempAttribute.LabelDescription;
					}
					else if(Int32.Parse(tempAttribute.ID) == 2)
					{
						//ID ==2: image is shown, loaded from the relative path found as "RelativePath"
						pictureBox1.Image = Image.FromFile(MyWizardManager.ApplicationPath + tempAttribute.RelativePath);
					}
				}

				//make the UI visible"
				this.Visible = true;
				// Brings this page above sibling pages that share the same parent area.
				this.BringToFront();
				return true;
			}
			catch(Exception e)
			{
				// Errors are logged and turned into a false return, so callers must check the
				// result rather than expect an exception.
				SolutionManager soln = SolutionManager.getSolutionManagerInstance();
				soln.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": DescriptionAndImage.InitUI Error -- " + e.Message);
				return false;
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{			
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.txt_Desc = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(17, 17);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(100, 96);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// txt_Desc
			// 
			this.txt_Desc.CausesValidation = false;
			this.txt_Desc.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.txt_Desc.Location = new System.Drawing.Point(120, 8);
			this.txt_Desc.Multiline = true;
			this.txt_Desc.Name = "txt_Desc";
			this.txt_Desc.ReadOnly = true;
			this.txt_Desc.Size = new System.Drawing.Size(352, 280);
			this.txt_Desc.TabIndex = 2;
			this.txt_Desc.Text = "";
			// 
			// DescriptionAndImage
			// 
			this.Controls.Add(this.txt_Desc);
			this.Controls.Add(this.pictureBox1);
			this.Size = new System.Drawing.Size(488, 320);
			this.Text = "Form1";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
