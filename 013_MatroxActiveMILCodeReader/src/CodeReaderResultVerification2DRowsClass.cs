/*
 * COM collection of 2D verification rows, with no managed bodies: the runtime forwards each call
 * by DispId. Item has DispId 0 and is the DefaultMember, and it returns one row by int index.
 * GetEnumerator, at DispId -4, passes the COM enumerator through the custom marshaler, which
 * yields a .NET IEnumerator for foreach.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EC9ACDA8-5B92-469C-9F23-B87C37DBAB16"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item")]
    public class CodeReaderResultVerification2DRowsClass : ICodeReaderResultVerification2DRows, CodeReaderResultVerification2DRows, System.Collections.IEnumerable
    {
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CodeReaderResultVerification2DRow Item([In] int Index);
    }
}
