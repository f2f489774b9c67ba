/*
 * Wraps the base checks for traces from version 1060 on. Each call first runs AssertCases on the
 * raw value, then returns exactly what base.CheckExceptions returns, so these traces get only the
 * base special cases.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using System.Diagnostics.CodeAnalysis;

namespace Matrox.MilXmlParameterDictionary
{
    [ExcludeFromCodeCoverage]
    class ExceptionsManager_AfterTraceVersion1060 : ExceptionsManager
    {

        protected internal override Matrox.MilDatagram.XMLParamReturnValues CheckExceptions(string functionName, Int64 parameterValue, ConverterFuncResult funcResult, int parameterOffset, Matrox.MilDatagram.XMLParamReturnValues PreviousReturnValue, StringBuilder oBuffer)
        {
            AssertCases(functionName, parameterOffset, parameterValue, funcResult);
            return base.CheckExceptions(functionName, parameterValue, funcResult, parameterOffset, PreviousReturnValue, oBuffer);

        }

        /// <summary>
        /// Looks for the encodings the pre-1060 manager handles: bit 32768 in MbufBayer parameter
        /// 3, an odd MimEdgeDetect parameter 4, and a four-parameter McodeGetResult. It reports
        /// them only through MilXmlDocHelper.Assert and never changes funcResult.
        /// </summary>
        protected void AssertCases(string functionName, int parameterOffset, long parameterValue, ConverterFuncResult funcResult)
        {
            if (functionName == "MbufBayer" && parameterOffset == 3 && (parameterValue & 32768) == 32768)
            {
                MilXmlDocHelper.Assert(false, "Bit 0x8000 found for MbufBayer, parameter 3");
            }
            else if (functionName == "MimEdgeDetect" && parameterOffset == 4 && (parameterValue & 1) == 1)
            {
                MilXmlDocHelper.Assert(false, "Should be fixed per MIL-6760");
            }
            else if (functionName.Equals("McodeGetResult") && parameterOffset == 2 && funcResult.ParameterResults.Length == 4)
            {
                MilXmlDocHelper.Assert(false, "McodeGetResult should have only 3 parameters for 1060 and above");
            }
        }
    }
}
