/*
 * Value that stands for a MIL object identifier. It can carry a mil-object child, built in
 * Instantiate, which becomes its only child node. A value resolves unless
 * ParameterConverterWrapper marks it as a pseudo or reserved ID. GetPossibleValues lists values
 * from the combination groups and falls back to the bare name when no group is essential.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;
using Matrox.MilParameterConverter;

namespace Matrox.MilDictionary
{
    internal class ValMilID : Val, IValueMilID
    {
        protected ValMilID(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(valElem, parameter, parentObj, group, index)
        {
            _classType = ClassType.ValMilID;
        }

        protected internal static ValMilID CreateInstance(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            ValMilID ctrl = new ValMilID(valElem, parameter, parentObj, group, index);
            ctrl.Instantiate();
            return ctrl;
        }

        protected override void Instantiate()
        {
            base.Instantiate();
            // The mil-object is optional; without it MilObject stays null.
            if (_valElem.Element("mil-object") != null)
            {
                MilObject = global::Matrox.MilDictionary.MilObject.CreateInstance(_valElem.Element("mil-object"), (FuncComponent)this);
            }
        }

        public IMilObject MilObject { get; private set; }

        public override ValueDataType TypeOfData
        {
            get
            {
                return ValueDataType.Numeric;
            }
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            // When there is no mil-object element, the list holds a single null entry.
            return new List<IFuncComponentExpert>() { MilObject as IFuncComponentExpert };
        }

        public override bool ResolveForValueType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {

            bool rv = true;
            // Any identifier except pseudo and reserved IDs is accepted.
            if (ParameterConverterWrapper.Instance.isPseudoID(paramVal) || ParameterConverterWrapper.Instance.isReservedID(paramVal))
            {
                rv = false;
            }
            return rv;
        }

        public override bool ResolveForValueType(double paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            long pValConv = (long)paramVal;
            // Only whole-valued doubles are checked against the ID rules; a fractional value such
            // as 3.5 returns true.
            if (pValConv == paramVal)
            {
                if (ParameterConverterWrapper.Instance.isPseudoID(pValConv) || ParameterConverterWrapper.Instance.isReservedID(pValConv))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Inherited from IGroupExpert, this method tries to get all values for its groups and sub-groups.
        /// </summary>
        public override void GetPossibleValues(ref double cumulativeVal, ref StringBuilder cumulativeString, ref SortedDictionary<double, string> valuesDict)
        {

            int count = 0;
            // For each combination group the string is reset to this value's name, so each group's
            // enumeration starts from the name.
            foreach (var group in _comboGrps)
            {
                var groupInterface = group as IGroupExpert;
                if (groupInterface.Optionality == Optionality.Essential)
                {
                    count++;
                }
                cumulativeString.Clear();
                cumulativeString.Append(_name);
                groupInterface.GetPossibleValues(ref cumulativeVal, ref cumulativeString, ref valuesDict);
            }

            // If no group is essential, the bare name is added under key count + 1; a dictionary
            // holding 3 entries gets key 4.
            if (count == 0)
            {
                valuesDict.Add(valuesDict.Values.Count + 1, _name);
            }
        }
    }
}
