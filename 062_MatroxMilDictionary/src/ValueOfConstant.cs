/*
 * Reads a constant's numeric value from an XML element for a function component, keeping the
 * parsed XmlValueOfConstant and returning its Value on each read.
 */
using Matrox.MilDictionary.Interfaces;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class ValueOfConstant : FuncComponent, IValueOfConstant
    {
        private XmlValueOfConstant _xmlValueOfConstant;

        public ValueOfConstant(XElement element, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlValueOfConstant = new XmlValueOfConstant(element);
        }

        public double Value
        {
            get { return _xmlValueOfConstant.Value; }
        }
    }
}
