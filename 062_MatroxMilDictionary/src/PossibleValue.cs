/*
 * Builds and holds one allowed value for a parameter, read from an XmlPossibleValue.
 * PossibleValueFactory.CreateInstance turns each XML part into an object or leaves it null:
 * verification call, range, value-of-parameter offset, MIL object, numeric text, Z reference, and
 * combination of Z references. It then derives a display string and passes everything to the
 * PossibleValue constructor. Each setter that receives a non-null value overwrites Type, and for
 * component objects it also reparents them to the PossibleValue, so the last non-null assignment
 * in the constructor decides Type. getChildren exposes at most one kind of component for tree
 * traversal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Matrox.MilDictionary.Interfaces;
using System.Xml.Linq;
using System.Globalization;

namespace Matrox.MilDictionary
{
    public class PossibleValue : FuncComponent, IPossibleValue 
    {
        public PossibleValue(String name, String stringValue, IVerificationCall verificationCall, 
            IRange range, IMilObject milObject, double? numericValue, string valueOfParameter, 
            IZReference zReferenceLink, List<IZReference> combination, Int32 index, FuncComponent parentObj, IPossibleValuesUser possibleValuesUser)
            :base(parentObj.MilFunctionName, parentObj)
        {
            // Stays Undefined only when every component argument is null or absent.
            this.Type = PossibleValueType.Undefined;
            this._name = name;
            this.StringValue = stringValue;
            this._classType = ClassType.PossibleValue;
            this.PossibleValuesUser = possibleValuesUser;
            this.Index = index;

            // Assignment order sets Type precedence, because later non-null setters overwrite
            // earlier ones: Combination over ZReferenceLink over ValueOfParameter over Numeric
            // over MilObject over Range over VerificationCall. Example: a value given both a range
            // and a numeric ends up with Type Numeric.
            this.VerificationCall = verificationCall;
            this.Range = range;
            this.MilObject = milObject;
            this.NumericValue = numericValue;
            this.ValueOfParameter = valueOfParameter;
            this.ZReferenceLink = zReferenceLink;
            this.Combination = combination;
            this.SetDescription("ClassType: " + this.ClassType.ToString());
        }
        private string ValueOfParameterOffsetString { get; set; }
        private string ValueOfParameterConstantString { get; set; }

        public PossibleValueType Type { get; private set; }

        private IVerificationCall _verificationCall;
        public IVerificationCall VerificationCall
        {
            get
            {
                return _verificationCall;
            }
            set
            {
                _verificationCall = value;
                // Reparents the call from the factory's parent object to this value, but only when
                // it implements IFuncComponentExpert.
                if (value != null) {this.Type = PossibleValueType.VerificationCall; SetParentToThis(_verificationCall);}
            }
        }
        private IRange _range;
        public IRange Range
        {
            get
            {
                return _range;
            }
            set
            {
                _range = value;
                if (value != null) { this.Type = PossibleValueType.Range; SetParentToThis(_range); }
            }
        }
        private string _valueOfParameter;
        public string ValueOfParameter
        {
            get
            {
                return _valueOfParameter;
            }
            set
            {
                // Nothing is reparented here because the value is plain text, the resolved
                // parameter offset written as a number.
                if (value != null) { this.Type = PossibleValueType.ValueOfParameter; };
                _valueOfParameter = value;
            }
        }
        private IMilObject _milObject;
        public IMilObject MilObject
        {
            get
            {
                return _milObject;
            }
            set
            {
                _milObject = value;
                if (value != null) { this.Type = PossibleValueType.MilObject; SetParentToThis(_milObject); }
            }
        }
        private double? _numericValue;
        public double? NumericValue
        {
            get
            {
                return _numericValue;
            }
            set
            {
                // Only a present value sets Type; a null leaves the Type set by earlier setters.
                if (value.HasValue) { this.Type = PossibleValueType.Numeric; }
                _numericValue = value;
            }
        }
        private IZReference _zReferenceLink;
        public IZReference ZReferenceLink
        {
            get
            {
                return _zReferenceLink;
            }
            set
            {
                _zReferenceLink = value;
                if (value != null) { this.Type = PossibleValueType.ZReferenceLink; SetParentToThis(_zReferenceLink); }
            }
        }
        private List<IZReference> _combination;
        public List<IZReference> Combination
        {
            get
            {
                return _combination;
            }
            set
            {
                _combination = value;
                // Each Z reference in the list is reparented to this value; an empty non-null list
                // still sets Type to Combination.
                if (value != null) { this.Type = PossibleValueType.Combination;
                    for (Int32 i = 0; i < _combination.Count; i++)
                    { 
                        SetParentToThis(_combination[i]); 
                    }
                }
            }
        }
        public String ValueTypeString { get; private set; }
        public String MacroTypeString { get; private set; }
        public IPossibleValuesUser PossibleValuesUser { get; private set; }
        
        public Int32 Index { get; private set; }
        public String StringValue { get; private set; }

        public override List<IFuncComponentExpert> getChildren()
        {
            List<IFuncComponentExpert> potentialChildren = new List<IFuncComponentExpert>();
            // Only the first non-null component in this order is returned: Range, MilObject,
            // ZReferenceLink, Combination, VerificationCall. This order differs from the one that
            // decides Type, so a value holding both a range and a Z reference has Type
            // ZReferenceLink while its child list holds only the range.
            if (this.Range != null)
            {
                potentialChildren.Add(this.Range);
            }
            else if (this.MilObject != null)
            {
                potentialChildren.Add(this.MilObject as IFuncComponentExpert);
            }
            else if (this.ZReferenceLink != null)
            {
                potentialChildren.Add(this.ZReferenceLink as IFuncComponentExpert);
            }
            else if (this.Combination != null)
            {
                potentialChildren.AddRange(this.Combination.Cast<IFuncComponentExpert>().ToList());
            }
            else if (this.VerificationCall != null)
            {
                potentialChildren.Add(this.VerificationCall as IFuncComponentExpert);
            }
            return potentialChildren;
        }

        private void SetParentToThis(IFuncComponent funcComponent)
        {
            // Components that do not implement IFuncComponentExpert keep the parent they were
            // created with.
            if (funcComponent is IFuncComponentExpert)
            {
                (funcComponent as IFuncComponentExpert).SetParent(this);
            }
        }
    }

    public class PossibleValueFactory : IPossibleValueFactory
    {
        /**************************************************
        * Name: CreateInstance
        * Function: IPossibleValueFactory method.
        * Explanation: A non-static PossibleValue object creator.
        * Input: Parent structure.
        * Return:	Newly built PossibleValue object.
        *
        ***************************************************/
        public IPossibleValue CreateInstance(XmlPossibleValue xmlPossibleValue, Int32 index, FuncComponent parentObj, IPossibleValuesUser possibleValuesUser)
        {
            // We just need to be careful to choose one even if none of them specified or not supported.

            IVerificationCall verificationCall = null;
            IRange range = null;
            String valueOfParameter = null;
            String valueOfParameterOffset = null;
            IMilObject milObject = null;
            double? numericValue = null;
            ZReference zReferenceLink = null;
            List<IZReference> combination = null;

            // Get Verification Call
            if (xmlPossibleValue.VerificationCall != null)
            {
                // A verification call is created only when its XML gives where the information is
                // returned; otherwise it stays null.
                if (xmlPossibleValue.VerificationCall.XmlWhereInfoReturned != null)
                {
                    verificationCall = ValidationInquiry.CreateInstance(xmlPossibleValue.VerificationCallElement, 0, parentObj);
                }
            }
            else
            {
                verificationCall = null;
            }

            // Get Range object
            if (xmlPossibleValue.RangeElement != null)
            {
                // The range is built from the raw element with an empty name, under the factory's
                // parent object.
                range = new RangeObject(xmlPossibleValue.RangeElement, "", parentObj);
            }
            else
            {
                range = null;
            }

 
                    
 
            // Get Value Of Parameter Information object
            if (xmlPossibleValue.XmlValueOfParameterObject != null)
            {
                valueOfParameter = xmlPossibleValue.XmlValueOfParameterObject.ValueOfParameterOffsetString;
            }
            // The offset text from XML is resolved against the parent's MIL function, and only a
            // resolved offset is kept, as integer text; for example, a resolved offset 2 becomes
            // "2". An unresolved offset leaves ValueOfParameter null, so Type is not set to
            // ValueOfParameter.
            if (!String.IsNullOrEmpty(valueOfParameter))
            {
                int? intOffset = MilCommon.GetParameterOffset(valueOfParameter, parentObj.MilFunction);
                if (intOffset.HasValue)
                {
                    valueOfParameterOffset = intOffset.ToString();
                }
            }
            string valueOfParameterConstant = null;
            if (xmlPossibleValue.XmlValueOfParameterObject != null)
            {
                valueOfParameterConstant = xmlPossibleValue.XmlValueOfParameterObject.ValueOfParameterConstant;
            }

            // Get MilObject
            if (xmlPossibleValue.XmlMilObject != null)
            {
                // The MIL object is created under the factory's parent and reparented when
                // assigned to the PossibleValue.
                milObject = MilObject.CreateInstance(xmlPossibleValue.XmlMilObject, parentObj);
            }

            // Get numeric value
            double tempNumericValue;
            if (xmlPossibleValue.Numeric != null)
            {
                // Uses the invariant culture; text that cannot be parsed leaves NumericValue null
                // and adds no error.
                bool isDouble = double.TryParse(xmlPossibleValue.Numeric, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out tempNumericValue);
                if (isDouble)
                {
                    numericValue = tempNumericValue;
                }
            }

            // Get zReference object 
            if (xmlPossibleValue.XmlZReference != null)
            {
                zReferenceLink = new ZReference(xmlPossibleValue.XmlZReference, parentObj);
            }

            // Get combination zReference object if not null
            if (xmlPossibleValue.CombinationZReferences.Count > 0)
            {
                // Combination stays null when the XML lists no references, so an empty list is
                // never passed on.
                combination = new List<IZReference>();
                for (int i = 0; i < xmlPossibleValue.CombinationZReferences.Count; i++)
                {
                    // Each reference is created under the factory's parent and later reparented by
                    // the Combination setter.
                    ZReference zRef = new ZReference(xmlPossibleValue.CombinationZReferences[i], parentObj);
                    combination.Add(zRef);
                }
            }


            // Get StringValue
            string stringValue = GetStringValue(milObject, combination, zReferenceLink, xmlPossibleValue);

            // The resolved offset text, not the raw XML offset, is passed as the
            // value-of-parameter argument.
            return new PossibleValue(xmlPossibleValue.Name, stringValue, verificationCall, 
                range, milObject, numericValue, valueOfParameterOffset, 
                zReferenceLink, combination, index, parentObj, possibleValuesUser);
        }

        private string GetStringValue(IMilObject milObject, List<IZReference> combination, IZReference zReferenceLink, XmlPossibleValue xmlPossibleValue)
        {
            // The display string follows its own priority: MIL object text, joined combination, Z
            // reference, range text, and finally the raw text of the XML element. It stays empty
            // when none of these applies.
            string stringValue = "";
            if (milObject != null) { stringValue = milObject.MilObjectAsString; }
            else if ((combination != null) && (combination.Count > 0))
            {
                StringBuilder sb = new StringBuilder();
                for (var i = 0; i < combination.Count; i++)
                {
                    // Example: references whose strings are "A" and "B" give "A+B"; a single
                    // reference gives its string with no separator.
                    if (i != 0) { sb.Append("+"); }
                    sb.Append(combination[i].StringValue);
                }
                stringValue = sb.ToString();
            }
            else if (zReferenceLink != null)
            {
                stringValue = zReferenceLink.StringValue;
            }
            else if (xmlPossibleValue.Range != null)
            {
                // The range text is built from the raw XML element, not from the RangeObject
                // created by the factory.
                stringValue = GetStringRangeValue(xmlPossibleValue.RangeElement);
            }
            else if (xmlPossibleValue != null) { stringValue = (String)(xmlPossibleValue._xmlElement); }
            return stringValue;
        }
        private string GetStringRangeValue(XElement rangeElement)
        {
            StringBuilder sb = new StringBuilder();
            // Descendants finds the first min and max anywhere under the range element, not only
            // among its direct children.
            var minElement = rangeElement.Descendants("min").FirstOrDefault();
            XElement maxElement = rangeElement.Descendants("max").FirstOrDefault();
            // An end point is written only when it has a numeric child; a min or max given in
            // another form is left out of the text.
            if ((minElement != null) && (minElement.Element("numeric") != null))
            {
                sb.Append(((string)minElement.Element("numeric")));
                // A missing includes-end-point attribute counts as included, as in RangeEndPoint.
                if ("yes".Equals((string)minElement.Attribute("includes-end-point") ?? "yes"))
                {
                    sb.Append(" <= ");
                }
                else
                {
                    sb.Append(" < ");
                }
            }
            // Example: min 0 included and max 255 excluded give "0 <= value < 255"; with no usable
            // end points the text is just "value".
            sb.Append("value");
            if ((maxElement != null) && (maxElement.Element("numeric") != null))
            {
                if ("yes".Equals((string)maxElement.Attribute("includes-end-point") ?? "yes"))
                {
                    sb.Append(" <= ");
                }
                else
                {
                    sb.Append(" < ");
                }
                sb.Append(((string)maxElement.Element("numeric")));
            }
            return sb.ToString();
        }
    }
}
