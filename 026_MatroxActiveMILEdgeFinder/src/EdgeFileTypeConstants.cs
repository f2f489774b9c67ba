/*
 * Holds one file type member, edgeDXF, whose value is -1.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeFileTypeConstants
	{
		edgeDXF = -1
	}
}
