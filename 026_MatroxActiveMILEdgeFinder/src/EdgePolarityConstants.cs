/*
 * Polarity: same -1, reverse 4, any 285212672, the same values as EdgeAngleConstants.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgePolarityConstants
	{
		edgeSame = -1,
		edgeReverse = 4,
		edgePolarityAny = 285212672
	}
}
