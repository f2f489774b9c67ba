/*
 * Wraps a native collection of chain objects as an IEnumerable, with Item and GetEnumerator both
 * forwarded through interop.
 */
namespace Matrox.ActiveMIL.ModelFinder
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;

    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("6FCDAA17-6A8F-4C31-A76D-CC836AD72FDC"), DefaultMember("Item")]
    public class ModelFinderChainsClass : IModelFinderChains, ModelFinderChains, IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember("Item"), so late-bound
        /// callers can index the collection directly.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ModelFinderChain Item([In] int Index);
        /// <summary>
        /// DispId -4 marks the COM enumerator. The custom marshaler turns the returned IEnumVARIANT
        /// into an IEnumerator, so foreach works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
