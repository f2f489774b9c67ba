/*
 * Stores one formula operator as the raw text of its XML element and includes that text in the
 * description. It has no children in the component tree.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    class ZFormulaOperator : FuncComponent, IZFormulaOperator
    {
        public ZFormulaOperator(XElement element, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _classType = ClassType.ZFormulaOperator;
            // The text is kept exactly as written; it is not checked against any list of
            // operators.
            OperationString = (string)element;
            SetDescription("ZFormulaOperator " + Name + "; ClassType: " + ClassType.ToString() + "; Operation String: "+OperationString);
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            return new List<IFuncComponentExpert>();
        }


        public string OperationString { get; private set; }
    }
}
