/*
 * Holds a piece of literal text used in a formula constant name, taken either from an XML
 * element's text or from a given string. It has no children.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    class ZFormulaString : FuncComponent, IZFormulaString
    {
        public string Value { get; private set; }

        public ZFormulaString(XElement element, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            Value = (string)element;
            _classType = ClassType.ZFormulaString;
            SetDescription("ZFormulaString " + Name + "; ClassType: " + ClassType.ToString());
        }

        /// <summary>
        /// This constructor sets only the value and leaves the class type and the description to
        /// the base class.
        /// </summary>
        public ZFormulaString(string stringValue, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            Value = stringValue;
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            return new List<IFuncComponentExpert>();
        }
    }
}
