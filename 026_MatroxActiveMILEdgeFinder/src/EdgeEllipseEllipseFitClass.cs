/*
 * COM-imported class for the ellipse-fit feature group; creating it creates the coclass registered
 * under the Guid.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("BBCA50AC-0DB8-430E-824F-B79172850190")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EdgeEllipseEllipseFitClass : IEdgeFeatureEllipseFit, EdgeEllipseEllipseFit {
        
        /// <summary>
        /// The runtime supplies the body and forwards the call to the component; dispatch ids 8 and
        /// 9 must match the component's type information.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void DeselectAll();
    }
}
