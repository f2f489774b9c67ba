/*
 * Angle matching choices; edgeAngleAny's 285212672 recurs in the other Any members.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeAngleConstants
	{
		edgeAngleSame = -1,
		edgeAngleReverse = 4,
		edgeAngleAny = 285212672,
		edgeAngleSameOrReverse = 5
	}
}
