/*
 * Declares managed wrappers that let .NET code create and call COM classes from a metrology type
 * library: result collections for edgels, lines, local frames, points, segments, features and
 * tolerances, plus single result, template image and tolerance objects. Each class is a ComImport
 * stub, so its extern methods have no managed body and the runtime forwards every call to the COM
 * object behind it through a runtime callable wrapper. The collection classes share one pattern: a
 * hidden enumerator under dispatch id -4 and an Item indexer under dispatch id 0. Draw, Control,
 * Inquire and the tolerance editing calls pass images, graphic contexts and settings across as
 * IDispatch or VARIANT values. Warning 1591 (missing XML documentation) is turned off for the
 * whole namespace and turned back on at the end.
 */
#pragma warning disable 1591

namespace Matrox.ActiveMIL.Metrology
{
    /// <summary>
    /// Wraps the COM class with the GUID below, which the runtime uses to create the object.
    /// ClassInterfaceType.None stops the runtime from building an extra class interface, so callers
    /// reach members only through the implemented interfaces. DefaultMember makes Item the default
    /// member for languages that use one, and FCanCreate marks the class as creatable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("EAF8F2EE-D627-4E0B-B5ED-25542BCA1492")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyResultsFeatureEdgelsClass : IMetrologyResultsFeatureEdgels, MetrologyResultsFeatureEdgels, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Dispatch id -4 is the standard COM id for a collection's new-enumerator member, and
        /// FHidden keeps it out of browsers. The custom marshaler turns the COM IEnumVARIANT it
        /// returns into a .NET IEnumerator, which is why a foreach over this class works.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Dispatch id 0 is the COM default value member, so an indexed call on the object with no
        /// member name, such as coll(2) in a late-bound language, resolves here. The returned
        /// interface pointer is wrapped as a MetrologyResultsFeatureEdgel, and any index check is
        /// done by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MetrologyResultsFeatureEdgel Item([global::System.Runtime.InteropServices.In()] int Index);
    }

    /// <summary>
    /// Line-result collection wrapper, laid out like the edgel collection above: the same
    /// attributes and the same enumerator-and-indexer pair, but with its own GUID and element type.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("69E150E1-2739-488C-A93B-73489B57B3B9")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyResultsFeatureLinesClass : IMetrologyResultsFeatureLines, MetrologyResultsFeatureLines, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Hidden new-enumerator member under dispatch id -4. The marshaler converts it to a .NET
        /// IEnumerator so the collection can be used in foreach.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default member (dispatch id 0) that returns the line result at Index as a
        /// MetrologyResultsFeatureLine interface wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MetrologyResultsFeatureLine Item([global::System.Runtime.InteropServices.In()] int Index);
    }

    /// <summary>
    /// Local-frame result collection wrapper. It follows the same enumerable pattern, with Item as
    /// the default member.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("CD795125-7102-4AAA-81D5-1CDE135FD3D6")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyResultsFeatureLocalFramesClass : IMetrologyResultsFeatureLocalFrames, MetrologyResultsFeatureLocalFrames, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Enumerator bridge under dispatch id -4. The COM enumerator comes back through the custom
        /// marshaler as a .NET IEnumerator.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns the local-frame result at Index. Dispatch id 0 makes this the member that
        /// unnamed indexed access binds to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MetrologyResultsFeatureLocalFrame Item([global::System.Runtime.InteropServices.In()] int Index);
    }

    /// <summary>
    /// Point result collection wrapper with the same GUID-bound, non-class-interface, creatable
    /// layout as the other collections.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("D541C2C2-8CF3-4716-894B-8E46321278A5")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyResultsFeaturePointsClass : IMetrologyResultsFeaturePoints, MetrologyResultsFeaturePoints, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Hidden enumerator (dispatch id -4) that is marshaled into a .NET IEnumerator for
        /// foreach.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default indexed accessor that wraps the returned COM interface as a
        /// MetrologyResultsFeaturePoint.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MetrologyResultsFeaturePoint Item([global::System.Runtime.InteropServices.In()] int Index);
    }

    /// <summary>
    /// Segment result collection wrapper. It has the same enumerator and indexer shape as its
    /// sibling collections.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("E55ED272-21B2-468A-83D1-737BEA1ED728")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyResultsFeatureSegmentsClass : IMetrologyResultsFeatureSegments, MetrologyResultsFeatureSegments, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Dispatch id -4 enumerator, converted by the custom marshaler so the segments can be
        /// walked with foreach.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Dispatch id 0 default member that returns the segment result at Index as an interface
        /// wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MetrologyResultsFeatureSegment Item([global::System.Runtime.InteropServices.In()] int Index);
    }

    /// <summary>
    /// Feature result collection wrapper. Unlike the typed sub-collections above, it adds a Draw
    /// member alongside the enumerator and indexer.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("8CA7D73E-315C-40F2-AF18-B3ADA01A3C7A")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyResultsFeaturesClass : IMetrologyResultsFeatures, MetrologyResultsFeatures, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Hidden new-enumerator member for the feature collection, exposed to .NET as an
        /// IEnumerator through the custom marshaler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default member returning the feature result at Index as a MetrologyResultsFeature
        /// wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MetrologyResultsFeature Item([global::System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Draws the feature results onto the given target. The target is marshaled as an IDispatch
        /// pointer, so it must be a COM-visible object that exposes IDispatch, and Operation
        /// selects which drawing operation from MetFeatureDrawingOperationConstants is performed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Draw([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext, [global::System.Runtime.InteropServices.In()] MetFeatureDrawingOperationConstants Operation);
    }

    /// <summary>
    /// Global-frame result wrapper. It has no DefaultMember and does not implement IEnumerable,
    /// because it is a single object rather than a collection.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("831ED7A0-4BFF-4F91-81B0-959F9E2224E9")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyResultsFeaturesGlobalFrameClass : IMetrologyResultsFeaturesGlobalFrame, MetrologyResultsFeaturesGlobalFrame
    {
        
        /// <summary>
        /// Draws onto the IDispatch target passed in. Unlike the collection Draw members, it takes
        /// no operation argument, so the caller cannot choose what is drawn.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Draw([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext);
    }

    /// <summary>
    /// Single tolerance result wrapper. It is not enumerable and exposes only a Draw member here.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("2660332D-9F28-4391-B8CF-7ACDB7E5222A")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyResultsToleranceClass : IMetrologyResultsTolerance, MetrologyResultsTolerance
    {
        
        /// <summary>
        /// Draws this tolerance result onto the IDispatch target, with Operation taken from
        /// MetToleranceDrawingOperationConstants. The same enum is used by every tolerance-related
        /// Draw in this namespace.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Draw([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext, [global::System.Runtime.InteropServices.In()] MetToleranceDrawingOperationConstants Operation);
    }

    /// <summary>
    /// Tolerance result collection wrapper. It follows the enumerable pattern and adds a Draw that
    /// takes a tolerance drawing operation.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("521DBDAB-A846-4F3A-967B-D7A2218BB9AD")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyResultsTolerancesClass : IMetrologyResultsTolerances, MetrologyResultsTolerances, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Hidden enumerator (dispatch id -4). The custom marshaler turns it into a .NET
        /// IEnumerator over the tolerance results.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default member (dispatch id 0) that returns the tolerance result at Index as a
        /// MetrologyResultsTolerance wrapper, the same type that the single-result class above
        /// implements.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MetrologyResultsTolerance Item([global::System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Collection-level Draw under dispatch id 2. It has the same parameters as the
        /// single-result Draw, so one drawing operation is applied to the whole collection in one
        /// call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Draw([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext, [global::System.Runtime.InteropServices.In()] MetToleranceDrawingOperationConstants Operation);
    }

    /// <summary>
    /// Template image wrapper. It is a single creatable object whose only member declared here is
    /// Draw.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("73C1D7C4-2D4A-4FC0-A4C8-FB71B5E7BBF7")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyTemplateImageClass : IMetrologyTemplateImage, MetrologyTemplateImage
    {
        
        /// <summary>
        /// Draws the template image onto the IDispatch target under dispatch id 6. A non-dispatch
        /// object passed here cannot be marshaled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Draw([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext);
    }

    /// <summary>
    /// Template reference image wrapper. It has the same shape as the template image class but a
    /// different GUID and interface pair.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("603F7C55-0BEC-401B-9979-5EFED89270EF")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyTemplateReferenceImageClass : IMetrologyTemplateReferenceImage, MetrologyTemplateReferenceImage
    {
        
        /// <summary>
        /// Draws the reference image onto the IDispatch target. Dispatch id 6 matches the template
        /// image's Draw, but the two belong to separate interfaces, so they do not clash.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Draw([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext);
    }

    /// <summary>
    /// Editable tolerance definition wrapper. Besides Draw, it exposes Control and Inquire for
    /// settings and two accessors for the features the tolerance refers to.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("D931E931-0B69-4919-A1ED-0B15893731CA")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyToleranceClass : IMetrologyTolerance, MetrologyTolerance
    {
        
        /// <summary>
        /// Draws this tolerance onto the IDispatch target, using an operation from
        /// MetToleranceDrawingOperationConstants.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Draw([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext, [global::System.Runtime.InteropServices.In()] MetToleranceDrawingOperationConstants Operation);
        
        /// <summary>
        /// Sets one parameter, chosen by ControlType, to ControlValue. The value is marshaled as a
        /// VARIANT, so ints, doubles, strings or arrays can all pass through the same argument, and
        /// the COM object decides which types each setting accepts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void Control([global::System.Runtime.InteropServices.In()] MetInquireAndControlConstants ControlType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// Reads back the parameter chosen by ParamToInquire as a VARIANT, which arrives as a boxed
        /// object. It uses the same MetInquireAndControlConstants keys as Control, so a value set
        /// through one can be read through the other; callers must cast the result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Inquire([global::System.Runtime.InteropServices.In()] MetInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// Returns an int for the source feature at Index. FBindable marks the member as bindable
        /// in the type library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        public virtual extern int SourceFeatures([global::System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Companion to SourceFeatures that returns an int for the source sub-feature at Index,
        /// also marked bindable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        public virtual extern int SourceSubFeatures([global::System.Runtime.InteropServices.In()] int Index);
    }

    /// <summary>
    /// Tolerance definition collection wrapper. Besides enumeration and indexing it supports lookup
    /// by label, Add, collection-wide Draw and Remove, so it is the member used to build and edit
    /// tolerances.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("FD15430D-2971-43A8-8E3D-54A372D988A3")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MetrologyTolerancesClass : IMetrologyTolerances, MetrologyTolerances, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Dispatch id -4 enumerator, turned into a .NET IEnumerator by the custom marshaler so
        /// foreach works over the tolerance definitions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default member returning the tolerance definition at Index as a MetrologyTolerance
        /// wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MetrologyTolerance Item([global::System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Alternate lookup that takes a Label instead of a position. It returns the same
        /// MetrologyTolerance wrapper type as Item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MetrologyTolerance ItemAtLabel([global::System.Runtime.InteropServices.In()] int Label);
        
        /// <summary>
        /// Adds a tolerance of ToleranceType built from FeatureArray and SubFeatureArray and
        /// returns an int. Both arrays are passed as VARIANTs, so a managed array inside the object
        /// goes across as a SAFEARRAY, and the COM side checks that the two arrays match the
        /// tolerance type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int Add([global::System.Runtime.InteropServices.In()] MetToleranceTypeConstants ToleranceType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object FeatureArray, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object SubFeatureArray);
        
        /// <summary>
        /// Draws every tolerance in the collection onto the IDispatch target, using a
        /// MetToleranceDrawingOperationConstants operation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Draw([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext, [global::System.Runtime.InteropServices.In()] MetToleranceDrawingOperationConstants Operation);
        
        /// <summary>
        /// Removes the tolerance definition at Index. Indexes held from before this call may then
        /// point elsewhere, so fetch items again after a removal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.In()] int Index);
    }
}
#pragma warning restore 1591
