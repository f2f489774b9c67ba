using System.Collections.Generic;

namespace milprofiler
{
  /// <summary>
  /// Contains intermediary values when changes are applied to the profiler settings
  /// Also contains the updated list of trace elements that should be displayed
  /// </summary>
  struct TraceLoggingChanges
  {
    /// <summary>
    /// Updated list of trace elements that should be displayed
    /// </summary>
    public TraceElement Element;

    /// <summary>
    /// Updated list of threads that should be excluded from collection. <c>null</c> if
    /// the profiler settings should not be changed
    /// </summary>
    public List<uint> ExcludedThreads;
  }
}
