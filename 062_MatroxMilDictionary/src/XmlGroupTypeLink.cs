/*
 * Type link whose only addition over XmlBaseTypeLink is the text of its group-link child.
 */
using System.Xml.Linq;




namespace Matrox.MilDictionary
{
    public class XmlGroupTypeLink : XmlBaseTypeLink
    {
        public XmlGroupTypeLink(XElement objectElement)
            : base(objectElement)
        {
        }

        public string GroupLink
        {
            get
            {
                // Null when there is no group-link child.
                return (string)_elem.Element("group-link");
            }
        }
    }
}
