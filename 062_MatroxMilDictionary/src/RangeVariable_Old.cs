/*
 * Parses a legacy range string such as "1 to 5", "3.0 <= Value <= 5", "Value < 5" or "1.2 <=
 * Value" into the numeric min and max end points of one range variable. The constructor keeps the
 * raw string as the name, calls SetMinAndMax and then builds a description from the resulting end
 * points. SetMinAndMax tries a fixed list of regular expressions in order and passes each captured
 * number through the shared define dictionary before parsing it with the invariant culture. The
 * end points are replaced only if every captured number parsed.
 */
using Matrox.MilDictionary.Interfaces;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Legacy:
    /// Class RangeVariable_Old decodes a certain range as string, which is encoded in old Xml dictionaries,
    /// e.g. "1 to 5", "3.0 &lt;= Value &lt;= 5", "Value &lt; 5" or "1.2 &lt;= Value".
    /// Defines inside the numbers are resolved before parsing.
    /// </summary>
    internal class RangeVariable_Old : RangeVariable
    {
        /// <summary>
        /// Constructor with RangeString
        /// </summary>
        /// <param name="rangeString"></param>
        protected RangeVariable_Old(string rangeString, IRange rangeObject, FuncComponent parentObj) : base(rangeObject, parentObj)
        {
            _name = rangeString;
            // The boolean result is not checked here, so a string that fails to parse leaves Min
            // and Max as they were before this call.
            SetMinAndMax(rangeString);
            // Min? and Max? keep the description from throwing when an end point was never
            // assigned.
            SetDescription($"Min: {Min}, Max: {Max}, minIncluded: {Min?.Included}, maxIncluded: {Max?.Included}");
        }

        #region Methods

        /// <summary>
        /// The constructor is protected, so instances come from here; Instantiate runs only after
        /// the constructor has already set Min and Max.
        /// </summary>
        protected internal static RangeVariable CreateInstance(string rangeString, IRange rangeObject, FuncComponent parentObj)
        {
            RangeVariable_Old obj = new RangeVariable_Old(rangeString, rangeObject, parentObj);
            obj.Instantiate();
            return obj;
        }
        #endregion

        /// <summary>
        /// Decodes the range string into Min and Max
        /// </summary>
        /// <returns id="res">true, if range could be set</returns>
        public override bool SetMinAndMax(string rangeStr)
        {
            // Define names inside the captured text are resolved through this dictionary before
            // double.TryParse sees them.
            IMilDefineValuesDict milDefineValuesDict = MilDefineValuesDict.GetInstance();
            bool result = true;
            // A side that no pattern sets stays unbounded with a null inclusion flag. For example,
            // "Value > 3" leaves max at +infinity and maxIncluded null. A string that matches no
            // pattern keeps both infinities and still returns true.
            double minValue = double.NegativeInfinity;
            double maxValue = double.PositiveInfinity;
            bool? minIncluded = null;
            bool? maxIncluded = null;
            // Each condition assigns the pattern it tests to re, so the following Regex.Match
            // reuses exactly that pattern.
            string re = "";
            // old version candidates as Regex
            string number = @"([\w\s\.\+\-#]+)";
            if (Regex.IsMatch(rangeStr, re = $"^{number} to {number}$"))
            {
                // Both ends of a "to" range are inclusive: "1 to 5" gives 1 <= x <= 5.
                Match m = Regex.Match(rangeStr, re);
                // On a failed parse TryParse writes 0 into minValue, but result becomes false, so
                // that 0 is never stored.
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minValue))
                    result = false;
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[2].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxValue))
                    result = false;
                minIncluded = true;
                maxIncluded = true;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^{number}\\s?<\\s?\\w*Value\\w*\\s?<\\s?{number}$"))
            {
                // Both ends are exclusive here. "3 < Value <= 5" cannot match this pattern because
                // '=' is not allowed in a number capture, so it falls through to the next branch.
                // The \w* around "Value" also accepts names such as "InputValue".
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minValue))
                    result = false;
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[2].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxValue))
                    result = false;
                minIncluded = false;
                maxIncluded = false;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^{number}\\s?<\\s?\\w*Value\\w*\\s?<\\s?=\\s?{number}$"))
            {
                // "3 < Value <= 5" gives an exclusive min of 3 and an inclusive max of 5.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minValue))
                    result = false;
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[2].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxValue))
                    result = false;
                minIncluded = false;
                maxIncluded = true;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^{number}\\s?<\\s?=\\s?\\w*Value\\w*\\s?<\\s?{number}$"))
            {
                // "3 <= Value < 5" gives an inclusive min of 3 and an exclusive max of 5.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minValue))
                    result = false;
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[2].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxValue))
                    result = false;
                minIncluded = true;
                maxIncluded = false;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^{number}\\s?<\\s?=\\s?\\w*Value\\w*\\s?<\\s?=\\s?{number}$"))
            {
                // "3.0 <= Value <= 5" gives an inclusive min of 3.0 and an inclusive max of 5.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minValue))
                    result = false;
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[2].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxValue))
                    result = false;
                minIncluded = true;
                maxIncluded = true;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^\\w*Value\\w*\\s?>\\s?{number}$"))
            {
                // "Value > 3" sets only the min, exclusive, and max stays at +infinity.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minValue))
                    result = false;
                minIncluded = false;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^{number}\\s?>\\s?Value$"))
            {
                // "5 > Value" sets only the max, exclusive. This form needs the bare word "Value"
                // with no surrounding word characters.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxValue))
                    result = false;
                maxIncluded = false;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^\\w*Value\\w*\\s?>\\s?=\\s?{number}$"))
            {
                // "Value >= 3" and "Value > = 3" both give an inclusive min of 3.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minValue))
                    result = false;
                minIncluded = true;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^{number}\\s?>=\\s?Value$"))
            {
                // "5 >= Value" gives an inclusive max of 5. The ">=" must be written without a
                // space here.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxValue))
                    result = false;
                maxIncluded = true;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^\\w*Value\\w*\\s?<\\s?{number}$"))
            {
                // "Value < 5" sets only the max, exclusive.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxValue))
                    result = false;
                maxIncluded = false;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^{number}\\s?<\\s?Value$"))
            {
                // "3 < Value" sets only the min, exclusive.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minValue))
                    result = false;
                minIncluded = false;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^\\w*Value\\w*\\s?<\\s?=\\s?{number}$"))
            {
                // "Value <= 5" sets only the max, inclusive, and min stays at -infinity.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxValue))
                    result = false;
                maxIncluded = true;
            }
            else if (Regex.IsMatch(rangeStr, re = $"^{number}\\s?<=\\s?Value$"))
            {
                // "1.2 <= Value" sets only the min, inclusive.
                Match m = Regex.Match(rangeStr, re);
                if (!double.TryParse(milDefineValuesDict.ResolveDefineExpression(m.Groups[1].Value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minValue))
                    result = false;
                minIncluded = true;
            }
            // Both end points are replaced together, and only when every captured number parsed. A
            // side left open keeps its infinity and a null inclusion flag. For example, "Value <=
            // 5" yields min -infinity with null inclusion and max 5 included.
            if (result)  
            {
                _min = _rangeEndPointFactory.CreateInstanceNumeric(minValue, minIncluded, (RangeVariable)this);
                _max = _rangeEndPointFactory.CreateInstanceNumeric(maxValue, maxIncluded,(RangeVariable) this);
            }
            // The result is false only when a pattern matched but a resolved capture was not a
            // valid double.
            return result;
        }
    }
}
