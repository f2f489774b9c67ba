using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Class RangeObject parses the legacy Old MIL Dictionary "Range" Xml section.
    /// The new MIL dictionary has a more complete Range component, whereevery "RangeVariable" has one Range variable as a child.
    /// The Range variables have a Min and a Max to describe the range constraint, in which MIL function arguments
    /// can be placed.
    /// The min and max can have a formula applied, so that the min and max can result in a result regarding other MIL function arguments.
    /// Exceptions:  Min and Max are normally inclusive (< =). In some cases they are not including the endpoint (<).
    /// </summary>
    internal class RangeObject : FuncComponent, IRange
    {
        /// <summary>
        /// Constructor with RangeString
        /// </summary>
        /// <param name="rangeString"></param>
        public RangeObject(XElement xmlElement, string rangeString, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            // Parses the new-format Range element; the rangeString argument serves only as the
            // name.
            XmlRange xmlRange = new XmlRange(xmlElement);
            _classType = ClassType.RangeObject;
            _name = rangeString;
            IsInteger = xmlRange.IntegerAsBool;
            // <xs:element name="Step" type="DataTypesAndFormula_types.BasicValueType" minOccurs="0" maxOccurs="1"/>
            // Example:  <Step>10</Step>
            Step = xmlRange.Step;
            Variables = new SortedDictionary<string, IRangeVariable>();
            // <xs:element name="Formula" type="DataTypesAndFormula_types.ValueType" minOccurs="0" maxOccurs="1"/>
            if (xmlRange.FormulaElement != null)
            {
                Formula = ZFormula.CreateInstance(xmlRange.FormulaElement,this) ;
            }
            foreach (XElement xvar in xmlRange.Variables)
            {
                // Every child is built in the new format; the range object is both the owning
                // range and the parent.
                RangeVariable rangevar = RangeVariable_New.CreateInstance(xvar, this,this);
                // Variables are keyed by description, so two variables with the same name and
                // bounds collapse into one.
                string key = rangevar.Description;
                // At the moment only the first entry of equal range variables is kept
                if (!Variables.ContainsKey(key))
                    Variables.Add(key, rangevar);
            }
            // <xs:attribute name="DisjointedRange"> yes or no (default)
            IsDisjointed = xmlRange.DisjointedRange == "yes";
            // Variable is the first entry in sorted key order; this throws if the range has no
            // variables.
            string description = (Formula != null ? "Formula: " + Formula.ToString() + ";" : "") + Variable.ToString() + "; IsInteger: " + IsInteger.ToString() + "; Step: " + Step;
            SetDescription(description);
        }

        /// <summary>
        /// Constructor with RangeString
        /// </summary>
        /// <param name="rangeString"></param>
        public RangeObject(string rangeString, FuncComponent parentObj) : base(parentObj.MilFunctionName, null)
        {
            Step = null;
            IsInteger = false;
            Variables = new SortedDictionary<string, IRangeVariable>();
            _name = rangeString;
            IsDisjointed = false;
            // A legacy range string always yields exactly one variable.
            RangeVariable rangeVar = RangeVariable_Old.CreateInstance(rangeString, this, this);
            Variables.Add(rangeVar.Description,rangeVar);
        }

        #region IRange Member funs

        /// <summary>
        /// indicates if <RangeObject IntegerAsBool="yes"> or not (no or missing)
        /// </summary>
        public bool IsInteger { get; set; }

        /// <summary>
        /// Not really used, like PossibleValueOption, an unclear artifact
        /// </summary>
        public string Step { get; set; }


        /// <summary>
        /// Contains all RangeVariables inside a RangeObject
        /// </summary>
        public SortedDictionary<string, IRangeVariable> Variables { get; private set; }

        /// <summary>
        /// With other PossibleValueOptions these restriction functions accept one contained range only.
        /// The MilAlloc.txt dictionary does not provide two possible ranges for one Possible value as far as I know.
        /// </summary>
        public IRangeVariable Variable { get { return Variables.Values.FirstOrDefault(); } }
     
        /// <summary>
        /// The formula applied to the range, if there is one.
        /// </summary>
        public IZFormula Formula { get; private set; }
        /// <summary>
        /// indicates if <Range DisjointedRange="yes"> or not (no or missing)
        /// </summary>
        public bool IsDisjointed { get; private set; }

        /// <summary>
        /// Null when the range has no variables.
        /// </summary>
        public List<double> ExcludedValues { get { return  Variable?.ExcludedValues; } }

        #endregion // member funs

        /// <summary>
        /// Generates a code line that assigns to the possible value result whether the numeric value
        /// lies inside the min and max of the first range variable.
        /// </summary>
        /// <param name="prefixString"></param>
        /// <param name="numericValueString"></param>
        /// <param name="possibleValueResultString"></param>
        /// <returns></returns>
        public string GenerateCode(string prefixString, string numericValueString, string possibleValueResultString)
        {
            // Only the first variable is relevant
            IRangeVariable rangeVar = this.Variable;
            // e.g. 22 ≤ x
            bool? maxIncluded = rangeVar.Max.Included;
            bool? minIncluded = rangeVar.Min.Included;

            string maxString; 
            string minString;
            maxString = minString = string.Empty;
            string andOptional = " && ";
            // Any missing or inclusion-less side drops the " && ", so one-sided ranges produce a
            // single comparison, e.g. "r = x >= 22;".
            if (rangeVar.Max.Number == null)
            {
                andOptional = string.Empty;
            }
            else if (maxIncluded.Equals(true))
            {
                maxString = numericValueString + " <= " + Convert.ToString(rangeVar.Max.Number.NumericValue, CultureInfo.InvariantCulture);
            }
            else if (maxIncluded.Equals(false))
            {
                maxString = numericValueString + " < " + Convert.ToString(rangeVar.Max.Number.NumericValue, CultureInfo.InvariantCulture);
            }
            else
            {
                andOptional = string.Empty;
            }

            if (rangeVar.Min.Number == null)
            {
                andOptional = string.Empty;
            }
            else if (minIncluded.Equals(true))
            {
                minString = numericValueString + " >= " + Convert.ToString(rangeVar.Min.Number.NumericValue, CultureInfo.InvariantCulture);
            }
            else if (minIncluded.Equals(false))
            {
                minString = numericValueString + " > " + Convert.ToString(rangeVar.Min.Number.NumericValue, CultureInfo.InvariantCulture);
            }
            else
            {
                andOptional = string.Empty;
            }
            // Both sides missing yields "r = ;" with no condition; the upper bound is always
            // written first.
            return prefixString +"   " + possibleValueResultString +" = "+ maxString + andOptional + minString  + ";";
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            List<IFuncComponentExpert> list = new List<IFuncComponentExpert>();
            // Only children implementing IFuncComponentExpert are listed; a null Formula is
            // skipped by the type test.
            if (this.Formula is IFuncComponentExpert)
                list.Add(this.Formula as IFuncComponentExpert);
            if (this.Variable is IFuncComponentExpert)
                list.Add(this.Variable as IFuncComponentExpert);
            return list;
        }

    }
}
