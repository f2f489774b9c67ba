/*
 * Magnitude kinds: norm 4000 or square of norm 4001.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeMagnitudeTypeConstants
	{
		edgeSquareOfNorm = 4001,
		edgeNorm = 4000
	}
}
