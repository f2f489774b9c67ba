/*
 * Holds a numeric literal of a formula as a double, either parsed from XML text or given directly.
 * It has no children in the component tree.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    class ZFormulaNumber : FuncComponent, IZFormulaNumber
    {
        private double _numericValue;

        public ZFormulaNumber(XElement element, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _classType = ClassType.ZFormulaNumber;
            string numericValueString = (string)element;

            bool valueToBeDetermined = true;
            // Text starting with "0x" is read as hexadecimal into a long and then widened to
            // double, so "0x1F" gives 31. Other text is parsed as a float with the invariant
            // culture, so "2.5" means 2.5 whatever the machine locale. When parsing fails the
            // value is 0, because TryParse sets its out argument to zero.
            if (numericValueString.StartsWith("0x"))
            {
                string tempNumericValueString = numericValueString.Replace("0x", "");
                long longNumericValue = 0;
                valueToBeDetermined = valueToBeDetermined && long.TryParse(tempNumericValueString, NumberStyles.HexNumber, null,
                    out longNumericValue);
                _numericValue = longNumericValue;
            }
            else
            {
                valueToBeDetermined = valueToBeDetermined && double.TryParse(numericValueString, NumberStyles.Float, CultureInfo.InvariantCulture,
                    out _numericValue);
            }

            SetDescription("ZFormulaNumber " + Name + "; ClassType: " + ClassType.ToString());
        }

        /// <summary>
        /// Builds a number from a value that is already known, with no parsing.
        /// </summary>
        public ZFormulaNumber(double numericValue, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _classType = ClassType.ZFormulaNumber;
            _numericValue = numericValue;
            SetDescription("ZFormulaNumber " + Name + "; ClassType: " + ClassType.ToString());
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            return new List<IFuncComponentExpert>();
        }

        public double NumericValue
        {
            get { return _numericValue; }
            protected set { _numericValue = value; }
        }
    }
}
