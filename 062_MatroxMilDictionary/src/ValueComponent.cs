/*
 * Represents one element of a function's value expression: an operator, constant, number,
 * variable, sub-formula, verification call, parameter offset or constant value. Each property
 * setter records the element's kind in Type when it is given a non-null value, so Type reflects
 * the last non-null slot assigned. Setting the parameter offset also registers that offset with
 * the owning function, so the function knows the parameter is referenced as a value.
 */
using Matrox.MilDictionary.Interfaces;
using System;

namespace Matrox.MilDictionary
{
    public class ValueComponent : FuncComponent, IValueComponent
    {
        /// <summary>
        /// All eight slots go through their property setters in the order below. If more than one
        /// is non-null, Type ends as the kind of the last one; passing both a variable and a
        /// value-of-constant yields ValueOfConstant. parent must not be null, because its
        /// MilFunctionName is read before the body runs.
        /// </summary>
        public ValueComponent(
            IZFormulaOperator formulaOperator,
            IZFormulaConstant constantWithVariable,
            IZFormulaNumber number,
            IZFormulaVariable variable,
            IZFormula formula,
            IVerificationCall inquiry,
            int? valueOfParameterOffset,
            IValueOfConstant valueOfConstant,
            FuncComponent parent) : base(parent.MilFunctionName, parent)
        {
            Operator = formulaOperator;
            ConstantWithVariable = constantWithVariable;
            Number = number;
            Variable = variable;
            Formula = formula;
            VerificationCall = inquiry;
            ValueOfParameterOffset = valueOfParameterOffset;
            ValueOfConstant = valueOfConstant;
        }


        /// <summary>
        /// Only the setters change this. It stays at the enum's default until some slot receives a
        /// non-null value, and later assigning null to a slot does not revert it.
        /// </summary>
        public ValueComponentType Type { get; private set; }

        private IZFormulaOperator _operator;
        public IZFormulaOperator Operator
        {
            get { return _operator; }
            set
            {
                // A null assignment clears the field but leaves Type as it was. The same holds for
                // every setter in this class.
                if (value != null)
                {
                    Type = ValueComponentType.Operator;
                }
                _operator = value;
            }
        }
        private IZFormula _formula;
        public IZFormula Formula
        {
            get { return _formula; }
            set
            {
                if (value != null)
                {
                    Type = ValueComponentType.Formula;
                }
                _formula = value;
            }
        }
        private IZFormulaConstant _constantWithVariable;
        public IZFormulaConstant ConstantWithVariable
        {
            get { return _constantWithVariable; }
            set
            {
                if (value != null)
                {
                    Type = ValueComponentType.ConstantWithVariable;
                }
                _constantWithVariable = value;
            }
        }
        private IZFormulaNumber _number;
        public IZFormulaNumber Number
        {
            get { return _number; }
            set
            {
                if (value != null)
                {
                    Type = ValueComponentType.Numeric;
                }
                _number = value;
            }
        }
        private IZFormulaVariable _variable;
        public IZFormulaVariable Variable
        {
            get { return _variable; }
            set
            {
                if (value != null)
                {
                    Type = ValueComponentType.Variable;
                }
                _variable = value;
            }
        }



        private IVerificationCall _verificationCall;
        public IVerificationCall VerificationCall
        {
            get { return _verificationCall; }
            set
            {
                if (value != null)
                {
                    Type = ValueComponentType.VerificationCall;
                }
                _verificationCall = value;
            }
        }

        private int? _valueOfParameterOffset;
        public int? ValueOfParameterOffset
        {
            get
            {
                return _valueOfParameterOffset;

            }
            set
            {
                if (value != null)
                {
                    Type = ValueComponentType.ValueOfParameter;
                }
                _valueOfParameterOffset = value;

                // A non-null offset is recorded in the function's reference list at most once. The
                // Contains check stops a duplicate entry when the same offset is assigned again or
                // is used by several components. Setting the offset back to null does not remove
                // an earlier registration.
                if (_valueOfParameterOffset != null)
                {
                    if (!MilFunction.GetParameterIsValueOfParameterOffsetReference().Contains((int)_valueOfParameterOffset))
                    {
                        MilFunction.AddToParameterIsValueOfParameterOffsetReference((int)_valueOfParameterOffset);
                    }
                }
            }
        }

        private IValueOfConstant _valueOfConstant;
        public IValueOfConstant ValueOfConstant
        {
            get { return _valueOfConstant; }
            set
            {
                if (value != null)
                {
                    Type = ValueComponentType.ValueOfConstant;
                }
                _valueOfConstant = value;
            }
        }
    }
}
