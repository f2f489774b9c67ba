/*
 * Abstract container for dependent values that vary with another parameter, organised as
 * GroupDependentValues children keyed by their DependentParameterOffset. Each group passed to Add
 * feeds the inherited per-offset maps of values, void constraints and tooltips. When the group has
 * a void constraint, Add also records that constraint's data type and the group's intrinsic data
 * type. Instantiate sets the data type from the parent and builds a description, and getChildren
 * returns the groups in offset order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
	abstract class DependentObjectsDep : DependentObjects
	{

		#region Private member(s)

		protected SortedDictionary<int, DataType> _dependentDataTypes;
		protected SortedDictionary<int, GroupDependentValues> _dependentValuesGroups;
		#endregion
		#region Constructor(s)
		protected DependentObjectsDep(XElement depParamElem, MilFunctionParameter parameter, FuncComponent parentObj, Group group)
			: base(depParamElem, parameter, parentObj, group)
		{
			_dependentDataTypes = new SortedDictionary<int, DataType>();
			_dependentValuesGroups = new SortedDictionary<int, GroupDependentValues>();
		}
		protected override void Instantiate()
		{
			MilFunction milFunction = (MilFunction)_parameter.Parent;

			new GroupFactory();

			SetDataType("");
			// The description reads DependentDataType, so SetDataType must run first.
			SetDescription(_name + "; ClassType: " + ClassType.ToString() + "; DataType: " + DependentDataType.ToString() + "; " + FilterAsString + "; #VoidConstraints: " + VoidConstraintsDescription);
		}

		#endregion
		#region Public properties
		public override SortedDictionary<int, DataType> DependentDataTypes
		{
			get
			{
				return _dependentDataTypes;
			}
		}
		#endregion

		#region Implementation of FuncCompenent
		public override List<IFuncComponentExpert> getChildren()
		{
			// Children are cached on the first call, so groups added afterwards do not appear in
			// the returned list.
			if (_children == null)
			{
				_children = new List<IFuncComponentExpert>();
				_children.AddRange(_dependentValuesGroups.Values.Cast<IFuncComponentExpert>());
			}

			return _children;
		}
		#endregion
		#region Add member(s)
		public override void Add(FuncComponent obj)
		{
			// Components other than GroupDependentValues are ignored without error.
			if (obj.ClassType == ClassType.GroupDependentValues)
			{
				var group = (GroupDependentValues)obj;

				// SortedDictionary.Add throws ArgumentException on a repeated key, so every group
				// needs its own DependentParameterOffset.
				_dependentValuesGroups.Add(group.DependentParameterOffset, group);
				_dependentValues.Add(group.DependentParameterOffset, _dependentValuesGroups[group.DependentParameterOffset].DependentValues);
				// Data types are recorded only for groups whose first void constraint is non-null,
				// so DependentDataTypes and IntrinsicDataTypes may hold fewer offsets than
				// DependentValues.
				if (group.VoidConstraints.FirstOrDefault() != null)
				{
					_dependentDataTypes.Add(group.DependentParameterOffset, group.VoidConstraints.FirstOrDefault().DataType);
					IntrinsicDataTypes.Add(group.DependentParameterOffset, group.IntrinsicDataType);
				}
				DependentVoidConstraints.Add(group.DependentParameterOffset, group.VoidConstraints);
				_dependentToolTips.Add(group.DependentParameterOffset, group.ToolTip);
			}
		}
		#endregion
		#region Private member(s)
		private List<IFuncComponentExpert> _children;
		#endregion
	}
}
