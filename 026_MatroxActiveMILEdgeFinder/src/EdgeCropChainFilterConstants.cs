/*
 * Two negative crop-filter markers: crop at an index (-100) or at a label (-101).
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeCropChainFilterConstants
	{
		edgeCropChainAtIndex = -100,
		edgeCropChainAtLabel = -101
	}
}
