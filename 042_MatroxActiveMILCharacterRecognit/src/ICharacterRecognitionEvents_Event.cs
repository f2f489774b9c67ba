/*
 * Declares the character recognition event interface, which ComEventInterface ties to
 * ICharacterRecognitionEvents and its event provider, and the two events of the coclass. In the
 * provider, the interface's ResultsModified and ValidateString route to its add_ and remove_
 * methods. Cleanup takes down every advised sink while holding the provider's lock.
 */
namespace Matrox.ActiveMIL.CharacterRecognition
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of ICharacterRecognitionEvents, one for each of its methods.</summary>
    [ComEventInterface(typeof(ICharacterRecognitionEvents), typeof(ICharacterRecognitionEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface ICharacterRecognitionEvents_Event
    {
        event ICharacterRecognitionEvents_ResultsModifiedEventHandler ResultsModified;
        event ICharacterRecognitionEvents_ValidateStringEventHandler ValidateString;
    }

    public partial class MCharacterRecognitionClass
    {
        public virtual extern event ICharacterRecognitionEvents_ResultsModifiedEventHandler ResultsModified;
        public virtual extern event ICharacterRecognitionEvents_ValidateStringEventHandler ValidateString;
    }

    sealed partial class ICharacterRecognitionEvents_EventProvider
    {
        // The events of ICharacterRecognitionEvents_Event, joined to the add_/remove_ methods beside them.
        event ICharacterRecognitionEvents_ResultsModifiedEventHandler ICharacterRecognitionEvents_Event.ResultsModified
        {
            add { add_ResultsModified(value); }
            remove { remove_ResultsModified(value); }
        }

        event ICharacterRecognitionEvents_ValidateStringEventHandler ICharacterRecognitionEvents_Event.ValidateString
        {
            add { add_ValidateString(value); }
            remove { remove_ValidateString(value); }
        }

        // Unadvises every sink still listed and lets the connection point go: Dispose runs it, and
        // the finalizer when Dispose was never called.
        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is advised, so a repeated call does
                // nothing.
                if (m_ConnectionPoint != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        ICharacterRecognitionEvents_SinkHelper tempSinkHelper = (ICharacterRecognitionEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Each helper's m_dwCookie identifies its own advise on the connection
                        // point.
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    // Releasing the runtime callable wrapper and nulling both fields drops the
                    // provider's hold on the server object.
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
                // Exit stays in finally so the lock is released even when Unadvise or the release
                // throws. Such exceptions are dropped, so cleanup never throws, even from the
                // finalizer.
                System.Threading.Monitor.Exit(this);
            }
        }

        ~ICharacterRecognitionEvents_EventProvider()
        {
            Cleanup();
        }
    }

}
