/*
 * Value backed by a macro function built from the XML function element. Instantiate creates the
 * MacroFunction before the base runs, and that object supplies both the display name and the only
 * child. To resolve a value, the define dictionary decodes it with the macro of this name, and
 * whatever is left is checked as combination values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{    
    internal class ValMacro : Val, IValueMacro
    {

        private XmlValueMacro _xmlValueMacro;

        /// <summary>
        /// Set in Instantiate; DisplayName and Function need it, so they are valid only after
        /// CreateInstance.
        /// </summary>
        public MacroFunction MacroFunctionObject { get; protected set; }

        protected ValMacro(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(valElem, parameter, parentObj, group, index)
        {
            _classType = _classType = ClassType.ValMacro;
            _xmlValueMacro = new XmlValueMacro(valElem);
        }

        protected internal static ValMacro CreateInstance(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            ValMacro ctrl = new ValMacro(valElem, parameter, parentObj, group, index);
            ctrl.Instantiate();
            return ctrl;
        }

        protected override void Instantiate()
        {
            MacroFunctionObject = MacroFunction.CreateInstance(_xmlValueMacro.FunctionElement, Parameter as MilFunctionParameter, this);
            base.Instantiate();
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            return new List<IFuncComponentExpert>() { MacroFunctionObject };
        }

        public override bool ResolveForValueType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            long tempCumulativeVal = 0;
            bool foundStatus = MilDefineValuesDict.GetInstance().GetValueFromMacro(this.Name, paramVal, stringBuffer, ref tempCumulativeVal);
            if (foundStatus)
            {
                // Whatever the macro decoding did not account for is left for the combination
                // check; if the macro accounts for 256 out of 260, 4 remains.
                cumulativeVal = paramVal - tempCumulativeVal;
                foundStatus &= CheckForComboValues(ref cumulativeVal, paramVal, ref stringBuffer);
            }
            return foundStatus;
        }

        public override bool ResolveForValueType(double paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            // A double zero goes through the long overload so that macro decoding runs; any other
            // double uses the base behaviour.
            if (paramVal == 0.0)
            {
                return ResolveForValueType(0, ref stringBuffer, ref cumulativeVal);
            }
            return base.ResolveForValueType(paramVal, ref stringBuffer, ref cumulativeVal);
        }

        public override string DisplayName
        {
            get
            {
                return MacroFunctionObject.MacroPrototypeAsString;
            }
        }

        public override ValueDataType TypeOfData
        {
            get { return ValueDataType.String; }
        }

        public IMacroFunction Function
        {
            get { return MacroFunctionObject; }
        }
    }
}
