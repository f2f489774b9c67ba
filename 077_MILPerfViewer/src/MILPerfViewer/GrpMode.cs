/*
 * Names three display modes: graph, histogram and report.
 */
namespace MILPerfViewer
{
  public enum GrpMode { Graph, Histogram, Report};
}
