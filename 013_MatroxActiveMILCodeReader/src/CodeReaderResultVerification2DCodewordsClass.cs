/*
 * Indexable COM collection of 2D codeword verification entries. Item has DispId 0 and is the
 * DefaultMember; it returns one entry by int index as an interface. GetEnumerator, at DispId -4,
 * goes through the custom marshaler that adapts the COM enumerator so foreach can walk the
 * entries. The runtime forwards every extern call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ComImport, Guid("7881CA53-7DEF-4A89-99FD-F964E633869F"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
    public class CodeReaderResultVerification2DCodewordsClass : ICodeReaderResultVerification2DCodewords, CodeReaderResultVerification2DCodewords, System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CodeReaderResultVerification2DCodeword Item([In] int Index);
    }
}
