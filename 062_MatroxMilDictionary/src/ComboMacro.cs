/*
 * Represents a macro-type combo that owns a MacroFunction built from the function element of its
 * XML, and decodes parameter values through the macro's defined values. CreateInstance first
 * constructs the object, which parses the element into an XmlValueMacro. It then calls
 * Instantiate, which needs that parsed element to create the MacroFunction before base setup runs.
 * ResolveForComboType takes the part of the value not yet explained, asks the shared
 * MilDefineValuesDict for the macro text, and advances the running total.
 */
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;
using System.Text;
using System.Collections.Generic;

namespace Matrox.MilDictionary
{
    class ComboMacro : Combo, IValueMacro
    {
        #region Private members
        XmlValueMacro _xmlValueMacro;
        #endregion
        #region Public Properties
        public MacroFunction MacroFunctionObject { get; protected set; }
        #endregion
        #region Constructor
        protected ComboMacro(XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(comboElem, parameter, parentObj, group, index)
        {
            _toolTip = "";
            _classType = ClassType.ComboMacro;
            _xmlValueMacro = new XmlValueMacro(comboElem);
        }
        #endregion
        #region Protected method(s)
        protected internal static ComboMacro CreateInstance(XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            var instance = new ComboMacro(comboElem, parameter, parentObj, group, index);
            instance.Instantiate();
            return instance;
        }
        #endregion
        protected override void Instantiate()
        {
            // Parameter is passed through an as-cast, so a parameter that is not a
            // MilFunctionParameter reaches MacroFunction.CreateInstance as null.
            MacroFunctionObject = MacroFunction.CreateInstance(_xmlValueMacro.FunctionElement, Parameter as MilFunctionParameter, this);
            base.Instantiate();
        }
        #region Public method(s)
        public override bool ResolveForComboType(long ParamVal, ref StringBuilder StringBuffer, ref long cumulativeVal)
		{
			bool done = false;
            // Only the portion not yet consumed by earlier combos is decoded. For example,
            // ParamVal 0x105 with cumulativeVal 0x100 leaves 5 for this macro.
            long rawParamVal = ParamVal - cumulativeVal;
            long residualValue = 0;
            StringBuilder valueStr = new StringBuilder();

            if (MilDefineValuesDict.GetInstance().GetValueFromMacro(this.Name, rawParamVal, valueStr, ref residualValue))
            {
                // The residual is the part the macro lookup did not express, so only raw minus
                // residual counts as consumed: raw 5 with residual 1 adds 4. If the lookup fails,
                // nothing is appended and false is returned.
                cumulativeVal += rawParamVal - residualValue;
                AddComboToStringBuilder(StringBuffer, valueStr.ToString());
                done = CheckForComboValues(ref cumulativeVal, ParamVal, ref StringBuffer);
            }

            return done;
        }
        #endregion

        #region Public propert(ies)
        public override ValueDataType TypeOfData { get { return ValueDataType.String; } }
        #endregion
        #region Implementation of FuncComponent
        /// <summary>
        /// The single child is the macro function. The explicit cast throws if the object does not
        /// implement IFuncComponentExpert.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {
            return new List<IFuncComponentExpert>() { (IFuncComponentExpert)MacroFunctionObject };
        }
        #endregion
        #region Implementation of IValueMacro
        public IMacroFunction Function
        {
            get
            {
                return MacroFunctionObject;
            }
        }
        #endregion
    }
}
