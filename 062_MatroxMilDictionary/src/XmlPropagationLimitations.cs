/*
 * Reads a propagation-limitations element. PropagatedConstants collects the const text of each
 * limitation child, and GetPropagationBehavior maps the propagation-behavior attribute onto the
 * enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    /* 
     * <xs:element name="propagation-limitations"       
        type="propagation_limitations_type"/>  
        also used in xml/inquiries/methods.inc.mil-inquiry.xml
    <propagation-limitations propagation-behavior="exclude-values-from-propagation">
        <limitation>
        <const>M_ASCENDING</const>
        </limitation>
        </propagation-limitations>
     */
    public enum PropagationBehavior
    {
        /// <summary>
        /// This is the enum's only member, so every attribute value maps to it.
        /// </summary>
        ExcludeValuesFromPropagation
    }
    public class XmlPropagationLimitations
    {
        private XElement _elem;

        public XmlPropagationLimitations(XElement xmlElement)
        {
            _elem = xmlElement;
        }

        public List<String> PropagatedConstants
        {
            get
            {
                // Walks the direct limitation children in document order; each one yields at most
                // its first const child.
                System.Collections.Generic.IEnumerator<System.Xml.Linq.XElement> it = this._elem.Elements("limitation").GetEnumerator();
                List<String> propagationList = new List<string>();

                while (it.MoveNext())
                {
                    string temp = (string)it.Current.Element("const");
                    // A limitation without a const child is skipped, while an empty const element
                    // adds "". Example: one limitation holding M_ASCENDING and one holding nothing
                    // give a one-item list.
                    if (temp != null)
                        propagationList.Add(temp);
                }
                return propagationList;
            }
        }
        public PropagationBehavior GetPropagationBehavior
        {
            get
            {
                string propBehavior = (string)_elem.Attribute("propagation-behavior");
                switch (propBehavior)
                {
                    case "exclude-values-from-propagation":
                        return PropagationBehavior.ExcludeValuesFromPropagation;
                    // A missing or unrecognised attribute value falls back to
                    // ExcludeValuesFromPropagation, so this property never reports an unknown
                    // behavior.
                    default:
                        return PropagationBehavior.ExcludeValuesFromPropagation;
                }
            }
        }
    }
}
