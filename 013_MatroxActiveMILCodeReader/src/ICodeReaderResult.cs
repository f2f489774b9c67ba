/*
 * Exposes one call on a single read result: Draw takes its target as a late-bound IDispatch
 * object, plus a CodeReaderDrawingOperationConstants value that chooses the operation.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Eventing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    [ComImport, TypeLibType(0x1040), Guid("E2BB25E7-37E7-44A2-A445-34CDB0331065")]
    public interface ICodeReaderResult
    {
        [DispId(5)]
        void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] Matrox.ActiveMIL.CodeReader.CodeReaderDrawingOperationConstants Operation);
    }
}
