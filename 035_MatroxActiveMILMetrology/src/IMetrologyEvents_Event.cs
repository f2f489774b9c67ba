/*
 * Declares the ResultsModified event of the metrology control. ComEventInterface ties the event to
 * IMetrologyEvents and to its provider, and Cleanup undoes the provider's connection-point
 * advises.
 */
namespace Matrox.ActiveMIL.Metrology
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of IMetrologyEvents, one for each of its methods.</summary>
    [ComEventInterface(typeof(IMetrologyEvents), typeof(IMetrologyEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface IMetrologyEvents_Event
    {
        event IMetrologyEvents_ResultsModifiedEventHandler ResultsModified;
    }

    public partial class MMetrologyClass
    {
        public virtual extern event IMetrologyEvents_ResultsModifiedEventHandler ResultsModified;
    }

    sealed partial class IMetrologyEvents_EventProvider
    {
        // Unadvises every sink still listed and lets the connection point go: Dispose runs it, and
        // the finalizer when Dispose was never called.
        private void Cleanup()
        {
            // Locks the provider itself, so two Cleanup runs cannot overlap; the later one finds
            // m_ConnectionPoint null and does nothing.
            System.Threading.Monitor.Enter(this);
            // Any exception in the block is swallowed, so Cleanup never throws out of the
            // finalizer; the finally block always releases the lock.
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // Each helper holds the cookie its advise returned, and Unadvise needs that
                    // cookie.
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMetrologyEvents_SinkHelper tempSinkHelper = (IMetrologyEvents_SinkHelper)m_aEventSinkHelpers[i];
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

        ~IMetrologyEvents_EventProvider()
        {
            Cleanup();
        }
    }

}
