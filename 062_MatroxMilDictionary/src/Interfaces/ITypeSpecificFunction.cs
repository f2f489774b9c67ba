/*
 * A type-specific function variant with a product bitness restriction and a return type.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface ITypeSpecificFunction : IGenericBaseFunction
	{
		string ProductBitnessRestriction { get; }

		ParamType ReturnType { get; }
	}
}
