/*
 * Declares COM interop wrappers for blob-analysis collections. Their members have no managed
 * bodies: each extern InternalCall method is forwarded by the runtime to the COM component
 * registered under the class Guid, using the DispId shown. Each of the three classes pairs an
 * indexed Item default member with a DispId -4 enumerator, so callers can either index a
 * collection or iterate it with foreach. The enum supplies the integer values passed to that
 * component.
 */
#pragma warning disable CS1591, IDE1006, RCS1036, RCS1037, RCS1057
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.BlobAnalysis
{
	#pragma warning disable

	/// <summary>
	/// DefaultMember("Item") together with DispId 0 makes Item the default member, so
	/// dispatch-based callers can index the collection without naming the method.
	/// </summary>
	[ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("97031333-DABA-11D1-8B64-006008AB34C5")]
	public class BlobResultsClass : IBlobResults, BlobResults, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern BlobResult Item([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern BlobResult AtCoordinates([In] double X, [In] double Y);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern BlobResult AtLabel([In] int LabelValue);

		/// <summary>
		/// UserArray crosses as a VARIANT in both directions, so the object the caller passes in is
		/// replaced by whatever the component writes back; Index defaults to 0 when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern void Get([In] BlobResultTypeConstants ResultType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int Index = 0);

		/// <summary>
		/// The target is marshaled as IDispatch, so any dispatch object can be passed late-bound,
		/// whether an image or a graphic context.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] BlobDrawOperationConstants Operation, [In] BlobCriterionConstants Criterion);

		/// <summary>
		/// LabelArray and FeatureArray go in only; UserArray is the only argument passed by
		/// reference and changed by the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		public virtual extern void GetMultiple([In, MarshalAs(UnmanagedType.Struct)] object LabelArray, [In, MarshalAs(UnmanagedType.Struct)] object FeatureArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);

		/// <summary>
		/// DispId -4 is the standard COM new-enumerator id; the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, and FHidden keeps it out of type-library browsers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport, Guid("D60607F5-DF8A-11D1-8B68-006008AB34C5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item")]
	public class BlobRunsClass : IBlobRuns, BlobRuns, IEnumerable
	{
		/// <summary>
		/// This collection is read-only here: apart from enumeration, only indexed access through
		/// Item is declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern BlobRun Item([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	/// <summary>
	/// blobTrue is -1, the COM VARIANT_BOOL true value with every bit set, while blobBinaryOnly and
	/// blobGrayScaleOnly are single-bit values.
	/// </summary>
	public enum BlobTrueFalseBinGrayConstants : int
	{
		blobFalse = 0,
		blobTrue = -1,
		blobBinaryOnly = 0x1000,
		blobGrayScaleOnly = 0x200,
	}

	[ComImport, Guid("3F5DB9B5-36A9-11D2-8333-00608CC9CA57"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class BlobSortingKeysClass : IBlobSortingKeys, BlobSortingKeys, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern BlobSortingKey Item([In] int Index);

		/// <summary>
		/// The defaults let a bare Add() add an increasing-area key at priority 1; the int returned
		/// comes straight from the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern int Add([In] BlobFeatureConstants Feature = BlobFeatureConstants.blobArea, [In] BlobOrderingConstants Ordering = BlobOrderingConstants.blobIncreasing, [In] BlobPriorityConstants Priority = BlobPriorityConstants.blobPriority1);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern int IncreasePriority([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern int DecreasePriority([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	#pragma warning restore
}
