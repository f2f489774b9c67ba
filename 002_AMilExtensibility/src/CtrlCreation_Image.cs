/*
 * Adds one or more ActiveMIL image controls to the active designer form. Execute first runs the
 * base step, then reads optional quantity, batch and name values from AttributeArray, falling back
 * to 1, false and an empty name. When the quantity is positive, it adds the ActiveX reference once
 * and calls CreateControlOnForm once per control. Each control is created through the form's
 * IDesignerHost, moved to the iconic location in batch mode, added to the form and registered in
 * the solution manager's control list.
 */
using System;
using System.Windows.Forms;
using EnvDTE;
using AxMatrox.ActiveMIL;
using System.ComponentModel.Design;

namespace AMilExtensibility90
{
	public class CtrlCreation_Image : CodeOperation
	{
		private const int QUANTITY_ATTRIBUTE_INDEX = 1;
		private const int BATCH_ATTRIBUTE_INDEX    = 2;
		private const int NAME_ATTRIBUTE_INDEX     = 3;
		private const int ATTRIBUTE_COUNT      = 3;
		public CtrlCreation_Image(SolutionManager solutionManager, string StrLang) : base(solutionManager, StrLang)
		{
			BuildAttributeArray(ATTRIBUTE_COUNT);
		}
		public override void Execute()
		{
			int ctrlQuantity  = 1;
			bool batchProcess = false;
			string Name       = "";
			
			try
			{
				base.Execute();
			
				// An absent attribute keeps its default. A present one must hold an int, bool or
				// string respectively, or the cast throws and is logged below.
				if(AttributeArray[QUANTITY_ATTRIBUTE_INDEX]!=null)
				{
					ctrlQuantity  = (int)AttributeArray[QUANTITY_ATTRIBUTE_INDEX].Value;
				}
				if(AttributeArray[BATCH_ATTRIBUTE_INDEX]!=null)
				{
					batchProcess  = (bool)AttributeArray[BATCH_ATTRIBUTE_INDEX].Value;
				}


				if(AttributeArray[NAME_ATTRIBUTE_INDEX]!=null)
				{
					Name  = (string)AttributeArray[NAME_ATTRIBUTE_INDEX].Value;
				}


				// A quantity of zero or less creates nothing and adds no reference.
				if(ctrlQuantity > 0)
				{
					//Ajoute la référence ActiveX du control
					this.SolutionManager.AddReferenceActiveX(LIBID_MILOCX, 9, 1);
				
					for(int i =0; i<ctrlQuantity;i++)
					{
						// Only the first control gets the requested name, and later ones let the
						// host generate a name, so names stay unique. Quantity 3 with name "img"
						// gives "img" plus two generated names.
						CreateControlOnForm(batchProcess, i == 0 ? Name : "");
					}
				}

			}
			catch(Exception e)
			{
				// The error is logged with a timestamp and rethrown so the caller still sees it.
				MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": CtrlCreation_Image.Execute Error -- " + e.Message);
				throw e;
			}
		}
		
		private void CreateControlOnForm(bool Batch, string Name)
		{
			Form form						= null;			
			IDesignerHost host              = null;
			
			AxMImage image 		            = null;
			
			form = this.SolutionManager.ActiveForm;
			
			host = form.Container as IDesignerHost;

			if(Name != "")
			{
				image = host.CreateComponent(typeof(AxMImage),Name) as AxMImage;
			}	
			else
			{
				image = host.CreateComponent(typeof(AxMImage)) as AxMImage;
			}

			// If the created component is not an AxMImage, nothing is added or registered.
			if(image != null)
			{
				if(Batch)
				{
					// Outside batch mode the control keeps the position the host gave it.
					image.Location = MySolutionManager.GetIconicLocation();
				}

				form.Controls.Add(image);
				this.SolutionManager.AddCtrl_To_AMILCtrlArray(image,true);
			}
		}
	}

	

	

}
