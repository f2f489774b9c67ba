/*
 * Picks the axis a dimension refers to, X, Y or Z, with Undefined as the zero default.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public enum DimensionType
	{
		Undefined,
		X,
		Y,
		Z
	}
}
