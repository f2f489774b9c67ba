/*
 * Chooses which converter subclass resolves a parameter, using the dictionary entry found by
 * function name and parameter offset. The Int64 overload checks special cases in a fixed order: a
 * parameter named "Attribute", MbufInquire with extended attribute or format, MbufInquire with
 * M_DATA_FORMAT, and then the association type. The double overload decides only by association
 * type. Any association not handled makes either overload throw NotImplementedException.
 */
using System;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilXmlParameterDictionary
{
    public class ParamConverterFactory
    {
        public BaseParamConverter createParamConverter(ConverterFuncResult funcResult, int parameterOffset, Int64 parameterValue)
        {
            // The offset indexes the dictionary's parameter list for the function, so it must be
            // within that function's parameter count.
            IMilParamExpert parameter = XMLParameterDictionary._milFunctionDictionary.GetFunction_Expert(funcResult.FunctionName).Parameters_Expert[parameterOffset];
            IParam paramToResolve = parameter.DependentOnParameter;

            // The name check comes first, so a parameter named "Attribute" always gets the
            // attribute converter, whatever its association.
            if (parameter.Name == "Attribute")
            {
                return new AttributeParamConverter(funcResult, parameter, parameterValue);
            }

            else if (funcResult.FunctionName == "MbufInquire")
            {
                // This reads the already resolved string of parameter 1, so for MbufInquire that
                // parameter must be translated before later ones.
                if (funcResult.ParameterResults[1].ResolvedString == "M_EXTENDED_ATTRIBUTE" ||
                    funcResult.ParameterResults[1].ResolvedString == "M_EXTENDED_FORMAT")
                {
                    return new AttributeParamConverter(funcResult, parameter, parameterValue);
                }
            }

            // M_DATA_FORMAT gets its own converter and bypasses the association rules below.
            if ((funcResult.FunctionName == "MbufInquire") && (funcResult.ParameterResults[1].ResolvedString == "M_DATA_FORMAT"))
            {
                return new DataFormatParamConverter(funcResult, parameter, parameterValue);
            }

            else if (parameter.Association == AssociationType.independent || parameter.Association == AssociationType.dependent)
            {
                return new AssocParamConverter(funcResult, parameter, parameterValue);
            }

            else if (parameter.Association == AssociationType.no)
            {
                return new NonAssocParamConverter(funcResult, parameter, parameterValue);
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Double values have no attribute or data-format special cases, so only the association
        /// type is checked.
        /// </summary>
        public BaseParamConverterDouble createParamConverter(ConverterFuncResult funcResult, int parameterOffset, double parameterValue)
        {
            IMilParamExpert parameter = XMLParameterDictionary._milFunctionDictionary.GetFunction_Expert(funcResult.FunctionName).Parameters_Expert[parameterOffset];

            if (parameter.Association == AssociationType.independent || parameter.Association == AssociationType.dependent)
            {
                return new AssocParamConverterDouble(funcResult, parameter, parameterValue);
            }

            else if (parameter.Association == AssociationType.no)
            {
                return new NonAssocParamConverterDouble(funcResult, parameter, parameterValue);
            }

            throw new NotImplementedException();
        }
    }
}
