using System;

namespace Matrox.TordeTra
{
    /// <summary>
    /// User hook function for validating strings read by OCR.
    /// </summary>
    /// <remarks>
    /// Notes:<ul>
    /// <li>Attention to thread safety issues, and that MIL functions should be not called within this function.</li>
    /// </ul>
    /// </remarks>
    /// <param name="HookType">Argument of type <see cref="MIL_INT"/>. As defined by MIL, e.g. M_DEFAULT.</param>
    /// <param name="StringPtr">Argument of type char, passed by reference. String to validate.</param>
    /// <param name="UserDataPtr">Argument of type IntPtr. User data as a pointer as specified when hook was enabled.</param>
    public delegate MIL_INT MIL_OCR_HOOK_FUNCTION_PTR(MIL_INT HookType, ref char StringPtr, IntPtr UserDataPtr);
}
