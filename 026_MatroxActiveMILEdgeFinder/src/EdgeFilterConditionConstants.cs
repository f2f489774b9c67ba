/*
 * Conditions passed as the Condition argument of EdgeFiltersClass.Add, which defaults to
 * edgeLessThan.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeFilterConditionConstants
	{
		edgeOutOfRange = 2,
		edgeInRange = 1,
		edgeEqualTo = 3,
		edgeNotEqualTo = 4,
		edgeGreaterThan = 5,
		edgeLessThan = 6,
		edgeGreaterOrEqualTo = 7,
		edgeLessOrEqualTo = 8,
		edgeOutsideChain = 303,
		edgeInsideChain = 301,
		edgeOutsideBox = 302,
		edgeInsideBox = 300,
		/// <summary>
		/// Each OrEqual member is its strict counterpart plus 64; for example, edgeInsideBox 300
		/// becomes edgeInsideOrEqualBox 364.
		/// </summary>
		edgeInsideOrEqualChain = 365,
		edgeOutsideOrEqualChain = 367,
		edgeInsideOrEqualBox = 364,
		edgeOutsideOrEqualBox = 366,
		edgeNearestNeighbor = 64,
		edgeAllNearestNeighbors = 128
	}
}
