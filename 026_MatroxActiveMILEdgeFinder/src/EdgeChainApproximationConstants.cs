/*
 * Chain approximation: off at -9999, or by line at 128.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeChainApproximationConstants
	{
		edgeDisable = -9999,
		edgeLine = 128
	}
}
