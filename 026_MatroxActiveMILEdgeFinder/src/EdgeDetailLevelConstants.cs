/*
 * Detail levels 2 to 4, numbered like the high and very high accuracy levels.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeDetailLevelConstants
	{
		edgeDetailLevelMedium = 2,
		edgeDetailLevelHigh = 3,
		edgeDetailLevelVeryHigh = 4
	}
}
