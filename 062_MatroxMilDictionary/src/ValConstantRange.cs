/*
 * Models a "constant-range" value: a named constant plus an integer or decimal offset, such as a
 * name ending in "+n". The constructor reads the XML value and builds a RangeObject. Instantiate
 * then builds an anchored regex from the range formula, adds the range text to the description,
 * and registers the value in the parameter's ConstantRangePlusNCollection. IsMatch and
 * GetRangeValue use the regex to recognise a define name and pull out its offset.
 * ResolveForValueType works the other way, turning a numeric parameter value into text like
 * "NAME+5" through special cases, a variable base constant, or a scan of a small range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using Matrox.MilDictionary.Interfaces;


namespace Matrox.MilDictionary
{
    /// <summary>
    /// Value whose accepted names come from a formula over one range variable, exposed through
    /// IValueConstantRange.
    /// </summary>
    internal class ValConstantRange : ValConstant, IValueConstantRange
    {

        /// <summary>
        /// The range XML is kept so the range element can be read when RangeObject is built.
        /// </summary>
        private XmlValueRange _xmlValueRange;
        /// <summary>
        /// Helper that runs the validity check before the match pattern is built.
        /// </summary>
        private ConstantRangeCommon _constantRangeCommon;
        /// <summary>
        /// Anchored regex built by SetMatchString; it stays null when the range is invalid.
        /// </summary>
        private string _matchString;

        protected ValConstantRange(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index, UngroupedReferenceValueType ungroupedReferenceValue = UngroupedReferenceValueType.None)
            : base(valElem, parameter, parentObj, group, index, ungroupedReferenceValue)
        {
            // Spaces are removed so "M_X + n" becomes "M_X+n". The Name comparisons in
            // CheckConstantRangeExceptions and the ConstantRangePlusNCollection keys depend on
            // that compact form.
            _name = _name.Replace(" ", ""); 
            _classType = ClassType.ValConstantRange;

            _parent = parentObj;
            _xmlValueRange = new XmlValueRange(valElem);
            _constantRangeCommon = new ConstantRangeCommon(this);

            SetConstantValue(_name);

            // The range comes from the XML range element when there is one; otherwise RangeObject
            // is built from the name alone.
            if (_xmlValueRange.RangeElement != null)
            {
                RangeObject = new RangeObject(_xmlValueRange.RangeElement, Name, this);
            }
            else
            {
                RangeObject = new RangeObject(Name, this);
            }

            var isDisjointed = RangeObject.IsDisjointed;
        }

        protected override void Instantiate()
        {
            // base.Instantiate runs before the pattern and description are set, so those later
            // steps build on what the base sets up.
            base.Instantiate();  

            // Without a valid range no pattern is built and _matchString stays null, so IsMatch
            // and GetRangeValue return false.
            if (IsConstantRangeValid())
            {
                SetMatchString();
            }
            
            //tooltip
            SetDescription(Description + "\n" + RangeObject.ToString());


            // Only values with no variable component are registered, keyed by name. If a later
            // value has a name already present it is skipped, so the first instance with that name
            // is kept.
            if (!WithVariable && !_parameter.ConstantRangePlusNCollection.ContainsKey(Name))
            {
                _parameter.ConstantRangePlusNCollection.Add(Name, this);
            }
        }

        /// <summary>
        /// Creation has two phases: the constructor builds RangeObject, and Instantiate, which
        /// needs it, builds the pattern and registers the value.
        /// </summary>
        protected internal static ValConstantRange CreateInstance(XElement xmlElement, ParameterBase parameter, FuncComponent parentObj, Group group, int index, UngroupedReferenceValueType ungroupedReferenceValue = UngroupedReferenceValueType.None)
        {
            ValConstantRange ctrl = new ValConstantRange(xmlElement, parameter, parentObj, group, index);
            ctrl.Instantiate();
            return ctrl;
        }

        /// <summary>
        /// Delegates to the shared helper created in the constructor with this instance.
        /// </summary>
        private bool IsConstantRangeValid()
        {
            return _constantRangeCommon.IsConstantRangeValid();
        }

        public override ValueDataType TypeOfData
        {
            get { return ValueDataType.String; }
        }

        public override void SetConstantValue(string valueName)
        {
        }

        /// <summary>
        /// Assigned in both constructor branches, so every later member can rely on it.
        /// </summary>
        public IRange RangeObject { get; private set; }

        /// <summary>
        /// Turns the formula into an anchored pattern. For formula "M_X+n" with integer variable n,
        /// the result is "^M_X\+(\d+)$". _matchString starts null, and null + "^" gives "^". Each
        /// z-variable appends a full copy of the formula with only that variable replaced, so one
        /// variable gives one copy.
        /// </summary>
        private void SetMatchString()
        {
            _matchString += "^";
            var formula = RangeObject.Formula.FormulaString;
            formula = formula.Replace("+", "\\+");  //for name "COLOR + GRAY_n"
            var zVariableNames = RangeObject.Formula.ZVariables.Select(g => g.Name).ToList();
            for (int i = 0; i < zVariableNames.Count(); i++)
            {
                if (RangeObject.IsInteger)
                {
                    // For an integer range only digits are captured. A decimal range also allows
                    // an optional fraction, so group 1 holds the whole number and group 2 the
                    // fractional part.
                    _matchString += (formula.Replace(zVariableNames[i], "(\\d+)"));
                }
                else
                {
                    _matchString += formula.Replace(zVariableNames[i], "(\\d+(\\.\\d+)?)");
                }
            }
            _matchString += "$";
        }

        /// <summary>
        /// Returns false and rangeValue -1.0 when the name does not match. Otherwise group 1, the
        /// first number, is parsed. For "M_X+12" that is "12", giving 12.0. Invariant culture makes
        /// "." the decimal separator.
        /// </summary>
        public bool GetRangeValue(string defineName, out double rangeValue)
        {
            var doubleResult = false;
            rangeValue = -1.0;

            if (IsMatch(defineName))
            {
                string n = Regex.Matches(defineName, _matchString)[0].Groups[1].Value;
                if (!string.IsNullOrEmpty(n))
                {
                    doubleResult = double.TryParse(n, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out rangeValue);
                }
            }
            return doubleResult;
        }

        /// <summary>
        /// A null pattern means the range was invalid, so nothing matches. The regex is rebuilt on
        /// every call.
        /// </summary>
        public bool IsMatch(string defineName)
        {
            if (_matchString == null)
                return false;
            var regMatchExp = new Regex(_matchString);
            return regMatchExp.IsMatch(defineName);
        }

        /// <summary>
        /// Finds the offset that rebuilds paramVal. Bounds come from the numeric value or the hard
        /// limit and are truncated to int. If either bound is missing, the result is false.
        /// </summary>
        public override bool ResolveForValueType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            bool resolveStatus = false;

            int? min;
            int? max;

            double? tempMin = (RangeObject.Variable.Min.Type == ValueComponentType.Numeric ? RangeObject.Variable.Min.Number.NumericValue : RangeObject.Variable.Min.HardLimit);
            min = tempMin == null ? (int?)null : (int)tempMin;
            double? tempMax = (RangeObject.Variable.Max.Type == ValueComponentType.Numeric ? RangeObject.Variable.Max.Number.NumericValue : RangeObject.Variable.Max.HardLimit);
            max = tempMax == null ? (int?)null : (int)tempMax;
            
            string formula = RangeObject.Formula.FormulaString;

            if (min != null && max != null)
            {
                int minIncl = (int)min;
                int maxIncl = (int)max;
                // Excluded bounds are moved inward. Min 0 excluded and Max 10 included give
                // minIncl 1, maxIncl 10 and variableLimit 9.
                if (RangeObject.Variable.Min.Included == false)
                    minIncl += 1;
                if (RangeObject.Variable.Max.Included == false)
                    maxIncl -= 1;

                int variableLimit = maxIncl - minIncl;

                bool? excepResolved = CheckConstantRangeExceptions(minIncl, maxIncl, paramVal, ref stringBuffer, ref cumulativeVal);
                // Any non-null result from the special cases decides the outcome here, whether
                // true or false.
                if (excepResolved is bool) return (bool)excepResolved;


                // With a base constant, its define value is looked up and subtracted. Base 100,
                // paramVal 105 and range 0..10 give "BASE+5". Because of the else-if, the scan
                // below is never tried when this branch is taken.
                if (!WithVariable && RangeObject.Formula.Components[0].Type == ValueComponentType.ConstantWithVariable)
                {
                    var varKeyPart = RangeObject.Formula.Components[0].ConstantWithVariable;
                    var partParamater = 0.0;
                    bool partParamExists = MilDefineValuesDict.GetInstance().GetValFromSingleDefineName(varKeyPart.Name, ref partParamater);
                    if (partParamExists && (paramVal >= partParamater))
                    {
                        long remainder = paramVal - (long)partParamater;
                        if (remainder >= minIncl && remainder <= maxIncl)
                        {
                            stringBuffer.Append(varKeyPart.Name + "+" + remainder.ToString());
                            return true;
                        }
                    }
                }

                else if (variableLimit <= 50)
                {
                    // Spans of more than 50 are not scanned, so they return false. The raw min and
                    // max are passed so the callee can apply its own exclusion check.
                    for (int i = minIncl; i <= maxIncl; i++)
                    {
                        resolveStatus = ResolveForIthValueInRange(i, (int)min, (int)max, (long)paramVal, ref stringBuffer, ref cumulativeVal);
                        if (resolveStatus) break;
                    }
                }
            }
            return resolveStatus;
        }

        /// <summary>
        /// Returns null when the value is not one of the two special names on parameter offset 1 of
        /// MdigInquireFeature. It returns false when the name is special but no offset fits, and
        /// true when text was appended.
        /// </summary>
        public bool? CheckConstantRangeExceptions(int min, int max, long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            bool? specialRangeResolved = null;
            //Special case for MdigInquireFeature
            if (Name == "M_FEATURE_ENUM_ENTRY_NAME+n" && MilFunctionName.Equals("MdigInquireFeature") && Parameter.Offset == 1)
            {
                specialRangeResolved = false;
                // This threshold equals the base subtracted below plus the M_STRING_SIZE term.
                // Values at or above it have both terms removed, and the text names both.
                if (paramVal >= 144120685634125824)
                {
                    long tempVal = paramVal - 144115188075986944 - 5497558138880; //M_STRING_SIZE
                    if (tempVal >= min && tempVal <= max)
                    {
                        stringBuffer.Append("M_FEATURE_ENUM_ENTRY_NAME + " + tempVal.ToString() + " + M_STRING_SIZE");
                        specialRangeResolved = true;
                    }
                }
                else if (paramVal >= 144115188075986944)
                {
                    long tempVal = paramVal - 144115188075986944;
                    if (tempVal >= min && tempVal <= max)
                    {
                        stringBuffer.Append("M_FEATURE_ENUM_ENTRY_NAME + " + tempVal.ToString());
                        specialRangeResolved = true;
                    }
                }
            }
            else if (Name == "M_SUBFEATURE_NAME+n" && MilFunctionName.Equals("MdigInquireFeature") && Parameter.Offset == 1)
            {
                specialRangeResolved = false;
                // The same two-level scheme as above, using this name's own base; this threshold
                // is again base plus the M_STRING_SIZE term.
                if (paramVal >= (long)72063091596197888)
                {
                    long tempVal = paramVal - 72057594038059008 - 5497558138880; //M_STRING_SIZE
                    if (tempVal >= min && tempVal <= max)
                    {
                        stringBuffer.Append("M_SUBFEATURE_NAME + " + tempVal.ToString() + " + M_STRING_SIZE");
                        specialRangeResolved = true;
                    }
                }
                else if (paramVal >= (long)72057594038059008)
                {
                    long tempVal = paramVal - 72057594038059008;
                    if (tempVal >= min && tempVal <= max)
                    {
                        stringBuffer.Append("M_SUBFEATURE_NAME + " + tempVal.ToString());
                        specialRangeResolved = true;
                    }
                }
            }
            
            return specialRangeResolved;

        }

        /// <summary>
        /// Tests a single offset i. Excluded endpoints are skipped. The formula is evaluated with
        /// the variable set to i, and the substituted text is inserted at the front of the buffer;
        /// for "M_X+n" and i = 3 that is "M_X+3". An exact result returns true. Otherwise the
        /// remainder goes to CheckForComboValues.
        /// </summary>
        public bool ResolveForIthValueInRange(int i, int min, int max, long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            //resolution
            bool resolveStatus = false;
            var formula = RangeObject.Formula.FormulaString;
            if (!((i == min && RangeObject.Variable.Min.Included == false) || (i == max && RangeObject.Variable.Max.Included == false)))
            {
                var variableMap = new SortedDictionary<string, double>();
                variableMap.Add(RangeObject.Variable.Name, (double)i);
                // Only the first z-variable name is replaced in the text, while the evaluator
                // receives the value under RangeObject.Variable.Name.
                string substituteString = formula.Replace(RangeObject.Formula.ZVariableNames.FirstOrDefault(), i.ToString());
                double result;
                if (MilFunctionDictionary.Instance.FormulaEvaluator.EvaluateFormulaWithVariableValues(RangeObject.Formula, variableMap, out result))
                {
                    stringBuffer.Insert(0, substituteString);
                    cumulativeVal = (long)result;
                    if (result == paramVal)
                    {
                        return true;
                    }
                    resolveStatus = CheckForComboValues(ref cumulativeVal, paramVal, ref stringBuffer);
                }
            }
            if (resolveStatus)
            {
                return resolveStatus;
            }
            // On failure the buffer and cumulative value are reset, so the next i starts clean.
            // Any text the caller put in the buffer is lost too.
            stringBuffer.Clear();
            cumulativeVal = 0;
            return resolveStatus;
        }

        /// <summary>
        /// Returns true if the range contains a variable. E.g. M_SOMETHING + Offset_n, returns true because of variable n
        /// </summary>
        public bool WithVariable { get { return RangeObject.Formula.Components.Any(x => x.Type == ValueComponentType.ConstantWithVariable && x.ConstantWithVariable.WithVariable); } }

    }
}
