/*
 * Forwards the blob analysis ResultsModified callback to the owning wrapper, which raises its own
 * event.
 */
namespace AxMatrox.ActiveMIL.BlobAnalysis
{
  using System;

  public class AxMBlobAnalysisEventMulticaster : Matrox.ActiveMIL.BlobAnalysis.IBlobAnalysisEvents
  {
    private AxMBlobAnalysis parent = null;

    public AxMBlobAnalysisEventMulticaster(AxMBlobAnalysis parent)
    {
      this.parent = parent;
    }

    public virtual void ResultsModified()
    {
      System.EventArgs e;
      e = new System.EventArgs();
      // The wrapper, not this forwarder, is reported as the sender.
      parent.RaiseOnResultsModified(parent, e);
    }
  }
}
