/*
 * Wraps one value component so it can sit in the FuncComponent tree as a formula component. Each
 * property forwards to the wrapped component. Its Type tells which of the other properties is
 * meaningful: operator, constant, number, variable, nested formula, verification call or parameter
 * offset.
 */
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class ZFormulaComponent : FuncComponent, IZFormulaComponent
    {
        private IValueComponent _valueComponent;

        public ZFormulaComponent(IValueComponent valueComponent, FuncComponent parent) : base(parent.MilFunctionName, parent)
        {
            // The wrapped component is stored as given; if it is null, every property access
            // throws a NullReferenceException.
            _valueComponent = valueComponent;
        }

        public ValueComponentType Type
        {
            get { return _valueComponent.Type; }
        }

        public IZFormulaOperator Operator
        {
            get { return _valueComponent.Operator; }
        }

        public IZFormulaConstant ConstantWithVariable
        {
            get { return _valueComponent.ConstantWithVariable; }
        }

        public IValueOfConstant ValueOfConstant
        {
            get { return _valueComponent.ValueOfConstant; }
        }

        public IZFormulaNumber Number
        {
            get { return _valueComponent.Number; }
        }

        public IZFormulaVariable Variable
        {
            get { return _valueComponent.Variable; }
        }

        public IZFormula Formula
        {
            get { return _valueComponent.Formula; }
        }

        public IVerificationCall VerificationCall
        {
            get { return _valueComponent.VerificationCall; }
        }

        public int? ValueOfParameterOffset
        {
            get { return _valueComponent.ValueOfParameterOffset; }
        }
    }
}
