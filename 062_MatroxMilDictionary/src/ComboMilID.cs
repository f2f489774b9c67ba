/*
 * Represents a MIL-identifier combo whose tooltip is the first paragraph descendant of the combo
 * element. After the base Instantiate, it builds a MilObject when a mil-object child is present.
 * When resolving a value, it takes everything not yet consumed as the identifier and prints it as
 * a number.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Matrox.MilDictionary.Interfaces;
using System.Text;

namespace Matrox.MilDictionary
{
	[ExcludeFromCodeCoverage]

	class ComboMilID : Combo, IValueMilID
	{
		#region Public Properties
		public IMilObject MilObject { get; private set; }
		#endregion
		#region Constructor
		protected ComboMilID(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
			: base(comboElem, parameter, parentObj, group, index)
		{
			// First() throws if the element has no paragraph descendant, so every MIL-identifier
			// combo must carry one.
			_toolTip = (string)comboElem.Descendants("paragraph").First();
			_classType = ClassType.ComboMilID;
		}
		protected internal static ComboMilID CreateInstance(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
		{
			var instance = new ComboMilID(comboElem, parameter, parentObj, group, index);
			instance.Instantiate();
			return instance;
		}
		protected override void Instantiate()
		{
			base.Instantiate();
			// Without a mil-object child, MilObject stays null and getChildren returns a list
			// holding one null entry.
			if (_comboElem.Element("mil-object") != null)
			{
				this.MilObject = Matrox.MilDictionary.MilObject.CreateInstance(_comboElem.Element("mil-object"), this);
			}
		}
		public override bool ResolveForComboType(long ParamVal, ref StringBuilder StringBuffer, ref long cumulativeVal)
		{
			// The whole remainder is consumed at once, so this always returns true and leaves
			// cumulativeVal equal to ParamVal. For example, ParamVal 42 with 40 already consumed
			// prints 2.
			long rawValue = ParamVal - cumulativeVal;
			AddComboToStringBuilder(StringBuffer, rawValue.ToString());
			cumulativeVal = ParamVal;
			return true;
		}
		#endregion

		#region Public propert(ies)
		public override ValueDataType TypeOfData { get { return ValueDataType.Numeric; } }
		#endregion
		#region Implementation of FuncComponent
		public override System.Collections.Generic.List<IFuncComponentExpert> getChildren()
		{
			return new System.Collections.Generic.List<IFuncComponentExpert>() { MilObject as IFuncComponentExpert };
		}
		#endregion
	}
}
