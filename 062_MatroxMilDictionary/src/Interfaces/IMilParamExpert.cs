/*
 * Expert parameter adding expert values by name, the function name, an expert ungrouped reference
 * value and an inquire-parameter flag.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilParamExpert : IMilParam, IParam, IBaseParam, IFuncComponent, IFuncComponentExpert
	{
		SortedDictionary<string, IValueExpert> Values_Expert { get; }

		string FunctionName { get; }

		IValueExpert UngroupedReferenceValue_Expert { get; }

		bool IsInquireParameter { get; }
	}
}
