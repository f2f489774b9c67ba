/*
 * Defines shared string constants: one description suffix and several product display names. As C#
 * constants, their values are copied into calling code at compile time.
 */
using System;

static class InfoConstants {
  public const String DESC_SUFFIX = " (32-bit)";

  // product names
  public const String CAPTURE_ASST = "Matrox® Capture Assistant";
  public const String PROFILER = "Matrox® Profiler";
  public const String COPILOT = "MIL CoPilot";
  public const String PERFVIEW = "Matrox® Performance Monitor";
  public const String MIL_PRODUCT = "Matrox® Imaging Library (MIL)";
}
