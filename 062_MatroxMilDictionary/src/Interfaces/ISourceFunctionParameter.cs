/*
 * Source side of a mapping: constant, name, parameter offset and name, function to check and
 * value; SetManualValueAsConstant treats the value as a combination constant unless told
 * otherwise.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface ISourceFunctionParameter : IPossibleValuesUser
	{
		string Constant { get; }

		string Name { get; }

		int? ParameterOffset { get; }

		string ParameterName { get; }

		IMilFunction FunctionToCheck { get; }

		bool HasCombinationConstant { get; }

		IZReference Value { get; }

		void SetManualValueAsConstant(string value, bool isCombinationConstant = true);
	}
}
