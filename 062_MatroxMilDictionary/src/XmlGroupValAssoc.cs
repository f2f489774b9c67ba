/*
 * Group wrapper for an associations-group element. On top of the XmlGroup members it adds a data
 * type, the raw association children and the type-constraint children wrapped as XmlVoidConstraint
 * objects. Each property re-reads the element on access and returns a new list.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    /**
     * <xs:element name="associations-group">
	    <xs:complexType>
		    <xs:sequence>
			    <xs:element ref="title" minOccurs="0"/>
             ***<xs:element ref="association" maxOccurs="unbounded"/>
			    <xs:element ref="restrictions" minOccurs="0" maxOccurs="unbounded"/>
			    <xs:element ref="type-constraint" minOccurs="0"/>
		    </xs:sequence>
		    <xs:attribute name="identifier" type="identifier_type" use="required"/>
		    <xs:attribute name="optionality" type="optionality_type" use="optional"/>
		    <xs:attribute name="multiplicity" type="multiplicity_type" use="optional"/>
		    <xs:attribute name="can-be-used-alone" type="boolean_type" use="optional"/>
	    </xs:complexType>
    </xs:element>
     */
    public class XmlGroupValAssoc : XmlGroup
    {
        public XmlGroupValAssoc(XElement AssocGrpElem)
            : base(AssocGrpElem)
        {

        }

        public string DataType
        {
            get
            {
                string dataType = "";
                // Takes the first data-type element at any depth under a direct type-constraint
                // child. For type-constraint/array/data-type type="double" the result is
                // "double_Array"; with no data-type element the result stays "".
                XElement typeConstraintElem = _groupElem.Elements("type-constraint").Descendants("data-type").Select(g => g).ToList().FirstOrDefault();
                if (typeConstraintElem != null)
                {
                    dataType = (string)typeConstraintElem.Attribute("type");
                    if (typeConstraintElem.Parent.Name.LocalName == "array")
                    {
                        dataType += "_Array";
                    }
                }
                return dataType;
            }
        }

        public List<XElement> AssociationElements
        {
            get
            {
                // Only direct association children are returned; associations nested inside them
                // stay within their parents and are not flattened into this list.
                return _groupElem.Elements("association").Select(g => g).ToList();
            }
        }

        /// This should return a list of XElements for complete <type-constraint> element.
        private List<XElement> VoidConstraintElements
        {
            get
            {
                return _groupElem.Elements("type-constraint").Select(g => g).ToList();
            }
        }

        public List<XmlVoidConstraint> XmlVoidConstraints
        {
            get
            {
                List<XmlVoidConstraint> typeConstraints = new List<XmlVoidConstraint>();
                // Builds one XmlVoidConstraint per direct type-constraint child, in document
                // order. The schema above allows at most one such child, but every one present is
                // wrapped.
                foreach (XElement elem in VoidConstraintElements)
                {
                    XmlVoidConstraint typeConstraint = new XmlVoidConstraint(elem);
                    typeConstraints.Add(typeConstraint);
                }
                return typeConstraints;
            }
        }
    }
}
