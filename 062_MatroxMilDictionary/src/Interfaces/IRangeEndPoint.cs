/*
 * One end of a range: nullable inclusion and hard limit, a type, and fields for a number,
 * verification call, formula, parameter offset or constant.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IRangeEndPoint : IFuncComponent
	{
		bool? Included { get; }

		double? HardLimit { get; }

		ValueComponentType Type { get; }

		IZFormulaNumber Number { get; }

		IVerificationCall VerificationCall { get; }

		IZFormula ZFormula { get; }

		int? ValueOfParameterOffset { get; }

		IValueOfConstant ValueOfParameterConstant { get; }
	}
}
