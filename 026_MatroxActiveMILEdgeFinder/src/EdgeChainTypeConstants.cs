/*
 * Stream chain kinds; edgeStreamAll is the sum of the two stream members, 209 + 66048 = 66257.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeChainTypeConstants
	{
		edgeStreamChain = 209,
		edgeStreamChainApproximation = 66048,
		edgeStreamAll = 66257,
		edgeStreamDefault = 268435456
	}
}
