/*
 * Declares an indexable, enumerable COM collection (Item at dispatch id 0, GetEnumerator at
 * new-enum id -4) with four calls that each take a Bits and a Mask int.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;

	[DefaultMember("Item"), ComImport, TypeLibType(4160), Guid("B44F0A91-906D-11D3-AF18-006008AB3788")]
	public interface ISystemUserBits : IEnumerable
	{
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SystemUserBit Item([In] int Index);
		
		/// <summary>
		/// Bits and Mask are signed ints, so bit 31 must be written negative, as
		/// unchecked((int)0x80000000).
		/// </summary>
		[DispId(2)]
		void SetValueMask([In] int Bits, [In] int Mask);
		
		[DispId(3)]
		void SetModeMask([In] int Bits, [In] int Mask);
		
		[DispId(4)]
		void EnableInterruptMask([In] int Bits, [In] int Mask);
		
		[DispId(5)]
		void SetInterruptModeMask([In] int Bits, [In] int Mask);

		[DispId(-4), TypeLibFunc((short)64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
}
