/*
 * Adds datagram-based translation to the string-based driver. The ConverterFuncResult is stored in
 * the datagram's ExtraInfo on first use, so later parameters of the same call see results already
 * resolved, such as the parameter 1 string that the parameter factory checks for MbufInquire. The
 * Int64 path wraps that result as StringParameters and reuses the string-based translation, then
 * copies its status and string back into the datagram's result. The double path calls the base
 * translation directly on the datagram's result.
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
    public class ParameterConverterDriver_IMilWithDatagram : ParameterConverterDriver_IMil, IParameterConverterDriverWithDatagram
    {
        public ParameterConverterDriver_IMilWithDatagram(int profilerCompatibilityVersion = 0)
            : base(profilerCompatibilityVersion)
        {
        }

        /// <summary>
        /// functionName is not used; the function comes from the datagram's own result.
        /// </summary>
        public XMLParamReturnValues TranslateNumericParameter(string functionName, M_DEC_PARAM_EXPERT datagram, int parameterOffset, Int64 parameterValue, out string translatedStr)
        {
            translatedStr = "";
            if (datagram.ExtraInfo == null)
            {
                datagram.ExtraInfo = new ConverterFuncResult(datagram, _profilerCompatibilityVersion, TraceVersion, ParameterConverterDriver.TraceOperatingSystem);
            }

            ConverterFuncResult converterFuncResult = (ConverterFuncResult)datagram.ExtraInfo;

            StringParameters stringParameters = new StringParameters(converterFuncResult);

            // The string-based path builds its own result object, so its outcome is copied into
            // the datagram's result to keep it for later parameters.
            converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus = base.TranslateNumericParameter(stringParameters, parameterOffset, parameterValue, out translatedStr);
            converterFuncResult.ParameterResults[parameterOffset].ResolvedString = translatedStr;

            return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
        }
        public XMLParamReturnValues TranslateNumericParameter(string functionName, M_DEC_PARAM_EXPERT datagram, int parameterOffset, double parameterValue, out string translatedStr)
        {
            if (datagram.ExtraInfo == null)
            {
                datagram.ExtraInfo = new ConverterFuncResult(datagram, _profilerCompatibilityVersion, TraceVersion, ParameterConverterDriver.TraceOperatingSystem);
            }

            ConverterFuncResult converterFuncResult = (ConverterFuncResult)datagram.ExtraInfo;

            // No parameter count check happens on this path, unlike the Int64 overload.
            TranslateNumericParameter(converterFuncResult, parameterOffset, parameterValue);
            translatedStr = converterFuncResult.ParameterResults[parameterOffset].ResolvedString;
            return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
        }
    }
}
