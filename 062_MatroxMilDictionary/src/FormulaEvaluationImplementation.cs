/*
 * Evaluates a ZFormula strictly left to right, with no operator precedence. Each operator
 * component is remembered, and each value component (number, constant or variable) is combined
 * into a running total with the last operator seen. Plain constants come from the
 * MilDefineValuesDict singleton, constants with variables compute themselves from the caller's
 * dictionary, and variables are read from that dictionary. The loop visits every component and
 * returns false if any one failed, with failed components leaving the total untouched.
 */
using System;
using System.Collections.Generic;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class FormulaEvaluationImplementation: IFormulaEvaluationImplementation
    {
        /// <summary>
        /// Example: components 2, +, 3, *, 4 give 2, then 5, then 20, not 14. An empty formula
        /// returns true with 0.
        /// </summary>
        public bool EvaluateFormulaWithVariableValues(IZFormula formula, SortedDictionary<string, double> variablesToPlugIntoFormula, out double valueToReturn)
        {
            valueToReturn = 0;
            bool wasSucessful = true;
            IZFormulaOperator currentFormulaOperator = null;

            //This could be enhanced to allow correct order o perations.
            for (int zFormulaIndex = 0; zFormulaIndex < formula.Components.Count; zFormulaIndex++)
            {
                // Failures accumulate with &=, so one failing component makes the result false
                // while later components are still applied.
                wasSucessful &= EvaluateFormulaComponent(formula.Components[zFormulaIndex], ref currentFormulaOperator, variablesToPlugIntoFormula, ref valueToReturn);
            }

            return wasSucessful;
        }
        public bool EvaluateFormulaComponent(IZFormulaComponent formulaComponent, ref IZFormulaOperator currentFormulaOperator, SortedDictionary<string, double> variablesToPlugIntoFormula, ref double valueToReturn)
        {
            bool wasSucessful = true;
            switch (formulaComponent.Type)
            {
                case ValueComponentType.Operator:
                    {
                        // Only the latest operator is kept, so of two operators in a row the
                        // second wins.
                        currentFormulaOperator = formulaComponent.Operator;
                        break;
                    }
                case ValueComponentType.Numeric:
                    {
                        wasSucessful &= PerformOperationOnNumber(ref valueToReturn, currentFormulaOperator, formulaComponent.Number.NumericValue);
                        break;
                    }
                case ValueComponentType.ConstantWithVariable:
                    {
                        // A constant that cannot be resolved is skipped and marks failure,
                        // leaving the running total unchanged.
                        if (this.EvaluateConstantName(formulaComponent.ConstantWithVariable, variablesToPlugIntoFormula).HasValue)
                        {
                            double constantValue = (double)(this.EvaluateConstantName(formulaComponent.ConstantWithVariable, variablesToPlugIntoFormula).Value);
                            wasSucessful &= PerformOperationOnNumber(ref valueToReturn, currentFormulaOperator, constantValue);
                        }
                        else
                        {
                            wasSucessful = false;
                        }
                        break;
                    }
                case ValueComponentType.Variable:
                    {
                        double variableValue;
                        // A variable missing from the dictionary returns false at once without
                        // touching the total.
                        wasSucessful &= variablesToPlugIntoFormula.TryGetValue(formulaComponent.Variable.Name, out variableValue);
                        if (wasSucessful)
                        {
                            wasSucessful &= PerformOperationOnNumber(ref valueToReturn, currentFormulaOperator, variableValue);
                        }
                        else
                        {
                            return wasSucessful;
                        }
                        break;
                    }
                default:
                    {
                        // Unknown component types fail and leave the total unchanged.
                        wasSucessful = false;
                        break;
                    }
            }
            return wasSucessful;
        }

        /// <summary>
        /// With no operator yet, the value replaces the total, which is how the first value seeds
        /// it. Operator text must match exactly; "power" raises the total, e.g. 2 power 3 gives 8.
        /// Any other text returns false with the total unchanged. Division by zero follows double
        /// rules and still reports success.
        /// </summary>
        public bool PerformOperationOnNumber(ref double totalValue, IZFormulaOperator formulaOperator, double numberForOperation)
        {
            if (formulaOperator == null)
            {
                totalValue = numberForOperation;
            }
            else if (formulaOperator.OperationString == "+")
            {
                totalValue += numberForOperation;
            }
            else if (formulaOperator.OperationString == "-")
            {
                totalValue -= numberForOperation;
            }
            else if (formulaOperator.OperationString == "*")
            {
                totalValue *= numberForOperation;
            }
            else if (formulaOperator.OperationString == "/")
            {
                totalValue /= numberForOperation;
            }
            else if (formulaOperator.OperationString == "power")
            {
                totalValue = Math.Pow(totalValue, numberForOperation);
            }
            else
            {
                return false;
            }
            return true;
        }

        public double? EvaluateConstantName(IZFormulaConstant constant, SortedDictionary<string, double> variablesToPlugIntoFormula)
        {
            // Plain constants are looked up by name in the define dictionary with isCombo true, so
            // a trailing "+N" on the name is not added to the value.
            if (!constant.WithVariable)
            {
                double constantValue = 0;
                if (!GetConstantValue(constant.Name, ref constantValue))
                {
                    return null;
                }
                else
                {
                    return constantValue;
                }
            }

            // Constants that take variables need a dictionary and are computed by the constant
            // itself; a missing dictionary or failed evaluation gives null.
            if (variablesToPlugIntoFormula == null)
            {
                return null;
            }
            double outValueForFormula;
            if (constant.EvaluateFormulaConstantValue(variablesToPlugIntoFormula, out outValueForFormula))
            {
                return outValueForFormula;
            }

            return null;
        }
        private bool GetConstantValue(string valueName, ref double constantValue)
        {
            // GetInstance builds and loads the shared dictionary on first use.
            IMilDefineValuesDict defineDict = MilDefineValuesDict.GetInstance();
            return defineDict.GetValFromDefineName(valueName, ref constantValue, true);
        }
    }
}
