using System;
using System.ComponentModel;

namespace Matrox.TordeTra
{
    /// <summary>
    /// [Deprecated] Type identifier for a user-defined thread function.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Matrox.TordeTra.Attributes.DeprecatedVersion(900)]
    public delegate uint MTHREADFCTPTR(IntPtr UserDataPtr);
}
