/*
 * A single member, edgeAll, valued 1073741824, the same value as edgeResultAvailable.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeAllConstants
	{
		edgeAll = 1073741824
	}
}
