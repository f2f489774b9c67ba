/*
 * Exposes a creatable COM result object whose one declared member, Draw, is an extern call that
 * the runtime forwards to the backing COM object, passing the target as an IDispatch pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Matrox.ActiveMIL.PatternMatching
{
	[Guid("00EE1ECE-FBDF-11D1-AE25-0020AFD7E8FE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PatternMatchingResultClass : IPatternMatchingResult, PatternMatchingResult
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In]PatDrawOperationConstants Operation);
	}
}
