/*
 * Wraps an operator element whose content is plain text and returns that text, or null when the
 * wrapped element itself is null.
 */
using System.Xml.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Matrox.MilDictionary.Xml
{
    /// <summary>
    /// <!ELEMENT operator (#PCDATA)>
    /// </summary>
    public class XmlOperator
    {
        private XElement _elem;
        public XmlOperator(XElement xmlElement)
        {
            _elem = xmlElement;
        }

        public string OperatorAsString
        {
            get
            {
                return (string)_elem;
            }
        }

    }
}
