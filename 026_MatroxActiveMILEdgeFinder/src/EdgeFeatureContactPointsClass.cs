/*
 * COM-imported class for the contact-points feature group; creating it creates the coclass
 * registered under the Guid.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("FB2828D2-C1FF-4C7E-A376-D6A28865F56C")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EdgeFeatureContactPointsClass : IEdgeFeatureContactPoints, EdgeFeatureContactPoints {
        
        /// <summary>
        /// The runtime supplies the body and forwards it to the component; SelectAll and
        /// DeselectAll sit at dispatch ids 5 and 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void DeselectAll();
    }
}
