/*
 * Represents a named variable in a formula. Its name is the XML element's text;
 * ZFormula.ZVariableNames lists it, and ZFormulaConstant looks it up among the filled-out values.
 * It has no children.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    class ZFormulaVariable : FuncComponent, IZFormulaVariable
    {
        public ZFormulaVariable(XElement element, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _name = (string)element;
            _classType = ClassType.ZFormulaVariable;
            SetDescription("ZFormulaVariable " + Name + "; ClassType: " + ClassType.ToString());
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            return new List<IFuncComponentExpert>();
        }
    }
}
