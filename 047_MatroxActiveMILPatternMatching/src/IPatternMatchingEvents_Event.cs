/*
 * Declares the pattern matching event interface, bound by ComEventInterface to
 * IPatternMatchingEvents and IPatternMatchingEvents_EventProvider, and the ResultsModified event
 * of MPatternMatchingClass. Cleanup takes the same lock on the provider as the event's add and
 * remove accessors, so it cannot interleave with advising or unadvising a handler.
 */
namespace Matrox.ActiveMIL.PatternMatching
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of IPatternMatchingEvents, one for each of its methods.</summary>
    [ComEventInterface(typeof(IPatternMatchingEvents), typeof(IPatternMatchingEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface IPatternMatchingEvents_Event
    {
        event IPatternMatchingEvents_ResultsModifiedEventHandler ResultsModified;
    }

    public partial class MPatternMatchingClass
    {
        public virtual extern event IPatternMatchingEvents_ResultsModifiedEventHandler ResultsModified;
    }

    sealed partial class IPatternMatchingEvents_EventProvider
    {
        // Unadvises every sink still listed and lets the connection point go: Dispose runs it, and
        // the finalizer when Dispose was never called.
        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // This is null when no handler has been added or the last one was removed, and in
                // that case nothing is advised.
                if (m_ConnectionPoint != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IPatternMatchingEvents_SinkHelper tempSinkHelper = (IPatternMatchingEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // Nulling both fields returns the provider to its initial state, so a later
                    // add runs Init again.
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

        ~IPatternMatchingEvents_EventProvider()
        {
            Cleanup();
        }
    }

}
