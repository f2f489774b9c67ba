using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlGroupValNonAssoc : XmlGroup
    {
        public XmlGroupValNonAssoc(XElement AssocElem)
            : base(AssocElem)
        {

        }

        /// This will return a list of values in <value/> tags of a given value group (MValuesGroup).
        public List<XElement> Values
        {
            get
            {
                // Returns an empty list when the group has no potential-values.
                return _groupElem.Elements("potential-values").Elements("value").Select(g => g).ToList();
            }
        }

    }
}
