/*
 * Non-associated parameter that reads from a different layout: its enclosing element is a function
 * ancestor instead of reference, and its description is the first paragraph instead of
 * short-description.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlMacroParam : XmlNonAssocParam
    {
        public XmlMacroParam(XElement paramElem, int paramOffset)
            : base(paramElem, paramOffset)
        {
        }

        public override List<XElement> PotValGroups
        {
            get
            {
                return _paramElem.Elements("values-group").ToList<XElement>();
            }
        }

        public override XElement FunctionElement
        {
            get
            {
                // Reached from the base constructor through a virtual call, so this override
                // decides which function object the parameter binds to.
                return _paramElem.Ancestors("function").FirstOrDefault();
            }
        }

        #region Properties
        public override string Description
        {
            get
            {
                return (string)_paramElem.Descendants("paragraph").FirstOrDefault();
            }
        }
        #endregion
    }
}
