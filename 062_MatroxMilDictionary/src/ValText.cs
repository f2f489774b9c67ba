/*
 * Free-text value whose data type depends on its name: names containing Value, value, Index or
 * index are numeric, and all others are string. Resolving accepts any number for those numeric
 * names. RGB colour widgets are instead decoded through the M_RGB888 macro and a combination
 * check. A Location is built from the XML when one is present.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;


namespace Matrox.MilDictionary
{
    internal class ValText : Val, ILocationUserValue
    {
        protected ValText(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(valElem, parameter, parentObj, group, index)
        {
            _classType = ClassType.ValText;
        }

        protected internal static ValText CreateInstance(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            ValText ctrl = new ValText(valElem, parameter, parentObj, group, index);
            ctrl.Instantiate();
            return ctrl;
        }

        protected override void Instantiate()
        {
            if (_xmlValueObj.XmlLocationObject != null)
                Location = global::Matrox.MilDictionary.Location.CreateInstance(_xmlValueObj.XmlLocationObject);
            base.Instantiate();
        }
        public override bool ResolveForValueType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            // For an RGB colour-space widget, the value is decoded with the M_RGB888 macro, and
            // the remainder left after that decoding goes to CheckForComboValues.
            if (WidgetType == Widget.ColorRGBSpace && Name.Contains("RGB"))
            {
                long tempCumulativeVal = 0;
                bool foundStatus = MilDefineValuesDict.GetInstance().GetValueFromMacro("M_RGB888", paramVal, stringBuffer, ref tempCumulativeVal);
                if (foundStatus)
                {
                    cumulativeVal = paramVal - tempCumulativeVal;
                    foundStatus &= CheckForComboValues(ref cumulativeVal, paramVal, ref stringBuffer);
                }

                return foundStatus;
            }
            else 
                if  (Name.Contains("Value") || Name.Contains("value") || Name.Contains("Index") || Name.Contains("index"))
                return true;
            return false;
        }

        public override bool ResolveForValueType(double paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
             // The double overload skips the RGB path and uses only the name rule.
             if (Name.Contains("Value") || Name.Contains("value") || Name.Contains("Index") || Name.Contains("index"))
                 return true;
            return false;
        }

        public override ValueDataType TypeOfData
        {
            get 
            {
                // Uses the same name test as resolution, so numeric typing and acceptance of any
                // number go together.
                if (Name.Contains("Value") || Name.Contains("value") || Name.Contains("Index") || Name.Contains("index"))
                    return ValueDataType.Numeric;
                else
                    return ValueDataType.String;
                }
        }

        public ILocation Location { get; private set; }
    }
}
