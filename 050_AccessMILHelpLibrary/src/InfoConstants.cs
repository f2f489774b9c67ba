/// <summary>
/// Holds display strings for tool and product names and a bitness suffix for descriptions; this
/// class only declares them and does not combine them.
/// </summary>
internal static class InfoConstants
{
	public const string DESC_SUFFIX = @" (32-bit)";

	public const string CAPTURE_ASST = @"Matrox® Capture Assistant";

	public const string PROFILER = @"Matrox® Profiler";

	public const string COPILOT = @"MIL CoPilot";

	public const string PERFVIEW = @"Matrox® Performance Monitor";
	public const string MIL_PRODUCT = @"Matrox® Imaging Library (MIL)";
}
