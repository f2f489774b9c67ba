using System;

namespace Matrox.TordeTra
{
    /// <summary>
    /// User function for MthrAlloc() initialization.
    /// </summary>
    /// <remarks>
    /// Notes:<ul>
    /// <li>Attention to thread safety issues, and that MIL functions should be not called within this function.</li>
    /// </ul>
    /// </remarks>
    /// <param name="UserDataPtr">Argument of type IntPtr. User data as a pointer.</param>
    public delegate uint MIL_THREAD_FUNCTION_PTR(IntPtr UserDataPtr);
}
