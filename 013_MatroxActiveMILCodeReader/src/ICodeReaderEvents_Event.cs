namespace Matrox.ActiveMIL.CodeReader
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of ICodeReaderEvents, one for each of its methods.</summary>
    [ComEventInterface(typeof(ICodeReaderEvents), typeof(ICodeReaderEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface ICodeReaderEvents_Event
    {
        event ICodeReaderEvents_ResultsModifiedEventHandler ResultsModified;
    }

    public partial class MCodeReaderClass
    {
        public virtual extern event ICodeReaderEvents_ResultsModifiedEventHandler ResultsModified;
    }

    sealed partial class ICodeReaderEvents_EventProvider
    {
        // The events of ICodeReaderEvents_Event, joined to the add_/remove_ methods beside them.
        event ICodeReaderEvents_ResultsModifiedEventHandler ICodeReaderEvents_Event.ResultsModified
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
                        ICodeReaderEvents_SinkHelper tempSinkHelper = (ICodeReaderEvents_SinkHelper)m_aEventSinkHelpers[i];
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

        ~ICodeReaderEvents_EventProvider()
        {
            Cleanup();
        }
    }

}
