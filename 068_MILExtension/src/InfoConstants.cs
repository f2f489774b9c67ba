/// <summary>
/// Display names for the 32-bit products, along with the description suffix that marks them.
/// </summary>
internal static class InfoConstants {
    public const string DESC_SUFFIX = " (32-bit)";

    // Matrox product names (for 32 bit)
    //From global.h  
    public const string CAPTURE_ASST = "Matrox® Capture Assistant";
    public const string PROFILER     = "Matrox® Profiler";
    public const string COPILOT      = "MIL CoPilot";
    public const string PERFVIEW     = "Matrox® Performance Monitor";
    public const string MIL_PRODUCT  = "Matrox® Imaging Library (MIL)";

}// internat static class Infoconstants
