/*
 * Models one numeric value whose XML name is the number itself, written in decimal or as
 * 0x-prefixed hex. The two ResolveForValueType overloads test a parameter value against that
 * parsed name. GetPossibleValues fills a sorted value-to-name dictionary, either with this value
 * or through its combination groups.
 */
using Matrox.MilDictionary.Interfaces;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    class ValValue : Val
    {
        protected ValValue(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
                : base(valElem, parameter,  parentObj,  group,  index)
        {
            _classType = ClassType.ValValue;
        }

        /// <summary>
        /// The constructor is protected, so instances come from here, where Instantiate runs only
        /// after construction has finished.
        /// </summary>
        internal protected static new ValValue CreateInstance(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            ValValue valValueObject = new ValValue(valElem, parameter, parentObj, group, index);
            valValueObject.Instantiate();
            return valValueObject;
        }


        public override bool ResolveForValueType(long paramVal, ref System.Text.StringBuilder stringBuffer, ref long cumulativeVal)
        {

            bool isMatch = false;

            // long.TryParse accepts decimal only, so a name such as "0x10" fails here: nothing is
            // appended, cumulativeVal is reset to 0 and the result is false.
            if(long.TryParse(Name, out cumulativeVal))
            {
                stringBuffer.Append(cumulativeVal);
                if (cumulativeVal == paramVal)
                {
                    isMatch = true;
                }
                else
                {
                    // With no exact match, the base-class combination check starts from the parsed
                    // value as its running total.
                    isMatch = CheckForComboValues(ref cumulativeVal, paramVal, ref stringBuffer);
                }
            }
            return isMatch;
        }

        public override bool ResolveForValueType(double paramVal, ref System.Text.StringBuilder stringBuffer, ref long cumulativeVal)
        {
            bool isMatch = false;

            // The parsed long is widened to double for the comparison, so name "5" matches 5.0 but
            // not 5.5. No combination check is made on this path.
            if(long.TryParse(Name, out cumulativeVal))
            {
                stringBuffer.Append(cumulativeVal);
                if (cumulativeVal == paramVal)
                {
                    isMatch = true;
                }
            }
            return isMatch;
        }

        /// <summary>
        /// Each group receives a fresh copy of this value and name, so one group's combinations
        /// never build on another's. With name "0x10" and only non-essential groups, 16 → "0x10" is
        /// also added. With any essential group, only what the groups add appears.
        /// </summary>
        public override void GetPossibleValues(ref double cumulativeVal, ref System.Text.StringBuilder cumulativeString, ref SortedDictionary<double, string> valuesDict)
        {
            bool parsed = true;
            parsed &= ParseStringToDouble(_name, out cumulativeVal);
            cumulativeString.Clear();
            cumulativeString.Append(_name);

            int essentialGroupCount = 0;

            foreach (var child in _comboGrps)
            {
                IGroupExpert groupExpert = child as IGroupExpert;
                if (groupExpert.Optionality == Optionality.Essential)
                {
                    essentialGroupCount++;
                }

                parsed &= ParseStringToDouble(_name, out cumulativeVal);
                cumulativeString.Clear();
                cumulativeString.Append(_name);

                groupExpert.GetPossibleValues(ref cumulativeVal, ref cumulativeString, ref valuesDict);
            }

            double ownVal;
            parsed &= ParseStringToDouble(_name, out ownVal);

            // does not contain combination elements
            if (essentialGroupCount == 0 && !valuesDict.ContainsKey(ownVal)) 
            {
                valuesDict.Add(ownVal, _name);
            }

        }

        /// <summary>
        /// Works on _name. With a "0x" prefix, every "0x" is stripped and the rest is parsed as hex
        /// into a long, so "0x1F" gives 31.0. Otherwise it uses invariant-culture float parsing
        /// with thousands separators, so "1,000.5" gives 1000.5. On failure it returns false and
        /// doubleValue is 0.
        /// </summary>
        public bool ParseStringToDouble(string doubleString, out double doubleValue)
        {
            bool parsed = true;

            if (_name.StartsWith("0x"))
            {
                string hexString = _name.Replace("0x", "");
                long hexValue;
                parsed &= System.Int64.TryParse(hexString, System.Globalization.NumberStyles.HexNumber, null, out hexValue);
                doubleValue = hexValue;
            }
            else
            {
                parsed &= System.Double.TryParse(_name, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out doubleValue);
            }
            return parsed;
        }

        public override ValueDataType TypeOfData
        {
            get { return ValueDataType.Numeric; }
        }
    }

}
