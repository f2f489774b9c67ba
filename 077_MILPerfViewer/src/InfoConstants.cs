/// <summary>
/// Holds compile-time string constants: a description suffix and the display names of several
/// imaging tools, inlined wherever they are referenced.
/// </summary>
internal static class InfoConstants
{ 
   public const string DESC_SUFFIX        = " (64-bit)";
   public const string CAPTURE_ASST       = "Matrox® Capture Assistant";
   public const string PROFILER           = "Matrox® Profiler";
   public const string COPILOT            = "MIL CoPilot";
   public const string PERFVIEW           = "Matrox® Performance Monitor";
   public const string MIL_PRODUCT        = "Matrox® Imaging Library (MIL)";
}
