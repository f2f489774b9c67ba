using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Matrox.MilDictionary
{
    /**
     * <xs:complexType name="parameter_restriction">		
	 *   <xs:sequence>			
	 *     <xs:element ref="parameter-being-restricted"/>			
	 *     <xs:element ref="independent-values" minOccurs="0"/>			
	 *     <xs:choice>				
	 *       <xs:element ref="mil-object" minOccurs="0"/>				
	 *       <xs:element ref="possible-values" minOccurs="0"/>			
	 *     </xs:choice>			
	 *     <xs:element ref="propagation-limitations" minOccurs="0"/>		
	 *  </xs:sequence>	
	 * <xs:attribute name="specifies_type" type="specifies_type_type" use="optional"/>
	 *</xs:complexType>
     */
    public class XmlParameterRestriction : XmlInquiry
    {
        private XElement _elem;

        public XmlParameterRestriction(XElement xmlElement)
        {
             _elem = xmlElement;
        }

        public int ParameterBeingRestricted
        {
            get
            {
                string paramBeingRestricted = (string)_elem.Element("parameter-being-restricted");
                int paramNumber = 1;
                int.TryParse(paramBeingRestricted, out paramNumber);
                // The element holds a one-based position and the result is zero-based, so "2"
                // gives 1. If the element is missing or not a number, TryParse sets 0 and the
                // result is -1.
                return paramNumber-1;
            }
        }

        /**
         * Xml Element corresponding to <mil-object> tag if given.
         */
        public XElement MilObjectElement
        {
            get
            {
                return _elem.Element("mil-object");
            }
        }

        /// This should get all possible values of type <possible-value>.
        public List<XmlPossibleValue> XmlPossibleValues
        {
            get
            {
                List<XmlPossibleValue> possibleValues = new List<XmlPossibleValue>();
                foreach (XElement elem in PossibleValueElements)
                {
                    XmlPossibleValue posVal = new XmlPossibleValue(elem);
                    possibleValues.Add(posVal);
                }
                return possibleValues;
            }
        }

        /// This should return a list of XElements for complete <possible-value> element.
        private List<XElement> PossibleValueElements
        {
            get
            {
                return _elem.Elements("possible-values").Elements("possible-value").Select(g => g).ToList();
            }
        }

        public string PossibleState
        {
            get
            {
                // Only the attribute on the first possible-values element is read, and the result
                // is null when there is none.
                return (string)_elem.Elements("possible-values").Attributes("possible-state").Select(g => g).FirstOrDefault();
            }
        }
    }
}
