/*
 * Wraps a COM collection of 2D scan profiles. The collection is enumerable through a marshaled
 * IEnumVARIANT and indexable through Item, the default member, which returns each profile as an
 * interface pointer.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Eventing;
    using System.Drawing.Imaging;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    [TypeLibType(0x1040), DefaultMember("Item"), Guid("D27CD3D8-2D2A-48C6-BABA-BECC394B8E10"), ComImport]
    public interface ICodeReaderResultVerification2DScanProfiles : IEnumerable
    {
        /// <summary>
        /// The EnumeratorToEnumVariantMarshaler bridges the COM enumerator returned under DispId -4
        /// to an IEnumerator. TypeLibFunc 0x40 hides this member from type browsers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Matrox.ActiveMIL.CodeReader.CodeReaderResultVerification2DScanProfile Item([In] int Index);
    }
}
