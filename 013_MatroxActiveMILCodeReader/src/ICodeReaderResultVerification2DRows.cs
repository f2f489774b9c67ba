/*
 * Wraps a COM collection of 2D verification rows for managed code. Callers can enumerate it with
 * foreach through GetEnumerator, or index into it through Item, which DefaultMember makes the
 * default member.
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

    [TypeLibType(0x1040), ComImport, DefaultMember("Item"), Guid("BEF7A64E-74A5-49A3-95ED-325C9B026272")]
    public interface ICodeReaderResultVerification2DRows : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc(0x40)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 is the default-value dispatch id, which agrees with DefaultMember("Item"). Each
        /// element comes back as an interface pointer typed CodeReaderResultVerification2DRow.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Matrox.ActiveMIL.CodeReader.CodeReaderResultVerification2DRow Item([In] int Index);
    }
}
