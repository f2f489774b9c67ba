/*
 * COM-imported class for the circle-fit feature group; creating it creates the coclass registered
 * under the Guid.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("1BEE4B2E-4FD3-4267-94E2-88F92171039C")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EdgeFeatureCircleFitClass : IEdgeFeatureCircleFit, EdgeFeatureCircleFit {
        
        /// <summary>
        /// The runtime supplies the body and the call goes to the component; dispatch ids 6 and 7
        /// must match its type information.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void DeselectAll();
    }
}
