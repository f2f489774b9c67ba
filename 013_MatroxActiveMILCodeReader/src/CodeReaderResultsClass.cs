/*
 * The set of read results from a COM reader. Each result is reached by index through Item, which
 * is the DefaultMember, or by foreach through the marshaled enumerator at DispId -4. Beyond
 * per-result access, the collection also draws results and reads result data by type, with the
 * runtime forwarding each call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item"), Guid("7C8759CD-A963-4D4C-966E-A590E1DDE6C5")]
    public class CodeReaderResultsClass : ICodeReaderResults, CodeReaderResults, System.Collections.IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CodeReaderResult Item([In] int Index);
        /// <summary>
        /// Draw uses DispId 6, unlike the DispId 5 of the single-result Draw.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] CodeReaderDrawingOperationConstants Operation);
        /// <summary>
        /// Get reads one result type. UserArray is passed by reference as a VARIANT in both
        /// directions, so the caller hands in a variable and receives the data in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Get([In] CodeReaderResultTypeConstants ResultType, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object UserArray);
        /// <summary>
        /// GetMultiple takes a VARIANT holding several result types and fills UserArray the same
        /// way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        public virtual extern void GetMultiple([In, MarshalAs(UnmanagedType.Struct)] object ResultTypeArray, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object UserArray);
    }
}
