namespace Matrox.TordeTra
{
    /// <summary>
    /// The two throw-exception controls that MILExceptionHandler switches on: MappControl with
    /// M_ERROR (global) and with M_ERROR + M_THREAD_CURRENT (current thread), as MIL.MappControl
    /// tests them.
    /// </summary>
    internal enum SystemControlInquire : long
    {
        SystemThrowException = MIL.M_ERROR,
        SystemThrowExceptionCurrentThread = MIL.M_ERROR | MIL.M_THREAD_CURRENT
    }
}
