/*
 * A combo whose value is a single named constant, looked up from the define dictionary by its name
 * with spaces removed. It claims that value's bits when decoding a parameter value and, through
 * its child groups, enumerates every sum it can take part in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Matrox.MilDictionary.Interfaces;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    class ComboConstant : Combo, IValueConstant
    {
        private long _constantVal;

        protected ComboConstant(XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index) :
            base(comboElem, parameter, parentObj, group, index)
        {
            // Spaces are stripped so the name can be used to look up the value in
            // SetConstantValue.
            _name = _name.Replace(" ", "");
            this.SetToolTip();
            _classType = ClassType.ComboConstant;
            _parent = parentObj;
            this.SetConstantValue(_name);
        }

        /// <summary>
        /// Constructs the object, then runs the virtual Instantiate so that child groups are built
        /// on a fully constructed object.
        /// </summary>
        protected internal static ComboConstant CreateInstance(XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            ComboConstant obj = new ComboConstant(comboElem, parameter, parentObj, group, index);
            obj.Instantiate();
            return obj;
        }


        /// <summary>
        /// Adds this constant to the running sum and "+name" to the running string, records the
        /// sum, then lets each child group extend from that same starting point. Example: starting
        /// at 0 and "", constant A = 2 records 2 as "+A"; a group holding B = 4 then records 6 as
        /// "+A+B". A sum already present keeps its first string.
        /// </summary>
        public override void GetPossibleValues(ref double cumulativeVal, ref System.Text.StringBuilder cumulativeString, ref System.Collections.Generic.SortedDictionary<double, string> valuesDict)
        {
            cumulativeVal += _constantVal;
            cumulativeString.Append("+" + _name);

            double prevCumulativeVal = cumulativeVal;
            string prevCumulativeString = cumulativeString.ToString();
            if (!valuesDict.ContainsKey(cumulativeVal))
            {
                valuesDict.Add(cumulativeVal, cumulativeString.ToString());
            }

            foreach(var group in _comboGrps)
            {               
                 // Reset before each group so that groups are alternatives, not cumulative.
                 cumulativeVal = prevCumulativeVal;
                 cumulativeString.Clear();
                  cumulativeString.Append(prevCumulativeString);
                 
                if(!valuesDict.ContainsKey(cumulativeVal))
                 {
                        valuesDict.Add(cumulativeVal, cumulativeString.ToString());
                 }

                group.GetPossibleValues(ref cumulativeVal, ref cumulativeString, ref valuesDict);
            }
        }       

        #region IValueExpert Members

        public void SetToolTip()
        {
            var elemToolTip = (string)_comboElem.Descendants("paragraph").FirstOrDefault();
            if (!string.IsNullOrEmpty(elemToolTip))
            {
                _toolTip = elemToolTip;
            }
        }

        public double ConstantValue 
        {
            get { return _constantVal; }
        }
        #endregion
        protected override void Instantiate()
        {
            base.Instantiate();

            SetDescription(Description + "; Value = " + _constantVal.ToString() + "; Hex Value = " + (_constantVal).ToString("X"));
        }

        /// <summary>
        /// Matches when every bit of the constant is set in paramVal and not all of them are
        /// already claimed; it then adds the name and value and recurses into the nested values.
        /// Example: with paramVal 5 and nothing claimed, constant 1 claims 1 and looks for 4 among
        /// nested values. A constant of 0 never matches, since the second test is always false.
        /// </summary>
        public override bool ResolveForComboType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            bool foundComboValue = false;

            long localConstantVal = _constantVal;

            if ((paramVal & localConstantVal) == localConstantVal) //Combo currently found in paramter value.
            {
                if ((cumulativeVal & localConstantVal) != localConstantVal)//Not used in cumulative value.
                {
                    AddComboToStringBuilder (stringBuffer, this.Name);
                    cumulativeVal = cumulativeVal + localConstantVal;
                    foundComboValue = this.CheckForComboValues(ref cumulativeVal, paramVal, ref stringBuffer);
                }
            }

            return foundComboValue;
        }

		
        public void SetConstantValue(string valueName)
        {
            MilDefineValuesDict.GetInstance().GetValFromDefineName(valueName, ref _constantVal, true);
        }
        public override ValueDataType TypeOfData
        {
            get { return ValueDataType.String; }
        }
    }
}
