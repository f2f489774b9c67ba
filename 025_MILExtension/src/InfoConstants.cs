/// <summary>
/// Production general strings.
/// </summary>
internal static class InfoConstants
{
#if (X64)
    public const string DESC_SUFFIX = " (64-bit)";
#else
    public const string DESC_SUFFIX = " (32-bit)";
#endif

    public const string CAPTURE_ASST = "Matrox® Capture Assistant";
    public const string PROFILER = "Matrox® Profiler";
    public const string COPILOT = "MIL CoPilot";
    public const string PERFVIEW = "Matrox® Performance Monitor";
    public const string MIL_PRODUCT = "Matrox® Imaging Library (MIL)";
}   // end: InfoConstants
