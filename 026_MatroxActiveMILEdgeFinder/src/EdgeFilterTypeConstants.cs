/*
 * Filter actions for EdgeFiltersClass.Add: include 1, exclude 2 (the default), delete 3.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeFilterTypeConstants
	{
		edgeDelete = 3,
		edgeExclude = 2,
		edgeInclude = 1
	}
}
