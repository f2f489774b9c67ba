/*
 * MIL parameter metadata: dependency links by offset, its values by name, filters and void
 * constraints, association, optional order, ranged constants, widget restriction and array-size
 * details.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilParam : IParam, IBaseParam
	{
		List<int> DependentParameterOffsets { get; }

		int? DependentOnParameterOffset { get; }

		IMilParam DependentOnParameter { get; }

		SortedDictionary<string, IValue> Values { get; }

		bool UsesFilters { get; }

		List<IVoidConstraint> VoidConstraints { get; }

		AssociationType Association { get; }

		int? Order { get; }

		SortedDictionary<string, IValueConstantRange> ConstantRangePlusNCollection { get; }

		int? WidgetRestrictedByParameterOffset { get; }

		string ArraySizeCombination { get; }

		string AvailabilityCheck { get; }

		List<string> AffectedArrayParameters { get; }
	}
}
