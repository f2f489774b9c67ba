/***************************************************************************************
' 
' File name: CtrlModification_Location.cs
'
' Synopsis:  This class handles the changes to the location of a given control.
*************************************************************************************/
using System;
using System.Windows.Forms;
using System.Drawing;

using EnvDTE;
using EnvDTE80;

namespace AMilExtensibility90
{
	/// <summary>
	/// Handles the changes to the location of a given control. 
	/// </summary>
	public class CtrlModification_Location: CodeOperation
	{
		#region const attributes
		//--------------
		// Attributes Index (Index relative to XML code attribute ID)
		//--------------
		const int CTRLNAME_ATTRIBUTE_INDEX				= 1;
		/// <summary>
		/// The X and Y slots must hold boxed ints, or the casts in Execute throw
		/// InvalidCastException.
		/// </summary>
		const int X_ATTRIBUTE_INDEX						= 2;
		const int Y_ATTRIBUTE_INDEX						= 3;
		// the number attribute is from 1 to ATTRIBUTE_COUNT.
		// All combo boxes are initialized with the default
		// value (which then serves as the default value of
		// the attribute)
		const int ATTRIBUTE_COUNT                   = 3;
		#endregion

		#region public methods

		/// <summary>
		/// Allocates slots 1 to 3 for the control name, X and Y.
		/// </summary>
		public CtrlModification_Location(SolutionManager solutionManager, string StrLang)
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
				base.Execute ();
			
				//MilControl Name and location
				string CtrlName		= (string) AttributeArray[CTRLNAME_ATTRIBUTE_INDEX].Value;
				// All three attributes are required; an empty slot throws NullReferenceException,
				// which is logged and rethrown.
				int x				= (int) AttributeArray[X_ATTRIBUTE_INDEX].Value;
				int y				= (int) AttributeArray[Y_ATTRIBUTE_INDEX].Value;
			
				SetControlLocation(CtrlName, x, y);
			}
			catch(Exception e)
			{
				MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": CtrlModification_Location.Execute Error -- " + e.Message);
				// Rethrows after logging so the caller sees the failure.
				throw e;
			}
		}

		#endregion //public methods

		#region private methods

		/// <summary>
		/// Silently does nothing when no control with this name is registered for the active form.
		/// </summary>
		private void SetControlLocation(string CtrlName, int X, int Y)
		{
			Form currentForm = null;
			Control ctrl = null;

			//get the active form
			currentForm = SolutionManager.ActiveForm;

			//check the Control with this name exists
			if(SolutionManager.CtrlExists_In_AMILCtrlArray(currentForm.Name, CtrlName))
			{
				//get the control with this name
				ctrl = (Control)SolutionManager.GetCtrlByName_In_AMILCtrlArray(CtrlName);

				//set the location of the control
				ctrl.Location = new System.Drawing.Point(X,Y);
			}
		}

		#endregion
	}
}
