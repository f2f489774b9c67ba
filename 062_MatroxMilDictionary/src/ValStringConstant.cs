/*
 * String-constant value with string data type. Its factory runs the usual
 * construct-then-Instantiate sequence, and resolving a long parameter value always fails, so
 * numeric values never pick this entry.
 */
using System;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    internal class ValStringConstant : Val, IString
    {
        protected ValStringConstant(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(valElem, parameter, parentObj, group, index)
        {
            _classType = ClassType.ValStringConstant;
        }

        protected internal static ValStringConstant CreateInstance(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            ValStringConstant ctrl = new ValStringConstant(valElem, parameter, parentObj, group, index);
            ctrl.Instantiate();
            return ctrl;
        }

        public override ValueDataType TypeOfData
        {
            get { return ValueDataType.String; }
        }

        /// <summary>
        /// Only the long overload is overridden here; doubles use the base behaviour.
        /// </summary>
        public override bool ResolveForValueType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            return false;
        }

        public ILocation Location { get; private set; }
    }
}
