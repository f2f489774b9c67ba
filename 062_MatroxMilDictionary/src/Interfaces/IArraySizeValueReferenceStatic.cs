/*
 * Holds what an array size refers to: a nullable parameter offset and number, a constant name, and
 * a dimension type.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IArraySizeValueReferenceStatic
	{
		int? ValueOfParameterOffset { get; }

		int? Number { get; }

		string ArraySizeValueOfConstant { get; }

		DimensionType DimensionType { get; }
	}
}
