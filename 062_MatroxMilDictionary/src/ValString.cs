/*
 * String-typed value that never resolves numeric parameter values: both ResolveForValueType
 * overloads return false. Instantiate builds an optional Location from the XML location object
 * before the base instantiation runs, and Location exposes it.
 */
using System;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    internal class ValString : Val, IString
    {
        protected ValString(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(valElem, parameter, parentObj, group, index)
        {
            _classType = ClassType.ValString;
        }

        protected internal static ValString CreateInstance(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            ValString ctrl = new ValString(valElem, parameter, parentObj, group, index);
            ctrl.Instantiate();
            return ctrl;
        }

        protected override void Instantiate()
        {

            // Location is created only when the XML has a location object; otherwise it stays
            // null.
            if (_xmlValueObj.XmlLocationObject != null)
            {
                Location = global::Matrox.MilDictionary.Location.CreateInstance(_xmlValueObj.XmlLocationObject);
            }
            base.Instantiate();
        }

        public override ValueDataType TypeOfData
        {
            get { return ValueDataType.String; }
        }

        /// <summary>
        /// A numeric parameter value can never select a string value.
        /// </summary>
        public override bool ResolveForValueType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            return false;
        }

        public override bool ResolveForValueType(double paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            return false;
        }

        public ILocation Location { get; private set; }
    }
}
