/*
 * A macro component with its function parameters and its return type as text.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMacro : IFuncComponent
	{
		List<IParam> FunctionParameters { get; }

		string ReturnType { get; }
	}
}
