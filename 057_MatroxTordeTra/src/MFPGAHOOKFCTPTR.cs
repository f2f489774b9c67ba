using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Matrox.TordeTra.Attributes;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Represents the method that will handle the FPGA hook.
    /// </summary>
    /// <remarks>C#: signature of the hook. VB.NET: Handles clause.</remarks>
    /// <param name="HookType">The hook type.</param>
    /// <param name="EventId">The MIL identifier of the MIL object on which the event occurred.</param>
    /// <param name="UserDataPtr">User data vector pointer that was defined when the function was hooked.</param>
    /// <returns>M_NULL.</returns>
    [DeprecatedVersion(900)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate MIL_INT MFPGAHOOKFCTPTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
}
