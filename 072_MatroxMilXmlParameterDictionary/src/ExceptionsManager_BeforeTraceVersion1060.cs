/*
 * Handles traces recorded before version 1060. Before translation, a four-parameter McodeGetResult
 * call is mapped onto the three-parameter form: the second parameter is set aside, and the last
 * two are translated as the second and third. After translation, base.CheckExceptions runs first,
 * and its result can be overridden. MbufBayer and MimEdgeDetect values have one bit removed and
 * are resolved again, while a few fixed MbufTransfer and MappGetError values are kept as raw
 * numbers marked WarnedSame.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;

namespace Matrox.MilXmlParameterDictionary
{
    class ExceptionsManager_BeforeTraceVersion1060 : ExceptionsManager
    {

        /// <summary>
        /// Returns true when it has already filled in the parameter. Calls other than a
        /// four-parameter McodeGetResult go to the base count check.
        /// </summary>
        protected internal override Boolean CheckExceptionsBeforeTranslation(String functionName, Int64 parameterValue, ConverterFuncResult functionResult, int parameterOffset)
        {
            if (functionName == "McodeGetResult" && functionResult.ParameterResults.Count() == 4)
            {
                // The copy's array has three slots holding entries 0, 2 and 3 of the original,
                // matching the three-parameter definition. Both the copy and the translator are
                // built again for every offset.
                ConverterFuncResult previousFunctionResult = new ConverterFuncResult(functionResult);
                previousFunctionResult.ParameterResults = new ConverterParamResult[3];

                previousFunctionResult.ParameterResults[0] = functionResult.ParameterResults[0];
                previousFunctionResult.ParameterResults[1] = functionResult.ParameterResults[2];
                previousFunctionResult.ParameterResults[2] = functionResult.ParameterResults[3];
                ParameterConverterDriver t_paramConverter = new ParameterConverterDriver_Profiler(functionResult.ProfilerVersion);

                switch (parameterOffset)
                {
                    // Offset 0 has the same position in both forms, so it leaves the switch and
                    // reaches return false without writing anything.
                    case 0:
                        break;
                    // This parameter has no slot in the three-parameter form, so it is marked
                    // NotDefined and shown as its raw number.
                    case 1:
                        functionResult.ParameterResults[parameterOffset].ResolvedStatus = Matrox.MilDatagram.XMLParamReturnValues.NotDefined;
                        functionResult.ParameterResults[parameterOffset].ResolvedString = parameterValue.ToString();
                        return true;
                    // Original offsets 2 and 3 are translated as slots 1 and 2 of the copy,
                    // matching the entries copied above.
                    case 2:
                        t_paramConverter.TranslateNumericParameter(previousFunctionResult, 1, parameterValue);
                        return true;
                    case 3:
                        t_paramConverter.TranslateNumericParameter(previousFunctionResult, 2, parameterValue);
                        return true;
                    default:
                        return false;
                }
            }
            else
                return base.CheckExceptionsBeforeTranslation(functionName, parameterValue, functionResult, parameterOffset);

            // Reached only from case 0, since the else branch returns directly.
            return false;
        }


        /// <summary>
        /// base.CheckExceptions always runs first. A matching case below replaces its result;
        /// otherwise the base result is returned.
        /// </summary>
        protected internal override Matrox.MilDatagram.XMLParamReturnValues CheckExceptions(string functionName, Int64 parameterValue, ConverterFuncResult funcResult, int ParameterOffset, Matrox.MilDatagram.XMLParamReturnValues PreviousReturnValue, StringBuilder oBuffer)
        {
            Matrox.MilDatagram.XMLParamReturnValues t_ReturnValue = base.CheckExceptions(functionName, parameterValue, funcResult, ParameterOffset, PreviousReturnValue, oBuffer);


            //MbufBayer -->enable 32768
            if (functionName == "MbufBayer"
                && ParameterOffset == 3
                && (parameterValue & 32768) == 32768
                )
            {
                // The bit is known to be set, so subtracting it clears it: 32770 becomes 2. The
                // factory's converter then resolves that value as parameter 3.
                Int64 trimmed_val = parameterValue - 32768;
                t_ReturnValue = _parameterConverterfactory.createParamConverter(funcResult, ParameterOffset, trimmed_val).ResolveParameterValue();
                return t_ReturnValue;
            }
            //MimEdgeDetect (80, 90 = 81, 91) -- >enable 1
            else if (functionName == "MimEdgeDetect"
                   && ParameterOffset == 4
                   && (parameterValue > 80 && parameterValue < 90)
                )
            {
                // Any value from 81 to 89 is lowered by 1 and resolved again, so 81 resolves as
                // 80. This range is tested before the odd-value rule below.
                Int64 trimmed_val = parameterValue - 1;
                t_ReturnValue = _parameterConverterfactory.createParamConverter(funcResult, ParameterOffset, trimmed_val).ResolveParameterValue();
                return t_ReturnValue;
            }
            //MimEdgeDetect --> enable 1
            else if (functionName == "MimEdgeDetect"
                   && ParameterOffset == 4
                   && (parameterValue & 1) == 1
                )
            {
                // Outside 81 to 89, an odd value has its lowest bit cleared, so 91 resolves as 90.
                Int64 trimmed_val = parameterValue - 1;
                t_ReturnValue = _parameterConverterfactory.createParamConverter(funcResult, ParameterOffset, trimmed_val).ResolveParameterValue();
                return t_ReturnValue;
            }
            else if (functionName == "MbufTransfer"
              && ParameterOffset == 12
              && parameterValue == 65536 // 0x10000
              ) 
            {
                // This and the following fixed values store WarnedSame and the raw number on the
                // parameter itself, and return that stored status.
                funcResult.ParameterResults[ParameterOffset].ResolvedStatus = Matrox.MilDatagram.XMLParamReturnValues.WarnedSame;
                funcResult.ParameterResults[ParameterOffset].ResolvedString = parameterValue.ToString();
                return funcResult.ParameterResults[ParameterOffset].ResolvedStatus;
            }
            else if (functionName == "MbufTransfer"
               && ParameterOffset == 12
               && parameterValue == 98320 // 0x18010
               )
            {
                funcResult.ParameterResults[ParameterOffset].ResolvedStatus = Matrox.MilDatagram.XMLParamReturnValues.WarnedSame;
                funcResult.ParameterResults[ParameterOffset].ResolvedString = parameterValue.ToString();
                return funcResult.ParameterResults[ParameterOffset].ResolvedStatus;
            }

            else if (functionName == "MbufTransfer"
              && ParameterOffset == 13
              && parameterValue == 268435714 //0x10000102
              )
            {
                funcResult.ParameterResults[ParameterOffset].ResolvedStatus = Matrox.MilDatagram.XMLParamReturnValues.WarnedSame;
                funcResult.ParameterResults[ParameterOffset].ResolvedString = parameterValue.ToString();
                return funcResult.ParameterResults[ParameterOffset].ResolvedStatus;
            }

            else if (functionName == "MappGetError"
                      && ParameterOffset == 1
                      && parameterValue == 805502976 // 0x30030000
                     )
            {
                funcResult.ParameterResults[ParameterOffset].ResolvedStatus = Matrox.MilDatagram.XMLParamReturnValues.WarnedSame;
                funcResult.ParameterResults[ParameterOffset].ResolvedString = parameterValue.ToString();
                return funcResult.ParameterResults[ParameterOffset].ResolvedStatus;
            }

            else if (functionName == "MappGetError"
                      && ParameterOffset == 1
                      && parameterValue == 268435460 // 0x10000004
                     )
            {
                funcResult.ParameterResults[ParameterOffset].ResolvedStatus = Matrox.MilDatagram.XMLParamReturnValues.WarnedSame;
                funcResult.ParameterResults[ParameterOffset].ResolvedString = parameterValue.ToString();
                return funcResult.ParameterResults[ParameterOffset].ResolvedStatus;
            }


            return t_ReturnValue;
        }

    }
}
