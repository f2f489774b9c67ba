/*
 * Holds a constant and the name of a parameter, both taken from a reference link element. The
 * parameter's offset is resolved on every read against FunctionToCheck. FunctionToCheck is the
 * owning MilFunction while Name matches that function's name, and otherwise the function found in
 * MilFunctionDictionary under Name.
 */
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    internal class CombinationWithParameterReference : FuncComponent, IZReference
    {
        XmlComboParamReferenceLink _xCPReference;

        public string Constant { get; private set; }
        public string ParameterName { get; private set; }
        public int? ParameterOffset { get { return MilCommon.GetParameterOffset(ParameterName, FunctionToCheck) ; } }
        public IMilFunction FunctionToCheck {
            get {
                IMilFunction _function = null;
                if (Name == this.MilFunction.Name)
                {
                    _function = this.MilFunction;
                }
                else
                {
                    _function = MilFunctionDictionary.Instance.GetFunction(Name);
                }

                return _function;
            }
        }


        public CombinationWithParameterReference(XmlComboParamReferenceLink xCPReference, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _xCPReference = xCPReference;
            SetName();
            _classType = ClassType.VerificationCall;
            ParameterName = xCPReference.ParameterName;
            Constant = _xCPReference.Constant;
            this.MilFunction.AddToParameterIsValueOfParameterOffsetReference(0);
        }

        /// <summary>
        /// With no argument, Name becomes MilFunctionName, so FunctionToCheck compares it with
        /// MilFunction.Name. Any other name makes FunctionToCheck look the function up in the
        /// dictionary.
        /// </summary>
        public void SetName(string name = null)
        {
            if (!string.IsNullOrEmpty(name))
                _name = name;
            else
                _name = MilFunctionName;
        }

        public void SetParameterName(string parameterOffsetString)
        {
            ParameterName = parameterOffsetString;
        }

        public string GroupName { get { return null; } }
        public IMacroInfo Macro { get { return null; } }
        public string StringValue
        {
            get
            {
                // Yields text such as "value of parameter 2" when the offset resolves, and
                // otherwise the raw XML of the reference element.
                if(ParameterOffset.HasValue)
                    return "value of parameter " + ParameterOffset.ToString();
                else
                    return this._xCPReference._elem.ToString();
            }
        }
        public string ValueAnchorName { get { return null; } }
    }
}
