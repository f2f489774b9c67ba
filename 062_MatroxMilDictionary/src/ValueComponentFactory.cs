/*
 * Builds value components for a function component, either from formula parts that already exist
 * or from an XML element. The XElement overload dispatches on the element name, builds the
 * matching part, and passes it to a single-slot overload. That overload fills one constructor
 * argument and leaves the rest null, so the component's Type names that part. A null element or an
 * unrecognised name yields null. Incomplete value-of-parameter and reference-link elements also
 * yield null, and each writes a note to standard error.
 */
using Matrox.MilDictionary.Interfaces;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class ValueComponentFactory : IValueComponentFactory
    {
        /// <summary>
        /// Passes every slot straight through. When several are non-null, the component's Type
        /// follows the last non-null one in this parameter list, which matches the constructor's
        /// assignment order.
        /// </summary>
        public IValueComponent CreateInstance(
            IZFormulaOperator formulaOperator,
            IZFormulaConstant constant,
            IZFormulaNumber number,
            IZFormulaVariable variable,
            IZFormula formula,
            IVerificationCall inquiry,
            int? valueOfParameterOffset,
            IValueOfConstant valueOfConstant,
            FuncComponent parent
            )
        {

            return new ValueComponent(formulaOperator, constant, number, variable, formula, inquiry, valueOfParameterOffset, valueOfConstant,parent);
        }

        public IValueComponent CreateInstance(XElement element, FuncComponent parent)
        {
            if (element == null)
            {
                return null;
            }

            IValueComponent valueComponent = null;
            // Names are compared as XName values with no namespace. An element that sits in an XML
            // namespace therefore matches none of these branches and produces null.
            if (element.Name == "constant-name")
            {
                IZFormulaConstant constant = ZFormulaConstant.CreateInstance(element, parent);
                valueComponent = CreateInstance(constant, parent);
            }
            else if (element.Name == "value-of-constant")
            {
                IValueOfConstant valueOfConstant = new ValueOfConstant(element, parent);
                valueComponent = CreateInstance(valueOfConstant, parent);
            }
            else if (element.Name == "array-variable")
            {
                // An array variable is unwrapped to its first child element, which is parsed
                // recursively. Each call peels one level of nested array-variable wrappers. If
                // there is no child element, the result stays null.
                XElement innerElement = element.Elements().FirstOrDefault();
                if(innerElement != null)
                {
                    valueComponent = CreateInstance(innerElement, parent);
                }
            }
            else if (element.Name == "z_variable")
            {
                IZFormulaVariable variable = new ZFormulaVariable(element, parent);
                valueComponent = CreateInstance(variable, parent);
            }
            else if (element.Name == "operator")
            {
                IZFormulaOperator formOperator = new ZFormulaOperator(element, parent);
                valueComponent = CreateInstance(formOperator, parent);
            }
            else if (element.Name == "numeric")
            {
                IZFormulaNumber number = new ZFormulaNumber(element, parent);
                valueComponent = CreateInstance(number, parent);
            }
            else if (element.Name == "formula")
            {
                IZFormula formula = ZFormula.CreateInstance(element, parent);
                valueComponent = CreateInstance(formula, parent);
            }

            else if (element.Name == "inquiry")
            {
                IVerificationCall inquiry = VerificationCall.CreateInstance(element, 0, parent);
                valueComponent = CreateInstance(inquiry, parent);
            }
            else if (element.Name == "value-of-parameter")
            {
                XmlValueOfParameter xmlValueOfParameter = new XmlValueOfParameter(element);
                // The zero-based offset is required. Without it, no component is built, the gap is
                // reported on standard error with the function name, and the caller receives null.
                if (xmlValueOfParameter.ValueOfParameterOffsetBaseZero != null)
                {
                    valueComponent = CreateValueOfParameterOffsetInstance((int)xmlValueOfParameter.ValueOfParameterOffsetBaseZero, parent);
                }
                else
                {
                    System.Console.Error.WriteLine("---> DOC ISSUE: ValueOfParameterOffset is null in function: " + parent.MilFunctionName);
                }
            }
            else if (element.Name == "z_reference-link")
            {
                XmlZReferenceLink xmlRefLink = new XmlZReferenceLink(element);
                // A reference link can be used only when it wraps a constant element, which is
                // then read as a value-of-constant. Otherwise the link is reported and null is
                // returned.
                if (xmlRefLink.ConstantElement != null)
                {
                    IValueOfConstant valueOfConstant = new ValueOfConstant(xmlRefLink.ConstantElement, parent);
                    valueComponent = CreateInstance(valueOfConstant, parent);
                }
                else
                {
                    System.Console.Error.WriteLine("---> DOC ISSUE: Z_Reference-Link found: " + parent.MilFunctionName);

                }
            }

            // Null when the element name matched no branch or when a matching branch could not
            // build a component.
            return valueComponent;
        }

        /// <summary>
        /// Each single-slot overload below fills exactly one argument and passes null for the rest.
        /// The overload chosen therefore fixes the resulting Type; for example, this one gives
        /// ConstantWithVariable.
        /// </summary>
        public IValueComponent CreateInstance(IZFormulaConstant formulaConstant, FuncComponent parent)
        {
            return new ValueComponent(null, formulaConstant, null, null, null, null, null, null, parent);
        }
        public IValueComponent CreateInstance(IZFormulaVariable formulaVariable, FuncComponent parent)
        {
            return new ValueComponent(null, null, null, formulaVariable, null, null, null, null, parent);
        }
        public IValueComponent CreateInstance(IZFormulaOperator formulaOperator, FuncComponent parent)
        {
            return new ValueComponent(formulaOperator, null, null, null, null, null, null, null, parent);
        }
        public IValueComponent CreateInstance(IZFormulaNumber formulaNumber, FuncComponent parent)
        {
            return new ValueComponent(null, null, formulaNumber, null, null, null, null, null, parent);
        }
        public IValueComponent CreateInstance(IZFormula subFormula, FuncComponent parent)
        {
            return new ValueComponent(null, null, null, null, subFormula, null, null, null, parent);
        }

        public IValueComponent CreateInstance(IVerificationCall inquiry, FuncComponent parent)
        {
            return new ValueComponent(null, null, null, null, null, inquiry, null, null, parent);
        }

        /// <summary>
        /// Building through this method also registers the offset in the component's MilFunction
        /// reference list, via the ValueOfParameterOffset setter.
        /// </summary>
        public IValueComponent CreateValueOfParameterOffsetInstance(int valueOfParameterOffset, FuncComponent parent)
        {
            return new ValueComponent(null, null, null, null, null, null, valueOfParameterOffset, null, parent);
        }

        /// <summary>
        /// Wraps the raw double in a ZFormulaNumber first, so the resulting component's Type is
        /// Numeric.
        /// </summary>
        public IValueComponent CreateNumericInstance(double number, FuncComponent parent)
        {
            IZFormulaNumber formulaNumber = new ZFormulaNumber(number, parent);
            return new ValueComponent(null, null, formulaNumber, null, null, null, null, null, parent);
        }

        public IValueComponent CreateInstance(IValueOfConstant valueOfConstant, FuncComponent parent)
        {
            return new ValueComponent(null, null, null, null, null, null, null, valueOfConstant, parent);
        }
    }
}
