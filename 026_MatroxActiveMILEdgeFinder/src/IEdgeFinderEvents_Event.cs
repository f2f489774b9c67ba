/*
 * Declares the ResultsModified event and the teardown of the provider that carries it. The
 * provider keeps one sink helper per subscriber in m_aEventSinkHelpers, and each helper holds the
 * cookie its connection point issued. Cleanup hands each cookie back through Unadvise and then
 * releases the connection point.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of IEdgeFinderEvents, one for each of its methods.</summary>
    [ComEventInterface(typeof(IEdgeFinderEvents), typeof(IEdgeFinderEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface IEdgeFinderEvents_Event
    {
        event IEdgeFinderEvents_ResultsModifiedEventHandler ResultsModified;
    }

    public partial class MEdgeFinderClass
    {
        public virtual extern event IEdgeFinderEvents_ResultsModifiedEventHandler ResultsModified;
    }

    sealed partial class IEdgeFinderEvents_EventProvider
    {
        // Unadvises every sink still listed and lets the connection point go: Dispose runs it, and
        // the finalizer when Dispose was never called.
        private void Cleanup()
        {
            // Locks on the provider itself, so Cleanup cannot run while another thread holds the
            // same monitor.
            System.Threading.Monitor.Enter(this);
            try
            {
                // After a first run the connection point is null, so a second call, from Dispose
                // or the finalizer, does nothing.
                if (m_ConnectionPoint != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IEdgeFinderEvents_SinkHelper tempSinkHelper = (IEdgeFinderEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    // This release comes only after every cookie has been unadvised, because
                    // Unadvise is called through this connection point.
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

        ~IEdgeFinderEvents_EventProvider()
        {
            Cleanup();
        }
    }

}
