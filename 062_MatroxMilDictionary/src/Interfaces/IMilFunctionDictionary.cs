/*
 * Lookup over MIL functions: get a function, or a parameter by function name and offset, list
 * names, reach query services for values, groups, restrictions and possible values, evaluate
 * formulas, and raise a logging event.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilFunctionDictionary
	{
		IMilFunction GetFunction(string functionName);

		IMilParam GetParameter(string functionName, int parameterOffset);

		void Release();

		List<string> FunctionNames { get; }

		DataType GetInquireOutputType(string functionName, string constantName);

		IQueryServicesIValue QueryServicesIValue { get; }

		IQueryServicesIGroup QueryServicesIGroup { get; }

		IQueryServicesIParameterRestriction QueryServicesIParameterRestriction { get; }

		IQueryServicesIPossibleValue QueryServicesIPossibleValue { get; }

		IFormulaEvaluationImplementation FormulaEvaluator { get; }

		bool IsParameterTypePointer(ParamType paramType);

		bool IsParameterTypeInteger(ParamType paramType);

		event MilFunctionLogger MilFunctionLogger;
	}
}
