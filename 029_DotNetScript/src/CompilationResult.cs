/// <summary>
/// What DotNetScript.Compile returns: whether the script compiled and, when it did not, the
/// compiler's messages with the script path.
/// </summary>
public class CompilationResult
{
    public enum CompilationStatus
    {
        CompilationSuccess = 0,
        CompilationError = 1
    } // enum
    //
    public CompilationStatus Status;
    public string ErrorMessage;
} // class CompilationResult
