/*
 * Holds one member, edgeInfinite, represented by -1.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeInfiniteConstants
	{
		edgeInfinite = -1
	}
}
