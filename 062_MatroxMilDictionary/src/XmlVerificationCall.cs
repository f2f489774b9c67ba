/*
 * Reads one verification call (inquiry) element: the z_reference-link targets it checks, its
 * parameter mappings, its type and return-type attributes, and where its returned information
 * goes. XmlVoidConstraint creates one of these for each inquiry element it finds. Every getter
 * queries the stored element again and builds fresh wrapper objects, so results are not shared
 * between calls.
 */
using System.Linq;
using System.Xml.Linq;

using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System;

namespace Matrox.MilDictionary
{
    public class XmlVerificationCall : XmlInquiry
    {
        #region Constructors

        /// <summary>
        /// Set only by the constructor; every property reads from it.
        /// </summary>
        protected XElement _elem;

        public XmlVerificationCall(XElement objectElement)
        {
            _elem = objectElement;
        }

        #endregion Constructors

        #region Properties 

        /// <summary>
        /// The value of this attribute will be ‘true’ when the property is
        /// composed of a set of individual Z-parameter which are indicated
        /// by the bit value in a verify call. The maximum number of bits in
        /// the property is limited by the machine word size (i.e 32 bit or 64 bit)
        /// </summary>
        public string BitEncoded
        {
            // Returned as the raw attribute string, not parsed to a bool; null when absent.
            get
            {
                return (string)_elem.Attribute("bit-encoded");
            }
        }
        /// <summary>
        ///                                     The z-reference element is used here
        ///    <!ELEMENT z_reference-link (value-type-link | parameter-type-link | macro-type-link | group-type-link | MIL-reserved-word-type-link)>
        ///    <!ELEMENT combination (z_reference-link+)>
        ///
        /// </summary>
        public List<XElement> ZReferences
        {
            get
            {
                // When any combination child exists, links are gathered from all combination
                // elements and direct z_reference-link children are ignored; otherwise only the
                // direct children are returned. Either way an empty list, never null, comes back
                // when there are none.
                if (_elem.Element("combination") != null)
                {
                    return (from g in _elem.Elements("combination").Elements("z_reference-link")
                            select g).ToList();
                }
                else
                {
                    return (from g in _elem.Elements("z_reference-link")
                            select g).ToList();
                }
            }
        }

        /// <summary>
        /// Name, Constant and ParameterAnchorName read only direct z_reference-link children
        /// through a value-type-link, so a call written as a combination yields null for all three;
        /// each takes the first match in document order.
        /// </summary>
        public string Name
        {
            get
            {
                return (string)(from g in _elem.Elements("z_reference-link").Elements("value-type-link").Attributes("o_function")
                        select g).ToList().FirstOrDefault();
            }
        }
        public string Constant
        {
            get
            {
                return (string)(from g in _elem.Elements("z_reference-link").Elements("value-type-link").Elements("const")
                        select g).ToList().FirstOrDefault();
            }
        }
        public string ParameterAnchorName
        {
            get
            {
                return (string)(from g in _elem.Elements("z_reference-link").Elements("value-type-link").Elements("independent-parameter").Elements("value-anchor-name")
                        select g).ToList().FirstOrDefault();
            }
        }

        private List<XElement> ParameterMappingElements
        {
            get
            {
                return (from g in _elem.Elements("parameter-mapping")
                        select g).ToList();
            }
        }

        public List<XmlParameterMapping> ParameterMappings
        {
            get
            {
                // Builds a new list with one wrapper per parameter-mapping child, in document
                // order; empty when there are none.
                List<XmlParameterMapping> parameterMappings = new List<XmlParameterMapping>();
                foreach (var item in ParameterMappingElements)
                {
                    var p = new XmlParameterMapping(item);
                    parameterMappings.Add(p);
                }
                return parameterMappings;
            }
        }

        /// <summary>
        /// Raw attribute values; null when the attribute is missing.
        /// </summary>
        public string Type
        {
            get
            {
                return (string)_elem.Attribute("type");
            }
        }

        public string ReturnType
        {
            get
            {
                return (string)_elem.Attribute("return-type");
            }
        }

        private XElement WhereInfoReturnedElement
        {
            get
            {
                return _elem.Element("where-info-returned");
            }
        }

        public XmlWhereInfoReturned XmlWhereInfoReturned
        {
            get
            {
                // Null when there is no where-info-returned child, so callers must check before
                // use.
                XmlWhereInfoReturned xmlWhereInfoReturned = null;
                if (WhereInfoReturnedElement != null)
                {
                    xmlWhereInfoReturned = new XmlWhereInfoReturned(WhereInfoReturnedElement);
                }
                return xmlWhereInfoReturned;
            }
        }

        #endregion Properties
    }
}
