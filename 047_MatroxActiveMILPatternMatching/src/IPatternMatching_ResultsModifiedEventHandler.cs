/*
 * Delegate signature the sink invokes on ResultsModified; it is hidden from COM.
 */
namespace Matrox.ActiveMIL.PatternMatching { 
	using System.Runtime.InteropServices; 

	[ComVisible(false)] 
	public delegate void IPatternMatchingEvents_ResultsModifiedEventHandler(); 
} 
