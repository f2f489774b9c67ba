/*
 * Builds the parameter wrapper that matches an element's associations attribute: independent and
 * dependent get their associated classes, and any other value, including a missing attribute,
 * gives a non-associated parameter rather than throwing. The name-based overload resolves the
 * element by offset through XmlMilFunction.CreateInstance and delegates to the element overload,
 * and every call builds a new object.
 */
using System;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlParamFactory
    {
        public XmlMilFunctionParam CreateXmlParam(string functionName, int paramOffset)
        {
            XmlMilFunction milFunc = XmlMilFunction.CreateInstance(functionName);
            XElement fastParamElem = milFunc.GetParameterElementByOffset(paramOffset);

            return CreateXmlParam(fastParamElem, paramOffset);

        }

        public XmlMilFunctionParam CreateXmlParam(XElement paramElem, int paramOffset)
        {
            XmlMilFunctionParam returnVal;
            string associationAttributeValue = (string)paramElem.Attribute("associations");

            if (associationAttributeValue == "independent")
            {
                returnVal = new XmlIndepParam(paramElem, paramOffset);
            }
            else if (associationAttributeValue == "dependent")
            {
                returnVal = new XmlDepParam(paramElem, paramOffset);
            }
            else
            {
                returnVal = new XmlNonAssocParam(paramElem, paramOffset);
            }

            return returnVal;
        }
    }
}
