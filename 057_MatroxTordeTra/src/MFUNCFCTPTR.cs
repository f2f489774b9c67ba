using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Matrox.TordeTra.Attributes;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Represents the method that will handle the argumentless MIL function callback.
    /// </summary>
    /// <remarks>C#: signature of the called method. VB.NET: Addressof clause.</remarks>
    /// <param name="FunctionId">The MIL identifier of the MIL object on which the function was called.</param>
    [DeprecatedVersion(900)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void MFUNCFCTPTR(MIL_ID FunctionId);
}
