/*
 * Turns one combo XML element into the matching Combo subclass. It reads the element's "type"
 * attribute and passes the element, parameter, parent, group and index unchanged to that
 * subclass's CreateInstance, which both constructs and instantiates the object. The caller gets a
 * fully built combo, or null for a constant that has no non-empty name element. An unrecognized
 * type raises NotSupportedException.
 */
using System;
using Matrox.MilDictionary.Interfaces;


namespace Matrox.MilDictionary
{
    class ComboFactory
    {
        #region Constructor
        #endregion
        #region Protected method(s)
        protected internal Combo createCombo(System.Xml.Linq.XElement ComboElem, ParameterBase parameter, FuncComponent parent, Group group, int Index)
        {
            Combo combo = null;

            // The explicit string cast gives null when the attribute is absent, so a combo without
            // a type matches no branch and ends in NotSupportedException.
            string comboType = (string)ComboElem.Attribute("type");
            // Type names are compared exactly and case-sensitively, so "Constant" or "range "
            // would also reach the NotSupportedException.
            if (comboType == "constant")
            {
                XmlValue xmlValue = new XmlValue(ComboElem);
                // A constant whose name element is missing or empty produces no combo, so callers
                // must expect null from this method.
                if (!String.IsNullOrEmpty((string)ComboElem.Element("name")))
                    combo = ComboConstant.CreateInstance(ComboElem, parameter, parent, group, Index);
            }
            else if (comboType == "macro")
            {
                string comboFunc = (string)ComboElem.Element("function").Element("title");

                combo = ComboMacro.CreateInstance(ComboElem, parameter, parent, group, Index);
            }

            else if (comboType == "range")
                combo = ComboRange.CreateInstance(ComboElem, parameter, parent, group, Index);
            else if (comboType == "text")
                combo = ComboText.CreateInstance(ComboElem, parameter, parent, group, Index);
            else if (comboType == "MIL-identifier")
                combo = ComboMilID.CreateInstance(ComboElem, parameter, parent, group, Index);
            else if (comboType == "numeric")
                combo = ComboValue.CreateInstance(ComboElem, parameter, parent, group, Index);
            else if (comboType == "string")
                combo = ComboString.CreateInstance(ComboElem, parameter, parent, group, Index);
            else if (comboType == "list")
                combo = ComboList.CreateInstance(ComboElem, parameter, parent, group, Index);
            else if (comboType == "string-constant")
                combo = ComboStringConstant.CreateInstance(ComboElem, parameter, parent, group, Index);
            else if (comboType == "constant-range")
                combo = ComboConstantRange.CreateInstance(ComboElem, parameter, parent, group, Index);
            else
                throw new NotSupportedException();

            return combo;
        }
        #endregion
    }
}
