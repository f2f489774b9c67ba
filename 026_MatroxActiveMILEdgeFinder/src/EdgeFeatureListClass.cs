/*
 * COM-imported class for the feature list; constructing it creates the coclass registered under
 * the Guid.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("2D6403F3-7C62-4BE3-AEB4-A606DFAE60F8")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EdgeFeatureListClass : IEdgeFeatureList, EdgeFeatureList {
        
        /// <summary>
        /// Runtime-supplied body that calls into the component; dispatch ids 13 and 14 must match
        /// its type information.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void DeselectAll();
    }
}
