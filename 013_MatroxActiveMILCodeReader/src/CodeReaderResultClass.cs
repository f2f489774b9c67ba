/*
 * A single read result from COM. Draw, forwarded by DispId 5, draws it onto the passed IDispatch
 * image or graphic context with the chosen drawing operation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("C7FD5AC8-6B6D-46D7-BE2F-3696304FDE29")]
    public class CodeReaderResultClass : ICodeReaderResult, CodeReaderResult
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType =  MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] CodeReaderDrawingOperationConstants Operation);
    }
}
