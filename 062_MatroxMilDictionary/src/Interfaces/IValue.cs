/*
 * One value a parameter can take: defaults, unit, combo groups, board and OS restrictions,
 * visibility and widget, filter and dependency data, data types by parameter index, and its
 * parameter and parent group.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IValue : IFuncComponent, IFilterUser, IDependentObjects
	{
		bool IsDefaultPossibleValue { get; }

		double? DefaultNumericValue { get; }

		string DefaultStringValue { get; }

		string ValueUnit { get; }

		List<IGroupCombo> Groups { get; }

		HashSet<Board> BoardRestrictions { get; }

		OS OSRestriction { get; }

		bool IsBoardSupported(Board board);

		Visibility Visibility { get; }
		
		Widget WidgetType { get; }

		HashSet<int> ParametersBeingRestrictedByFilters { get; }

		UngroupedReferenceValueType UngroupedReferenceValueType { get; }
		IDependentObjects DependentObjects { get; }
		SortedDictionary<int, List<IVoidConstraint>> DependentVoidConstraints { get; }
		bool IsCombo { get; }
		/// <summary>
		/// OverrideDirection uses ParamDirection, the same type as IParam.Direction.
		/// </summary>
		ParamDirection OverrideDirection { get; }

		string Anchor { get; }

		/// <summary>
		/// Both take a parameter index and return a DataType, one the intrinsic type and the other
		/// the plain one.
		/// </summary>
		DataType GetIntrinsicDataType(int parameterIndex);
		DataType GetDataType(int parameterIndex);

		IParam Parameter { get; }

		IGroup ParentGroup { get; }

		ValueDataType TypeOfData { get; }
	}
}
