/*
 * COM-imported class for the center-of-gravity feature group; since no class interface is
 * generated, members are reached through the implemented interfaces.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("9C67BDFD-AC0C-4E31-AFA7-751C2D7181AC")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]    
    public class EdgeFeatureCenterOfGravityClass : IEdgeFeatureCenterOfGravity, EdgeFeatureCenterOfGravity {
        
        /// <summary>
        /// Both methods have runtime-supplied bodies that are forwarded to the component under
        /// dispatch ids 3 and 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void DeselectAll();
    }
}
