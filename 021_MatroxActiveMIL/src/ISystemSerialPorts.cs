/*
 * Declares a COM collection that managed code can index and enumerate. Item, at dispatch id 0, is
 * the default member. GetEnumerator has the standard new-enum id -4, and a custom marshaler turns
 * its IEnumVARIANT into an IEnumerator for foreach.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	[DefaultMember("Item"), TypeLibType(4160), Guid("F9EB62E7-42F4-4EF2-8AA5-FBF2954CA17E"), ComImport]
	public interface ISystemSerialPorts : IEnumerable
	{
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SystemSerialPort Item([In] int Index);

		[DispId(-4), TypeLibFunc((short)64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
}
