using System; 
using System.Runtime.CompilerServices; 
using System.Runtime.InteropServices; 

namespace Matrox.ActiveMIL.PatternMatching 
	{ 

	// Event Interface: 
	[ComImport, TypeLibType((short)4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
	 Guid("B1599D65-A7CA-11D1-9F0C-00608CC9F9FB")] 
	public interface IPatternMatchingEvents 
		{ 
		// Methods: 
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(100)] 
		[PreserveSig] 
		void ResultsModified ();
		} 
	} 
