namespace Matrox.ActiveMIL.StringReader
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Defines the methods you can use to control a StringReader Font object.
	/// </summary>
	[ComImport]
	[Guid("A34D7C24-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	public interface IStringReaderFont
	{
		/// <summary>
		/// Draw method.
		/// </summary>
		[DispId(6)]
		void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object imageOrGraphicContext, [In] StrDrawFontOperationConstants operation);

		/// <summary>
		/// Inquire method.
		/// </summary>
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] StrFontInquireAndControlConstants paramToInquire);

		/// <summary>
		/// Control method.
		/// </summary>
		[DispId(8)]
		void Control([In] StrFontInquireAndControlConstants controlType, [In, MarshalAs(UnmanagedType.Struct)] object controlValue);
	}


	/// <summary>
	/// Interface for one character inside a font; its only member draws that character into an
	/// image or graphic context.
	/// </summary>
	[ComImport]
	[Guid("A34D7C28-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	public interface IStringReaderFontCharacter
	{
		/// <summary>
		/// Draw method.
		/// </summary>
		[DispId(9)]
		void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object imageOrGraphicContext, [In] StrDrawCharacterOperationConstants operation);
	}
	
	
	/// <summary>
	/// Collection of a font's characters. The string parameters on the Add, Normalize, Remove, Sort
	/// and Thicken methods each name the characters the operation applies to.
	/// </summary>
	[ComImport]
	[Guid("A34D7C26-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	[DefaultMember("Item")]
	public interface IStringReaderFontCharacters : IEnumerable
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
		StringReaderFontCharacter Item([In] int index);
		
		/// <summary>
		/// AddFromImage method.
		/// </summary>
		[DispId(2)]
		void AddFromImage([In, MarshalAs(UnmanagedType.IDispatch)] object sourceImage, [In] StrForegroundConstants foreground, [In, MarshalAs(UnmanagedType.BStr)] System.String characterToAdd);
		
		/// <summary>
		/// AddFromSystemFont method.
		/// </summary>
		[DispId(3)]
		void AddFromSystemFont([In, MarshalAs(UnmanagedType.BStr)] System.String fontName, [In] int size, [In, MarshalAs(UnmanagedType.BStr)] System.String charactersToAdd);
		
		/// <summary>
		/// Draw method.
		/// </summary>
		[DispId(4)]
		void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object imageOrGraphicContext, [In] StrDrawCharactersOperationConstants operation);

		/// <summary>
		/// Normalize method.
		/// </summary>
		[DispId(5)]
		void Normalize([In] StrNormalizeReferenceConstants reference, [In] int referenceSize, [In, MarshalAs(UnmanagedType.BStr)] System.String charactersToNormalize);

		/// <summary>
		/// Remove method.
		/// </summary>
		[DispId(6)]
		void Remove([In, MarshalAs(UnmanagedType.BStr)] System.String charactersToRemove);

		/// <summary>
		/// Sort method.
		/// </summary>
		[DispId(7)]
		void Sort([In] bool ascending, [In, MarshalAs(UnmanagedType.BStr)] System.String charactersToSort);

		/// <summary>
		/// Thicken method.
		/// </summary>
		[DispId(9)]
		void Thicken([In] int numberOfIterations, [In, MarshalAs(UnmanagedType.BStr)] System.String charactersToThicken);
	}
	

	/// <summary>
	/// Collection of fontless characters, enumerable and indexed through Item; DisableAll and
	/// EnableAll act on every entry at once.
	/// </summary>
	[ComImport]
	[Guid("AFCEA31D-9EA2-4024-9515-94EDEE568AF1")]
	[TypeLibType(4160)]
	[DefaultMember("Item")]
	public interface IStringReaderFontlessCharacters : IEnumerable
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
		StringReaderFontlessCharacter Item([In] int index);

		/// <summary>
		/// DisableAll method.
		/// </summary>
		[DispId(2)]
		void DisableAll();

		/// <summary>
		/// EnableAll method.
		/// </summary>
		[DispId(3)]
		void EnableAll();
	}


	/// <summary>
	/// Collection of fonts. Add returns an int and Remove takes an int index, while ItemAtLabel and
	/// RemoveItemAtLabel use a user label instead; an index and a label are separate keys and
	/// should not be mixed.
	/// </summary>
	[ComImport]
	[Guid("A34D7C22-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4160)]
	[DefaultMember("Item")]
	public interface IStringReaderFonts : IEnumerable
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
		StringReaderFont Item([In] int index);

		/// <summary>
		/// Add method.
		/// </summary>
		[DispId(2)]
		int Add([In] StrFontTypeConstants fontType);

		/// <summary>
		/// Remove method.
		/// </summary>
		[DispId(3)]
		void Remove([In] int index);
		
		/// <summary>
		/// Draw method.
		/// </summary>
		[DispId(4)]
		void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object imageOrGraphicContext, [In] StrDrawFontsOperationConstants operation);

		/// <summary>
		/// ItemAtLabel method.
		/// </summary>
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		StringReaderFont ItemAtLabel([In] int userLabel);

		/// <summary>
		/// RemoveItemAtLabel method.
		/// </summary>
		[DispId(6)]
		void RemoveItemAtLabel([In] int userLabel);
	}
}
