/*
 * COM-imported class for the position feature group; no class interface is generated, so members
 * are reached through the interfaces.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("E026CE52-6EBE-4CAC-925F-9E91ED7C4036")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EdgeFeaturePositionClass : IEdgeFeaturePosition, EdgeFeaturePosition {
        
        /// <summary>
        /// The runtime forwards both methods to the COM object under dispatch ids 3 and 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void DeselectAll();
    }
}
