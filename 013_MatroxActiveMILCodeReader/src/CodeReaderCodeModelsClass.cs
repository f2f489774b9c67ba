/*
 * Wraps a COM collection of code models, and the runtime forwards each extern call by its DispId.
 * Item has DispId 0 and is the DefaultMember, so languages with default members can index the
 * collection directly. GetEnumerator uses DispId -4, the COM new-enum slot, and its custom
 * marshaler turns the returned COM enumerator into a .NET IEnumerator so foreach works.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ComImport, Guid("94C19F99-E918-460D-823E-2DF91739F4AB"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item")]
    public class CodeReaderCodeModelsClass : ICodeReaderCodeModels, CodeReaderCodeModels, System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CodeReaderCodeModel Item([In] int Index);
        /// <summary>
        /// Add takes a code type and returns an int from the COM object. Remove and Item take an
        /// int index, and Find selects by code type together with an Instance number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern int Add([In] CodeReaderTypeConstants CodeType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CodeReaderCodeModel Find([In] CodeReaderTypeConstants CodeType, [In] int Instance);
    }
}
