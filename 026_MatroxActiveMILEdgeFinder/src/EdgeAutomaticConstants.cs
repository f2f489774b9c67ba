/*
 * Holds a single member, edgeAutomatic, whose value is 444.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeAutomaticConstants
	{
		edgeAutomatic = 444
	}
}
