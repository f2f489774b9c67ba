/*
 * Declares the control's event interface as pure IDispatch, so the COM object raises
 * ResultsModified by dispatching DispId 100 rather than through a vtable slot. PreserveSig keeps
 * the signature exactly as declared, without the usual rewriting of HRESULTs into exceptions.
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

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("F5FBD1E3-5A5D-4B83-85D5-5D2251A14FC3"), TypeLibType(0x1000)]
    public interface ICodeReaderEvents
    {
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void ResultsModified();
    }
}
