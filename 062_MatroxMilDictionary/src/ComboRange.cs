/*
 * Represents a range-type combo whose RangeObject is built from the range element of its XML or,
 * when that element is missing, from the combo name alone. Its description appends the range
 * variable's minimum and maximum. Resolving a value accepts the unconsumed remainder when it lies
 * in the range, prints it as a number, and then calls CheckForComboValues. The static defineDict
 * field holds the shared MilDefineValuesDict instance for this class and its subclasses.
 */
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;
using System.Text;
using System.Collections.Generic;

namespace Matrox.MilDictionary
{
	class ComboRange : Combo, IValueRange
	{
		#region Private members
		XmlValueRange _xmlValueRange;
		#endregion
		#region Public Properties
		public IRange RangeObject { get; private set; }
		#endregion
		#region Constructor
		protected ComboRange(XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
			: base(comboElem, parameter, parentObj, group, index)
		{
			_xmlValueRange = new XmlValueRange(comboElem);
			_classType = ClassType.ComboRange;
			_toolTip = "";

			if (_xmlValueRange.RangeElement != null)
			{
				// RangeObject is set during construction, before CreateInstance calls Instantiate,
				// so SetDescription and resolution can read its variable.
				this.RangeObject = new RangeObject(_xmlValueRange.RangeElement, this.Name, this);
			}
			else
			{
				var note = "No range tag found in function: " + MilFunctionName + "; Link: " + Link + "; defaulting to dirty fix";
				// This fallback is built only from the name and is used when the XML has no range
				// tag.
				this.RangeObject = new RangeObject(this.Name, this);
			}
			var disjointed = this.RangeObject.IsDisjointed;
		}
		protected internal static ComboRange CreateInstance(XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
		{
			var instance = new ComboRange(comboElem, parameter, parentObj, group, index);
			instance.Instantiate();
			return instance;
		}
		#endregion
		public override void SetDescription(string Name)
		{
			// For example, name "Size" with bounds 0 and 255 becomes "Size; Min =0; Max =255".
			var descriptionStr = Name + "; Min =" + RangeObject.Variable.Min.ToString() + "; Max =" + RangeObject.Variable.Max.ToString();
			base.SetDescription(descriptionStr);
		}
		#region Public method(s)
		public override bool ResolveForComboType(long ParamVal, ref StringBuilder StringBuffer, ref long cumulativeVal)
		{
			bool done = false;
			long rawParamVal = ParamVal - cumulativeVal;
			StringBuilder valueStr = new StringBuilder();
			// If the remainder falls outside a RangeVariable_New range, a second range built from
			// the name alone is checked against the full ParamVal. The remainder is consumed if
			// either check passes.
			var isInRange = this.RangeObject.Variable.IsInRange(rawParamVal);
			if (!isInRange && this.RangeObject.Variable is RangeVariable_New)
			{
				var rangeObject = new RangeObject(Name, this);
				isInRange = rangeObject.Variable.IsInRange(ParamVal);
			}
			if (isInRange)
			{
				// For example, ParamVal 300 with cumulativeVal 0 and range 0..1000 appends "300"
				// and sets cumulativeVal to 300.
				cumulativeVal += rawParamVal;
				AddComboToStringBuilder(StringBuffer, rawParamVal.ToString());
				done = CheckForComboValues(ref cumulativeVal, ParamVal, ref StringBuffer);
			}
			return done;
		}
		#endregion

		#region Public propert(ies)
		public override ValueDataType TypeOfData { get { return ValueDataType.Numeric; } }
		#endregion
		#region Implementation of FuncComponent
		public override List<IFuncComponentExpert> getChildren()
		{
			return new List<IFuncComponentExpert>() { (IFuncComponentExpert)RangeObject };
		}
		#endregion
		static protected IMilDefineValuesDict defineDict = MilDefineValuesDict.GetInstance();
	}
}
