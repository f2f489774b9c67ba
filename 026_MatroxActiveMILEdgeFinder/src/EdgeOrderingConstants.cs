/*
 * Sort ordering: increasing 0, decreasing 1.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeOrderingConstants
	{
		edgeIncreasing = 0,
		edgeDecreasing = 1
	}
}
