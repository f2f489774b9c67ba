namespace Matrox.ActiveMIL.Registration
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of IRegistrationEvents, one for each of its methods.</summary>
    [ComEventInterface(typeof(IRegistrationEvents), typeof(IRegistrationEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface IRegistrationEvents_Event
    {
        event IRegistrationEvents_ResultsModifiedEventHandler ResultsModified;
    }

    sealed partial class IRegistrationEvents_EventProvider
    {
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
                        IRegistrationEvents_SinkHelper tempSinkHelper = (IRegistrationEvents_SinkHelper)m_aEventSinkHelpers[i];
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

        ~IRegistrationEvents_EventProvider()
        {
            Cleanup();
        }
    }

}
