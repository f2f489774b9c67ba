/*
 * Wraps one possible-value element and exposes each optional child either as the raw XElement or
 * as a typed wrapper built on demand. The children read are name, inquiry, range,
 * value-of-parameter, combination, mil-object, z_reference-link and numeric. Each typed property
 * returns null when its child is absent, except CombinationZReferences, which returns an empty
 * list. Every access re-queries the element and constructs a new wrapper, so two reads of the same
 * property give distinct objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Matrox.MilDictionary
{
    /* <possible-value>	  
	 * <name>M_NULL</name>	      
	 * <inquiry ref="methods.inc.mil-inquiry.xml#MsysAlloc-0"/>    
	 * </possible-value>
     */
    public class XmlPossibleValue
    {
        /// The element that we explored.
        public XElement _xmlElement { get; private set; }

        public XmlPossibleValue(XElement xmlElement)
        {
            _xmlElement = xmlElement;
        }

        /// The <possible-value> tag contains a name tag, that is, the actual element with value.
        public string Name
        {
            get
            {
                // A name element that is present but empty yields "", the same as a missing one.
                if (_xmlElement.Element("name") != null)
                {
                    return (string)_xmlElement.Element("name");
                }
                else
                {
                    return "";
                }
            }
        }

        /// Returns XmlVerificationCall.
        public XmlVerificationCall VerificationCall
        {
            get
            {
                // The inquiry child is read as the verification call; only the first inquiry child
                // is used.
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

        public XmlRange Range
        {
            get
            {
                // Only the first direct range child is wrapped; any further range children are not
                // read.
                if (RangeElement != null)
                {
                    return new XmlRange(RangeElement);
                }
                else
                {
                    return null;
                }
            }
        }

        public XElement VerificationCallElement
        {
            get
            {
                return _xmlElement.Element("inquiry");
            }
        }

        public XElement RangeElement
        {
            get
            {
                return _xmlElement.Element("range");
            }
        }

        private XElement ValueOfParameterElement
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
                    return new XmlValueOfParameter(ValueOfParameterElement);
                }
                return null;
            }
        }

        private XElement CombinationElement
        {
            get
            {
                return _xmlElement.Element("combination");
            }
        }

        public List<XmlZReferenceLink> CombinationZReferences
        {
            get
            {
                List<XmlZReferenceLink> combinationZRefList = new List<XmlZReferenceLink>();
                if (CombinationElement != null)
                {
                    // Collects only z_reference-link elements directly under the first combination
                    // child, in document order. A combination with none gives an empty list.
                    List<XElement> zRefLinkElements = CombinationElement.Elements("z_reference-link").ToList();
                    foreach (XElement elem in zRefLinkElements)
                    {
                        XmlZReferenceLink zRefLink = new XmlZReferenceLink(elem);
                        combinationZRefList.Add(zRefLink);
                    }
                }
                return combinationZRefList;
            }
        }

        private XElement MilObjectElement
        {
            get
            {
                return _xmlElement.Element("mil-object");
            }
        }

        public XmlMilObject XmlMilObject
        {
            get
            {
                XmlMilObject milObject = null;
                if (MilObjectElement != null)
                {
                    // Only the first direct mil-object child is wrapped.
                    milObject = new XmlMilObject(MilObjectElement);
                }
                return milObject;
            }
        }

        private XElement ZReferenceLinkElement
        {
            get
            {
                return _xmlElement.Element("z_reference-link");
            }
        }

        public XmlZReferenceLink XmlZReference
        {
            get
            {
                XmlZReferenceLink zRef = null;
                if (ZReferenceLinkElement != null)
                {
                    // Only a z_reference-link that is a direct child is read here. Links inside
                    // combination are reached through CombinationZReferences instead.
                    zRef = new XmlZReferenceLink(ZReferenceLinkElement);
                }
                return zRef;
            }
        }

        private XElement ZNumericElement
        {
            get
            {
                return _xmlElement.Element("numeric");
            }
        }

        public string Numeric
        {
            get
            {
                // Returns the numeric text unparsed, or null when there is no numeric child.
                // XmlRangeEndPoint.NumericValue does the parsing for range end points.
                return (string)ZNumericElement;
            }
        }

    }
}
