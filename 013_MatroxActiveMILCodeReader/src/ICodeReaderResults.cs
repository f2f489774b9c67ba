/*
 * Wraps the control's collection of read results. Iteration runs through a marshaled enumerator,
 * and indexed access goes through the default member Item. Besides per-item access, the collection
 * draws all results onto a late-bound target. It can also hand result values back through a
 * VARIANT that the caller passes by ref.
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

    [ComImport, DefaultMember("Item"), Guid("0F070D1D-1920-409C-8FCE-1D0036D0C527"), TypeLibType(0x1040)]
    public interface ICodeReaderResults : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), DispId(-4)]
        IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        Matrox.ActiveMIL.CodeReader.CodeReaderResult Item([In] int Index);
        [DispId(6)]
        void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] Matrox.ActiveMIL.CodeReader.CodeReaderDrawingOperationConstants Operation);
        /// <summary>
        /// UserArray is an in/out VARIANT passed by ref, so the COM side can replace the caller's
        /// object. ResultType selects which result is fetched.
        /// </summary>
        [DispId(7)]
        void Get([In] Matrox.ActiveMIL.CodeReader.CodeReaderResultTypeConstants ResultType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);
        /// <summary>
        /// Unlike Get, this method takes its selector as a VARIANT by value, so an array of
        /// result-type constants fits in one argument. Output still comes back through the by-ref
        /// UserArray.
        /// </summary>
        [DispId(8)]
        void GetMultiple([In, MarshalAs(UnmanagedType.Struct)] object ResultTypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);
    }
}
