/*
 * COM-imported class for the box feature group; constructing it creates the coclass registered
 * under the Guid.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("BC891362-0E0E-40F1-94A3-C22E1963F1BF")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EdgeFeatureBoxClass : IEdgeFeatureBox, EdgeFeatureBox {
        
        /// <summary>
        /// The runtime supplies the body and forwards it to the COM object under dispatch id 5;
        /// DeselectAll uses 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void DeselectAll();
    }
}
