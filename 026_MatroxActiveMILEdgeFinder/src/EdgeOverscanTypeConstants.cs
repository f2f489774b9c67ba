/*
 * Overscan modes between 16777305 and 16777313, plus -9999, which turns overscan off.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeOverscanTypeConstants
	{
		edgeMirror = 16777313,
		edgeReplace = 16777312,
		edgeTransparent = 16777305,
		edgeOverscanDisable = -9999
	}
}
