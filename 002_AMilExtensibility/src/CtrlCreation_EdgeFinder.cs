using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Microsoft.VisualStudio.VCProjectEngine;


namespace AMilExtensibility90
{
	/// <summary>
	/// Summary description for CtrlCreation_EdgeFinder.
	/// </summary>
	public class CtrlCreation_EdgeFinder : CodeOperation
	{

		/// <summary>
		/// Slots 1 to 3 of AttributeArray hold quantity, batch flag and name. These must match
		/// whoever fills the array.
		/// </summary>
		private const int QUANTITY_ATTRIBUTE_INDEX		= 1;
		private const int BATCH_ATTRIBUTE_INDEX			= 2;
		private const int NAME_ATTRIBUTE_INDEX			= 3;
		/// <summary>
		/// Passed to BuildAttributeArray. It must stay in step with the highest index above.
		/// </summary>
		private const int ATTRIBUTE_COUNT				= 3;



		/////////////////////////////////////////////////////////////////
		//
		// Constructor
		//
		/////////////////////////////////////////////////////////////////
		public CtrlCreation_EdgeFinder(SolutionManager solutionManager, string StrLang) : base(solutionManager, StrLang)
		{
			BuildAttributeArray(ATTRIBUTE_COUNT);
		}


		/////////////////////////////////////////////////////////////////
		//
		// Execute
		//
		// This function will execute this function object.
		//
		/////////////////////////////////////////////////////////////////
		public override void Execute()
		{
			try
			{
				base.Execute();
				System.Boolean	Batch			= false;
				// Defaults to one control when no quantity attribute is supplied.
				System.Int32	Qtt				= 1;
				System.String	Name			= "";


				//-----------------------------------------------------------------------
				// Retrieve the parameters
				//-----------------------------------------------------------------------
				if (AttributeArray[QUANTITY_ATTRIBUTE_INDEX] != null)
				{
					// Unboxing cast: Value must hold a boxed Int32, or this throws
					// InvalidCastException, which is logged below.
					Qtt = (System.Int32)AttributeArray[QUANTITY_ATTRIBUTE_INDEX].Value;
				}

				if (AttributeArray[BATCH_ATTRIBUTE_INDEX] != null)
				{
					Batch = (System.Boolean)AttributeArray[BATCH_ATTRIBUTE_INDEX].Value;
				}

				if (AttributeArray[NAME_ATTRIBUTE_INDEX] != null)
				{
					Name = (System.String)AttributeArray[NAME_ATTRIBUTE_INDEX].Value;
				}



				//-----------------------------------------------------------------------
				// Add this Control to the active form
				//-----------------------------------------------------------------------
				if (Qtt > 0)
				{
					// The reference is added before the first control of this type is created.
					this.SolutionManager.AddReferenceActiveX(LIBID_MILEDGEFINDEROCX, 9, 1);
                    // With a non-empty name, only the first control requests that name; the
                    // designer host names the rest when the quantity is above 1.
                    for (int i = 0; i < Qtt; i++) CreateControlOnForm(Batch, i == 0 ? Name : "");
				}
			}
			catch (Exception e)
			{
				// Logged with a timestamp, then rethrown to the caller.
				MySolutionManager.MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": CtrlCreation_EdgeFinder.Execute Error -- " + e.Message);
				throw e;
			}
		}



		/// <summary>
		/// Creates the component through the designer host so that it belongs to the designer's
		/// container.
		/// </summary>
		void CreateControlOnForm(System.Boolean Batch, System.String Name)
		{
			System.Windows.Forms.Form		activeForm					= null;
			System.ComponentModel.Design.IDesignerHost	designerHost				= null;
            AxMatrox.ActiveMIL.EdgeFinder.AxMEdgeFinder EdgeFinder = null;

			activeForm = SolutionManager.ActiveForm;

			// The as cast gives null when the form is not hosted by a designer.
			designerHost = activeForm.Container as IDesignerHost;

			if(Name != "")
                EdgeFinder = designerHost.CreateComponent(typeof(AxMatrox.ActiveMIL.EdgeFinder.AxMEdgeFinder), Name) as AxMatrox.ActiveMIL.EdgeFinder.AxMEdgeFinder;
			else
                EdgeFinder = designerHost.CreateComponent(typeof(AxMatrox.ActiveMIL.EdgeFinder.AxMEdgeFinder)) as AxMatrox.ActiveMIL.EdgeFinder.AxMEdgeFinder;


            // Nothing is added to the form or the array unless creation produced the expected Ax
            // type.
            if (EdgeFinder != null)
			{
				// Only batch placement asks for a location. Otherwise the control keeps its
				// default location.
				if(Batch)
				{
					// Set its location and size
					EdgeFinder.Location = MySolutionManager.GetIconicLocation();
				}


				// Add the control to the form
				activeForm.Controls.Add(EdgeFinder);

				// Add to the array. We will need them at runtime
				this.SolutionManager.AddCtrl_To_AMILCtrlArray(EdgeFinder, true);
				
			}
		}
	}
}
