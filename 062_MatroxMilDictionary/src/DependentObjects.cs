/*
 * Abstract base for the dependent-values containers of a MIL function parameter. Its constructor
 * stores the element, parameter, parent and group. It then creates empty per-offset dictionaries
 * of values, tooltips, void constraints and intrinsic data types. It also copies filters from the
 * parent and appends the parent's void constraints. Values are keyed first by dependent parameter
 * offset and then by value name, and subclasses fill these maps.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
	public abstract class DependentObjects : FuncComponent, IDependentObjects
	{
		#region Private member(s)

		protected SortedDictionary<int, SortedDictionary<string, IValue>> _dependentValues;
		protected SortedDictionary<int, string> _dependentToolTips;
		#endregion
		#region Constructor(s)
		protected XElement _elem;
		protected MilFunctionParameter _parameter;
		protected Group _group;
		protected DependentObjects(XElement elem, MilFunctionParameter parameter, FuncComponent parentObj, Group group)
			: base(parentObj.MilFunctionName, null)
		{
			_elem = elem;
			_parameter = parameter;
			_parent = parentObj;
			_group = group;
			_dependentValues = new SortedDictionary<int, SortedDictionary<string, IValue>>();
			this.DependentVoidConstraints = new SortedDictionary<int, List<IVoidConstraint>>();

			_dependentToolTips = new SortedDictionary<int, string>();
			SetFilters();
			SetVoidConstraints();
			IntrinsicDataTypes = new SortedDictionary<int, DataType>();
		}
		#endregion
		#region Public properties
		public SortedDictionary<int, SortedDictionary<string, IValue>> DependentValues
		{
			get
			{
				return _dependentValues;
			}
		}
		public SortedDictionary<int, string> DependentToolTips
		{
			get
			{
				return _dependentToolTips;
			}
		}

		public abstract SortedDictionary<int, DataType> DependentDataTypes { get; }
		public SortedDictionary<int, List<Interfaces.IVoidConstraint>> DependentVoidConstraints { get; private set; }
		#endregion
		/// <summary>
		/// The dataType argument is ignored: the type comes from the parent's DependentDataType, or
		/// is None when there is no parent.
		/// </summary>
		public override void SetDataType(string dataType)
		{
			if (_parent != null)
				base.SetDataType(_parent.DependentDataType);
			else
				base.SetDataType(DataType.None);
		}
		/// <summary>
		/// With no parent, filters are left as the base set them.
		/// </summary>
		public void SetFilters()
		{
			if (_parent != null)
				CopyFilters(_parent);
		}
		protected internal void SetVoidConstraints()
		{
			if (Parent != null)
				VoidConstraints.AddRange(_parent.VoidConstraints);
		}

		#region Implement Interface IDependentObjects
		public IDictionary<int, Interfaces.DataType> IntrinsicDataTypes { get; protected set; }
		#endregion

	}
}
