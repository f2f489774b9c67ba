/*
 * Forwards the COM ResultsModified callback to a .NET delegate and does nothing when none is set.
 * m_dwCookie starts at 0, for the owning code to set.
 */
namespace Matrox.ActiveMIL.PatternMatching 
{ 
	using System.Runtime.InteropServices; 

	[ClassInterface(ClassInterfaceType.None)] 
	public sealed class IPatternMatchingEvents_SinkHelper : IPatternMatchingEvents 
	{ 
		public IPatternMatchingEvents_ResultsModifiedEventHandler m_ResultsModifiedDelegate;
		public int m_dwCookie;
		public void ResultsModified() 
		{ 
			if (m_ResultsModifiedDelegate != null) 
				m_ResultsModifiedDelegate(); 
		} 

		//Constructor 
		internal IPatternMatchingEvents_SinkHelper() 
		{ 
			m_dwCookie = 0;
			m_ResultsModifiedDelegate = null;
		} 
	} 
} 
