/*
 * Declares the read-only contracts for the parts of a value formula and for references between
 * parameters: components, constants built from sub-components, numbers, operators, strings and
 * references, plus a factory that builds a component from an XML element and its parent
 * FuncComponent.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Matrox.MilDictionary.Interfaces
{
    public interface IZFormulaComponent : IFuncComponent
    {
        /// <summary>
        /// Type holds a ValueComponentType, whose members Operator, ConstantWithVariable, Numeric,
        /// Variable, Formula, VerificationCall, ValueOfParameter and ValueOfConstant line up with
        /// the properties below.
        /// </summary>
        ValueComponentType Type { get; }
        IZFormulaOperator Operator { get; }
        IZFormulaConstant ConstantWithVariable { get; }
        IValueOfConstant ValueOfConstant { get; }
        IZFormulaNumber Number { get; }
        IZFormulaVariable Variable { get; }
        IZFormula Formula { get; }
        int? ValueOfParameterOffset { get; }
        IVerificationCall VerificationCall { get; }
    }

    public interface IZFormulaComponentFactory
    {
        /// <summary>
        /// The parent argument is the concrete FuncComponent class, not the IFuncComponent
        /// interface.
        /// </summary>
        IZFormulaComponent CreateInstance(XElement element, FuncComponent parent);
    }

    public interface IZFormulaConstant : IFuncComponent
    {
        bool WithVariable { get; }

        List<IZFormulaSubComponent> Components { get; }

        string EvaluateFormulaConstantName(SortedDictionary<string, double> filledOutVariables);

        /// <summary>
        /// Unlike the name variant, this one gives a number through returnValue together with a
        /// bool result, and takes the same sorted map of string keys to double values.
        /// </summary>
        bool EvaluateFormulaConstantValue(SortedDictionary<string, double> filledOutVariables, out double returnValue);
    }

    public interface IZFormulaNumber : IFuncComponent
    {
        double NumericValue { get; }
    }

    public interface IZFormulaOperator
    {
        string OperationString { get; }
    }

    public interface IZFormulaString : IFuncComponent
    {
        string Value { get; }
    }

    public interface IZFormulaSubComponent
    {
        FormulaSubComponentType Type { get; }
        IZFormulaString FormulaString { get; }
        IZFormulaVariable FormulaVariable { get; }
    }

    public interface IZReference : IFuncComponent
    {
        string Constant { get; }
        int? ParameterOffset { get; }
        string ParameterName { get; }
        string GroupName { get; }
        IMilFunction FunctionToCheck { get; }
        IMacroInfo Macro { get; }
        string StringValue { get; }
        string ValueAnchorName { get; }

        /// <summary>
        /// The name parameter defaults to null, so SetName() may be called with no argument.
        /// </summary>
        void SetName(string name = null);

        void SetParameterName(string parameterOffsetString);
    }
}
