/*
 * COM-imported nearest-neighbor finder. GetNeighbors takes no arguments. GetNeighborsInUserArrays
 * reads X, Y and angle arrays passed as VARIANTs and writes neighbor X, Y, index and label arrays
 * back through ref parameters.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("828FD7B7-F843-45AB-8189-AC15291B874B")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EdgeNearestNeighborsClass : IEdgeNearestNeighbors, EdgeNearestNeighbors {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void GetNeighbors();
        
        /// <summary>
        /// The four ref arguments are marshaled both in and out, so after the call each caller
        /// variable may hold whatever object the component returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void GetNeighborsInUserArrays(
            [In] [MarshalAs(UnmanagedType.Struct)] object SourceXArray,
            [In] [MarshalAs(UnmanagedType.Struct)] object SourceYArray,
            [In] [MarshalAs(UnmanagedType.Struct)] object SourceAngleArray,
            [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object NeighborXArray,
            [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object NeighborYArray,
            [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object NeighborIndexArray,
            [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object NeighborLabelArray);
    }
}
