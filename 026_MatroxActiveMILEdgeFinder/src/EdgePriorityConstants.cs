/*
 * Three priority levels, numbered 1 to 3.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgePriorityConstants
	{
		edgePriority1 = 1,
		edgePriority2 = 2,
		edgePriority3 = 3
	}
}
