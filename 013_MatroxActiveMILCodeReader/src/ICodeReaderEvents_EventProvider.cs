using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

/// <summary>
/// Define ICodeReader's event methods for implementation.
/// </summary>
namespace Matrox.ActiveMIL.CodeReader
{
    sealed partial class ICodeReaderEvents_EventProvider : ICodeReaderEvents_Event, IDisposable
    {
        // Summary:
        //     Stores an instance of the ICodeReaderEvents_Event connection point container
        //     object associated with this instance of ICodeReaderEvents_EventProvider.
        private IConnectionPointContainer m_ConnectionPointContainer;
        // Summary:
        //     Stores an instance of the ArrayList object used to hold ICodeReaderEvents_SinkHelper
        //     objects that are advised on the connection point.
        private ArrayList m_aEventSinkHelpers;
        //
        // Summary:
        //     Contains one connection point created in Init, so that we don't create any
        //     connection points until someone hooks an event.
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Initializes the ICodeReaderEvents_EventProvider instance for future use.
        /// </summary>
        private void Init()
        {

            /* Once we connect all of the connection points, we won't have to look them up
             * again in this class.
             */
            IConnectionPoint tempConnectionPoint = null;
            // The bytes form the interface ID that FindConnectionPoint is asked for.
            Guid tempGuid = new Guid(new byte[] { 0xe3, 0xd1, 0xfb, 0xf5, 0x5d, 0x5a, 0x83, 0x4b, 0x85, 0xd5, 0x5d, 0x22, 0x51, 0xa1, 0x4f, 0xc3 });

            /*We don't do a whole lot until we need to hook an event, so just connect the connection points first*/
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        #region ResultsModified
        public void add_ResultsModified(ICodeReaderEvents_ResultsModifiedEventHandler value)
        {
            // Add and remove share this lock, so the list, the cookies and the connection point
            // change together.
            Monitor.Enter(this);
            try
            {
                // Lazy init
                if (m_ConnectionPoint == null)
                    Init();

                ICodeReaderEvents_SinkHelper tempSinkHelper = new ICodeReaderEvents_SinkHelper();
                int tempCookie = 0;
                // Each add gets its own sink and cookie, so adding the same handler twice advises
                // twice and needs two removes. If Advise throws, the sink is never listed and the
                // lock is still released.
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

        public void remove_ResultsModified(ICodeReaderEvents_ResultsModifiedEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove, so removing
                // then does nothing. An unknown handler is also ignored.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt. That is only sound because the loop breaks
                    // right after removing, so at most one matching sink goes per call.
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        ICodeReaderEvents_SinkHelper tempSinkHelper = (ICodeReaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tempSinkHelper.m_ResultsModifiedDelegate != null &&
                            tempSinkHelper.m_ResultsModifiedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Count of 1 means the list is now empty. Dropping the connection
                            // point and the list makes the next add run Init again.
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
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        #endregion

        // Summary:
        //     Constructs an instance of this class.
        //
        // Parameters:
        //   ContainerObject:
        public ICodeReaderEvents_EventProvider(object ContainerObject)
        {
            // The cast throws InvalidCastException when the object is not a connection point
            // container.
            m_ConnectionPointContainer = (IConnectionPointContainer)ContainerObject;
        }

        // Summary:
        //     Cleans up the ICodeReaderEvents_EventProvider instance.
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
