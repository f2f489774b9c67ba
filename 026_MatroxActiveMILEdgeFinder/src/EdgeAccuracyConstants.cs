/*
 * Accuracy choices; -9999 turns accuracy off, as other disable members do.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeAccuracyConstants
	{
		edgeAccuracyDisable = -9999,
		edgeAccuracyHigh = 3,
		edgeAccuracyVeryHigh = 4
	}
}
