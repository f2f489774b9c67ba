/***************************************************************************************
' 
' File name: WizardGUI.cs
'
' Synopsis:  This file contains the implementation for the WizardGUI class. This is 
'            the UserControl class used as the base class for all user created UI's 
'            found in GUIs.xml file 
***************************************************************************************/
 using System;
 using System.Drawing;
 using System.Collections;
 using System.ComponentModel;
 using System.Windows.Forms;

namespace AMilExtensibility90
{
	/// <summary>
	/// UserControl class used as the base class for all user created UI's
	/// found in GUIs.xml file
	/// </summary>
	public class WizardGUI : System.Windows.Forms.Panel
	{
		/// <summary>
		/// Default constructor so designer-built and derived pages can be created without
		/// arguments; it sets nothing, not even the 488x320 size from InitializeComponent.
		/// </summary>
		public WizardGUI()
		{
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Derived pages return how many XML attributes they can lay out; zero here means a bare
		/// WizardGUI shows none.
		/// </summary>
		public virtual int MaxAttributeToShow()
		{
			return 0;
		}

		/// <summary>
		/// Returns true for success; derived pages return false when an attribute cannot be shown.
		/// </summary>
		public virtual bool InitUI(ArrayList Attributes)
		{
			return true;
		}

		public virtual void UpdateAttributeValue()
		{

		}

		public virtual void PopulateComboBox(ComboBox cboBox, XmlDataType xmlDataType)
		{
			// regardless of everything, the combo box is visible if it is populated
			cboBox.Visible = true;
			
			// Type is compared in upper case, so "enum", "Enum" and "ENUM" all select the same
			// branch.
			switch(xmlDataType.Type.ToUpper())
			{
				case "ENUM":  //most of the combo box are populated with Enum
					//custom enum is populated with datas other than the 
					//enum type
					if (xmlDataType.TypeName.ToUpper() == "CUSTOM")
					{
						// Custom enums take their items straight from Data, in the order they are
						// stored.
						foreach(object temp in xmlDataType.Data)
							cboBox.Items.Add(temp);
					}
					else
					{
						//the type is "enum" but the type name is
						//the full type of the enum (e.g. TordeTra.MpixelSizeEnum)
						foreach(string temp in System.Enum.GetNames(System.Type.GetType(xmlDataType.TypeName,true,true)))
							cboBox.Items.Add(temp);
					}

					//select the item if it is found within the items in the combo-box.
					//The value will be assigned inside CodeAttribute.ModifyXXX later
					cboBox.SelectedIndex = cboBox.Items.IndexOf(xmlDataType.Value);
					// IndexOf returns -1 when Value is not among the items, which leaves nothing
					// selected.
					break;
				case "BOOL": //boolean combo box
					//add both selection
					cboBox.Items.Add("TRUE");
					cboBox.Items.Add("FALSE");
					//select the item if it is found within the items in the combo-box.
					cboBox.SelectedIndex = cboBox.Items.IndexOf(xmlDataType.Value.ToUpper());
					// Only Value is upper-cased here, so "true" or "True" still match the "TRUE"
					// item.
					break;
				default:
					// the combo box is displayed as an empty control. It populated values are the
					// value of the XML Default data attribute.
					cboBox.Items.Add(xmlDataType.Value);
					// Exactly one item was added, so index 0 always selects the XML default value.
					cboBox.SelectedIndex = 0;
					break;
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// WizardGUI
			// 
			this.Size = new System.Drawing.Size(488, 320);
		}
		#endregion
	}
}
