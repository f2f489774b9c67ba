/*
 * Declares an indexable, enumerable COM collection. Item, the default member at dispatch id 0,
 * returns a SystemStream wrapper. GetEnumerator, at id -4, is turned into an IEnumerator by a
 * custom marshaler.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;

	[DefaultMember("Item"), Guid("F989F51B-0755-4AA5-AEF1-6079258AAF5C"), TypeLibType(4160), ComImport]
	public interface ISystemStreams : IEnumerable
	{
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SystemStream Item([In] int Index);
		
		[DispId(-4), TypeLibFunc((short)64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
}
