/*
 * Declares the COM interop types through which managed code reaches the metrology result objects.
 * Each result collection interface derives from IEnumerable and redeclares GetEnumerator with
 * DISPID -4, the standard new-enum dispatch id. A custom marshaler turns the object's IEnumVARIANT
 * into an IEnumerator, so foreach can walk the collection. Each coclass interface adds ComImport,
 * a Guid and a CoClass link on top of one of these interfaces, so new on the interface creates the
 * named coclass. MMetrology joins the control and event interfaces into one type.
 */
namespace Matrox.ActiveMIL.Metrology
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The interfaces of the result coclasses, with the members each coclass implements, and the
    // enums their members name. No file gives the GUIDs of these interfaces, so they are not
    // imported; enum values no file gives are left out.

    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IMetrologyResultsFeatureEdgels : IEnumerable 
    {
        /// <summary>
        /// InternalCall leaves the body to the runtime, which makes the call through COM interop.
        /// FHidden keeps the enumerator out of type-library browsers. The new modifier hides
        /// IEnumerable.GetEnumerator. Because the method is declared directly on this interface,
        /// foreach over a reference of this type calls it with these attributes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Same enumeration shape as the edgel collection. IEnumerator is non-generic, so foreach over
    /// this collection yields each item as object, and each item needs a cast.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IMetrologyResultsFeatureLines : IEnumerable 
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// TypeLibType 4160 is FDispatchable plus FDual: the interface is dual and can be called
    /// through its vtable or through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IMetrologyResultsFeatureLocalFrames : IEnumerable 
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IMetrologyResultsFeaturePoints : IEnumerable 
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IMetrologyResultsFeatureSegments : IEnumerable 
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IMetrologyResultsFeatures : IEnumerable 
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The marshaler wraps the object's IEnumVARIANT without sorting it, so tolerances come back in
    /// the order the object yields them.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IMetrologyResultsTolerances : IEnumerable 
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declares no members, so a reference of this type offers no calls of its own; it serves as
    /// the base of the MetrologyResultsFeaturesGlobalFrame coclass interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IMetrologyResultsFeaturesGlobalFrame 
    {

    }

    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IMetrologyResultsTolerance 
    {

    }

    public enum MetPropertyPagesConstants
    {
        // 0xFFFFFF: every page, the mask the wrapper's parameterless ShowPropertyPages passes.
        metAllPropertyPages = 16777215
    }

    /// <summary>
    /// With no underlying type given, the enum is a 32-bit int. A value that has no named member
    /// still converts to and from the enum as a plain number.
    /// </summary>
    public enum MetInquireAndControlConstants
    {
    }

    public enum MetStreamTypeConstants
    {
    }

    public enum MetToleranceDrawingOperationConstants
    {
    }

    public enum MetToleranceTypeConstants
    {
    }

    public enum MetFeatureDrawingOperationConstants
    {
    }

    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("EAF8F2EE-D627-4E0B-B5ED-25542BCA1492"), CoClass(typeof(MetrologyResultsFeatureEdgelsClass))]
    public interface MetrologyResultsFeatureEdgels : IMetrologyResultsFeatureEdgels
    {
    }

    /// <summary>
    /// CoClass lets C# turn new MetrologyResultsFeatureLines() into creation of
    /// MetrologyResultsFeatureLinesClass. Casting a COM object to this type makes the runtime query
    /// it for the interface carrying this Guid, and the cast fails if the object does not answer.
    /// </summary>
    [ComImport, Guid("69E150E1-2739-488C-A93B-73489B57B3B9"), CoClass(typeof(MetrologyResultsFeatureLinesClass))]
    public interface MetrologyResultsFeatureLines : IMetrologyResultsFeatureLines
    {
    }

    [ComImport, Guid("CD795125-7102-4AAA-81D5-1CDE135FD3D6"), CoClass(typeof(MetrologyResultsFeatureLocalFramesClass))]
    public interface MetrologyResultsFeatureLocalFrames : IMetrologyResultsFeatureLocalFrames
    {
    }

    [ComImport, Guid("D541C2C2-8CF3-4716-894B-8E46321278A5"), CoClass(typeof(MetrologyResultsFeaturePointsClass))]
    public interface MetrologyResultsFeaturePoints : IMetrologyResultsFeaturePoints
    {
    }

    [ComImport, Guid("E55ED272-21B2-468A-83D1-737BEA1ED728"), CoClass(typeof(MetrologyResultsFeatureSegmentsClass))]
    public interface MetrologyResultsFeatureSegments : IMetrologyResultsFeatureSegments
    {
    }

    [ComImport, Guid("8CA7D73E-315C-40F2-AF18-B3ADA01A3C7A"), CoClass(typeof(MetrologyResultsFeaturesClass))]
    public interface MetrologyResultsFeatures : IMetrologyResultsFeatures
    {
    }

    [ComImport, Guid("831ED7A0-4BFF-4F91-81B0-959F9E2224E9"), CoClass(typeof(MetrologyResultsFeaturesGlobalFrameClass))]
    public interface MetrologyResultsFeaturesGlobalFrame : IMetrologyResultsFeaturesGlobalFrame
    {
    }

    [ComImport, Guid("2660332D-9F28-4391-B8CF-7ACDB7E5222A"), CoClass(typeof(MetrologyResultsToleranceClass))]
    public interface MetrologyResultsTolerance : IMetrologyResultsTolerance
    {
    }

    [ComImport, Guid("521DBDAB-A846-4F3A-967B-D7A2218BB9AD"), CoClass(typeof(MetrologyResultsTolerancesClass))]
    public interface MetrologyResultsTolerances : IMetrologyResultsTolerances
    {
    }

    [ComImport, Guid("73C1D7C4-2D4A-4FC0-A4C8-FB71B5E7BBF7"), CoClass(typeof(MetrologyTemplateImageClass))]
    public interface MetrologyTemplateImage : IMetrologyTemplateImage
    {
    }

    [ComImport, Guid("603F7C55-0BEC-401B-9979-5EFED89270EF"), CoClass(typeof(MetrologyTemplateReferenceImageClass))]
    public interface MetrologyTemplateReferenceImage : IMetrologyTemplateReferenceImage
    {
    }

    [ComImport, Guid("D931E931-0B69-4919-A1ED-0B15893731CA"), CoClass(typeof(MetrologyToleranceClass))]
    public interface MetrologyTolerance : IMetrologyTolerance
    {
    }

    [ComImport, Guid("FD15430D-2971-43A8-8E3D-54A372D988A3"), CoClass(typeof(MetrologyTolerancesClass))]
    public interface MetrologyTolerances : IMetrologyTolerances
    {
    }

    /// <summary>
    /// MMetrology joins IMetrologyControl and IMetrologyEvents_Event, so one reference reaches both
    /// the control's members and ResultsModified. Adding or removing a handler through it goes to
    /// IMetrologyEvents_EventProvider, which the event interface's ComEventInterface attribute
    /// names. The CoClass link makes new MMetrology() create MMetrologyClass.
    /// </summary>
    [ComImport, Guid("9C91AA23-98B7-4819-8658-649A70A60BA9"), CoClass(typeof(MMetrologyClass))]
    public interface MMetrology : IMetrologyControl, IMetrologyEvents_Event
    {
    }

    // Objects that the server returns and that no file of the first commit reaches into; no file
    // gives their GUIDs.
    public interface MetrologyFeatures
    {
    }

    /// <summary>
    /// Unlike the interfaces above, this one has no ComImport or Guid. The runtime treats it as an
    /// ordinary managed interface rather than as a COM interface it can query an object for.
    /// </summary>
    public interface MetrologyResults
    {
    }

    public interface MetrologyResultsFeature
    {
    }

    public interface MetrologyResultsFeatureEdgel
    {
    }

    public interface MetrologyResultsFeatureLine
    {
    }

    public interface MetrologyResultsFeatureLocalFrame
    {
    }

    public interface MetrologyResultsFeaturePoint
    {
    }

    public interface MetrologyResultsFeatureSegment
    {
    }

}
