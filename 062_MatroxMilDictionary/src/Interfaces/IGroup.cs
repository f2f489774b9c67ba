/*
 * A group of values with optionality, multiplicity, and a nullable flag for use on its own.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IGroup : IFuncComponent
	{
		Optionality Optionality { get; }

		Multiplicity Multiplicity { get; }

		List<IValue> Values { get; }

		bool? CanBeUsedAlone { get; }
	}
}
