/*
 * Links a source function parameter to a destination parameter reference, naming the MIL function
 * and whether it specifies type.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IParameterMapping
	{
		string MilFunctionName { get; }

		IZReference DestinationFunctionParameter { get; }

		ISourceFunctionParameter SourceFunctionParameter { get; }

		bool SpecifiesType { get; }
	}
}
