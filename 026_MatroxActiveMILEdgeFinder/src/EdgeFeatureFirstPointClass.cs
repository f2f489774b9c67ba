/*
 * COM-imported class for the first-point feature group; it has no class interface of its own, so
 * calls go through the implemented interfaces.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("B1F8D0F9-55F0-4706-8686-94119CA2A210")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EdgeFeatureFirstPointClass : IEdgeFeatureFirstPoint, EdgeFeatureFirstPoint {
        
        /// <summary>
        /// The runtime forwards both methods to the component under dispatch ids 3 and 4, which
        /// must match its type information.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void DeselectAll();
    }
}
