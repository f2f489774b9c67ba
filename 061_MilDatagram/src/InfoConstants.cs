/*
 * Holds fixed display strings: a suffix for 64-bit descriptions and product names that must match
 * their store listings exactly.
 */
using System;

static class InfoConstants
{
    public const String DESC_SUFFIX = " (64-bit)";

    // Match names from <product> Store
    public const String CAPTURE_ASST = "Matrox® Capture Assistant";
    public const String PROFILER = "Matrox® Profiler";
    public const String COPILOT = "MIL CoPilot";
    public const String PERFVIEW = "Matrox® Performance Monitor";
    public const String MIL_PRODUCT = "Matrox® Imaging Library (MIL)";
}
