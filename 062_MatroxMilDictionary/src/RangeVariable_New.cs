using System;
using System.Linq;
using System.Xml.Serialization;

using Matrox.MilDictionary.Interfaces;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// How a range variable can look like in the Xml-file
    /// <!-- EXAMPLES 
    /// - Min 1 or 1≤x
    /// <Range>
    ///     <Min>1</Min>
    /// </Range>
    /// - Min 2.3 or 2.3&lt;=x
    /// <Range>
    ///     <Min>2.3</Min>
    /// </Range>
    /// - 1 to 5  or 1≤x≤5
    /// <Range>
    ///     <Min>1</Min>
    ///     <Max>5</Max>
    /// </Range>
    /// - Max 2.3 or x≤2.3
    /// <Range>
    ///     <Max>2.3</Max>
    /// </Range>
    /// - Min -0.55 1 or -0.55≤x≤1
    /// <Range>
    ///     <Min>-0.55</Min>
    ///     <Max>1</Max>
    /// </Range>
    /// - Min -0.35+nMIL_DECIMALPLACESi(sign)  or -0.35+nMIL_DECIMALPLACESi(sign)≤x
    /// <Range>
    ///     <Min>-0.35</Min>
    ///     <Max>
    ///         <Sum>
    ///             <FormulaValue>
    ///                 <Constant>1</Constant>
    ///             </FormulaValue>
    ///             <FormulaValue>
    ///                 <Macro>
    ///                     <Name>nMIL_DECIMALPLACESi</Name>
    ///                     <ParameterValues>
    ///                         <ParameterValue>(sign)</ParameterValue>
    ///                     </ParameterValues>
    ///                 </Macro>
    ///             </FormulaValue>
    ///         </Sum>
    ///      </Max>
    /// </Range>
    /// - -0.55≤x MilRestore.hpp(line:407)
    /// <Range>
    ///     <Max>
    ///         <Constant>0.55</Constant>
    ///     </Max>
    /// </Range>
    /// - -0.7+0.1*nMIL_DECIMALPLACESi(sign) ≤ x  or ( x ≤ -0.3+0.1*nMIL_DECIMALPLACESi(sign) )
    /// <Range DisjointedRange="yes">
    ///     <Max>
    ///         <Sum>
    ///             <FormulaValue>
    ///                 <Constant>-0.3</Constant>
    ///             </FormulaValue>
    ///             <FormulaValue>
    ///                 <Product>
    ///                     <FormulaValue>
    ///                         <Constant>0.1</Constant>
    ///                     </FormulaValue>
    ///                     <FormulaValue>
    ///                         <Macro>
    ///                             <Name>nMIL_DECIMALPLACESi</Name>
    ///                             <ParameterValues>
    ///                                 <ParameterValue>(sign)</ParameterValue>
    ///                             </ParameterValues>
    ///                         </Macro>
    ///                     </FormulaValue>
    ///                 </Product>
    ///             </FormulaValue>
    ///         </Sum>
    ///     </Max>
    ///     <Min>
    ///         <Sum>
    ///             <FormulaValue>
    ///                 <Constant>-0.7</Constant>
    ///             </FormulaValue>
    ///             <FormulaValue>
    ///                 <Product>
    ///                     <FormulaValue>
    ///                         <Constant>0.1</Constant>
    ///                     </FormulaValue>
    ///                     <FormulaValue>
    ///                         <Macro>
    ///                             <Name>nMIL_DECIMALPLACESi</Name>
    ///                             <ParameterValues>
    ///                                 <ParameterValue>(sign)</ParameterValue>
    ///                             </ParameterValues>
    ///                         </Macro>
    ///                     </FormulaValue>
    ///                 </Product>
    ///             </FormulaValue>
    ///         </Sum>
    ///     </Min>
    /// </Range>
    /// -->
    /// </summary>
    internal class RangeVariable_New : RangeVariable
    {
        /// <summary>
        /// Parsed range element; its Min/Max text and child elements are the source for both
        /// endpoints.
        /// </summary>
        private XmlRangeVariable _xmlRange;
        private ValueComponentFactory _valueComponentFactory = null;

        /// <summary>
        /// Runs the base constructor first, then decodes the endpoints, so Min and Max exist before
        /// the description is built from them.
        /// </summary>
        protected RangeVariable_New(XmlRangeVariable xmlRangeVariable, IRange rangeObject, FuncComponent parentObj) : base(rangeObject, parentObj)
        {

            _valueComponentFactory = new ValueComponentFactory();
            _xmlRange = xmlRangeVariable ;
            // A range without a Name attribute gets an empty name rather than null, so the
            // description never prints a null reference.
            _name = _xmlRange.Name??"";
            _rangeObject = rangeObject;
            // The argument is ignored by this override; the endpoints come from the parsed XML,
            // not from a string.
            SetMinAndMax(Name);
            // Excluded values are copied only when present, so ExcludedValues otherwise keeps
            // whatever the base class set.
            if (_xmlRange.DisjointedRangeExcludeValuesNumeric != null)
            {
                ExcludedValues = _xmlRange.DisjointedRangeExcludeValuesNumeric;
            }
            SetDescription($"Name: {Name}, Min: {Min.ToString()}, Max: {Max.ToString()}, MinIncludesEndPoint: {Min.Included}, "
              + $"MaxIncludesEndPoint: {Max.Included}");
        }

        /// <summary>
        /// Parses the element, constructs the variable and then calls Instantiate, so callers
        /// always get a fully set-up object.
        /// </summary>
        protected internal static RangeVariable_New CreateInstance(XElement xmlElement, IRange rangeObject, FuncComponent parentObj)
        {
            XmlRangeVariable xmlRangeVariable = new XmlRangeVariable(xmlElement);
            RangeVariable_New obj = new RangeVariable_New(xmlRangeVariable, rangeObject, parentObj);
            obj.Instantiate();
            return obj;
        }

        /// <summary>
        /// Same as the XElement overload but reuses an already parsed range, avoiding a second
        /// parse.
        /// </summary>
        protected internal static RangeVariable_New CreateInstance(XmlRangeVariable xmlRangeVariable, IRange rangeObject, FuncComponent parentObj)
        {
            RangeVariable_New obj = new RangeVariable_New(xmlRangeVariable, rangeObject, parentObj);
            obj.Instantiate();
            return obj;
        }
        /// <summary>
        /// Always returns true: a missing or undecodable bound becomes an infinite endpoint instead
        /// of a failure.
        /// </summary>
        public override bool SetMinAndMax(string rangeStr)
        {

            SetMin();
            SetMax();
            return true;
        }


        /// <summary>
        /// Called by SetMinAndMax
        /// </summary>
        private void SetMin()
        {
            IValueComponent minValueComponentDecoded = null;
            // Both checks are needed: Min text alone is not enough, a child element must exist to
            // build a value component from.
            if (_xmlRange.Min != null && _xmlRange.MinElement.Elements().FirstOrDefault() != null)
            {
                minValueComponentDecoded = _valueComponentFactory.CreateInstance(_xmlRange.MinElement.Elements().FirstOrDefault(), this);
            }
            if (minValueComponentDecoded != null)
            {
               // The endpoint keeps both the decoded component (constant, macro or formula) and
               // the raw Min text.
               _min = new RangeEndPoint(minValueComponentDecoded,_xmlRange.Min,this);
            }
            else
            {
                // No usable Min means unbounded below, with inclusion left unset (null).
                _min = _rangeEndPointFactory.CreateInstanceNumeric(double.NegativeInfinity, null,(RangeVariable) this);
            }
        }
        private void SetMax()
        {
            // Mirrors SetMin; keep the two in step when changing how endpoints are decoded.
            IValueComponent maxValueComponentDecoded = null;
            if (_xmlRange.Max != null && _xmlRange.MaxElement.Elements().FirstOrDefault() != null)
            {
                maxValueComponentDecoded = _valueComponentFactory.CreateInstance(_xmlRange.MaxElement.Elements().FirstOrDefault(), this);
            }
            if (maxValueComponentDecoded != null)
            {
                _max = new RangeEndPoint(maxValueComponentDecoded, _xmlRange.Max, this);
            }
            else
            {
                // No usable Max means unbounded above, with inclusion left unset (null).
                _max = _rangeEndPointFactory.CreateInstanceNumeric(double.PositiveInfinity, null, this);
            }
        }
    }
}
