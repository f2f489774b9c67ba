/*
 * Wraps the COM collection of constraints on a string model, so callers can enumerate the
 * constraints, fetch one by index, add one for a character position and remove one by index. Every
 * method is an extern InternalCall that the runtime forwards to the COM object, and the class
 * declares no fields.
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
    [TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("A34D7C39-1E12-11D9-A9DF-000E7F6DB861")]
    [DefaultMemberAttribute("Item")]
    public class StringReaderStringModelConstraintsClass : IStringReaderStringModelConstraints, StringReaderStringModelConstraints, System.Collections.IEnumerable {
        
        /// <summary>
        /// This member is hidden from type library browsers. Dispatch id -4 and the custom
        /// marshaler adapt the COM enumerator so foreach works.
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
        public virtual extern StringReaderStringModelConstraint Item([InAttribute()] int Index) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern int Add([InAttribute()] int CharacterPosition) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void Remove([InAttribute()] int Index) ;
    }
}
