namespace Matrox.ActiveMIL.StringReader
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Collection of per-character read results, enumerable through a custom marshaler that wraps
	/// the COM enumerator, and indexed through the default Item member.
	/// </summary>
	[ComImport]
	[Guid("A34D7C44-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	[DefaultMember("Item")]
	public interface IStringReaderResultCharacters : IEnumerable
	{
		/// <summary>
		/// GetEnumerator method. This method is provided for internal purposes since the
		/// StringReader's collections are enumerable. This method should not be used
		/// directly.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Item property. This property is normally used as the default member.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		StringReaderResultCharacter Item([In] int index);
	}	
	

	/// <summary>
	/// Interface for one read result string; its only member draws that result into an image or
	/// graphic context.
	/// </summary>
	[ComImport]
	[Guid("A34D7C4C-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	public interface IStringReaderResultString
	{
		/// <summary>
		/// Draw method.
		/// </summary>
		[DispId(14)]
		void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object imageOrGraphicContext, [In] StrDrawResultOperationConstants operation);
	}

	
	/// <summary>
	/// Collection of result strings, indexed through the default Item member at dispatch ID 0, so
	/// late-bound callers can index it directly.
	/// </summary>
	[ComImport]
	[Guid("A34D7C46-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	[DefaultMember("Item")]
	public interface IStringReaderResultStrings : IEnumerable
	{
		/// <summary>
		/// GetEnumerator method. This method is provided for internal purposes since the
		/// StringReader's collections are enumerable. This method should not be used
		/// directly.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Item property. This property is normally used as the default member.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		StringReaderResultString Item([In] int index);
	}	
	

	/// <summary>
	/// Access to read results. Get and GetMultiple fill a caller-supplied array passed by
	/// reference, so the array that comes back may be a different object from the one passed in.
	/// </summary>
	[ComImport]
	[Guid("A34D7C2A-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	public interface IStringReaderResults
	{
		/// <summary>
		/// Draw method.
		/// </summary>
		[DispId(9)]
		void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object imageOrGraphicContext, [In] StrDrawResultsOperationConstants operation);

		/// <summary>
		/// Get method.
		/// </summary>
		[DispId(10)]
		void Get([In] StrResultTypeConstants resultType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object userArray);

		/// <summary>
		/// GetMultiple method.
		/// </summary>
		[DispId(11)]
		void GetMultiple([In, MarshalAs(UnmanagedType.Struct)] object resultIndexArray, [In, MarshalAs(UnmanagedType.Struct)] object resultTypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object userArray);
	}	
	

	/// <summary>
	/// Entry point for string analysis; Analyze takes an array of images and an array of user
	/// strings, both passed as variants.
	/// </summary>
	[ComImport]
	[Guid("A34D7C50-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	public interface IStringReaderStringExpert
	{
		/// <summary>
		/// Analyze method.
		/// </summary>
		[DispId(3)]
		void Analyze([In, MarshalAs(UnmanagedType.Struct)] object imageArray, [In, MarshalAs(UnmanagedType.Struct)] object userStringArray);
	}
	

	/// <summary>
	/// Unlike the other collections, Item here uses dispatch ID 2 and the interface has no
	/// DefaultMember attribute, so late-bound indexing without naming Item does not reach it.
	/// </summary>
	[ComImport]
	[Guid("A34D7C60-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	public interface IStringReaderStringExpertResultDetails : IEnumerable
	{
		/// <summary>
		/// GetEnumerator method. This method is provided for internal purposes since the
		/// StringReader's collections are enumerable. This method should not be used
		/// directly.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Item property.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		StringReaderStringExpertResultDetail Item([In] int index);
	}	
	

	/// <summary>
	/// Same layout as the result details collection: Item sits at dispatch ID 2 rather than 0 and
	/// there is no default member.
	/// </summary>
	[ComImport]
	[Guid("A34D7C54-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	public interface IStringReaderStringExpertResultErrors : IEnumerable
	{
		/// <summary>
		/// GetEnumerator method. This method is provided for internal purposes since the
		/// StringReader's collections are enumerable. This method should not be used
		/// directly.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Item property.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		StringReaderStringExpertResultError Item([In] int index);
	}
}
