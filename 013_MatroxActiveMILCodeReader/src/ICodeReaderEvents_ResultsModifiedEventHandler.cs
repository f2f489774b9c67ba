/*
 * Parameterless handler type that matches the ResultsModified event. ComVisible(false) keeps it
 * out of what COM sees, so only managed code subscribes through it.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Eventing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    [ComVisible(false)]
    public delegate void ICodeReaderEvents_ResultsModifiedEventHandler();
}
