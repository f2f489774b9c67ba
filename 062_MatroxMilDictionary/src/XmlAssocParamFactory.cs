/*
 * Looks up a parameter of a named function by offset and wraps it in the associated-parameter
 * class its associations attribute selects. Any value other than independent or dependent,
 * including a missing attribute, throws NotImplementedException.
 */
using System;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlAssocParamFactory
    {
        public XmlAssocParam CreateXmlAssocParam(string functionName, int paramOffset)
        {
            XmlDictionary dic = XmlDictionary.Instance;
            XmlMilFunction milFunc = XmlMilFunction.CreateInstance(functionName);
            XElement fastParamElem = milFunc.GetParameterElementByOffset(paramOffset);
            string associations = (string)fastParamElem.Attribute("associations");

            if (associations == "independent")
                return new XmlIndepParam(fastParamElem, paramOffset);

            else if (associations == "dependent")
                return new XmlDepParam(fastParamElem, paramOffset);

            else
                throw new NotImplementedException();

        }
    }     
}
