/// <summary>
/// Holds fixed display strings for several tool names, the product name and a suffix that marks
/// 32-bit descriptions.
/// </summary>
static class InfoConstants
{
    public const string DESC_SUFFIX = " (32-bit)";
    public const string CAPTURE_ASST = "Matrox® Capture Assistant";
    public const string PROFILER = "Matrox® Profiler";
    public const string COPILOT = "MIL CoPilot";
    public const string PERFVIEW = "Matrox® Performance Monitor";

    public const string MIL_PRODUCT = "Matrox® Imaging Library (MIL)";
}
