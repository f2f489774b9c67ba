/*
 * Wraps the COM collection of string models for a string reader. Add creates a model from a
 * StrStringModelTypeConstants value. A model can be reached or removed by position, through Item
 * and Remove, or by a user label, through ItemAtLabel and RemoveItemAtLabel. Every method is an
 * extern InternalCall that the runtime forwards to the COM object.
 */
namespace Matrox.ActiveMIL.StringReader
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    [GuidAttribute("A34D7C2F-1E12-11D9-A9DF-000E7F6DB861")]
    [DefaultMemberAttribute("Item")]
    [TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class StringReaderStringModelsClass : IStringReaderStringModels, StringReaderStringModels, System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch id -4 marks the enumerator that COM clients use for For Each, and the marshaler
        /// returns it as an IEnumerator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(-4)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVa" +
            "riantMarshaler, " +
            "CustomMarshalers, " +
            "Version=1.0.5000.0, " +
            "Culture=neutral, " +
            "PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern StringReaderStringModel Item([InAttribute()] int Index) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern int Add([InAttribute()] StrStringModelTypeConstants StringModelType) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void Remove([InAttribute()] int Index) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern StringReaderStringModel ItemAtLabel([InAttribute()] int UserLabel) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void RemoveItemAtLabel([InAttribute()] int UserLabel) ;
    }
}
