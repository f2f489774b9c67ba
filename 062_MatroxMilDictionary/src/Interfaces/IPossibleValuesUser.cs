/*
 * Holder of possible values together with a possible-state type and an index.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IPossibleValuesUser
	{
		List<IPossibleValue> PossibleValues { get; }
		PossibleStateType PossibleState { get; }
		int Index { get; }
	}
}
