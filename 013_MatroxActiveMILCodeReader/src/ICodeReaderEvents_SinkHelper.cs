/*
 * Event sink: the COM side calls ResultsModified, which passes the event on to the attached
 * delegate.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICodeReaderEvents_SinkHelper : ICodeReaderEvents
    {
        /// <summary>
        /// Holds the handler. While it is null, a ResultsModified call does nothing.
        /// </summary>
        public ICodeReaderEvents_ResultsModifiedEventHandler m_ResultsModifiedDelegate;
        public int m_dwCookie;
        public void ResultsModified()
        {
            //
            // Call attached delegate if any.
            //
            if (m_ResultsModifiedDelegate != null)
            {
                m_ResultsModifiedDelegate();
            }
        }
        /// <summary>
        /// Internal, so only this assembly creates sinks; each one starts with no handler and a
        /// zero cookie.
        /// </summary>
        internal ICodeReaderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ResultsModifiedDelegate = null;
        }
    }
}
