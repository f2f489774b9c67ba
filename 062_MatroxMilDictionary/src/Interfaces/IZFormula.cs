/*
 * A formula as its string, its variables as objects and as names, and its components.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IZFormula
	{
		string FormulaString { get; }

		List<IZFormulaVariable> ZVariables { get; }

		List<string> ZVariableNames { get; }

		List<IZFormulaComponent> Components { get; }
	}
}
