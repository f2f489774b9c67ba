/*
 * Receives ResultsModified calls from the component and forwards them to the stored handler; when
 * no handler is set, it does nothing.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	using System.Runtime.InteropServices;
	
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IEdgeFinderEvents_SinkHelper : IEdgeFinderEvents
	{
		public void ResultsModified()
		{
			if (m_ResultsModifiedDelegate != null) {
				m_ResultsModifiedDelegate();
			}
		}
		
		internal IEdgeFinderEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ResultsModifiedDelegate = null;
		}
		
		/// <summary>
		/// Cookie returned by Advise; it is needed to Unadvise this sink.
		/// </summary>
		public int m_dwCookie;
		
		public IEdgeFinderEvents_ResultsModifiedEventHandler m_ResultsModifiedDelegate;
	}
}
