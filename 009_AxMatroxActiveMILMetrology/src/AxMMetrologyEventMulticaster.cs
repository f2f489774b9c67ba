/*
 * Receives the control's ResultsModified callbacks through the COM connection point and forwards
 * each one to its AxMMetrology wrapper, with the wrapper as sender and empty EventArgs.
 */
namespace AxMatrox.ActiveMIL.Metrology
{
    using Matrox.ActiveMIL.Metrology;
    using System;
    using System.Runtime.CompilerServices;

    public class AxMMetrologyEventMulticaster : IMetrologyEvents
    {
        private AxMMetrology parent;

        public AxMMetrologyEventMulticaster(AxMMetrology parent)
        {
            this.parent = parent;
        }

        public virtual void ResultsModified()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnResultsModified(this.parent, e);
        }
    }
}
