/*
 * Declares managed bindings to COM components of a measurement library. The enums carry the
 * integer codes those components expect. The ComImport coclasses expose extern methods, and the
 * runtime forwards each call to the COM object behind the instance. Markers are reached through
 * the markers collection's Item, and results through the results collection's Item. Markers,
 * results and collections each draw themselves onto an image or graphic context passed as an
 * IDispatch object. None of these types holds managed state of its own; the three collection
 * classes expose Item as their default member and a hidden enumerator for foreach.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.Measurement
{
	/// <summary>
	/// Codes passed unchanged to the component to choose which result the results collection's
	/// statistics and Get calls read. The values are fixed by the component, so renumbering a
	/// member changes which result is returned.
	/// </summary>
	public enum MeasResultTypeConstants
	{
		measEdge1 = 536870912,
		measEdge2 = 1073741824,
		measScores = 5120,
		measPositionsX = 13312,
		measPositionsY = 17408,
		measMaximumPositionsX = 16888832,
		measMaximumPositionsY = 33666048,
		measMinimumPositionsX = 16884736,
		measMinimumPositionsY = 33661952,
		measPositionVariations = 32768,
		measOrientations = 9216,
		measWidths = 65536,
		measWidthVariations = 131072,
		measLengths = 8192,
		measSpacings = 512,
		measAngles = 2048,
		measContrasts = 4096,
		measEdgeStrengths = 25600,
		measEdgeInsides = 128,
		measLineEquationIntercepts = 8396800,
		measLineEquationSlopes = 8392704,
		measDistances = 524288,
		measDistancesX = 528384,
		measDistancesY = 532480,
		measSearchRegionCornerBottomLeft = 136192,
		measSearchRegionCornerBottomRight = 140288,
		measSearchRegionCornerTopLeft = 128000,
		measSearchRegionCornerTopRight = 132096,
		measSearchRegionCornerBottomLeftX = 16913408,
		measSearchRegionCornerBottomRightX = 16917504,
		measSearchRegionCornerTopLeftX = 16905216,
		measSearchRegionCornerTopRightX = 16909312,
		measSearchRegionCornerBottomLeftY = 33690624,
		measSearchRegionCornerBottomRightY = 33694720,
		measSearchRegionCornerTopLeftY = 33682432,
		measSearchRegionCornerTopRightY = 33686528,
		measSearchRegionEdgeValues = 115712,
		measSearchRegionEdgeValueNumber = 144384,
		measNumberOfEdgesOrStripes = 1009,
		measPolarity = 16384,
		measPosition = 1026,
		measPositionMin = 107520,
		measPositionMax = 111616,
		measTotalScore = 168960,
		measValidFlag = 123904,
		measMaximum = 67108864,
		measMean = 134217728,
		measMinimum = 33554432,
		measStandardDeviation = 268435456
	}

	/// <summary>
	/// A one-member enum whose value, -1, differs from every code in the other enums here, so it
	/// cannot collide with them when cast to an integer parameter.
	/// </summary>
	public enum MeasSameConstants
	{
		measSame = -1
	}

	/// <summary>
	/// Tells SaveStream and LoadStream how to treat the by-reference VARIANT they exchange; the two
	/// values are codes the component expects.
	/// </summary>
	public enum MeasStreamTypeConstants
	{
		measFile = 25,
		measMemory = 15120
	}

	/// <summary>
	/// ClassInterface None suppresses a generated class interface, so members are reached only
	/// through the listed interfaces. ComImport with the Guid makes new create the COM object
	/// registered under that CLSID, and FCanCreate records that the type library permits creation.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("7EB72815-EF5B-11D1-AC32-006008AB3788")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MeasurementEdgeResultClass : IMeasurementEdgeResult, MeasurementEdgeResult
	{
		/// <summary>
		/// Each DispId must match the component's dispatch table, because late-bound callers invoke
		/// members by that number rather than by their managed signature.
		/// </summary>
		[DispId(16)]
		public extern virtual void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] MeasDrawOperationConstants Operation);
	}

	/// <summary>
	/// Values start at 1000, and errNoStatisticsResult has no initializer, so it takes the next
	/// integer, 1001; inserting a member between the two would shift its code.
	/// </summary>
	public enum MeasurementErrorConstants
	{
		_errBeginningOfMeasurementErrorCodes = 1000,
		errNoStatisticsResult
	}

	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("0F5E3E85-E129-11D1-9F46-00608CC9F9FB")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MeasurementListClass : IMeasurementList, MeasurementList
	{
		[DispId(18)]
		public extern virtual void SelectAll();

		[DispId(19)]
		public extern virtual void DeselectAll();
	}

	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("7EB72818-EF5B-11D1-AC32-006008AB3788")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MeasurementMarkerClass : IMeasurementMarker, MeasurementMarker
	{
		/// <summary>
		/// Inquire and Control share the MeasInquireAndControlConstants codes. Values cross as
		/// VARIANTs (UnmanagedType.Struct), so Inquire returns a boxed value the caller must cast.
		/// </summary>
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Inquire([In] MeasInquireAndControlConstants ParamToInquire);

		[DispId(19)]
		public extern virtual void Control([In] MeasInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct)][In] object ControlValue);

		[DispId(20)]
		public extern virtual void Save([MarshalAs(UnmanagedType.BStr)][In] string FileName);

		[DispId(21)]
		public extern virtual void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] MeasDrawOperationConstants Operation);

		/// <summary>
		/// The first argument is a by-reference VARIANT, so the component can write back into it.
		/// Version has a default and may be omitted by C# callers.
		/// </summary>
		[DispId(24)]
		public extern virtual void SaveStream([In][MarshalAs(UnmanagedType.Struct)][Out] ref object ArrayOfBytesOrFileName, [In] MeasStreamTypeConstants StreamType, [In] double Version = 268435456.0);

		/// <summary>
		/// Unlike SaveStream, StreamSize gives Version no default, so callers must always pass it.
		/// </summary>
		[DispId(25)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		public extern virtual int StreamSize(double Version);
	}

	/// <summary>
	/// DefaultMember names Item, and Item carries DispId 0, the COM default-member id. Languages
	/// that honor DefaultMember and late-bound COM clients both treat Item as the indexer.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[DefaultMember("Item")]
	[Guid("E790A245-E5E2-11D1-AC22-006008AB3788")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MeasurementMarkersClass : IMeasurementMarkers, MeasurementMarkers, IEnumerable
	{
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual MeasurementMarker Item([In] int Index);

		[DispId(2)]
		public extern virtual void Remove([In] int Index);

		/// <summary>
		/// MarkerType is optional for C# callers and falls back to measEdge when omitted.
		/// </summary>
		[DispId(3)]
		public extern virtual int Add([In] MeasMarkerTypeConstants MarkerType = MeasMarkerTypeConstants.measEdge);

		[DispId(4)]
		public extern virtual int Load([MarshalAs(UnmanagedType.BStr)][In] string FileName);

		/// <summary>
		/// Like SaveStream, LoadStream passes its VARIANT both in and out, and it reads the stream
		/// kind from StreamType.
		/// </summary>
		[DispId(5)]
		public extern virtual int LoadStream([MarshalAs(UnmanagedType.Struct)][Out][In] ref object ArrayOfBytesOrFileName, [In] MeasStreamTypeConstants StreamType);

		[DispId(6)]
		public extern virtual void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] MeasDrawOperationConstants Operation);

		/// <summary>
		/// DispId -4 is the COM new-enum id. The custom marshaler wraps the IEnumVARIANT the
		/// component returns as an IEnumerator, which is what lets foreach walk the collection.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
	}

	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("26D21C18-EB31-11D1-AC26-006008AB3788")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MeasurementResultClass : IMeasurementResult, MeasurementResult
	{
		[DispId(26)]
		public extern virtual void Draw([MarshalAs(UnmanagedType.IDispatch)][In] object ImageOrGraphicContext, [In] MeasDrawOperationConstants Operation);
	}

	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[DefaultMember("Item")]
	[Guid("F6FBA9E0-32A9-11D2-AC4C-006008AB3788")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MeasurementResultEdgeValuesClass : IMeasurementResultEdgeValues, MeasurementResultEdgeValues, IEnumerable
	{
		/// <summary>
		/// Unlike the other collections here, Item returns a double directly rather than an
		/// interface.
		/// </summary>
		[DispId(0)]
		public extern virtual double Item([In] int Index);

		/// <summary>
		/// Same enumerator bridge as on the markers collection, yielding the stored edge values.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
	}

	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[DefaultMember("Item")]
	[Guid("26D21C15-EB31-11D1-AC26-006008AB3788")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MeasurementResultsClass : IMeasurementResults, MeasurementResults, IEnumerable
	{
		/// <summary>
		/// The returned result is marshaled as a COM interface pointer and surfaced as a
		/// MeasurementResult.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual MeasurementResult Item([In] int Index);

		/// <summary>
		/// Each of the four Calculate methods reduces the result type named by its
		/// MeasResultTypeConstants code to a single double computed by the component.
		/// </summary>
		[DispId(5)]
		public extern virtual double CalculateMean([In] MeasResultTypeConstants ResultType);

		[DispId(6)]
		public extern virtual double CalculateMinimum([In] MeasResultTypeConstants ResultType);

		[DispId(7)]
		public extern virtual double CalculateMaximum([In] MeasResultTypeConstants ResultType);

		[DispId(8)]
		public extern virtual double CalculateStandardDeviation([In] MeasResultTypeConstants ResultType);

		/// <summary>
		/// Get fills a caller-supplied array passed by reference as a VARIANT. GetMultiple takes
		/// arrays of result indexes and result types as VARIANTs and writes into two by-reference
		/// output arrays.
		/// </summary>
		[DispId(9)]
		public extern virtual void Get([In] MeasResultTypeConstants ResultType, [MarshalAs(UnmanagedType.Struct)][Out][In] ref object UserArray);

		[DispId(11)]
		public extern virtual void GetMultiple([MarshalAs(UnmanagedType.Struct)][In] object ResultIndexArray, [MarshalAs(UnmanagedType.Struct)][In] object ResultTypeArray, [MarshalAs(UnmanagedType.Struct)][Out][In] ref object FirstUserArray, [MarshalAs(UnmanagedType.Struct)][Out][In] ref object SecondUserArray);

		[DispId(12)]
		public extern virtual void Draw([MarshalAs(UnmanagedType.IDispatch)][In] object ImageOrGraphicContext, [In] MeasDrawOperationConstants Operation);

		/// <summary>
		/// Same enumerator bridge again, here yielding MeasurementResult objects.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
	}
}
