using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    /**
     * combination-values-group association

      <xs:element name="combination-values-group">       
            <xs:complexType>         
                <xs:sequence>           
                    <xs:element ref="title" minOccurs="0"/>           
                    <xs:element ref="description" minOccurs="0"/>           
                    <xs:element ref="notes" minOccurs="0"/>           
                    <xs:element ref="combination" minOccurs="0"  maxOccurs="unbounded"/>           
                    <xs:element ref="formula" minOccurs="0"  maxOccurs="unbounded"/>           
                    <xs:element ref="restrictions" minOccurs="0"  maxOccurs="unbounded"/>            
                </xs:sequence>         
            <xs:attribute name="identifier" type="identifier_type" use="required"/>         
            <xs:attribute name="optionality" type="optionality_type" use="optional"/>         
            <xs:attribute name="multiplicity" type="multiplicity_type" use="optional"/>       
            <xs:attribute name="can-be-used-alone" type="boolean_type" use="optional"/>     
            </xs:complexType>     
    </xs:element>

    <association>
       <combination-values-group identifier="M_DESTINATION_INCREMENT_X_VALUE" id="d94e51953a322"/>
       <association>
          <independent-parameter parameter-name="InplaceCompression"/>
          <dependent-value parameter-name="DestIncrementX" value="=16"/>
       </association>
     </association>
    */

    internal class XmlGroupComboAssoc : XmlGroupCombo
    {
        /// <summary>
        /// The factory picks this class whenever any association appears anywhere under the
        /// combination-values-group, at any depth.
        /// </summary>
        public XmlGroupComboAssoc(XElement groupComboElem)
            : base(groupComboElem)
        {

        }

        public List<XElement> Associations
        {
            get
            {
                // Only direct association children are listed; associations nested inside them
                // stay within the returned elements.
                return _groupElem.Elements("association").Select(g => g).ToList();
            }
        }

    }
}
