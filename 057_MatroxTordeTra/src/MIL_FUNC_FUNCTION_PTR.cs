namespace Matrox.TordeTra
{
    /// <summary>
    /// User call-back function for MIL functions.
    /// </summary>
    /// <remarks>
    /// Notes:<ul>
    /// <li>Attention to thread safety issues, and that MIL functions should be not called within this function.</li>
    /// </ul>
    /// </remarks>
    /// <param name="FunctionId">Argument of type <see cref="MIL_ID"/>. Function which was called.</param>
    public delegate void MIL_FUNC_FUNCTION_PTR(MIL_ID FunctionId);
}
