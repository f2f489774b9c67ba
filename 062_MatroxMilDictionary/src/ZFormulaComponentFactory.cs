/*
 * Turns one formula XML element into a formula component. The injected value factory interprets
 * the element, and the result is wrapped in a ZFormulaComponent attached to the same parent.
 */
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class ZFormulaComponentFactory : IZFormulaComponentFactory
    {
        private IValueComponentFactory _valueComponentFactory;

        public ZFormulaComponentFactory(IValueComponentFactory valueComponentFactory)
        {
            _valueComponentFactory = valueComponentFactory;
        }

        public IZFormulaComponent CreateInstance(XElement element, FuncComponent parent)
        {
            return new ZFormulaComponent(_valueComponentFactory.CreateInstance(element, parent), parent);
        }

    }
}
