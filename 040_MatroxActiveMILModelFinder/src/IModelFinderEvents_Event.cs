namespace Matrox.ActiveMIL.ModelFinder
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of IModelFinderEvents, one for each of its methods.</summary>
    [ComEventInterface(typeof(IModelFinderEvents), typeof(IModelFinderEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface IModelFinderEvents_Event
    {
        event IModelFinderEvents_ResultsModifiedEventHandler ResultsModified;
    }

    public partial class MModelFinderClass
    {
        public virtual extern event IModelFinderEvents_ResultsModifiedEventHandler ResultsModified;
    }

    sealed partial class IModelFinderEvents_EventProvider
    {
        // The events of IModelFinderEvents_Event, joined to the add_/remove_ methods beside them.
        event IModelFinderEvents_ResultsModifiedEventHandler IModelFinderEvents_Event.ResultsModified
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
                        IModelFinderEvents_SinkHelper tempSinkHelper = (IModelFinderEvents_SinkHelper)m_aEventSinkHelpers[i];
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

        ~IModelFinderEvents_EventProvider()
        {
            Cleanup();
        }
    }

}
