/*
 * Declares the COM interop interface for a collection of edge filters, with indexed access,
 * adding, removing and enumeration. Every call goes to the COM object through its DispId, so none
 * of these members has a managed body.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember "Item" together with DispId 0 makes Item the default member for late-bound
    /// callers.
    /// </summary>
    [ComImport, Guid("DDE9D261-7A35-49DA-8DAA-D31B03AFC000"), TypeLibType((short) 0x1040), DefaultMember("Item")]
    public interface IEdgeFilters : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EdgeFilter Item([In] int Index);
        /// <summary>
        /// If called with no arguments, this adds an exclude filter on label value with a less-than
        /// condition, and both values set to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        int Add([In] EdgeFilterTypeConstants FilterType = EdgeFilterTypeConstants.edgeExclude, [In] EdgeFeatureConstants Feature = EdgeFeatureConstants.edgeLabelValue, [In] EdgeFilterConditionConstants Condition = EdgeFilterConditionConstants.edgeLessThan, [In] double FirstValue = 0d, [In] double SecondValue = 0d);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);
        /// <summary>
        /// DispId -4 is the COM new-enumerator slot. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach work over the filters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
