/*
 * Represents a numeric-value combo whose name is itself a number used as a bit mask. Its tooltip
 * is the first paragraph descendant of the element. Resolving appends the name when all of the
 * mask's bits are set in the parameter value but not all are yet set in the running total.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Matrox.MilDictionary.Interfaces;
using System.Text;

namespace Matrox.MilDictionary
{
    [ExcludeFromCodeCoverage]

    class ComboValue : Combo
    {
        #region Constructor
        protected ComboValue(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(comboElem, parameter, parentObj, group, index)
        {
            // First() throws when no paragraph descendant exists.
            _toolTip = (string)comboElem.Descendants("paragraph").First();
            _classType = ClassType.ComboValue;
        }
        #endregion
        #region Protected method(s)
        protected internal static ComboValue CreateInstance(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            var instance = new ComboValue(comboElem, parameter, parentObj, group, index);
            instance.Instantiate();
            return instance;
        }
        #endregion
        #region Public method(s)
        public override bool ResolveForComboType(long ParamVal, ref StringBuilder StringBuffer, ref long cumulativeVal)
        {
            bool done = false;
            // Take name "4", ParamVal 6 and cumulativeVal 0: 6 & 4 is 4 and 0 & 4 is 0, so "4" is
            // appended and cumulativeVal becomes 4. If cumulativeVal already holds bit 4, the
            // combo is skipped. A non-numeric name, or "0", never matches.
            long comboValue;

            // Constant value
            if (long.TryParse(Name, out comboValue) && (ParamVal & comboValue) == comboValue && (cumulativeVal & comboValue) != comboValue)
            {
                AddComboToStringBuilder(StringBuffer, Name);
                cumulativeVal += comboValue;
                done = CheckForComboValues(ref cumulativeVal, ParamVal, ref StringBuffer);
            }
            return done;
        }
        #endregion
        #region Public propert(ies)
        public override ValueDataType TypeOfData { get { return ValueDataType.Numeric; } }
        #endregion
    }
}
