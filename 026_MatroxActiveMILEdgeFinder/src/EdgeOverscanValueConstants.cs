/*
 * Overscan replacement values: maximum 16777315, minimum 16777316.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeOverscanValueConstants
	{
		edgeReplaceMaximum = 16777315,
		edgeReplaceMinimum = 16777316
	}
}
