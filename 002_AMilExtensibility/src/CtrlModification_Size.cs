/*
 * Resizes a named ActiveMIL control on the active designer form. Execute runs the base step and
 * then reads the control name, width and height from AttributeArray. All three are required: an
 * absent value or a wrong type throws, and the error is logged and rethrown. SetControlSize
 * applies the new size only when the solution manager's control list holds that name for the
 * active form.
 */
using System;
using System.Windows.Forms;
using EnvDTE;
using AxMatrox.ActiveMIL;
using System.Drawing;

namespace AMilExtensibility90
{
	public class CtrlModification_Size : CodeOperation
	{
		private const int CTRLNAME_ATTRIBUTE_INDEX   = 1;
		private const int X_ATTRIBUTE_INDEX	         = 2;
		private const int Y_ATTRIBUTE_INDEX	         = 3;
		private const int ATTRIBUTE_COUNT      = 3;	
		public CtrlModification_Size(SolutionManager solutionManager, string StrLang) : base(solutionManager, StrLang)
		{
			BuildAttributeArray(ATTRIBUTE_COUNT);
		}
		public override void Execute()
		{
			try
			{
				base.Execute();

				// Unlike the creation operations, there are no defaults here, so a null slot fails
				// at .Value.
				string CtrlName = (string) AttributeArray[CTRLNAME_ATTRIBUTE_INDEX].Value;
				int size_X      = (int)    AttributeArray[X_ATTRIBUTE_INDEX].Value;				
				int size_Y      = (int)    AttributeArray[Y_ATTRIBUTE_INDEX].Value;		
				
				SetControlSize(CtrlName, size_X, size_Y);

			}
			catch(Exception e)
			{
				MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": CtrlModification_Size.Execute Error -- " + e.Message);
				throw e;
			}
		}

	
		private void SetControlSize(string CtrlName, int size_X, int size_Y)
		{
			Form  form			= null;
			Control ctrl		= null;

			form  = this.SolutionManager.ActiveForm;
			
			// A name that is not registered for this form is ignored silently, with no error.
			if(this.SolutionManager.CtrlExists_In_AMILCtrlArray(form.Name,CtrlName))
			{ 	
				ctrl = (Control)this.SolutionManager.GetCtrlByName_In_AMILCtrlArray(CtrlName);
				
				// Width comes from the X value and height from the Y value, so 320 and 240 give a
				// 320 by 240 control.
				ctrl.Size = new System.Drawing.Size(size_X, size_Y);
			}
			

		}
	}
}
