/*
 * Foreground choices: white 128, black 256, or any 285212672.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeForegroundValueConstants
	{
		edgeForegroundWhite = 128,
		edgeForegroundBlack = 256,
		edgeForegroundAny = 285212672
	}
}
