/*
 * Wraps a filename element, reading its name child and the extension values listed under
 * valid-extensions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlFileName
    {
        XElement _elem;

        public XmlFileName(XElement elem)
        {
            _elem = elem;
        }
        public string NameElement
        {
            get
            {
                return (string)_elem.Element("name");
            }
        }

        /// <summary>
        /// Returns the same text as NameElement, including null when the name child is absent.
        /// </summary>
        public string Name
        {
            get
            {
                string nameElement = null;
                if (NameElement != null)
                {
                    nameElement = NameElement;
                }
                return nameElement;
            }
        }

        /// <summary>
        /// Extensions from every valid-extensions child are flattened in document order; when there
        /// are none the list is empty.
        /// </summary>
        public List<string> ValidExtensions
        {
            get
            {
               return _elem.Elements("valid-extensions").Elements("extension").
                    Select(g => (string)g).ToList();
        }
    }
    }
}
