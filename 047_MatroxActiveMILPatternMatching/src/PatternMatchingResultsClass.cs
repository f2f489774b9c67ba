/*
 * Exposes a creatable COM collection of results, and the runtime forwards every extern member to
 * the backing COM object. Item is the default member for late-bound indexing, and GetEnumerator
 * feeds a C# foreach through IEnumerable.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Matrox.ActiveMIL.PatternMatching
{
	[DefaultMember("Item"), Guid("00EE1ECB-FBDF-11D1-AE25-0020AFD7E8FE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class PatternMatchingResultsClass : IPatternMatchingResults, PatternMatchingResults, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternMatchingResult Item([In]int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)4)]
		[DispId(2)]
		public virtual extern int MilID([In]int ResultIndex);

		/// <summary>
		/// UserArray is a VARIANT marshalled in both directions, so results come back in this same
		/// argument and must be read after the call returns.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Get([In]PatResultTypeConstants ResultType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);

		/// <summary>
		/// ResultTypeArray is passed in only, as a VARIANT, while UserArray is copied back to the
		/// caller as it is in Get.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMultiple([In, MarshalAs(UnmanagedType.Struct)] object ResultTypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In]PatDrawOperationConstants Operation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)64)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
}
