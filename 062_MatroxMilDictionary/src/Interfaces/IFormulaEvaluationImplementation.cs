/*
 * Evaluates a formula with named variable values, returning success as a bool and the result
 * through the out parameter.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IFormulaEvaluationImplementation
	{
		bool EvaluateFormulaWithVariableValues(IZFormula formula, SortedDictionary<string, double> variablesToPlugIntoFormula, out double valueToReturn);
	}
}
