/*
 * Maps MIL define names to numeric values for the whole process. The first GetInstance call
 * constructs the singleton, whose Initialize fills a static sorted dictionary from
 * ParameterConverterWrapper's export; every lookup reads that dictionary. Names may carry a
 * trailing "+N", which FilterForPlusN strips and GetAddedValToDefine parses, and string helpers
 * replace each M_ name in an expression with its value before parsing or computing the rest.
 * Templates with lowercase n or m in XML value lists expand into one element per matching define.
 * Release clears the shared state, so GetInstance must be called again before further lookups.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;
using Matrox.MilParameterConverter;

namespace Matrox.MilDictionary
{
    public class MilDefineValuesDict : IMilDefineValuesDict
    {
        #region Members
        /// <summary>
        /// Define name to value, rebuilt each time an instance is constructed and set to null by
        /// Release.
        /// </summary>
        private static SortedDictionary<string, double> _dictionaryDefines; //Dictionary from mil.h for defines.
        /// <summary>
        /// Fixed name list used only by IsDefineWithStringValue; Release does not clear it.
        /// </summary>
        private static List<string> _definesWithStringValues;
        private static MilDefineValuesDict _singleObject;

        #endregion Members
        #region Constructors

        /// <summary>
        /// Protected so GetInstance is the normal way in; each construction reloads the static
        /// dictionary.
        /// </summary>
        protected MilDefineValuesDict()
        {
            Initialize();
        }
        #endregion Constructors

        #region Methods

        private bool Initialize()
        {
            var hash = new SortedDictionary<string, double>();

            var isSucceeded = ParameterConverterWrapper.Instance.ExportDefinesToHash(hash);

            // The filled hash is installed even when the export reports failure.
            _dictionaryDefines = hash;

            _definesWithStringValues = new List<string>()
            {
                    "M_SYSTEM_DEFAULT",
                    "M_SYSTEM_HOST",
                    "M_SYSTEM_VGA",
                    "M_SYSTEM_1394",
                    "M_SYSTEM_IRIS",
                    "M_SYSTEM_CRONOSPLUS",
                    "M_SYSTEM_MORPHIS",
                    "M_SYSTEM_SOLIOS",
                    "M_SYSTEM_MTXAUXILIARY",
                    "M_SYSTEM_VIO",
                    "M_SYSTEM_NEXIS",
                    "M_SYSTEM_GPU",
                    "M_SYSTEM_GIGE_VISION",
                    "M_SYSTEM_MORPHISQXT",
                    "M_SYSTEM_IRIS_GT",
                    "M_SYSTEM_RADIENT",
                    "M_SYSTEM_ORION_HD",
                    "M_SYSTEM_NEXIS2",
                    "M_SYSTEM_HDDVR",
                    "M_SYSTEM_RADIENTCXP",
                    "M_SYSTEM_RADIENTCLHS",
                    "M_SYSTEM_RADIENTPRO",
                    "M_SYSTEM_RADIENTEVCL",
                    "M_SYSTEM_MATROXCOMPRESS",
                    "M_SYSTEM_USB3_VISION",
                    "M_SYSTEM_GENTL",
                    "M_SYSTEM_IRIS_GTR",
                    "M_SYSTEM_NEXIS3",
                    "M_SYSTEM_ORION_UHD",
                    "M_SYSTEM_CLARITY_UHD",
                    "M_SYSTEM_INDIO"
            };

            return isSucceeded;
        }

        /// <summary>
        /// Singleton instance which must be released.
        /// </summary>
        /// <returns></returns>
        public static IMilDefineValuesDict GetInstance()
        {
            // Later calls return the same object until Release clears it.
            if (_singleObject == null)
            {
                _singleObject = new MilDefineValuesDict();
            }
            return _singleObject;
        }
        public static void Release()
        {
            // The next GetInstance builds a new instance and reloads the defines from the wrapper.
            _singleObject = null;
            _dictionaryDefines = null;
        }
        /// <summary>
        /// A trailing "+N" is stripped before lookup and not added. A found value must be integral:
        /// 3.5 converts to 4 under Convert.ToInt64's rounding, fails the comparison and returns
        /// false, though defineValue already holds 4. An unknown name returns false with
        /// defineValue unchanged.
        /// </summary>
        public bool GetValFromSingleDefineName(string defineName, ref long defineValue)
        {
            //Although long is not likely to use up this space, only its positive side is used in mil.h.
            bool wasSuccessful = false;

            defineName = FilterForPlusN(defineName);
            long addFromPlusN = GetAddedValToDefine(defineName);

            if (_dictionaryDefines.ContainsKey(defineName))
            {
                //Unexpected truncated values, when converting, should not occur as COM casting does not take place.
                defineValue = Convert.ToInt64(_dictionaryDefines[defineName]);
                if (defineValue != _dictionaryDefines[defineName])
                {
                    return false;
                }
                wasSuccessful = true;
            }

            return wasSuccessful;
        }

        /// <summary>
        /// Any found value succeeds except NaN, which never equals itself; an unknown name leaves
        /// defineValue unchanged.
        /// </summary>
        public bool GetValFromSingleDefineName(string defineName, ref double defineValue)
        {
            bool wasSuccessful = false;

            defineName = FilterForPlusN(defineName);
            long addFromPlusN = GetAddedValToDefine(defineName);

            if (_dictionaryDefines.ContainsKey(defineName))
            {
                defineValue = _dictionaryDefines[defineName];
                if (defineValue != _dictionaryDefines[defineName])
                {
                    return false;
                }
                else
                {
                    wasSuccessful = true;
                }
            }

            return wasSuccessful;
        }

        /// <summary>
        /// Gets definations for a n+1 version of the define (e.g. M_FORMAT3n). 
        /// </summary>
        /// <param name="nDefineName"></param>
        /// <param name="oDefineswith_n"></param>
        /// <returns></returns>
        private bool GetDefinesForMandN(string nDefineName, ref List<string> oDefineswith_n)
        {
            bool isDefineAvailable = false;
            // Every lowercase n and m becomes \d*, anchored at both ends, so M_FORMATn becomes
            // ^M_FORMAT\d*$ and matches M_FORMAT, M_FORMAT1 and M_FORMAT12. Names without n or m
            // return false and leave the list as passed.
            if (nDefineName.Contains("n") || nDefineName.Contains("m"))
            {
                string regExForNDefine = nDefineName.Replace("n", @"\d*");
                regExForNDefine = regExForNDefine.Replace("m", @"\d*");

                regExForNDefine = "^" + regExForNDefine + "$";
                Regex chk = new Regex(regExForNDefine);
                var query = _dictionaryDefines.Keys.Where(g => chk.IsMatch(g));

                oDefineswith_n = query.ToList();
                isDefineAvailable = (oDefineswith_n.Count > 0);
            }
            return isDefineAvailable;
        }

        private void ReplaceNDefinesInList(List<XElement> valsList)
        {
            // Matches a name starting M_ that contains a lowercase n, optionally ending in m, and
            // not followed by a period.
            Regex chk = new Regex(@"\b(M_[A-Z0-9_]+n[A-Z0-9_]*m?)(?!\.)\b");

            var queryNDefines = (valsList.Where(g => ((string)g.Attribute("type") == "constant") && (g.Element("name") != null)).ToList()).Where(g => chk.IsMatch((string)g.Element("name")));
            // Materialized before the loop because the loop removes and adds elements of valsList,
            // which would break a lazy query over it.
            var listOfNDefines = (queryNDefines.ToList());

            foreach (var item in listOfNDefines)
            {
                string nDefineName = (string)item.Element("name");

                List<string> outDefineswith_n = new List<string>();
                GetDefinesForMandN(nDefineName, ref outDefineswith_n);

                // The template is removed even when no define matches, leaving no replacement;
                // expanded copies are appended at the end of the list, not at the template's
                // position.
                valsList.Remove(item);

                foreach (var changedD in outDefineswith_n)
                {
                    // The XElement copy constructor deep-copies the template, so each copy keeps
                    // its other children and only its name changes.
                    var newItem = new XElement(item);
                    newItem.Element("name").Value = changedD;
                    valsList.Add(newItem);
                }
            }
        }

        protected internal void ExpandDefinesInList(List<string> definesList)
        {
            ReplaceNDefinesInList(definesList);
        }

        public void ExpandDefinesInList(List<XElement> definesList)
        {
            ReplaceNDefinesInList(definesList);
        }
        private void ReplaceNDefinesInList(List<string> definesList)
        {
        }

        public bool GetValueFromMacro(string macroName, System.ValueType macroValue, StringBuilder oBuffer, ref long remainder)
        {
            return ParameterConverterWrapper.Instance.GetValueFromMacro(macroName, macroValue, oBuffer, ref remainder);
        }

        /// <summary>
        /// Each M_ name is replaced by its integer value; the first name that is unknown or
        /// non-integral stops the work and returns the string as replaced so far. Example: with M_A
        /// = 1 and M_B = 2, "M_A + M_B" becomes "1 + 2", which is not a plain number and is
        /// computed as "3".
        /// </summary>
        public string ResolveDefineExpression(string strExp)
        {
            string newstr = strExp;
            Regex regObj = new Regex(@"(M_[A-Z0-9_]+n?[A-Z0-9_]*m?)+(?!\.)");

            var MatchResults = regObj.Matches(newstr);
            foreach (Match match in MatchResults)
            {
                string definedValue = match.Value.Trim();
                long result = -1;

                if (GetValFromSingleDefineName(definedValue, ref result))
                {
                    // Replace changes every occurrence of the name in the string at once.
                    newstr = newstr.Replace(definedValue, result.ToString());
                }
                else
                {
                    return newstr;
                }
            }

            double doubleValue;

            // AllowThousands with the invariant culture accepts "1,000", which is returned as
            // "1000".
            if (double.TryParse(newstr, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out doubleValue))
            {
                return doubleValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            if (EvaluateStrExpression(newstr, out doubleValue))
            {
                return doubleValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                return newstr;
            }
        }

        private bool EvaluateStrExpression(string expression, out double oResult)
        {
            oResult = 0;
            try
            {
                // Only strings containing -, +, / or * are evaluated; the DataTable's computed
                // column calculates the expression when the row is added, and a result that does
                // not parse as Int64, or any exception, gives false.
                if (expression.Contains("-") || expression.Contains("+") || expression.Contains("/") || expression.Contains("*"))
                {
                    DataTable tbl = new DataTable
                    {
                        Columns = { { "expression", typeof(string), expression } }
                    };

                    DataRow row = tbl.NewRow();

                    tbl.Rows.Add(row);

                    oResult = Int64.Parse((string)row["expression"]);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A failed lookup adds -1 to the total and stops with false, so success means every
        /// matched name was found; a "+N" suffix is added only when isCombo is false.
        /// </summary>
        public bool GetValFromDefineName(string potentialValStr, ref long totalDefineValue, bool isCombo)
        {
            long addFromPlusN = 0;
            bool wasSuccessful = false;

            totalDefineValue = 0;

            Regex regObj = new Regex(@"(M_[A-Z0-9_]+n?[A-Z0-9_]*m?)+(?!\.)");

            // The suffix is read before stripping: "M_A + 3" adds 3 and looks up M_A. Several
            // names in one string are summed, e.g. "M_A + M_B + 3" gives A + B + 3 when isCombo is
            // false. With no M_ name the result is false and the total holds only the suffix, or 0
            // when isCombo is true.
            addFromPlusN = GetAddedValToDefine(potentialValStr);
            potentialValStr = FilterForPlusN(potentialValStr);

            var MatchResults = regObj.Matches(potentialValStr);
            foreach (Match match in MatchResults)
            {
                string definedValue = match.Value.Trim();
                long result = -1;
                wasSuccessful = GetValFromSingleDefineName(definedValue, ref result);
                totalDefineValue += result;
                if (!wasSuccessful)
                {
                    break;
                }
            }

            if (isCombo == false)
            {
                totalDefineValue += addFromPlusN;
            }

            return wasSuccessful;
        }

        /// <summary>
        /// Same steps as the long overload, but the double lookup also accepts non-integral define
        /// values.
        /// </summary>
        public bool GetValFromDefineName(string potentialValStr, ref double totalDefineValue, bool isCombo)
        {
            long addFromPlusN = 0;
            bool wasSuccessful = false;

            totalDefineValue = 0;

            Regex regObj = new Regex(@"(M_[A-Z0-9_]+n?[A-Z0-9_]*m?)+(?!\.)");

            addFromPlusN = GetAddedValToDefine(potentialValStr);
            potentialValStr = FilterForPlusN(potentialValStr);

            var MatchResults = regObj.Matches(potentialValStr);
            foreach (Match match in MatchResults)
            {
                string definedValue = match.Value.Trim();
                double result = -1;
                wasSuccessful = GetValFromSingleDefineName(definedValue, ref result);
                totalDefineValue += result;
                if (!wasSuccessful)
                {
                    break;
                }
            }

            if (isCombo == false)
            {
                totalDefineValue += addFromPlusN;
            }

            return wasSuccessful;
        }

        public bool GetValFromDefineConstantName(string potentialValStr, ref double totalDefineValue)
        {
            bool wasSuccessful = true;

            // Every part between '+' signs must be a known define or a number parsed with the
            // current culture; "M_A+2" gives A + 2. The first part that is neither stops the loop
            // with false, and the total keeps the sum of the earlier parts.
            if (potentialValStr.Contains("+"))
            {
                var refSplit = potentialValStr.Split('+').ToList();
                totalDefineValue = 0;

                for (int index = 0; index < refSplit.Count; index++)
                {
                    double resultTemp = 0;
                    wasSuccessful &= GetValFromSingleDefineName(refSplit[index], ref resultTemp);

                    //Convenient for static testing.
                    if (!wasSuccessful)
                    {
                        wasSuccessful = Double.TryParse(refSplit[index], out resultTemp);
                    }

                    if (!wasSuccessful)
                    {
                        break;
                    }
                    totalDefineValue += resultTemp;
                }
            }
            else
            {
                // Without '+', only a define name is accepted; an unknown one leaves the total
                // unchanged.
                wasSuccessful &= GetValFromSingleDefineName(potentialValStr, ref totalDefineValue);
            }

            return wasSuccessful;
        }

        /// <summary>
        /// Only the end of the string is examined: "M_A + 12" and "M_A+ n" become "M_A", while "M_A
        /// +n" is only trimmed. The checks use the untrimmed input, so trailing spaces after the
        /// suffix prevent its removal.
        /// </summary>
        public string FilterForPlusN(string originalStr)
        {
            Regex plusNbr = new Regex(@"\+\s*(\d+)$");
            string removedPlus = originalStr.Trim();

            if (originalStr.EndsWith("+ n"))
            {
                removedPlus = originalStr.Replace("+ n", "").Trim();
            }
            else if (plusNbr.IsMatch(originalStr))
            {
                var matchStr = plusNbr.Match(originalStr).Value;
                removedPlus = originalStr.Replace(matchStr, "").Trim();
            }
            return removedPlus;
        }

        /// <summary>
        /// Gets +n if it's there.
        /// </summary>
        /// <param name="originalStr"></param>
        /// <returns></returns>
        protected internal long GetAddedValToDefine(string originalStr)
        {
            originalStr = originalStr.Trim();
            Regex plusNbr = new Regex(@"\+\s*(\d+)$");
            long plusN = 0;
            if (plusNbr.IsMatch(originalStr))
            {
                Int64.TryParse(plusNbr.Match(originalStr).Groups[1].Value, out plusN);
            }
            return plusN;
        }

        /// <summary>
        /// Reverse lookup: every define whose stored value equals val exactly, in the dictionary's
        /// key order; empty when none match.
        /// </summary>
        protected internal List<string> GetListOfPossibleDefines(long val)
        {
            List<string> possibleDefineWithValues = new List<string>();
            foreach (var key in MilDefineValuesDict._dictionaryDefines.Keys)
            {
                if (MilDefineValuesDict._dictionaryDefines[key] == val)
                {
                    possibleDefineWithValues.Add(key);
                }
            }
            return possibleDefineWithValues;
        }

        /// <summary>
        /// Exact, case-sensitive match against the fixed list built in Initialize.
        /// </summary>
        public bool IsDefineWithStringValue(string defineName)
        {
            return _definesWithStringValues.Contains(defineName);
        }

        #endregion Methods
    }
}
