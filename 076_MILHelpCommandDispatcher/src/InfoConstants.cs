/// <summary>
/// Public string constants: a suffix that marks a description as 64-bit, and the display names of
/// several tools and a product.
/// </summary>
static class InfoConstants
{
    public const string DESC_SUFFIX = " (64-bit)";
    public const string CAPTURE_ASST = "Matrox® Capture Assistant";
    public const string PROFILER = "Matrox® Profiler";
    public const string COPILOT = "MIL CoPilot";
    public const string PERFVIEW = "Matrox® Performance Monitor";
    public const string MIL_PRODUCT = "Matrox® Imaging Library (MIL)";
}
