/*
 * Ties each ResultsModified handler to its own advise on the IPatternMatchingEvents connection
 * point of the container object. Init creates the connection point and sink list lazily on the
 * first add. They are torn down either when remove takes out the last sink or when Dispose or the
 * finalizer runs Cleanup. Add, remove and Cleanup all lock the provider, so the list and the
 * connection point change together.
 */
namespace Matrox.ActiveMIL.PatternMatching
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Joins the ResultsModified event of a pattern matching object to the IPatternMatchingEvents
    /// connection point of the object: each handler added gets its own sink helper, advised on the
    /// connection point; removing the handler unadvises that sink.
    /// </summary>
    internal sealed partial class IPatternMatchingEvents_EventProvider : IPatternMatchingEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in the order they were added; it is null before
        /// the first add and after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public IPatternMatchingEvents_EventProvider(object ContainerObject)
        {
            // The cast throws InvalidCastException when the object is not a connection point
            // container.
            m_ConnectionPointContainer = (IConnectionPointContainer)ContainerObject;
        }

        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid tempGuid = typeof(IPatternMatchingEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event IPatternMatchingEvents_ResultsModifiedEventHandler ResultsModified
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    IPatternMatchingEvents_SinkHelper tempSinkHelper = new IPatternMatchingEvents_SinkHelper();
                    int tempCookie = 0;
                    // Adding the same handler twice advises two sinks, so that handler is called
                    // twice per event.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_ResultsModifiedDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IPatternMatchingEvents_SinkHelper tempSinkHelper = (IPatternMatchingEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality matches the same target and method, so remove finds
                        // the first sink that was added with that handler.
                        if (tempSinkHelper.m_ResultsModifiedDelegate != null && tempSinkHelper.m_ResultsModifiedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Count was read before RemoveAt, so 1 means the list is now empty.
                            // With two handlers, removing one leaves the connection advised and
                            // removing the other releases it.
                            if (Count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
