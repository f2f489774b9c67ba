/*
 * Holds a wizard's steps in an ArrayList that the constructor creates empty and WizardSteps can
 * replace whole.
 */
using System.Collections;


namespace AMilExtensibility90
{
	/// <summary>
	/// Summary description for AMILWizard.
	/// </summary>
	public class AMILWizard
	{

		ArrayList			arrayXmlStep;


		public AMILWizard()
		{
			arrayXmlStep = new ArrayList();
		}

		public ArrayList WizardSteps
		{
			get { return arrayXmlStep; }
			set { arrayXmlStep = value; }
		}
	}
}
