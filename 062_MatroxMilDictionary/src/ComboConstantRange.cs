/*
 * A combo constant that also carries a range object whose formula, with one or more z variables,
 * generates a family of values. The match pattern, built in Instantiate for valid ranges, lets a
 * define name be tested against that family and its variable read back. ResolveForComboType tries
 * each variable value in the range against a parameter value. Instances without a variable
 * component are registered once per name in the parameter's constant-range collection.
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
    class ComboConstantRange : ComboConstant, IValueConstantRange
    {
        private XmlValueRange _xmlValueRange;
        private ConstantRangeCommon _constantRangeCommon;

        private string _matchString;

        /// <summary>
        /// The base constructor has already stripped the name and set the constant value; the range
        /// object is built from the element's range child when present, otherwise from the name
        /// alone.
        /// </summary>
        protected ComboConstantRange(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index) :
            base(valElem, parameter, parentObj, group, index)
        {
            _name = _name.Replace(" ", "");
            _classType = ClassType.ComboConstantRange;
            _parent = parentObj;
            _xmlValueRange = new XmlValueRange(valElem);
            _constantRangeCommon = new ConstantRangeCommon(this);
            this.SetConstantValue(_name);

            if (_xmlValueRange.RangeElement != null)
            {
                RangeObject = new RangeObject(_xmlValueRange.RangeElement, this.Name, this);
            }
            else
            {
                RangeObject = new RangeObject(this.Name, this);
            }

            if (RangeObject.IsDisjointed)
                PrintDisjoint();
        }

        private void PrintDisjoint()
        {
            System.Diagnostics.Debug.WriteLine("Disjointed range: " + Name + " " + RangeObject.ToString());
        }

        /// <summary>
        /// The match regex is built only for valid ranges; for invalid ranges IsMatch returns
        /// false.
        /// </summary>
        protected override void Instantiate()
        {
            base.Instantiate();

            if (IsConstantRangeValid())
            {
                SetMatchString();
            }

            SetDescription(Description + "\n" + RangeObject.ToString());

            // The first combo with a given name is kept; later ones with the same name are not
            // registered.
            if (!this.WithVariable && !_parameter.ConstantRangePlusNCollection.ContainsKey(this.Name))
            {
                _parameter.ConstantRangePlusNCollection.Add(this.Name, this);
            }
        }

        protected internal static ComboConstantRange CreateInstance(XElement xmlElement, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {

            ComboConstantRange obj = new ComboConstantRange(xmlElement, parameter, parentObj, group, index);
            obj.Instantiate();
            return obj;
        }

        bool IsConstantRangeValid()
        {
            return _constantRangeCommon.IsConstantRangeValid();
        }

        public IRange RangeObject { get; private set; }

        /// <summary>
        /// Builds an anchored pattern from the formula text, with "+" escaped and each z variable
        /// replaced by a digit group; the formula text is repeated once per z variable. With one
        /// variable n, the formula BASE+n gives ^BASE\+(\d+)$.
        /// </summary>
        void SetMatchString()
        {
            _matchString += "^";
            string str = RangeObject.Formula.FormulaString;
            str = str.Replace("+", "\\+");
            List<string> zVarList = RangeObject.Formula.ZVariables.Select(g => g.Name).ToList();
            for (int i = 0; i < zVarList.Count(); i++)
            {
                _matchString += str.Replace(zVarList[i], "(\\d+)");
            }
            _matchString += "$";
        }

        /// <summary>
        /// A new Regex is built on each call.
        /// </summary>
        public bool IsMatch(string defineName)
        {
            if (_matchString == null)
                return false;
            Regex pattern = new Regex(_matchString);
            return pattern.IsMatch(defineName);
        }
        /// <summary>
        /// Reads the first digit group of the first match as the variable value, so BASE+3 gives 3
        /// with the pattern above. Returns false with -1 when the name does not match or the text
        /// fails to parse.
        /// </summary>
        public bool GetRangeValue(string defineName, out double rangeValue)
        {
            var matchStatus = false;
            rangeValue = -1;
            if (IsMatch(defineName))
            {
                string rangeVal = Regex.Matches(defineName, _matchString)[0].Groups[1].Value;
                if (!string.IsNullOrEmpty(rangeVal))
                {
                    matchStatus = double.TryParse(rangeVal, out rangeValue);
                }
            }
            return matchStatus;
        }

        /// <summary>
        /// Tries each variable value from min to max, skipping excluded endpoints, evaluates the
        /// formula for it and applies the same bit test as a plain constant. Work is done on copies
        /// of the buffer and claimed value, which replace the caller's only when the recursive
        /// search succeeds; the first success ends the loop.
        /// </summary>
        public override bool ResolveForComboType(long ParamVal, ref StringBuilder StringBuffer, ref long cumulativeVal)
        {
            bool matchFound = false;
            // Each bound is its numeric value or its hard limit, cast to int; if either is null,
            // or min exceeds max, no value is tried.
            int? minVal = (int?)(RangeObject.Variable.Min.Type == ValueComponentType.Numeric ? RangeObject.Variable.Min.Number.NumericValue : RangeObject.Variable.Min.HardLimit);
            int? maxVal = (int?)(RangeObject.Variable.Max.Type == ValueComponentType.Numeric ? RangeObject.Variable.Max.Number.NumericValue : RangeObject.Variable.Max.HardLimit);
            string formula = RangeObject.Formula.FormulaString;

            if (minVal.HasValue && maxVal.HasValue)
            {
                for (int i = minVal.Value; i <= maxVal.Value; i++)
                {
                    long cumulativeValue = cumulativeVal;
                    StringBuilder tempBuffer = new StringBuilder(StringBuffer.ToString());
                    if (i == minVal && RangeObject.Variable.Min.Included == false)
                    {
                        continue;
                    }
                    if (i == maxVal && RangeObject.Variable.Max.Included == false)
                    {
                        continue;
                    }

                    double rangeValVal = 0;
                    SortedDictionary<string, double> zVariableValuesDictionary = new SortedDictionary<string, double>();
                    zVariableValuesDictionary.Add(RangeObject.Variable.Name, i);
                    // Display text for this member: the formula with its first z variable name
                    // replaced by the number, so BASE+n with i = 3 gives BASE+3.
                    string evalString = formula.Replace(RangeObject.Formula.ZVariableNames.FirstOrDefault(), i.ToString());
                    if (MilFunctionDictionary.Instance.FormulaEvaluator.EvaluateFormulaWithVariableValues(RangeObject.Formula, zVariableValuesDictionary, out rangeValVal))
                    {
                        // The evaluated result is truncated to long for the bit test; a failed
                        // evaluation skips this value.
                        long paramVal = (long)rangeValVal;
                        if ((ParamVal & paramVal) == paramVal) //Combo currently found in paramter value.
                        {
                            if ((cumulativeValue & paramVal) != paramVal)//Not used in cumulative value.
                            {
                                AddComboToStringBuilder(tempBuffer, evalString);
                                cumulativeValue += paramVal;
                                matchFound = this.CheckForComboValues(ref cumulativeValue, ParamVal, ref tempBuffer);
                            }
                        }
                    }
                    if (matchFound)
                    {
                        StringBuffer = tempBuffer;
                        cumulativeVal = cumulativeValue;
                        break;
                    }
                }
            }
            return matchFound;
        }

        /// <summary>
        /// True when any formula component is a constant-with-variable that has its variable flag
        /// set.
        /// </summary>
        public bool WithVariable
        {
            get { return RangeObject.Formula.Components.Any(x => x.Type == ValueComponentType.ConstantWithVariable && x.ConstantWithVariable.WithVariable); }
        }

        public override ValueDataType TypeOfData
        {
            get { return ValueDataType.String; }
        }
    }
}
