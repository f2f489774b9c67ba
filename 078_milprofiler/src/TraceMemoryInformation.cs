namespace milprofiler
{
  /// <summary>
  /// Struct to store helpful information when entire file is then to be searched to determine index.
  /// </summary>
  struct TraceMemoryInformation
  {
    /// <summary>
    /// Byte counts for one load; SizeToLoad is the amount read, SizeSkippedBefore the amount passed
    /// over before it.
    /// </summary>
    public long SizeToLoad;
    public long SizeSkippedBefore;
    public long AvailableMemory;
  }
}
