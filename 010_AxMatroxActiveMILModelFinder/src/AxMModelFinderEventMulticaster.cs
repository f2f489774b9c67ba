/*
 * Receives the control's IModelFinderEvents callbacks and turns each ResultsModified call into the
 * host's .NET event, with the host as sender and empty EventArgs.
 */
namespace AxMatrox.ActiveMIL.ModelFinder
{
    using Matrox.ActiveMIL.ModelFinder;
    
    public class AxMModelFinderEventMulticaster : IModelFinderEvents
    {
        private AxMModelFinder parent;
        
        public AxMModelFinderEventMulticaster(AxMModelFinder parent)
        {
            this.parent = parent;
        }
        
        public virtual void ResultsModified()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnResultsModified(this.parent, e);
        }
    }
}
