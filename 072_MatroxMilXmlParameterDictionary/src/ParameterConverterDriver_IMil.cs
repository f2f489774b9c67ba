/*
 * Translates parameters passed as string-described calls, building a new ConverterFuncResult for
 * each call with OS.None, so only dictionary values without an OS restriction apply. Before a
 * parameter is evaluated, every parameter it depends on is resolved back to its meaning through
 * ResolvePath. Each public entry first checks that the caller's parameter count matches the
 * dictionary, and it falls back to the decimal text of the value when no string is produced.
 * Results reach the shared caches of the base driver after each successful evaluation.
 */
using System;
using System.Linq;
using Matrox.MilDictionary;
using Matrox.MilDictionary.Interfaces;
using Matrox.MilParameterConverter;
using Matrox.MilXmlParameterDictionary.Interfaces;
using Matrox.MilDatagram;

namespace Matrox.MilXmlParameterDictionary
{
    /// <summary>
    /// Driver for string-based callers; each call builds a fresh ConverterFuncResult with
    /// OS.None.
    /// </summary>
    public class ParameterConverterDriver_IMil : ParameterConverterDriver, IParameterConverterDriver_IMil
    {
        /// <summary>
        /// The trace version is set to 1060 for every driver built through this constructor.
        /// </summary>
        public ParameterConverterDriver_IMil(int profilerCompatibilityVersion = 0)
            : base(profilerCompatibilityVersion)
        {
            TraceVersion = 1060;
        }

        /// <summary>
        /// Int64 entry: the result is always a non-empty string, because the decimal value is used
        /// whenever translation yields nothing.
        /// </summary>
        public XMLParamReturnValues TranslateNumericParameter(IStringParameters stringParameters, int parameterOffset, Int64 parameterValue, out string translatedStr)
        {
            //Check that stringParameters.ParameterCount has the same number of parameters as the function in the dictionary
            if (!IsNumberOfParametersValid(stringParameters))
            {
                // On a parameter count mismatch, the value is returned as plain text with the
                // default status, and no translation is attempted.
                translatedStr = parameterValue.ToString();
                return default(XMLParamReturnValues);
            }

            // A fresh result per call means earlier parameters of the same call are known only
            // through what stringParameters supplies.
            ConverterFuncResult converterFuncResult = new ConverterFuncResult(stringParameters, this._profilerCompatibilityVersion, OS.None);
            try
            {
                // Goes through TranslationFilter so that MIL ID values are normalized before
                // lookup.
                TranslationFilter(converterFuncResult, parameterOffset, parameterValue);
            }
            catch (Exception e)
            {
                MilXmlDocHelper.Assert(false, "Exception Occurred (iMil TranslateNumericParameter): " + e.Message);
                // After an exception, the status is reset to the default, and the string falls
                // back below if it is empty.
                converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus = default(XMLParamReturnValues);

            }

            translatedStr = converterFuncResult.ParameterResults[parameterOffset].ResolvedString;

            if (String.IsNullOrEmpty(translatedStr))
            {
                translatedStr = parameterValue.ToString();
            }
            return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
        }

        /// <summary>
        /// Resolves the dependency chain first, then creates a converter through the factory,
        /// resolves the value and caches the result.
        /// </summary>
        public override XMLParamReturnValues EvaluateParameter(ConverterFuncResult converterFuncResult, int parameterOffset, Int64 parameterValue, CacheItem CacheObj)
        {
            IMilParamExpert param = XMLParameterDictionary.getInstance().MilDictionary.GetFunction_Expert(converterFuncResult.FunctionName).Parameters_Expert[parameterOffset];

            if (param.DependentOnParameterOffset.HasValue)
            {
                // If the chain cannot be resolved, the status becomes PARAM_UNKNOWN_FOLLOWING and
                // nothing is cached.
                if (!ResolvePath(converterFuncResult, param.DependentOnParameterOffset.Value))
                {
                    converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus = XMLParamReturnValues.PARAM_UNKNOWN_FOLLOWING;
                    return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
                }
            }

            BaseParamConverter paramConverter = _paramConverterFactory.createParamConverter(converterFuncResult, parameterOffset, parameterValue);

            XMLParamReturnValues result = paramConverter.ResolveParameterValue();
            // Caching happens after resolution, so the cache stores the filled ParameterResults
            // entry.
            GetCache(CacheObj).AddToCache(converterFuncResult, parameterOffset, CacheObj);

            return result;
        }
        /// <summary>
        /// Double entry: same count check and fallback as the Int64 overload, without
        /// TranslationFilter's ID handling.
        /// </summary>
        public XMLParamReturnValues TranslateNumericParameter(IStringParameters stringParameters, int parameterOffset, double parameterValue, out string translatedStr)
        {
            if (!IsNumberOfParametersValid(stringParameters))
            {
                translatedStr = parameterValue.ToString();
                return default(XMLParamReturnValues);
            }

            ConverterFuncResult converterFuncResult = new ConverterFuncResult(stringParameters, this._profilerCompatibilityVersion, OS.None);
            TranslateNumericParameter(converterFuncResult, parameterOffset, parameterValue);
            translatedStr = converterFuncResult.ParameterResults[parameterOffset].ResolvedString;

            if (String.IsNullOrEmpty(translatedStr))
            {
                translatedStr = parameterValue.ToString();
            }
            return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
        }
        public override XMLParamReturnValues EvaluateParameter(ConverterFuncResult converterFuncResult, int parameterOffset, double parameterValue, CacheItem CacheObj)
        {
            IMilParamExpert param = XMLParameterDictionary.getInstance().MilDictionary.GetFunction_Expert(converterFuncResult.FunctionName).Parameters_Expert[parameterOffset];

            if (param.DependentOnParameterOffset.HasValue)
            {
                if (!ResolvePath(converterFuncResult, param.DependentOnParameterOffset.Value))
                {
                    converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus = XMLParamReturnValues.PARAM_UNKNOWN_FOLLOWING;
                    return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
                }
                // For dependent parameters whose call text names M_NB_ELEMENTS or M_STRING_SIZE,
                // the value is a count, so it is returned as a plain number with TYPE_NUMERIC and
                // is not cached.
                if (converterFuncResult.FunctionString.Contains("M_NB_ELEMENTS") || converterFuncResult.FunctionString.Contains("M_STRING_SIZE"))
                {
                    converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus = XMLParamReturnValues.TYPE_NUMERIC;
                    converterFuncResult.ParameterResults[parameterOffset].ResolvedString = parameterValue.ToString();
                    return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
                }
            }

            BaseParamConverterDouble paramConverter = _paramConverterFactory.createParamConverter(converterFuncResult, parameterOffset, parameterValue);
            XMLParamReturnValues result = paramConverter.ResolveParameterValue();
            GetCache(CacheObj).AddToCache(converterFuncResult, parameterOffset, CacheObj);
            return result;
        }

        /// <summary>
        /// Walks recursively to the root of the dependency chain and resolves it first; example: if
        /// parameter 3 depends on 2, and 2 depends on 1, ResolvePath(2) resolves 1 before 2.
        /// </summary>
        private bool ResolvePath(ConverterFuncResult converterFuncResult, int parameterOffset)
        {

            IMilParamExpert param = XMLParameterDictionary.getInstance().MilDictionary.GetFunction_Expert(converterFuncResult.FunctionName).Parameters_Expert[parameterOffset];

            bool isResolved = false;

            if (param.DependentOnParameterOffset.HasValue)
            {
                if (!ResolvePath(converterFuncResult, param.DependentOnParameterOffset.Value))
                {
                    return false;
                }
            }

            // A parameter that already has a resolved string is converted back to its numeric
            // meaning so that dependent converters can use it.
            if (!String.IsNullOrEmpty(converterFuncResult.ParameterResults[parameterOffset].ResolvedString))
            {
                AssocParamReverseFromConversion assocParam = new AssocParamReverseFromConversion(converterFuncResult, parameterOffset);
                assocParam.ResolveConverterParamResult();
                isResolved = true;
            }
            // A buffer-attribute parameter counts as resolved even without a string, but is marked
            // as a bad value.
            if (param.Type == ParamType.MIL_INT64_BUFATTR)
            {
                converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus = XMLParamReturnValues.PARAM_BAD_VALUE;
                isResolved = true;
            }
            return isResolved;
        }
        /// <summary>
        /// Any exception during lookup, such as for a function name the dictionary lacks, makes the
        /// count check fail.
        /// </summary>
        private bool IsNumberOfParametersValid(IStringParameters stringParameters)
        {
            try
            {
                String functionName = stringParameters.FunctionName;
                int count1 = MilFunctionDictionary.Instance.GetFunction(functionName).Parameters.Count();
                int count2 = stringParameters.ParameterCount;

                return count1 == count2;
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
