/*
 * Abstract container for dependent values that do not vary with another parameter. All its values
 * sit in one name-keyed dictionary, registered in the inherited per-offset map under the first of
 * the parameter's dependent offsets. DependentDataTypes always returns a new empty dictionary, and
 * getChildren lists the values in name order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
	abstract class DependentObjectsIndep : DependentObjects
	{
		#region Protected member(s)
		protected SortedDictionary<string, IValue> _dependentVals;
		#endregion
		#region Constructor(s)
		protected DependentObjectsIndep(XElement indepObjElem, MilFunctionParameter parameter, FuncComponent parentObj, Group group)
			: base(indepObjElem, parameter, parentObj, group)
		{
			_dependentVals = new SortedDictionary<string, IValue>();
		}
		protected override void Instantiate()
		{
			SetDataType("");
			MilFunction milFunction = (MilFunction)_parameter.Parent;

			// First() throws if the parameter has no dependent offsets. The same dictionary
			// instance is stored, so later additions to _dependentVals show through
			// DependentValues.
			_dependentValues[_parameter.DependentParameterOffsets.First()] = _dependentVals;
			SetDescription(_name + "; ClassType: " + ClassType.ToString() + "; " + FilterAsString + "; #VoidConstraints: " + VoidConstraintsDescription);
		}
		#endregion
		#region Public propert(ies)
		public override SortedDictionary<int, DataType> DependentDataTypes
		{
			get
			{
				return new SortedDictionary<int, DataType>();
			}
		}
		#endregion

		#region Implementation of FuncCompenent
		public override List<IFuncComponentExpert> getChildren()
		{
			if (_children == null)
			{
				// The list is cached on the first call, so values added later are missing from it.
				_children = _dependentVals.Values.Cast<IFuncComponentExpert>().ToList();
			}

			return _children;
		}
		#endregion
		#region Private member(s)
		private List<IFuncComponentExpert> _children;
		#endregion
	}
}
