/*
 * Exposes a COM collection of string expert result warnings to .NET as a runtime callable wrapper.
 * Each method is extern and marked InternalCall, so the runtime forwards the call to the COM
 * object registered under the class GUID rather than running managed code. Callers enumerate the
 * warnings with foreach or fetch one with Item.
 */
namespace Matrox.ActiveMIL.StringReader
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("A34D7C57-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderStringExpertResultWarningsClass : IStringReaderStringExpertResultWarnings, StringReaderStringExpertResultWarnings, System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch id -4 is the COM new-enum id, and the custom marshaler turns the returned COM
        /// enumerator into an IEnumerator, so foreach works over the warnings.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVa" +
            "riantMarshaler, " +
            "CustomMarshalers, " +
            "Version=1.0.5000.0, " +
            "Culture=neutral, " +
            "PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern StringReaderStringExpertResultWarning Item([InAttribute()] int Index) ;
    }
}
