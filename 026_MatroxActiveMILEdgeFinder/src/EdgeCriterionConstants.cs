/*
 * Edge selection criteria: three single-bit values plus edgeSpecificEdge at 1.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeCriterionConstants
	{
		edgeAllEdges = 2097152,
		edgeExcludedEdges = 8388608,
		edgeIncludedEdges = 4194304,
		edgeSpecificEdge = 1
	}
}
