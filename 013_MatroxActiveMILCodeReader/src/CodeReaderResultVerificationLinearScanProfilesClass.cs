/*
 * COM collection of linear scan profiles, each readable through ReflectanceValue. Item, at DispId
 * 0 and the DefaultMember, returns one profile by int index. GetEnumerator, at DispId -4, goes
 * through the custom marshaler that wraps the COM enumerator as a .NET IEnumerator, so foreach can
 * be used. The runtime forwards each extern call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ComImport, Guid("871EAFE8-193E-4F52-83FD-09F9CC7C4411"), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CodeReaderResultVerificationLinearScanProfilesClass : ICodeReaderResultVerificationLinearScanProfiles, CodeReaderResultVerificationLinearScanProfiles, System.Collections.IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CodeReaderResultVerificationLinearScanProfile Item([In] int Index);
    }
}
