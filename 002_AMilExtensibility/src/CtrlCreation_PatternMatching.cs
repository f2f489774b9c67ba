/***************************************************************************************
' 
' File name: CtrlCreation_PatternMatching.cs
'
' Synopsis:  This class handles the creation of pattern control.
*************************************************************************************/
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

using EnvDTE;
using EnvDTE80;
using VSLangProj;
using Microsoft.VisualStudio.VCProjectEngine;
 
namespace AMilExtensibility90
{
	/// <summary>
	/// Handles the creation of pattern control.
	/// </summary>
	public class CtrlCreation_PatternMatching : CodeOperation
	{
		#region Const attributes
		//--------------
		// Attributes Index (Index relative to XML code attribute ID)
		//--------------

		const int QUANTITY_ATTRIBUTE_INDEX			= 1;
		const int BATCH_ATTRIBUTE_INDEX				= 2;
		const int NAME_ATTRIBUTE_INDEX				= 3;
		// the number attribute is from 1 to ATTRIBUTE_COUNT.
		// All combo boxes are initialized with the default
		// value (which then serves as the default value of
		// the attribute)
		const int ATTRIBUTE_COUNT                   = 3;
		#endregion
		
		/// <summary>
		/// Allocates slots 1 to 3 for quantity, batch and name.
		/// </summary>
		public CtrlCreation_PatternMatching(SolutionManager solutionManager, string StrLang)
			:base(solutionManager, StrLang)
		{
			// the assumption is that this control only support positive
			// code attribute.
			BuildAttributeArray(ATTRIBUTE_COUNT);
		}

		public override void Execute() 
		{
			try
			{
				// The base implementation is called even though it does nothing, so base logic
				// added later still runs.
				base.Execute ();
			
				bool Batch		= false;
				// With no quantity attribute, exactly one control is created.
				int Quantity	= 1;
				
				string Name		= "";

				if(AttributeArray[QUANTITY_ATTRIBUTE_INDEX] != null)
					Quantity	= (int) AttributeArray[QUANTITY_ATTRIBUTE_INDEX].Value;
				
				if(AttributeArray[BATCH_ATTRIBUTE_INDEX] != null)
					Batch		= (bool) AttributeArray[BATCH_ATTRIBUTE_INDEX].Value;
				
				if(AttributeArray[NAME_ATTRIBUTE_INDEX] != null)
					Name		= (string) AttributeArray[NAME_ATTRIBUTE_INDEX].Value;

				// A quantity of zero or less adds neither the reference nor any controls.
				if(Quantity>0)
				{
					// The type-library reference is added once, before any controls are created.
					SolutionManager.AddReferenceActiveX(LIBID_MILPATTERNMATCHINGOCX,
						ACTIVEMIL_MAJOR_VERSION, ACTIVEMIL_MINOR_VERSION);
				
					for(int i = 0; i<Quantity; i++)
					{
						// Only the first pass uses Name; the designer names the others.
						CreateControlOnForm(Batch,i == 0 ? Name : "");
					}
				}
			}
			catch(Exception e)
			{
				MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": CtrlCreation_PatternMatching.Execute Error -- " + e.Message);
				// "throw e" resets the stack trace to this point; the error has already been
				// logged.
				throw e;
			}
		}
		

		/// <summary>
		/// Create the PatternMatching controls on the active form and
		/// update the code accordingly 
		/// </summary>
		/// <param name="Batch">Embed into the PatternMatching object</param>
		/// <param name="Name">Custom PatternMatching object name</param>
		private void CreateControlOnForm(bool Batch, string Name)
		{
			Form					currentForm  = null;
			IDesignerHost			designer     = null;

			AxMatrox.ActiveMIL.PatternMatching.AxMPatternMatching newPatternMatching = null;

			//1) Get the MainForm using DTE object
			currentForm = SolutionManager.ActiveForm;
			// The form's container is cast to IDesignerHost so the component is created through
			// the designer.
			designer = currentForm.Container as IDesignerHost;//casting in need only in C#
			
			//2) Create custom AxPatternMatching control based on
			//user attribute
			if (Name != "")
				newPatternMatching = designer.CreateComponent(typeof(AxMatrox.ActiveMIL.PatternMatching.AxMPatternMatching), Name) as AxMatrox.ActiveMIL.PatternMatching.AxMPatternMatching;
			else
				newPatternMatching = designer.CreateComponent(typeof(AxMatrox.ActiveMIL.PatternMatching.AxMPatternMatching)) as AxMatrox.ActiveMIL.PatternMatching.AxMPatternMatching;

			// A null result leaves the form unchanged.
			if (newPatternMatching != null)
			{
				if (Batch)
				{
					// Batch controls get an icon-area location from the solution manager; other
					// controls keep the designer's default location.
					newPatternMatching.Location = MySolutionManager.GetIconicLocation();
				}
				//3) Add the control to the form
				currentForm.Controls.Add(newPatternMatching);

				//4) add the control reference to our array of ActiveMIL controls
				SolutionManager.AddCtrl_To_AMILCtrlArray(newPatternMatching, true);
			}
		}
	}
}
