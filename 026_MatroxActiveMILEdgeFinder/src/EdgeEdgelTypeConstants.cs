/*
 * Edgel kinds: edgels 1, sub-edgels 2, or the shared default 268435456.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeEdgelTypeConstants
	{
		edgeEdgels = 1,
		edgeSubEdgels = 2,
		edgeEdgelTypeDefault = 268435456
	}
}
