/*
 * Dependency data held in dictionaries keyed by an int: dependent values by name, dependent data
 * types, intrinsic data types and tooltips.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IDependentObjects : IFuncComponent
	{
		SortedDictionary<int, SortedDictionary<string, IValue>> DependentValues { get; }

		SortedDictionary<int, DataType> DependentDataTypes { get; }

		/// <summary>
		/// Unlike the others this one is exposed as IDictionary rather than SortedDictionary, so
		/// callers cannot rely on its key order.
		/// </summary>
		IDictionary<int, DataType> IntrinsicDataTypes { get; }

		SortedDictionary<int, string> DependentToolTips { get; }
	}
}
