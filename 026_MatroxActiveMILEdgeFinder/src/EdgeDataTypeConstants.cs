/*
 * Edge data addressed by index (33554432) or by label (16777216).
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeDataTypeConstants
	{
		edgeTypeIndex = 33554432,
		edgeTypeLabel = 16777216
	}
}
