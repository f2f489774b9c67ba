/*
 * A single default value, 268435456, which other default members also use.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeDefaultConstants
	{
		edgeDefault = 268435456
	}
}
