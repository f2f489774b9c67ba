/*
 * Wraps a COM collection of linear scan profiles. It follows the same pattern as the 2D profile
 * collection: a marshaled enumerator for foreach, plus Item as the default, index-based accessor.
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

    [ComImport, TypeLibType(0x1040), DefaultMember("Item"), Guid("9AA6B04D-1836-48C1-B9FD-291930EFC7C1")]
    public interface ICodeReaderResultVerificationLinearScanProfiles : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), DispId(-4)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Item sits at DispId 0, matching DefaultMember("Item"). The element is returned as an
        /// interface pointer typed CodeReaderResultVerificationLinearScanProfile.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Matrox.ActiveMIL.CodeReader.CodeReaderResultVerificationLinearScanProfile Item([In] int Index);
    }
}
