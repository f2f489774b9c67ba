/*
 * Function wrapper whose parameters are the function-parameter elements found under
 * function-parameters at any depth of the function element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq; 

namespace Matrox.MilDictionary
{
    public class XmlMacroFunction:XmlBaseFunction
    {
        #region Constructor
        public XmlMacroFunction(XElement xmlElement):base(xmlElement)
        {}
        #endregion
        protected override List<XElement> GetParameterElements()
        {
            // Descendants also picks up nested function-parameters blocks, unlike the direct-child
            // lookup in XmlTypeSpecificFunction.
            var params1 = _xmlElement.Descendants("function-parameters").Elements("function-parameter").Select(g => g).ToList();
            return params1;
        }
    }
}
