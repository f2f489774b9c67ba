/*
 * Filter application modes, recursive or kernel, each a single-bit value.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeFilterModeConstants
	{
		edgeRecursive = 262144,
		EdgeKernel = 4194304
	}
}
