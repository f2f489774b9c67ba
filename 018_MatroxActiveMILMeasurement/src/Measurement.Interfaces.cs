/*
 * Declares the COM interop surface of the measurement library. Interfaces carry DispIds and
 * marshalling attributes that fix how each argument crosses to the COM object, and enums serve as
 * parameter types. Coclass interfaces tie each interface to a GUID and, through CoClass, to a
 * class, so new on the interface name creates that class. The marker, result and edge value
 * collections inherit IEnumerable and expose GetEnumerator through a custom marshaler, so foreach
 * can walk them. None of these types has behaviour of its own; every member is carried out by the
 * COM object.
 */
namespace Matrox.ActiveMIL.Measurement
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The interfaces of the measurement library that Measurement.Classes.cs does not hold: the interfaces of its
    // coclasses (with the members each coclass implements), the control interface and the event
    // interface that the AxHost wrapper reaches, and the enums they name. No file gives the GUIDs
    // of these interfaces, so they are not imported; enum values no file gives are left out.

    [TypeLibType((short)4160)]
    public interface IMeasurementEdgeResult
    {
		/// <summary>
		/// Operation chooses what is drawn, but MeasDrawOperationConstants declares no members, so
		/// callers pass cast integer values.
		/// </summary>
		[DispId(16)]
		void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] MeasDrawOperationConstants Operation);
	
    }

    [TypeLibType((short)4160)]
    public interface IMeasurementList
    {
		/// <summary>
		/// SelectAll and DeselectAll take no arguments and act on the list as a whole.
		/// </summary>
		[DispId(18)]
		void SelectAll();

		[DispId(19)]
		void DeselectAll();
	
    }

    [TypeLibType((short)4160)]
    public interface IMeasurementMarker
    {
		/// <summary>
		/// Inquire and Control share one enum of parameter codes; the value crosses as a VARIANT,
		/// so the returned object must be cast by the caller to the type that parameter holds.
		/// </summary>
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] MeasInquireAndControlConstants ParamToInquire);

		[DispId(19)]
		void Control([In] MeasInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct)][In] object ControlValue);

		/// <summary>
		/// The file name is marshalled as a BSTR.
		/// </summary>
		[DispId(20)]
		void Save([MarshalAs(UnmanagedType.BStr)][In] string FileName);

		[DispId(21)]
		void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] MeasDrawOperationConstants Operation);

		/// <summary>
		/// ArrayOfBytesOrFileName travels by reference, in and out, as a VARIANT, so the server can
		/// hand a value back in it; StreamType is passed alongside, and omitting Version uses the
		/// default written in the signature.
		/// </summary>
		[DispId(24)]
		void SaveStream([In][MarshalAs(UnmanagedType.Struct)][Out] ref object ArrayOfBytesOrFileName, [In] MeasStreamTypeConstants StreamType, [In] double Version = 268435456.0);

		/// <summary>
		/// Unlike SaveStream, StreamSize gives Version no default, so every caller must pass one.
		/// </summary>
		[DispId(25)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		int StreamSize(double Version);
	
    }

    [TypeLibType((short)4160)]
    public interface IMeasurementMarkers : IEnumerable
    {
		/// <summary>
		/// Item returns the MeasurementMarker coclass interface, so Inquire, Control, Save and Draw
		/// can be called on the result without a cast.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MeasurementMarker Item([In] int Index);

		[DispId(2)]
		void Remove([In] int Index);

		/// <summary>
		/// Called without an argument, Add creates an edge marker: the default is measEdge, the
		/// only member MeasMarkerTypeConstants declares.
		/// </summary>
		[DispId(3)]
		int Add([In] MeasMarkerTypeConstants MarkerType = MeasMarkerTypeConstants.measEdge);

		[DispId(4)]
		int Load([MarshalAs(UnmanagedType.BStr)][In] string FileName);

		/// <summary>
		/// Same by-reference VARIANT passing as SaveStream on a single marker, but for the whole
		/// collection.
		/// </summary>
		[DispId(5)]
		int LoadStream([MarshalAs(UnmanagedType.Struct)][Out][In] ref object ArrayOfBytesOrFileName, [In] MeasStreamTypeConstants StreamType);

		[DispId(6)]
		void Draw([In][MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] MeasDrawOperationConstants Operation);

		/// <summary>
		/// new hides IEnumerable.GetEnumerator so that this declaration, whose custom marshaler
		/// turns the COM enumerator into an IEnumerator, is the one bound.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	
    }

    [TypeLibType((short)4160)]
    public interface IMeasurementResult
    {
		[DispId(26)]
		void Draw([MarshalAs(UnmanagedType.IDispatch)][In] object ImageOrGraphicContext, [In] MeasDrawOperationConstants Operation);
	
    }

    [TypeLibType((short)4160)]
    public interface IMeasurementResultEdgeValues : IEnumerable
    {
		/// <summary>
		/// Each edge value comes back as a plain double for the given Index.
		/// </summary>
		[DispId(0)]
		double Item([In] int Index);

		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	
    }

    [TypeLibType((short)4160)]
    public interface IMeasurementResults : IEnumerable
    {
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MeasurementResult Item([In] int Index);

		/// <summary>
		/// Each Calculate method takes the result type to aggregate and returns a single double.
		/// </summary>
		[DispId(5)]
		double CalculateMean([In] MeasResultTypeConstants ResultType);

		[DispId(6)]
		double CalculateMinimum([In] MeasResultTypeConstants ResultType);

		[DispId(7)]
		double CalculateMaximum([In] MeasResultTypeConstants ResultType);

		[DispId(8)]
		double CalculateStandardDeviation([In] MeasResultTypeConstants ResultType);

		/// <summary>
		/// UserArray is in and out by reference as a VARIANT, so the caller receives whatever array
		/// the server places in it.
		/// </summary>
		[DispId(9)]
		void Get([In] MeasResultTypeConstants ResultType, [MarshalAs(UnmanagedType.Struct)][Out][In] ref object UserArray);

		/// <summary>
		/// GetMultiple takes an index array and a type array by value as VARIANTs and returns data
		/// through two by-reference VARIANT arrays.
		/// </summary>
		[DispId(11)]
		void GetMultiple([MarshalAs(UnmanagedType.Struct)][In] object ResultIndexArray, [MarshalAs(UnmanagedType.Struct)][In] object ResultTypeArray, [MarshalAs(UnmanagedType.Struct)][Out][In] ref object FirstUserArray, [MarshalAs(UnmanagedType.Struct)][Out][In] ref object SecondUserArray);

		[DispId(12)]
		void Draw([MarshalAs(UnmanagedType.IDispatch)][In] object ImageOrGraphicContext, [In] MeasDrawOperationConstants Operation);

		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	
    }

    /// <summary>
    /// The control interface of the measurement ActiveX control, with the members its AxHost
    /// wrapper calls; DispIds as the wrapper gives them.
    /// </summary>
    [TypeLibType((short)4160)]
    public interface IMeasurementControl
    {
        [DispId(1)]
        int MilID { get; }
        [DispId(3)]
        bool AutomaticAllocation { get; set; }
        [DispId(4)]
        bool PropertyValidation { get; set; }
        [DispId(5)]
        bool IsAllocated { get; }
        /// <summary>
        /// Markers, Results, MeasurementList and PixelAspectRatio return coclass interfaces as
        /// interface pointers, not IDispatch.
        /// </summary>
        [DispId(6)]
        MeasurementMarkers Markers { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(7)]
        MeasurementResults Results { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// OwnerSystem and Image take and return IDispatch objects, while OwnerSystemName and
        /// ImageName cross as BSTR strings.
        /// </summary>
        [DispId(8)]
        object OwnerSystem { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [DispId(9)]
        object Image { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [DispId(10)]
        MeasurementList MeasurementList { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)]
        MeasurementPixelAspectRatio PixelAspectRatio { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(19)]
        string ScriptText { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(20)]
        object Script { [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(22)]
        string OwnerSystemName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(23)]
        string ImageName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Name_Deprecated is declared twice, once taking a string and once returning one; the
        /// overloads differ only in signature.
        /// </summary>
        void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();
        void FindMarker([In] int Index);
        void Calculate([In] int Index1, [In] int Index2);
        void Modified([In] int ModificationType);
        /// <summary>
        /// Control and Inquire here mirror those on a single marker: one enum selects the parameter
        /// and the value crosses as a VARIANT.
        /// </summary>
        void Control([In] MeasInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] MeasInquireAndControlConstants ParamToInquire);
        void Free();
        void Allocate();
        /// <summary>
        /// hWndParent is an int, not IntPtr, so the window handle is passed as a 32-bit value.
        /// </summary>
        void ShowPropertyPages([In] MeasPropertyPagesConstants Pages, [In, MarshalAs(UnmanagedType.BStr)] string Caption, [In] int hWndParent, [In] bool Reserved);
        bool CanChangePropertyNow([MarshalAs(UnmanagedType.BStr)] string PropertyName);
        [DispId(-552)]
        void AboutBox();
    }

    /// <summary>The event source of the measurement control, as its AxHost sink implements it.</summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)4096)]
    public interface IMeasurementEvents
    {
        /// <summary>
        /// PreserveSig keeps the void signature exactly as declared instead of having an HRESULT
        /// turned into an exception.
        /// </summary>
        [PreserveSig]
        void ResultsModified();
    }

    // Returned by the control; no file reaches into it.
    public interface MeasurementPixelAspectRatio
    {
    }

    /// <summary>
    /// measEdge, as the first and only member, has the value 0.
    /// </summary>
    public enum MeasMarkerTypeConstants
    {
        measEdge
    }

    // The wrapper passes 16777215 (every page) as a cast value; no file names a member.
    public enum MeasPropertyPagesConstants
    {
    }

    /// <summary>
    /// With no members, any cast integer is accepted here, and default(MeasDrawOperationConstants)
    /// is 0.
    /// </summary>
    public enum MeasDrawOperationConstants
    {
    }

    /// <summary>
    /// Also empty, so Inquire and Control accept only cast integer codes.
    /// </summary>
    public enum MeasInquireAndControlConstants
    {
    }
    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("7EB72815-EF5B-11D1-AC32-006008AB3788"), CoClass(typeof(MeasurementEdgeResultClass))]
    public interface MeasurementEdgeResult : IMeasurementEdgeResult
    {
    }

    /// <summary>
    /// CoClass lets new MeasurementList() create a MeasurementListClass; the Guid is the
    /// interface's IID.
    /// </summary>
    [ComImport, Guid("0F5E3E85-E129-11D1-9F46-00608CC9F9FB"), CoClass(typeof(MeasurementListClass))]
    public interface MeasurementList : IMeasurementList
    {
    }

    [ComImport, Guid("7EB72818-EF5B-11D1-AC32-006008AB3788"), CoClass(typeof(MeasurementMarkerClass))]
    public interface MeasurementMarker : IMeasurementMarker
    {
    }

    [ComImport, Guid("E790A245-E5E2-11D1-AC22-006008AB3788"), CoClass(typeof(MeasurementMarkersClass))]
    public interface MeasurementMarkers : IMeasurementMarkers
    {
    }

    [ComImport, Guid("26D21C18-EB31-11D1-AC26-006008AB3788"), CoClass(typeof(MeasurementResultClass))]
    public interface MeasurementResult : IMeasurementResult
    {
    }

    [ComImport, Guid("F6FBA9E0-32A9-11D2-AC4C-006008AB3788"), CoClass(typeof(MeasurementResultEdgeValuesClass))]
    public interface MeasurementResultEdgeValues : IMeasurementResultEdgeValues
    {
    }

    /// <summary>
    /// MeasurementResults is what the control's Results property returns, so its Calculate and Get
    /// members are reached through this type.
    /// </summary>
    [ComImport, Guid("26D21C15-EB31-11D1-AC26-006008AB3788"), CoClass(typeof(MeasurementResultsClass))]
    public interface MeasurementResults : IMeasurementResults
    {
    }

}
