/*
 * Chooses the concrete parameter class from the element's "associations" attribute: "independent"
 * or "dependent" produces a ParamAssoc that carries that text. Any other value, or a missing
 * attribute (read as null by the string cast), produces a ParamNonAssoc.
 */
using System;
using Matrox.MilDictionary.Interfaces;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    internal class ParamFactory
    {

        /// <summary>
        /// creates actual parameters.
        /// </summary>
        protected internal FuncComponent createParam(XElement ParamElem, string FunctionName,
          int ParamOffset, System.Nullable<int> Order, FuncComponent ParentObj)
        {
            FuncComponent funcComp = null;

            string strParamAssoc = (string)ParamElem.Attribute("associations");


            if ((strParamAssoc == "independent") || (strParamAssoc == "dependent"))
            {
                funcComp = ParamAssoc.CreateInstance(ParamElem, FunctionName, ParamOffset, Order, ParentObj, strParamAssoc);
            }
            else
            {
                funcComp = ParamNonAssoc.CreateInstance(ParamElem, FunctionName, ParamOffset, Order, ParentObj);
            }
            return funcComp;
        }
    }
}
