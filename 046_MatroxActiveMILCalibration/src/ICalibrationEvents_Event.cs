/*
 * Declares the calibration event interface, bound by ComEventInterface to ICalibrationEvents and
 * its provider, and gives MCalibrationClass its ResultsModified event. The provider's Cleanup
 * holds a lock on the provider while it unadvises each listed sink by its cookie and then releases
 * the connection point.
 */
namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of ICalibrationEvents, one for each of its methods.</summary>
    [ComEventInterface(typeof(ICalibrationEvents), typeof(ICalibrationEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface ICalibrationEvents_Event
    {
        event ICalibrationEvents_ResultsModifiedEventHandler ResultsModified;
    }

    public partial class MCalibrationClass
    {
        public virtual extern event ICalibrationEvents_ResultsModifiedEventHandler ResultsModified;
    }

    sealed partial class ICalibrationEvents_EventProvider
    {
        // Unadvises every sink still listed and lets the connection point go: Dispose runs it, and
        // the finalizer when Dispose was never called.
        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Checking only m_ConnectionPoint relies on the sink list being set whenever the
                // connection point is.
                if (m_ConnectionPoint != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        ICalibrationEvents_SinkHelper tempSinkHelper = (ICalibrationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // With both fields null, a second call, whether from Dispose or the finalizer,
                    // skips the work.
                    m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The finally block releases the lock even when an exception was caught.
                System.Threading.Monitor.Exit(this);
            }
        }

        ~ICalibrationEvents_EventProvider()
        {
            Cleanup();
        }
    }

}
