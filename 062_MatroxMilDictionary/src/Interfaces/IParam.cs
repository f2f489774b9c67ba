/*
 * A parameter with value groups, a direction and an ungrouped reference value.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IParam : IBaseParam
	{
		List<IGroup> ValueGroups { get; }

		ParamDirection Direction { get; }

		IValue UngroupedReferenceValue { get; }
	}
}
