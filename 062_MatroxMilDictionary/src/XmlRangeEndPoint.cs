/*
 * Wraps one range-end-point element. Its attributes are exposed as raw text, and its optional
 * children (inquiry, z_reference-link, z_formula, numeric and value-of-parameter) as elements or
 * as typed wrappers that are null when the child is absent. NumericValue is the only member that
 * interprets content: it turns the numeric child's text into a double from either hex or decimal
 * notation. A wrapper is built anew on every access.
 */
using System.Globalization;
using System.Xml.Linq;


namespace Matrox.MilDictionary
{
    /**
     * <range>	    
	 * <range-end-point includes-end-point="true">This is the MinValue</range-end-point>	    
	 * <range-end-point includes-end-point="true">This is the MaxValue</range-end-point>    
	 * </range>
     */
    public class XmlRangeEndPoint
    {
        private XElement _xmlElement;

        public XmlRangeEndPoint(XElement xmlElement)
        {
            _xmlElement = xmlElement;
        }

        /**
         * This corresponds to  <range-end-point includes-end-point="true">
         * This attribute is useful when defining a range
         */
        public string IncludesEndPoint
        {
            get 
            {
                // Raw attribute text such as "true"; it is null when the attribute is absent and
                // is not converted to bool here.
                return (string)_xmlElement.Attribute("includes-end-point");
            }
        }

        public XElement VerificationCallElement
        {
            get
            {
                return _xmlElement.Element("inquiry");
            }
        }

        public XElement ZReferenceElement
        {
            get
            {
                return _xmlElement.Element("z_reference-link");
            }
        }

        public XmlZReferenceLink ZReference
        {
            get
            {
                if (ZReferenceElement != null)
                {
                    return new XmlZReferenceLink(ZReferenceElement);
                }
                else
                {
                    return null;
                }
            }
        }

        public XmlZFormula ZFormula
        {
            get
            {
                if (ZFormulaElement != null)
                {
                    return new XmlZFormula(ZFormulaElement);
                }
                return null;
            }
        }

        public XElement ZFormulaElement
        {
            get
            {
                return _xmlElement.Element("z_formula");
            }
        }

        public XmlVerificationCall VerificationCall
        {
            get
            {
                if (VerificationCallElement != null)
                {
                    return new XmlVerificationCall(VerificationCallElement);
                }
                else
                {
                    return null;
                }
            }
        }

        private XElement NumericElement
        {
            get
            {
                return _xmlElement.Element("numeric");
            }
        }

        public double? NumericValue
        {
            get
            {
                // Null means either no numeric child or text that does not parse; callers cannot
                // tell the two apart.
                if (NumericElement != null)
                {
                    double doubVal;
                    string strVal = NumericElement.Value;
                    bool success;
                    // Only a lowercase "0x" prefix at the very start selects hex parsing; all
                    // other text goes to the decimal parse below.
                    if (strVal.StartsWith("0x"))
                    {
                        NumberStyles hex = NumberStyles.HexNumber;
                        // Strips the prefix so the hex parse sees only digits. For example, "0x1F"
                        // becomes "1F", which parses to 31 and is returned as 31.0.
                        strVal = strVal.Replace("0x", "");
                        long longVal;
                        success = long.TryParse(strVal, hex, CultureInfo.InvariantCulture, out longVal);
                        // The long is widened to double. On a failed parse it holds 0, but success
                        // is false, so the property returns null.
                        doubVal = longVal;
                    }
                    else
                    {
                        // This parse uses the invariant culture, like the hex branch, so a decimal
                        // point is read the same way regardless of the machine's locale.
                        success = double.TryParse(strVal, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out doubVal);
                    }

                    // With AllowThousands, "1,024.5" yields 1024.5, while text such as "M_DEFAULT"
                    // fails the decimal parse and gives null.
                    if(success)
                    {
                        return doubVal;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// Gets the hard-limit attribute FALSE,TRUE
        public string HardLimit
        {
            get
            {
                // Raw text of the hard-limit attribute, null when the attribute is absent.
                return (string)_xmlElement.Attribute("hard-limit");
            }
        }

        private  XElement ValueOfParameterElement
        {
            get
            {
                return _xmlElement.Element("value-of-parameter");
            }
        }

        public XmlValueOfParameter XmlValueOfParameterObject
        {
            get
            {
                if (ValueOfParameterElement != null)
                {
                    // Only the first direct value-of-parameter child is wrapped.
                    return new XmlValueOfParameter(ValueOfParameterElement);
                }
                return null;
            }
        }
    }
}
