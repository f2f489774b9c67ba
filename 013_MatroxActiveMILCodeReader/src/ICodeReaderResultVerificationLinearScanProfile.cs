/*
 * Gives one linear scan profile a single query: ReflectanceValue takes an integer index and
 * returns a double, using DispId 13 just as the 2D profile does.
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

    [Guid("813AF6E6-9F15-409D-BA2C-2B744FF43A01"), ComImport, TypeLibType(0x1040)]
    public interface ICodeReaderResultVerificationLinearScanProfile
    {
        [TypeLibFunc(4), DispId(13)]
        double ReflectanceValue([In] int Index);
    }
}
