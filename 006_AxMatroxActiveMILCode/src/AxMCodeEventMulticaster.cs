/*
 * Receives the ICodeEvents results-modified callback and forwards it to the owning AxMCode, which
 * raises its own event.
 */
namespace AxMatrox.ActiveMIL.Code
{

	using System;
	using Matrox.ActiveMIL.Code;

	public class AxMCodeEventMulticaster : ICodeEvents
	{

		private AxMCode parent;

		public AxMCodeEventMulticaster(AxMCode parent)
		{
			this.parent = parent;
		}

	  public virtual void ResultsModified()
	  {
		System.EventArgs e = new System.EventArgs();
		// The parent is passed as the sender, with empty event arguments.
		parent.RaiseOnResultsModified(parent, e);
	  }

	}

}
