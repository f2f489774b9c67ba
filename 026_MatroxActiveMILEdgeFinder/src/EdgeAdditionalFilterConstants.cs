/*
 * Holds one member, edgeIndex, with -1, a value several other enums reuse.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeAdditionalFilterConstants
	{
		edgeIndex = -1
	}
}
