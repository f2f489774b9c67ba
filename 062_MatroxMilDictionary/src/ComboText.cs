/*
 * Represents a text-type combo that decodes a parameter value only for RGB color-space widgets,
 * using the M_RGB888 macro in the shared MilDefineValuesDict. It chooses its data type from words
 * in its name.
 */
using System.Diagnostics.CodeAnalysis;
using Matrox.MilDictionary.Interfaces;
using System.Text;

namespace Matrox.MilDictionary
{
    class ComboText : Combo
    {
        #region Constructor

        protected ComboText(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(comboElem, parameter, parentObj, group, index)
        {
            _toolTip = "";
            _classType = ClassType.ComboText;
        }
        #endregion
        #region Protected method(s)
        protected internal static ComboText CreateInstance(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            var instance = new ComboText(comboElem, parameter, parentObj, group, index);
            instance.Instantiate();
            return instance;
        }
        #endregion
        #region Public method(s)
        public override bool ResolveForComboType(long ParamVal, ref StringBuilder StringBuffer, ref long cumulativeVal)
        {
            bool done = false;
            // For any other widget or name, this returns false at once without touching the buffer
            // or cumulativeVal.
            if (WidgetType == Widget.ColorRGBSpace && Name.Contains("RGB"))
            {
                long rawParamVal = ParamVal - cumulativeVal;
                long residualValue = 0;
                StringBuilder valueStr = new StringBuilder();

                // The macro name is fixed here, rather than taken from the combo's own name as
                // ComboMacro does.
                if (MilDefineValuesDict.GetInstance().GetValueFromMacro("M_RGB888", rawParamVal, valueStr, ref residualValue))
                {
                    // Only the part the macro explains counts as consumed: the raw value minus the
                    // dictionary's residual.
                    cumulativeVal += rawParamVal - residualValue;
                    AddComboToStringBuilder(StringBuffer, valueStr.ToString());
                    done = CheckForComboValues(ref cumulativeVal, ParamVal, ref StringBuffer);
                }
                return done;
            }
            return done;
        }
        #endregion

        #region Public propert(ies)
        public override ValueDataType TypeOfData
        {
            get
            {
                // The check is case-sensitive with two spellings each: "PixelValue" or "index"
                // give Numeric, while "VALUE" or "Label" give String.
                if (Name.Contains("Value") || Name.Contains("value") || Name.Contains("Index") || Name.Contains("index"))
                    return ValueDataType.Numeric;
                else
                    return ValueDataType.String;
            }
        }
        #endregion
    }
}
