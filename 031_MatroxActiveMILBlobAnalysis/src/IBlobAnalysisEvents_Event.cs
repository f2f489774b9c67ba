namespace Matrox.ActiveMIL.BlobAnalysis
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of IBlobAnalysisEvents, one for each of its methods.</summary>
    [ComEventInterface(typeof(IBlobAnalysisEvents), typeof(IBlobAnalysisEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface IBlobAnalysisEvents_Event
    {
        event IBlobAnalysisEvents_ResultsModifiedEventHandler ResultsModified;
    }

    public partial class MBlobAnalysisClass
    {
        public virtual extern event IBlobAnalysisEvents_ResultsModifiedEventHandler ResultsModified;
    }

    sealed partial class IBlobAnalysisEvents_EventProvider
    {
        // The events of IBlobAnalysisEvents_Event, joined to the add_/remove_ methods beside them.
        event IBlobAnalysisEvents_ResultsModifiedEventHandler IBlobAnalysisEvents_Event.ResultsModified
        {
            add { add_ResultsModified(value); }
            remove { remove_ResultsModified(value); }
        }

        // Unadvises every sink still listed and lets the connection point go: Dispose runs it, and
        // the finalizer when Dispose was never called.
        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IBlobAnalysisEvents_SinkHelper tempSinkHelper = (IBlobAnalysisEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        ~IBlobAnalysisEvents_EventProvider()
        {
            Cleanup();
        }
    }

}
