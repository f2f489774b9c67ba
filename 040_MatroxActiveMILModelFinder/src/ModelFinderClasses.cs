/*
 * Exposes a native COM model-finding component to .NET as runtime-callable wrapper classes. None
 * of the methods has a managed body: each call goes through COM to the dispatch ID it carries. The
 * models collection adds and removes models, and each model can be drawn, masked, inquired and
 * controlled. The results collection hands out single results and bulk result arrays. The three
 * collection classes share an Item member at dispatch ID 0 and enumerate through the standard
 * new-enumerator ID, so foreach works over them.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.ModelFinder
{
	/// <summary>
	/// DefaultMember("Item") makes Item the default member for late-bound callers, matching its
	/// DispId(0). ComImport with a Guid means new creates the object through COM by that class ID.
	/// ClassInterface none exposes only the listed interfaces.
	/// </summary>
	[DefaultMember("Item")]
	[ComImport]
	[Guid("7305E135-89B8-4CB8-B03D-403A10684F82")]
	[ClassInterface((short)0)]
	[TypeLibType(2)]
	public class ModelFinderEdgelsClass : IModelFinderEdgels, ModelFinderEdgels, IEnumerable
	{
		/// <summary>
		/// InternalCall with the Runtime code type means the CLR supplies the body and forwards the
		/// call to the COM interface, wrapping the returned interface pointer as ModelFinderEdgel.
		/// No managed bounds check is made on Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ModelFinderEdgel Item([In] int Index);

		/// <summary>
		/// DispId -4 is the standard new-enumerator ID, and TypeLibFunc(64) hides the method from
		/// type-library browsers. The custom marshaler turns the native IEnumVARIANT into a managed
		/// IEnumerator, which is what lets foreach walk the edgels.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	/// <summary>
	/// After the underscore-prefixed base entry at 1000, the codes run consecutively from 1001 to
	/// 1013, so a new code would follow at 1014.
	/// </summary>
	public enum ModelFinderErrorConstants
	{
		_errBeginningOfModelFinderErrorCodes = 1000,
		errInvalidModelFinder = 1001,
		errInvalidMaskImage = 1002,
		errInvalidSourceImageFormat = 1003,
		errNoModelChains = 1004,
		errTargetEdgesNotSaved = 1005,
		errResultModelEdges = 1006,
		errInvalidEdgeFinder = 1007,
		errModelTypeUnsupported = 1008,
		errYAxisFlippedForDXF = 1009,
		errInvalidDXFFile = 1010,
		errNoResults = 1011,
		errTargetResultEdgesNotSet = 1012,
		errNotASyntheticModel = 1013
	}

	/// <summary>
	/// Wraps a single model. Unlike the collections it has no Item default member and no
	/// enumerator; it is obtained through the models collection's Item or ItemAtLabel.
	/// </summary>
	[ClassInterface((short)0)]
	[ComImport]
	[Guid("0385B0D7-7603-48CF-B35D-F2B8944F09DE")]
	[TypeLibType(2)]
	public class ModelFinderModelClass : IModelFinderModel, ModelFinderModel
	{
		/// <summary>
		/// ImageOrGraphicContext is marshalled as IDispatch, so the argument must be a COM object
		/// exposing IDispatch. Images and graphics contexts both travel through this one parameter.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] ModDrawOperationConstants Operation);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(26)]
		public virtual extern void Mask([In][MarshalAs(UnmanagedType.IDispatch)] object MaskImage, [In] ModMaskTypeConstants MaskType);

		/// <summary>
		/// The native VARIANT comes back boxed as object, so the caller must cast it to whatever
		/// type the queried parameter carries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Inquire([In] ModInquireAndControlConstants ParamToInquire);

		/// <summary>
		/// ControlValue is sent as a VARIANT, so any boxed value convertible to a VARIANT is
		/// accepted here. It uses the same constant enum as Inquire.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(28)]
		public virtual extern void Control([In] ModInquireAndControlConstants ControlType, [In][MarshalAs(UnmanagedType.Struct)] object ControlValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(33)]
		public virtual extern void DefineFromImage([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage);
	}

	/// <summary>
	/// Item and Remove address models by position, while ItemAtLabel and RemoveItemAtLabel address
	/// them by user label. These are two separate lookup paths and should not be mixed.
	/// </summary>
	[DefaultMember("Item")]
	[Guid("B7600450-98FF-4057-BB41-317315F05754")]
	[TypeLibType(2)]
	[ClassInterface((short)0)]
	[ComImport]
	public class ModelFinderModelsClass : IModelFinderModels, ModelFinderModels, IEnumerable
	{
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ModelFinderModel Item([In] int Index);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ModelFinderModel ItemAtLabel([In] int UserLabel);

		/// <summary>
		/// When callers omit the optional arguments, the compiler fills in the declared literals at
		/// the call site: 0.0 for both offsets and -1.0 for both sizes. The native side receives
		/// them as ordinary doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern int AddImageModel([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [Optional][DefaultParameterValue(0.0)][In] double OffsetX, [Optional][In][DefaultParameterValue(0.0)] double OffsetY, [Optional][DefaultParameterValue(-1.0)][In] double SizeX, [In][Optional][DefaultParameterValue(-1.0)] double SizeY);

		/// <summary>
		/// Removes by position. To remove by user label instead, use RemoveItemAtLabel.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove([In] int Index);

		[TypeLibFunc(64)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern IEnumerator GetEnumerator();

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveItemAtLabel([In] int UserLabel);

		/// <summary>
		/// Every shape adder in this class takes a foreground constant first, then its dimensions
		/// as doubles, and returns an int from the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		public virtual extern int AddCircleModel([In] ModForegroundConstants ForegroundValue, [In] double Radius);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddEllipseModel([In] ModForegroundConstants ForegroundValue, [In] double Width, [In] double Height);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddRingModel([In] ModForegroundConstants ForegroundValue, [In] double InnerRingRadius, [In] double OuterRingRadius);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddRectangleModel([In] ModForegroundConstants ForegroundValue, [In] double Width, [In] double Height);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddSquareModel([In] ModForegroundConstants ForegroundValue, [In] double Width);

		/// <summary>
		/// TypeLibFunc(64) hides this adder from type-library browsers, but it stays callable from
		/// .NET.
		/// </summary>
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(21)]
		public virtual extern int AddLineModel([In] ModForegroundConstants ForegroundValue, [In] double Length);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(22)]
		public virtual extern int AddCrossModel([In] ModForegroundConstants ForegroundValue, [In] double Width, [In] double Height, [In] double HorizontalThickness, [In] double VerticalThickness);

		/// <summary>
		/// FileName is marshalled as a BSTR before the native call.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddDxfModel([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Each of the four optional arguments defaults to the same literal, 268435456.0, when
		/// omitted. An explicit value replaces it per argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(24)]
		public virtual extern int AddEdgeModel([In][MarshalAs(UnmanagedType.IDispatch)] object EdgeFinderControl, [Optional][In][DefaultParameterValue(268435456.0)] double OffsetX, [Optional][DefaultParameterValue(268435456.0)][In] double OffsetY, [In][Optional][DefaultParameterValue(268435456.0)] double SizeX, [DefaultParameterValue(268435456.0)][In][Optional] double SizeY);

		/// <summary>
		/// Takes two existing entries by position and returns an int from the native call.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddFromMerge([In] int FirstIndex, int SecondIndex);

		/// <summary>
		/// Index is passed straight through with no managed check.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddFromResult([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		public virtual extern int AddTriangleModel([In] ModForegroundConstants ForegroundValue, [In] double Width, [In] double Height);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(31)]
		public virtual extern int AddDiamondModel([In] ModForegroundConstants ForegroundValue, [In] double Width, [In] double Height);

		/// <summary>
		/// Takes ModDrawModelsOperationConstants, a different enum from the single-model Draw, so
		/// operation values cannot be swapped between the two.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] ModDrawModelsOperationConstants Operation);

		/// <summary>
		/// Both displacement limits fall back to the same 268435456.0 literal used by AddEdgeModel
		/// when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(33)]
		public virtual extern int AddAutomatic([In][MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [Optional][DefaultParameterValue(268435456.0)][In] double MaximumHorizontalDisplacement, [DefaultParameterValue(268435456.0)][In][Optional] double MaximumVerticalDisplacement);
	}

	/// <summary>
	/// Wraps a single result, obtained through the results collection's Item. GuidAttribute here is
	/// the same attribute as Guid elsewhere.
	/// </summary>
	[ComImport]
	[GuidAttribute("D045DA73-AC29-4240-AD40-1D0FF90BB488")]
	[TypeLibType(2)]
	[ClassInterface((short)0)]
	public class ModelFinderResultClass : IModelFinderResult, ModelFinderResult
	{
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] ModDrawOperationConstants Operation);

		/// <summary>
		/// UserArray is a by-reference VARIANT marshalled both in and out, so the native side may
		/// replace the object. Read the result from the variable after the call, not from the
		/// object originally passed in.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Get([In] ModResultTypeConstants ResultType, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object UserArray);
	}

	[DefaultMember("Item")]
	[ClassInterface((short)0)]
	[TypeLibType(2)]
	[Guid("BB367485-5FF0-4407-A920-42216408C615")]
	[ComImport]
	public class ModelFinderResultsClass : IModelFinderResults, ModelFinderResults, IEnumerable
	{
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ModelFinderResult Item([In] int Index);

		/// <summary>
		/// Follows the same by-reference pattern as the single-result Get, but applies to the whole
		/// results collection.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Get([In] ModResultTypeConstants ResultType, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object UserArray);

		/// <summary>
		/// Both selector arguments are sent by value as VARIANTs, so managed arrays passed here are
		/// converted to SAFEARRAYs. Only UserArray is written back to the caller.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetMultiple([In][MarshalAs(UnmanagedType.Struct)] object ResultIndexArray, [In][MarshalAs(UnmanagedType.Struct)] object ResultTypeArray, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object UserArray);

		/// <summary>
		/// Uses ModDrawResultsOperationConstants, separate from the single-result Draw's
		/// ModDrawOperationConstants.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] ModDrawResultsOperationConstants Operation);

		/// <summary>
		/// Enumerates through the same hidden new-enumerator ID and custom marshaler as the other
		/// collections, so foreach yields the results in the order the native enumerator gives
		/// them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(64)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
}
