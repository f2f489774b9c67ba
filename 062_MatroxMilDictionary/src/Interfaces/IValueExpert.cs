using System;
using System.Collections.Generic;
using System.Text;

namespace Matrox.MilDictionary.Interfaces
{
	/// <summary>
	/// Adds combos, value resolution and document order for dependents.
	/// </summary>
	public interface IValueExpert : IValue, IFuncComponentExpert, IComparable<IValueExpert>
	{
		SortedDictionary<string, IValueExpert> Combos { get; }

		IGroup Group { get; }

		/// <summary>
		/// Given a Parameter Input value Resolve a Dictionary Describing 
		/// this IValue and add this String to StringBuffer
		/// </summary>
		/// <param name="ParamVal">The parameter value to be resolved for this Value</param>
		/// <param name="StringBuffer">The StringBuffer used for accumulating the filter description</param>
		/// <param name="cumulativeVal">The accumulated value resolved so far</param>
		/// <returns>Resolved</returns>
		bool ResolveForValueType(Int64 ParamVal, ref StringBuilder StringBuffer, ref Int64 cumulativeVal);

		/// <summary>
		/// Same as the Int64 version for a double parameter value.
		/// </summary>
		bool ResolveForValueType(double ParamVal, ref StringBuilder StringBuffer, ref Int64 cumulativeVal);
		List<IValueExpert> DependentValuesInDocOrder(int dependentParameterOffset);
		string Link { get; }
		int Index { get; }
		bool IsIgnoreParameterValue { get; }
		bool IsParameterReservedForFutureUse { get; }
	}
}
