namespace Matrox.TordeTra
{
    /// <summary>
    /// Represents the method that will handle the buffer's hook.
    /// </summary>
    /// <remarks>C#: signature of the called method. VB.NET: Addressof clause.</remarks>
    /// <param name="HookType">Hook type.</param>
    /// <param name="EventId">MIL identifier of the MIL object on which the event occurred.</param>
    /// <param name="UserDataPtr">User data variable pointer that was defined when the function was hooked.</param>
    /// <returns>M_NULL.</returns>
    public delegate MIL_INT MIL_BUF_HOOK_FUNCTION_PTR(MIL_INT HookType, MIL_ID EventId, nint UserDataPtr);
}
