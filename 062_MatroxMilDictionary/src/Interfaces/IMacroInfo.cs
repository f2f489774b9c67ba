/*
 * A macro's parameter names and parameter values, held as two string lists.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMacroInfo : IFuncComponent
	{
		List<string> ParameterNames { get; }

		List<string> ParameterValues { get; }
	}
}
