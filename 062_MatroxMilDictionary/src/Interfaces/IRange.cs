/*
 * A numeric range given by a formula and variable bounds, with integer and disjoint flags, step
 * text, excluded values, and GenerateCode building text from three supplied strings.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IRange : IFuncComponentExpert
	{
		IZFormula Formula { get; }

		IRangeVariable Variable { get; }

		bool IsInteger { get; }

		string Step { get; }

		bool IsDisjointed { get; }
		List<double> ExcludedValues { get; }

		string GenerateCode(string prefixString, string numericValueString, string possibleValueResultString);
	}
}
