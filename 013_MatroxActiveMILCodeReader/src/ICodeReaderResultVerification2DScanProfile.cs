/*
 * Gives one 2D scan profile a single query: ReflectanceValue takes an integer index and returns a
 * double, dispatched under DispId 13 and flagged bindable by TypeLibFunc 4.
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

    [TypeLibType(0x1040), Guid("B760A35C-E1E9-424F-81C2-D3B41B2A7BA2"), ComImport]
    public interface ICodeReaderResultVerification2DScanProfile
    {
        [DispId(13), TypeLibFunc(4)]
        double ReflectanceValue([In] int Index);
    }
}
