/*
 * Holds one draw operation, edgeDrawMask, which shares 2097152 with edgeDrawResultMaskImage.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeGeneralDrawOperationConstants
	{
		edgeDrawMask = 2097152
	}
}
