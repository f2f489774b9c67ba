/*
 * Represents a string-type combo that adds nothing to the base Combo except an empty tooltip, its
 * class type tag and a String data type. It does not override ResolveForComboType, so value
 * decoding falls back to what Combo provides. Instances must come from CreateInstance, because the
 * constructor is protected and Instantiate has to follow construction.
 */
using System.Diagnostics.CodeAnalysis;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    [ExcludeFromCodeCoverage]
    class ComboString : Combo, IString
    {
        #region Constructor
        protected ComboString(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(comboElem, parameter, parentObj, group, index)
        {
            _toolTip = "";
            _classType = ClassType.ComboString;
        }
        #endregion
        #region Protected method(s)
        /// <summary>
        ///CreateInstance method may be used to create a new instance of this type.
        ///</summary>
        protected internal static ComboString CreateInstance(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            var instance = new ComboString(comboElem, parameter, parentObj, group, index);
            instance.Instantiate();
            return instance;
        }
        #endregion
        #region Public propert(ies)
        public override ValueDataType TypeOfData { get { return ValueDataType.String; } }
        #endregion
    }
}
