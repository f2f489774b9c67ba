/*
 * Numeric value limited by a range. RangeObject is built from the XML range element or from the
 * name, and it drives the description, the resolution and the child list. The description adds Min
 * and Max text. Resolving tests IsInRange; for RangeVariable_New variables it also tries a second
 * range built from the name alone.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;


namespace Matrox.MilDictionary
{
    internal class ValRange : Val, IValueRange
    {
        private XmlValueRange _xmlValueRange;

        /// <summary>
        /// Static, so every ValRange shares one define-dictionary instance.
        /// </summary>
        protected static IMilDefineValuesDict _defineDict = MilDefineValuesDict.GetInstance();

        public IRange RangeObject { get; private set; }

        protected ValRange(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(valElem, parameter, parentObj, group, index)
        {
            _xmlValueRange = new XmlValueRange(valElem);

            _classType = ClassType.ValRange;


            if (_xmlValueRange.RangeElement != null)
            {
                RangeObject = new RangeObject(_xmlValueRange.RangeElement, Name, this);
            }
            else
            {
                RangeObject = new RangeObject(Name, this);
            }

            var isDisjointed = RangeObject.IsDisjointed;

        }

        protected internal static ValRange CreateInstance(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            ValRange ctrl = new ValRange(valElem, parameter, parentObj, group, index);
            ctrl.Instantiate();
            return ctrl;
        }

        /// <summary>
        /// Builds "name; Min =&lt;min&gt;; Max =&lt;max&gt;", adding each bound only when it is
        /// non-null.
        /// </summary>
        public override void SetDescription(string name)
        {
            string nameString = name;

            if (RangeObject.Variable.Min != null)
            {
                nameString += "; Min =" + RangeObject.Variable.Min.ToString();
            }
            
            if (RangeObject.Variable.Max != null)
            {
                nameString += "; Max =" + RangeObject.Variable.Max.ToString();
            }
            base.SetDescription(nameString);

        }

        public override bool ResolveForValueType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {

            bool isValueFound = RangeObject.Variable.IsInRange(paramVal);
            // The fallback builds a new RangeObject from Name alone on each call and does not keep
            // it.
            if (!isValueFound && RangeObject.Variable is RangeVariable_New)
            {
                RangeObject rangeObject = new RangeObject(this.Name, this);
                isValueFound = rangeObject.Variable.IsInRange(paramVal);
            }

            return isValueFound;
        }

        public override bool ResolveForValueType(double paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            bool isValueFound = RangeObject.Variable.IsInRange(paramVal);
            if (!isValueFound && RangeObject.Variable is RangeVariable_New)
            {
                RangeObject rangeObject = new RangeObject(this.Name, this);
                isValueFound = rangeObject.Variable.IsInRange(paramVal);
            }
            return isValueFound;

        }

        public override ValueDataType TypeOfData
        {
            get { return ValueDataType.Numeric; }
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            return new List<IFuncComponentExpert>() { (IFuncComponentExpert)RangeObject };
        }
    }
}
