using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    /**
     * <xs:complexType name="association">     
	    <xs:sequence>         
		    <xs:element name="title" minOccurs="0" maxOccurs="1"/>         
		    <xs:element name="value" minOccurs="0" maxOccurs="unbounded"/>         
		    <xs:element name="type-constraint" minOccurs="0" maxOccurs="1"/>     
		    </xs:sequence>     
	    <xs:attribute name="specifies_type" type="specifies_type_type" use="optional"/> 
	    </xs:complexType>
     */
    public abstract class XmlGroup : IXmlGroup
    {
        protected XElement _groupElem;

        /// <summary>
        /// Every group wrapper reads lazily from this element; changes made to the XML after
        /// construction show up in later property reads.
        /// </summary>
        public XmlGroup(XElement groupElem)
        {
            _groupElem = groupElem;
        }

        public string Title
        {
            get
            {
                XElement titleElem = _groupElem.Element("title");
                if (titleElem != null)
                {
                    // An empty title element and a missing one both come back as the empty string.
                    return (string)titleElem;
                }
                else
                {
                    return "";
                }
            }
        }

        /**
         * <values-group identifier="M_TRANSPARENT_COLOR_VALUE" optionality="optional" multiplicity="multiple">
         * <values-group identifier="M_STRUCT_ELEMENT_PAIR_SIGN" optionality="optional" multiplicity="single">
         * This can be required/optional.
         * If not Defined,it's optional.
         */
        public string Optionality
        {
            get
            {
                // The raw attribute is returned, so a missing attribute gives null; no default of
                // optional is applied here.
                return (string)_groupElem.Attribute("optionality");
            }
        }

        /**
         * <values-group identifier="M_TRANSPARENT_COLOR_VALUE" optionality="optional" multiplicity="multiple">
         * <values-group identifier="M_STRUCT_ELEMENT_PAIR_SIGN" multiplicity="single"/>
         * This can be taking single/multiple value for a given parameter.
         * If not Defined,it's multiple.
         */
        public string Multiplicity
        {
            get
            {
                // The raw attribute is returned, so a missing attribute gives null; no default of
                // multiple is applied here.
                return (string)_groupElem.Attribute("multiplicity");
            }
        }

        /**
         * <values-group identifier="M_TRANSPARENT_COLOR_VALUE" optionality="optional" multiplicity="multiple">
         * < identifier="M_STRUCT_ELEMENT_PAIR_SIGN" multiplicity="single"/>
         * name of the value-group.
         * M_STRUCT_ELEMENT_PAIR_SIGN,
         * M_TRANSPARENT_COLOR_VALUE 
         */
        public string Identifier
        {
            get
            {
                string _var = (string)_groupElem.Attribute("identifier");
                if (_var == null)
                {
                    return "";
                }
                else
                {
                    return _var;
                }
            }
        }

        /*
        <restrictions>
            <board-restriction MODELS_ID="ALL" MinTAP="" MaxTAP=""/>
        </restrictions>
        */
        public Dictionary<string, string> BoardRestrictions
        {
            get
            {
                Dictionary<string, string> boadrRestrctions = new Dictionary<string, string>();
                // Only the first board-restriction under any restrictions element is read; further
                // ones are ignored.
                XElement boardRestrictionElemnt = _groupElem.Elements("restrictions").Elements("board-restriction").Select(g => g).FirstOrDefault();
                if (boardRestrictionElemnt != null)
                {
                    List<XAttribute> attrList = boardRestrictionElemnt.Attributes().Select(g => g).ToList();
                    foreach (XAttribute attr in attrList)
                    {
                        // Keys are the attribute local names, so MODELS_ID="ALL" becomes the entry
                        // MODELS_ID → ALL. Empty attribute values such as MinTAP="" are kept as
                        // empty strings.
                        boadrRestrctions[attr.Name.LocalName] = attr.Value;
                    }
                }
                return boadrRestrctions;
            }
        }

        public string CanBeUsedAlone
        {
            get
            {
                // Returns null when the attribute is absent, and no boolean parsing is done.
                return (string)_groupElem.Attribute("can-be-used-alone");
            }
        }

        /// All the filters (may be multiple filters separated by OR) are setup under this element.
        public XElement FiltersElement
        {
            get
            {
                // Returns only the first filters child, or null if there is none.
                return _groupElem.Element("filters");
            }
        }
    }
}
