using System;

namespace Matrox.TordeTra
{
    /// <summary>
    /// User hook function for graphics events.
    /// </summary>
    /// <remarks>
    /// Notes:<ul>
    /// <li>Attention to thread safety issues, and that MIL functions should be not called within this function.</li>
    /// </ul>
    /// </remarks>
    /// <param name="HookType">Argument of type <see cref="MIL_INT"/>. Defines the hook type of this callback.</param>
    /// <param name="EventId">Argument of type <see cref="MIL_ID"/>. Identifier of the event.</param>
    /// <param name="UserDataPtr">Argument of type IntPtr. User data as a pointer as specified when hook was enabled.</param>
    public delegate MIL_INT MIL_GRA_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr);
}
