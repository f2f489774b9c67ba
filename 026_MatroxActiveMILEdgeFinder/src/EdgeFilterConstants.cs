/*
 * Filter kinds; Sobel through Deriche are consecutive from 9437191, and Shen is 2050.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeFilterConstants
	{
		edgeShen = 2050,
		edgeSobel = 9437191,
		edgePrewitt = 9437192,
		edgeFreiChen = 9437193,
		edgeDeriche = 9437194
	}
}
