/*
 * Wraps one parameter mapping element and turns its optional children into typed objects on
 * demand. The destination is read from a z_reference-link inside dest-fn-parameter, and the source
 * from a src-fn-parameter child. Each of these properties returns a new wrapper on every access,
 * and null when its child is absent.
 */
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{

    /* 
     * <xs:group name="parameter_mapping">
	 *   <xs:choice>
	 *   <xs:element ref="src-fn-parameter"/>
	 *   <xs:element ref="src-fn-result"/>
	 *   <xs:element ref="unknown"/>
	 *   <xs:element ref="z_reference-link"/>
	 *   <xs:element ref="src-index"/>	
	 *   </xs:choice>
     */
    public class XmlParameterMapping
    {
        private XElement _elem;

        public XmlParameterMapping(XElement xmlElement)
        {
            _elem = xmlElement;
        }

        protected XElement DestinationFunctionParameterZReferenceElememt
        {
            get
            {
                // Takes the first z_reference-link under any direct dest-fn-parameter child; null
                // when there is none.
                return _elem.Elements("dest-fn-parameter").Elements("z_reference-link").Select(g => g).FirstOrDefault();
            }
        }

        public XmlZReferenceLink DestinationFunctionParameter
        {
            get
            {
                XmlZReferenceLink destZRefLink = null;
                // The element is queried twice, once for this check and once for the constructor;
                // both queries return the same first match.
                if (DestinationFunctionParameterZReferenceElememt != null)
                {
                    destZRefLink = new XmlZReferenceLink(this.DestinationFunctionParameterZReferenceElememt);
                }
                return destZRefLink;
            }
        }

        public XmlSrcFnParameter XmlSrcFnParameterObject
        {
            get
            {
                XmlSrcFnParameter srcFnParameter = null;
                if (SrcFnParameterElement != null)
                {
                    srcFnParameter = new XmlSrcFnParameter(this.SrcFnParameterElement);
                }
                return srcFnParameter;
            }
        }

        protected XElement SrcFnParameterElement
        {
            get
            {
                return _elem.Element("src-fn-parameter");
            }
        }

        public string SpecifiesType
        {
            get
            {
                // Raw attribute text, null when the specifies_type attribute is absent.
                return (string)_elem.Attribute("specifies_type");
            }
        }
    }
}
