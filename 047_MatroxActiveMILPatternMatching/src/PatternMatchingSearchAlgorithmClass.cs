/*
 * Exposes a creatable COM class whose one declared member, Reset, is an extern call that the
 * runtime forwards, with no arguments, to the backing COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Matrox.ActiveMIL.PatternMatching
{
	[Guid("EE3B3BF9-FED3-11D1-AE26-0020AFD7E8FE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PatternMatchingSearchAlgorithmClass : IPatternMatchingSearchAlgorithm, PatternMatchingSearchAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void Reset();
	}
}
