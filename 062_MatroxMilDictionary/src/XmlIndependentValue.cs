using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    /**
     * a piece of our XML code that describes the allowed values for a parameter, given the state of the rest of the system.
     * one such piece would be:
     * 
     * <values-group identifier="M_BUFFER_OFFSET_X">
     *   <restrictions>
     *       <board-restriction MODELS_ID="ALL" MinTAP="" MaxTAP=""/>
     *   </restrictions>
     *   
     *   <title>Values for the M_OFFSET_X control</title>
     *   
     *   <independent-value type="long">
     *       <parameter-name>OffsetX</parameter-name>
     *       <!--actual value of the Matrox C type OWNS-->
     *       <name>MIL_ANY</name>
     *   </independent-value>
     *   
     *   <dependent-value identifier="M_BUFFER_OFFSET_X">
     *     <!–parameter being restricted-->
     *     <parameter-name>OffsetX</parameter-name>
     *     <!–type param, if direction="in", the Matrox type of the param. In many cases not same as <intrinsic-type/>)-->
     *     <type-constraint>
     *         <data-type type="long"/>
     *     </type-constraint>
     *   </dependent-value>
     */
    public class XmlIndependentValue
    {
        private XElement _indepValElem;
        
        public XmlIndependentValue(XElement IndepValElem)
        {
            _indepValElem = IndepValElem;
        }

        public string Type
        {
            get
            {
                // Returns null when the type attribute is missing.
                return (string)_indepValElem.Attribute("type");
            }
        }
        
        public string ParameterName
        {
            get
            {
                XElement paramNameElement = _indepValElem.Element("parameter-name");
                if (paramNameElement != null)
                {
                    // Unlike Name, a missing parameter-name gives the empty string here, not null.
                    return (string)paramNameElement;
                }
                return "";
            }
        }

        public string Name
        {
            get
            {
                // Returns null when the name element is absent.
                return (string)_indepValElem.Element("name");
            }
        }
    }

}
