/*
 * COM-imported edge result whose Draw renders chosen content onto an image or a graphic context.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Matrox.ActiveMIL;

    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("682ACC96-83EA-44CD-B0A3-FC5CB9D29D71")]
    [System.Runtime.InteropServices.ComImport()]
    public class EdgeResultClass : IEdgeResult, EdgeResult {
        
        /// <summary>
        /// The target is marshaled as IDispatch, so it must be a COM object that exposes that
        /// interface; Operation takes an EdgeDrawOperationConstants value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] EdgeDrawOperationConstants Operation);
    }
}
