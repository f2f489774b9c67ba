/*
 * COM-imported, read-only collection of result edgels: Item returns one edgel by index and
 * GetEnumerator supports foreach.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Matrox.ActiveMIL;
    using System.Collections;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("22A1BFA7-689E-450D-A208-9A0A67B57391")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class EdgeResultEdgelsClass : IEdgeResultEdgels, EdgeResultEdgels, IEnumerable {
        
        /// <summary>
        /// Returns the edgel as a COM interface; the component decides which indexes are valid and
        /// what an invalid one does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EdgeResultEdgel Item([In] int Index);
        
        /// <summary>
        /// Hidden enumeration entry at dispatch id -4; the custom marshaler adapts the component's
        /// COM enumerator to IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
