/*
 * One part of a value expression, tagged by ValueComponentType, with fields for an operator,
 * constant with variable, constant value, number, variable, verification call, parameter offset or
 * formula.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IValueComponent : IFuncComponent
	{
		ValueComponentType Type { get; }

		IZFormulaOperator Operator { get; }

		IZFormulaConstant ConstantWithVariable { get; }

		IValueOfConstant ValueOfConstant { get; }

		IZFormulaNumber Number { get; }

		IZFormulaVariable Variable { get; }

		IVerificationCall VerificationCall { get; }

		int? ValueOfParameterOffset { get; }

		IZFormula Formula { get; }
	}
}
