/*
 * Profiler driver that translates datagram parameters, reusing the ConverterFuncResult stored in
 * the datagram's ExtraInfo for every parameter of the same call. The Int64 path gives an
 * exceptions manager, chosen by TraceVersion, the first chance to handle the value, then applies
 * TranslationFilter. The double path checks the datagram's public parameter count against the
 * dictionary first. Unlike the string-based driver, EvaluateParameter here does not resolve
 * dependent parameters before creating the converter. Results go to the base driver's shared
 * caches after each evaluation.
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
    //Note: This class is excluded from the code coverage.
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ParameterConverterDriver_Profiler : ParameterConverterDriver, IParameterConverterDriverWithDatagram
    {
        public ParameterConverterDriver_Profiler(int profilerCompatibilityVersion) : base(profilerCompatibilityVersion)
        { }
       
        /// <summary>
        /// Int64 entry for a datagram; the stored result is created on first use with the trace OS
        /// and trace version.
        /// </summary>
        public XMLParamReturnValues TranslateNumericParameter(string functionName, M_DEC_PARAM_EXPERT datagram, int ParameterOffset, Int64 ParamVal, out string translatedStr)
        {
            if (datagram.ExtraInfo == null)
            {
                datagram.ExtraInfo = new ConverterFuncResult(datagram, _profilerCompatibilityVersion, TraceVersion, ParameterConverterDriver.TraceOperatingSystem);
            }

            ConverterFuncResult converterFuncResult = (ConverterFuncResult)datagram.ExtraInfo;
            ExceptionsManagerFactory expMFactory = new ExceptionsManagerFactory();
            
            // When the exceptions manager handles the value, its stored result is returned and
            // normal translation is skipped.
            if (expMFactory.createExceptionsManager(TraceVersion).CheckExceptionsBeforeTranslation(functionName, ParamVal, converterFuncResult, ParameterOffset) == true)
            {
                translatedStr = converterFuncResult.ParameterResults[ParameterOffset].ResolvedString;
                return converterFuncResult.ParameterResults[ParameterOffset].ResolvedStatus;
            }

            // Normalizes MIL ID values, then translates through the cache-backed base flow.
            TranslationFilter(converterFuncResult, ParameterOffset, ParamVal);

            translatedStr = converterFuncResult.ParameterResults[ParameterOffset].ResolvedString;
            return converterFuncResult.ParameterResults[ParameterOffset].ResolvedStatus;
        }

        /// <summary>
        /// Builds the converter and resolves the value, then caches the result and returns the
        /// stored status rather than the converter's return value.
        /// </summary>
        public override XMLParamReturnValues EvaluateParameter(ConverterFuncResult converterFuncResult, int parameterOffset, Int64 parameterValue, CacheItem CacheObj)
        {
            _paramConverterFactory.createParamConverter(converterFuncResult, parameterOffset, parameterValue).ResolveParameterValue();
            GetCache(CacheObj).AddToCache(converterFuncResult, parameterOffset, CacheObj);

            return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
        }
        public XMLParamReturnValues TranslateNumericParameter(string functionName, M_DEC_PARAM_EXPERT datagram, int parameterOffset, double parameterValue, out string translatedStr)
        {
            // On a count mismatch, the value is returned as decimal text with the default status,
            // and no result is attached to the datagram.
            if (!isNumberOfParametersValid(datagram))
            {
                translatedStr = parameterValue.ToString();
                return default(XMLParamReturnValues);
            }

            if (datagram.ExtraInfo == null)
            {
                datagram.ExtraInfo = new ConverterFuncResult(datagram, _profilerCompatibilityVersion, TraceVersion, ParameterConverterDriver.TraceOperatingSystem);
            }
            ConverterFuncResult converterFuncResult = (ConverterFuncResult)datagram.ExtraInfo;
            TranslateNumericParameter(converterFuncResult, parameterOffset, parameterValue);
            translatedStr = converterFuncResult.ParameterResults[parameterOffset].ResolvedString;
            return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
        }

        public override XMLParamReturnValues EvaluateParameter(ConverterFuncResult converterFuncResult, int parameterOffset, double parameterValue, CacheItem CacheObj)
        {
            _paramConverterFactory.createParamConverter(converterFuncResult, parameterOffset, parameterValue).ResolveParameterValue();
            GetCache(CacheObj).AddToCache(converterFuncResult, parameterOffset, CacheObj);
            return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
        }


        /// <summary>
        /// Compares the dictionary's parameter count for the function with the public parameter
        /// count in the datagram header.
        /// </summary>
        public bool isNumberOfParametersValid(M_DEC_PARAM_EXPERT datagram)
        {
            String functionName = datagram.FunctionName;
            int count1 = MilFunctionDictionary.Instance.GetFunction(functionName).Parameters.Count();
            int count2 = datagram.Header.NbPublicParams;

            return count1 == count2;
        }

    }
}
