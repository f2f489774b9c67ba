/*
 * Exposes a creatable COM collection through extern methods that the runtime forwards to the
 * backing COM object. DefaultMember makes Item the default member, so late-bound clients can index
 * the collection directly. GetEnumerator lets a C# foreach walk the collection through
 * IEnumerable.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Matrox.ActiveMIL.PatternMatching
{
	[DefaultMember("Item"), Guid("00EE1ED1-FBDF-11D1-AE25-0020AFD7E8FE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class PatternMatchingModelsClass : IPatternMatchingModels, PatternMatchingModels, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternMatchingModel Item([In] int Index);

		/// <summary>
		/// SourceImage is marshalled as an IDispatch pointer, so it must be a COM-visible object.
		/// ModelType crosses as its underlying integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern int Add([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In]int OffsetX, [In]int OffsetY, [In]int SizeX, [In]int SizeY, [In]int NumberOfOccurrences, [In]PatModelTypeConstants ModelType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern int AddAutomatic([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In]int SizeX, [In]int SizeY, [In]int PosUncertaintyX, [In]int PosUncertaintyY, [In]PatModelTypeConstants ModelType, [In]PatModelModeConstants Mode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Remove([In]int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern int Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In]PatDrawOperationConstants Operation);

		/// <summary>
		/// The VARIANT argument travels in and out, so the caller should read it again after the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern int LoadStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In]PatStreamTypeConstants StreamType);

		/// <summary>
		/// Unlike AddAutomatic, this call is void, so it gives the caller no int result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void AddAutomaticMultiple([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In]int SizeX, [In]int SizeY, [In]int PosUncertaintyX, [In]int PosUncertaintyY, [In]PatModelTypeConstants ModelType, [In]PatModelModeConstants Mode, [In]int NumberOfModels);

		/// <summary>
		/// DispId -4 is the standard COM enumerator slot. The custom marshaler turns the returned
		/// IEnumVARIANT into a .NET IEnumerator, and TypeLibFunc value 64 marks the member hidden
		/// in the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc((short)64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
}
