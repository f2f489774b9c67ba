/*
 * COM-imported collection of edge filters. Add builds a filter from a type, a feature, a condition
 * and up to two values. Item fetches a filter by index, Remove drops one, and GetEnumerator lets
 * foreach walk them. The runtime supplies every method body and forwards each call to the COM
 * object.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Matrox.ActiveMIL;
    using System.Collections;

    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("0366AB7B-3934-4F6D-958F-56898CDDDFFD")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class EdgeFiltersClass : IEdgeFilters, EdgeFilters, IEnumerable {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EdgeFilter Item([In] int Index);
        
        /// <summary>
        /// Called with no arguments, it excludes edges whose label value is less than 0. The
        /// defaults are copied into each caller at compile time, so changing them requires
        /// rebuilding the callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int Add([In] EdgeFilterTypeConstants FilterType = EdgeFilterTypeConstants.edgeExclude, [In] EdgeFeatureConstants Feature = EdgeFeatureConstants.edgeLabelValue, [In] EdgeFilterConditionConstants Condition = EdgeFilterConditionConstants.edgeLessThan, [In] double FirstValue = 0d, [In] double SecondValue = 0d);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Remove([In] int Index);
        
        /// <summary>
        /// Dispatch id -4 is the COM new-enumerator id; the custom marshaler wraps the component's
        /// enumerator as an IEnumerator so foreach works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
