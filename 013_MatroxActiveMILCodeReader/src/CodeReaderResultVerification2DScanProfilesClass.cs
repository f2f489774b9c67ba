/*
 * COM collection of 2D scan profiles, each readable through ReflectanceValue. Item, at DispId 0
 * and the DefaultMember, returns one profile by int index. GetEnumerator, at DispId -4, is adapted
 * by the custom marshaler from the COM enumerator to a .NET IEnumerator, so foreach walks the
 * profiles. The runtime forwards every call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E80DDA27-753F-4584-B9E4-74FFDFAEF94C"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CodeReaderResultVerification2DScanProfilesClass : ICodeReaderResultVerification2DScanProfiles, CodeReaderResultVerification2DScanProfiles, System.Collections.IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CodeReaderResultVerification2DScanProfile Item([In] int Index);
    }
}
