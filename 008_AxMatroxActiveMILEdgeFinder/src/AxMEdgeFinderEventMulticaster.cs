using System;
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL.EdgeFinder
{
   /// <summary>
   /// This class transforms the MCOM collection interface to an event driven interface
   /// for the Windows Forms Container.
   /// </summary>
   public class AxMEdgeFinderEventMulticaster : Matrox.ActiveMIL.EdgeFinder.IEdgeFinderEvents
   {
      /// <summary>
      /// Raises go through this owner; a null owner passed to the constructor fails only when the
      /// first notification arrives.
      /// </summary>
      private AxMEdgeFinder parent;

      public AxMEdgeFinderEventMulticaster(AxMEdgeFinder parent)
      {
         this.parent = parent;
      }
      //
      // Handle events coming from the MCOM collection.
      //
      //MÉtode du EdgeFinderEvents
      public virtual void ResultsModified()
      {
         System.EventArgs ea = new System.EventArgs();
         // Passes the owner, not this sink, as sender, so host handlers see the control itself.
         parent.RaiseOnResultsModified(this.parent, ea);
      }
   }
}
