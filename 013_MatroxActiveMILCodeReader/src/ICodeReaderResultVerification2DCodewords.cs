/*
 * Wraps a COM collection of 2D verification codewords, so managed code can iterate it with foreach
 * or fetch one entry through Item. DefaultMember marks Item as the default member, matching its
 * DispId 0.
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

    [ComImport, DefaultMember("Item"), Guid("F78593E3-9265-4E4F-8CA9-51C64890BFB5"), TypeLibType(0x1040)]
    public interface ICodeReaderResultVerification2DCodewords : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler turns the COM object's
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        Matrox.ActiveMIL.CodeReader.CodeReaderResultVerification2DCodeword Item([In] int Index);
    }
}
