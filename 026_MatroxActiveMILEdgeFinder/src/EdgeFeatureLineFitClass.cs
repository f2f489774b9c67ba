/*
 * COM-imported class for the line-fit feature group; creating it creates the coclass registered
 * under the Guid.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("44EDB914-38C7-460C-9A6A-A2281677F258")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EdgeFeatureLineFitClass : IEdgeFeatureLineFit, EdgeFeatureLineFit {
        
        /// <summary>
        /// The runtime supplies the body and forwards the call to the component; SelectAll and
        /// DeselectAll use dispatch ids 6 and 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void DeselectAll();
    }
}
