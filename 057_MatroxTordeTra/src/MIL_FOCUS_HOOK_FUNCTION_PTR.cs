using System;

namespace Matrox.TordeTra
{
    /// <summary>
    /// User hook function for registering MdigFocus() to other processing.
    /// </summary>
    /// <remarks>
    /// Notes:<ul>
    /// <li>Attention to thread safety issues, and that MIL functions should be not called within this function.</li>
    /// </ul>
    /// </remarks>
    /// <param name="HookType">Argument of type <see cref="MIL_INT"/>. As defined by MIL, e.g. M_FIND_MAXIMUM.</param>
    /// <param name="Position">Argument of type <see cref="MIL_INT"/>. Position information as defined by MIL.</param>
    /// <param name="UserDataPtr">Argument of type IntPtr. User data as a pointer as specified when hook was enabled.</param>
    public delegate MIL_INT MIL_FOCUS_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_INT Position, IntPtr UserDataPtr);
}
