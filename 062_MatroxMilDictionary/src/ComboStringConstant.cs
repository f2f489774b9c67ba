/*
 * Represents a string-constant combo that sets only its class type tag and reports String data.
 * Unlike ComboString, it leaves the tooltip as the base constructor set it. Construction goes
 * through CreateInstance, which runs the protected constructor and then Instantiate, and value
 * decoding is left to the base Combo.
 */
using System.Diagnostics.CodeAnalysis;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    [ExcludeFromCodeCoverage]
    class ComboStringConstant : Combo, IString
    {
        #region Constructor
        protected ComboStringConstant(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(comboElem, parameter, parentObj, group, index)
        {
            _classType = ClassType.ComboStringConstant;
        }
        #endregion

        #region Protected method(s)
        /// <summary>
        ///CreateInstance method may be used to create a new instance of this type.
        ///</summary>
        protected internal static ComboStringConstant CreateInstance(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            var instance = new ComboStringConstant(comboElem, parameter, parentObj, group, index);
            instance.Instantiate();
            return instance;
        }
        #endregion
        #region Public propert(ies)
        public override ValueDataType TypeOfData { get { return ValueDataType.String; } }
        #endregion

    }
}
