/*
 * Creates the Val subclass that matches the "type" attribute of a value XML element. Each branch
 * calls that class's CreateInstance, which constructs the object and then runs Instantiate.
 * Constants may be created in ignore-parameter mode.
 */
using System;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Class used to create IVal interface objects given the necessary xml definitions.
    /// </summary>
    internal class ValFactory
    {
        /// <summary>
        /// Returns null for a "constant" element without a non-empty name element. A missing or
        /// unknown type throws NotImplementedException.
        /// </summary>
        protected internal Val createVal(
            XElement ValElem,
            ParameterBase param,
            FuncComponent Parent,
            Group group,
            int Index)
        {
            // A missing attribute yields null, which matches no branch and ends in the throw.
            string typeOfVal = (string)(ValElem.Attribute("type"));
            Val newVal = null;

            if (typeOfVal == "constant")
            {
                XmlValue xmlVal = new XmlValue(ValElem);
                if (!string.IsNullOrEmpty((string)ValElem.Element("name")))
                {
                    // The ignore-parameter child picks the
                    // UngroupedReferenceValueType.IgnoreParameter mode for the constant.
                    if (xmlVal.IgnoreParameterElement != null)
                    {
                        newVal = ValConstant.CreateInstance(ValElem, param, Parent, group, Index, UngroupedReferenceValueType.IgnoreParameter);
                    }
                    else
                    {
                        newVal = ValConstant.CreateInstance(ValElem, param, Parent, group, Index);
                    }
                }
            }
            else if (typeOfVal == "macro")
            {
                string valName = (string)ValElem.Element("function").Element("title");
                newVal = ValMacro.CreateInstance(ValElem, param, Parent, group, Index);
            }
            else if (typeOfVal == "range")
            {
                newVal = ValRange.CreateInstance(ValElem, param, Parent, group, Index);
            }
            else if (typeOfVal == "text")
            {
                newVal = ValText.CreateInstance(ValElem, param, Parent, group, Index);
            }
            else if (typeOfVal == "MIL-identifier")
            {
                newVal = ValMilID.CreateInstance(ValElem, param, Parent, group, Index);
            }
            else if (typeOfVal == "numeric")
            {
                newVal = ValValue.CreateInstance(ValElem, param, Parent, group, Index);
            }
            else if (typeOfVal == "string")
            {
                newVal = ValString.CreateInstance(ValElem, param, Parent, group, Index);
            }
            else if (typeOfVal == "list")
            {
                newVal = ValList.CreateInstance(ValElem, param, Parent, group, Index);
            }
            else if (typeOfVal == "string-constant")
            {
                newVal = ValStringConstant.CreateInstance(ValElem, param, Parent, group, Index);
            }
            else if (typeOfVal == "constant-range")
            {
                // Constant ranges build their match pattern and register themselves while they are
                // instantiated.
                newVal = ValConstantRange.CreateInstance(ValElem, param, Parent, group, Index);
            }
            else
            {
                throw new NotImplementedException();
            }

            return newVal;
        }
    }
}
