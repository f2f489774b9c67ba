/*
 * Turns the COM connection-point events of a metrology object into a .NET event. The first added
 * handler looks up the connection point in the container. Each handler then gets its own sink
 * helper, advised on that point, whose cookie is kept in a list. Removing a handler unadvises the
 * first sink whose delegate equals it. Removing the last sink releases the connection point and
 * clears the list, so a later add starts over. A lock on the instance serializes adds and removes.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.Metrology
{
    internal sealed partial class IMetrologyEvents_EventProvider : IMetrologyEvents_Event, IDisposable
    {
        UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add and again after the last removal; remove treats null as nothing
        /// registered.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            UCOMIConnectionPoint tmpConnectionPoint = null;

            // The same IID as the Guid attribute on IMetrologyEvents.
            Guid tmpIID = new Guid(0x704970D9, 0x4A8F, 0x498A, 0xbd, 0x0, 0x74, 0x46, 0x8d, 0x46, 0xab, 0x76);

            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;

            m_aEventSinkHelpers = new ArrayList();
        }

        public event IMetrologyEvents_ResultsModifiedEventHandler ResultsModified
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Advise runs before the delegate is stored; a notification arriving in
                    // between is dropped by the sink's null check. If Advise throws, nothing is
                    // added to the list.
                    IMetrologyEvents_SinkHelper tmpSinkHelper = new IMetrologyEvents_SinkHelper();

                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_ResultsModifiedDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        IMetrologyEvents_SinkHelper tmpSinkHelper = (IMetrologyEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Only the first match is removed, so a handler added twice needs two
                        // removals. The break right after RemoveAt keeps the shifted indexes from
                        // mattering.
                        if ((tmpSinkHelper.m_ResultsModifiedDelegate != null) && tmpSinkHelper.m_ResultsModifiedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // nCount is the count before removal. With handlers A and B, removing
                            // A (count 2) leaves [B], and removing B (count 1) releases the
                            // connection point.
                            if (nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public IMetrologyEvents_EventProvider(object ConnectionPointContainer)
        {
            // The cast throws if the object does not implement the connection-point container
            // interface.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)ConnectionPointContainer;
        }

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }

    }
}
