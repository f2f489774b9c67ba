/*
 * Groups type-specific functions by string key, with a default function name and a DefaultAllowed
 * setting.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface ITypeSpecificFunctionGroup
	{
		DefaultAllowed DefaultAllowed { get; }

		string DefaultFunctionName { get; }

		Dictionary<string, ITypeSpecificFunction> TypeSpecificFunctions { get; }
	}
}
