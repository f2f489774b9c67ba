/*
 * Receives ResultsModified calls from a connection point and forwards each one to the single
 * stored delegate, keeping the cookie the provider needs to unadvise.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.Metrology
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMetrologyEvents_SinkHelper : IMetrologyEvents
    {
        public IMetrologyEvents_ResultsModifiedEventHandler m_ResultsModifiedDelegate;
        public int m_dwCookie;

        public void ResultsModified()
        {
            if (m_ResultsModifiedDelegate != null)
            {
                m_ResultsModifiedDelegate();
            }
        }

        internal IMetrologyEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ResultsModifiedDelegate = null;
        }
    }
}
