/*
 * Older values; edgeSameOrReverse matches edgeAngleSameOrReverse at 5.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeOldConstants
	{
		edgeExponential = 2,
		edgeSameEdge = 67,
		edgeSameOrReverse = 5
	}
}
