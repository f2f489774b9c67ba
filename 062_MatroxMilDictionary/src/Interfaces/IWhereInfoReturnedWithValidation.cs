/*
 * Adds possible values and a possible state to where-info-returned data for validation.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IWhereInfoReturnedWithValidation : IWhereInfoReturned
	{
		List<IPossibleValue> PossibleValues { get; }

		PossibleStateType PossibleState { get; }
	}
}
