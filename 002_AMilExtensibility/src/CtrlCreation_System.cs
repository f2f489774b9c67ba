/*
 * Adds one or more ActiveMIL system controls to the active designer form. Execute first runs the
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
	public class CtrlCreation_System : CodeOperation
	{
		private const int QUANTITY_ATTRIBUTE_INDEX = 1;
		private const int BATCH_ATTRIBUTE_INDEX    = 2;
		private const int NAME_ATTRIBUTE_INDEX     = 3;
		private const int ATTRIBUTE_COUNT      = 3;
		public CtrlCreation_System(SolutionManager solutionManager, string StrLang) : base(solutionManager, StrLang)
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
						// host generate a name, so names stay unique. Quantity 2 with name "sys"
						// gives "sys" plus one generated name.
						CreateControlOnForm(batchProcess, i == 0 ? Name : "");
					}
				}

			}
			catch(Exception e)
			{
				// The error is logged with a timestamp and rethrown so the caller still sees it.
				MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": CtrlCreation_System.Execute Error -- " + e.Message);
				throw e;
			}
		}
		
		private void CreateControlOnForm(bool Batch, string Name)
		{
			Form form						= null;			
			IDesignerHost host              = null;
			
			AxMSystem system 		        = null;
			
			form = this.SolutionManager.ActiveForm;
			
			host = form.Container as IDesignerHost;
			
			if(Name != "")
			{
				system = host.CreateComponent(typeof(AxMSystem),Name) as AxMSystem;
			}	
			else
			{
				system = host.CreateComponent(typeof(AxMSystem)) as AxMSystem;
			}

			// If the created component is not an AxMSystem, nothing is added or registered.
			if(system != null)
			{
				if(Batch)
				{
					// Outside batch mode the control keeps the position the host gave it.
					system.Location = MySolutionManager.GetIconicLocation();
				}

				form.Controls.Add(system);
				this.SolutionManager.AddCtrl_To_AMILCtrlArray(system,true);
			}
		}
	}

	

	

}
