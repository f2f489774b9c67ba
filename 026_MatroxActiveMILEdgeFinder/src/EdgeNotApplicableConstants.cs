/*
 * Holds one member, edgeFilterNotApplicable, with value 0, the same as edgeNotApplicable.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeNotApplicableConstants
	{
		edgeFilterNotApplicable = 0
	}
}
