/*
 * Places one or more ActiveX measurement controls on the form open in the designer. Execute reads
 * quantity, batch and name from AttributeArray and keeps the defaults of 1, false and an empty
 * name for any null entry. For a positive quantity it adds the library reference once and then
 * calls CreateControlOnForm once per control. That method creates the control through the form's
 * designer host, puts it in the form's Controls collection and registers it with the solution
 * manager. Failures are logged with the time and rethrown.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Microsoft.VisualStudio.VCProjectEngine;

namespace AMilExtensibility90
{
	/// <summary>
	/// Summary description for CtrlCreation_Measurement.
	/// </summary>
	public class CtrlCreation_Measurement : CodeOperation
	{
		/// <summary>
		/// The indices start at 1 and ATTRIBUTE_COUNT matches the largest of them.
		/// </summary>
		private const int QUANTITY_ATTRIBUTE_INDEX		= 1;
		private const int BATCH_ATTRIBUTE_INDEX			= 2;
		private const int NAME_ATTRIBUTE_INDEX			= 3;
		private const int ATTRIBUTE_COUNT				= 3;



		/////////////////////////////////////////////////////////////////
		//
		// Constructor
		//
		/////////////////////////////////////////////////////////////////
		public CtrlCreation_Measurement(SolutionManager solutionManager, string StrLang) : base(solutionManager, StrLang)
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
				System.Int32	Qtt				= 1;
				// A null attribute entry leaves its default in place: quantity 1, Batch false,
				// Name empty.
				System.String	Name			= "";


				//-----------------------------------------------------------------------
				// Retrieve the parameters
				//-----------------------------------------------------------------------
				if (AttributeArray[QUANTITY_ATTRIBUTE_INDEX] != null)
				{
					// The value is unboxed directly, so an attribute holding any other type
					// throws. That exception is then logged and rethrown by the catch below.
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
					// The reference is added once, ahead of the loop, and only for a quantity
					// above 0. Zero or a negative quantity creates nothing.
					this.SolutionManager.AddReferenceActiveX(LIBID_MILMEASUREMENTOCX, 9, 1);
					// With a non-empty name, only the first control takes it; the others are
					// named by the designer host.
					for (int i= 0; i < Qtt; i++) CreateControlOnForm(Batch, i == 0 ? Name : "");
				}
			}
			catch(Exception e)
			{
				MySolutionManager.MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": CtrlCreation_Measurement.Execute Error -- " + e.Message);
				throw e;
			}
		}



		void CreateControlOnForm(System.Boolean Batch, System.String Name)
		{
			System.Windows.Forms.Form		activeForm				= null;
			System.ComponentModel.Design.IDesignerHost	designerHost			= null;
			AxMatrox.ActiveMIL.Measurement.AxMMeasurement   Measurement	= null;

			activeForm = SolutionManager.ActiveForm;
			designerHost = activeForm.Container as IDesignerHost;

			// With an empty name, the overload without a name is used and the designer host
			// chooses one.
			if(Name != "")
                Measurement= designerHost.CreateComponent(typeof(AxMatrox.ActiveMIL.Measurement.AxMMeasurement), Name) as AxMatrox.ActiveMIL.Measurement.AxMMeasurement;
			else
                Measurement= designerHost.CreateComponent(typeof(AxMatrox.ActiveMIL.Measurement.AxMMeasurement)) as AxMatrox.ActiveMIL.Measurement.AxMMeasurement;

            // A null here, produced by the as-cast on a component of another type, skips adding
            // the control to the form and to the control array.
            if(Measurement != null)
			{
				// Batch placement takes the location from GetIconicLocation. Without Batch, the
				// control stays where it was created.
				if(Batch)
				{
					// Set its location and size
					Measurement.Location = MySolutionManager.GetIconicLocation();
				}


				// Add the control to the form
				activeForm.Controls.Add(Measurement);

				// Add to the array. We will need them at runtime
				this.SolutionManager.AddCtrl_To_AMILCtrlArray(Measurement, true);
				
			}
		}
	}
}
