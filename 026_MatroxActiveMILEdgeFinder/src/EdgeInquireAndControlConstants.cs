/*
 * Holds one member, edgeNotApplicable, whose value is 0.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeInquireAndControlConstants
	{
		edgeNotApplicable = 0
	}
}
