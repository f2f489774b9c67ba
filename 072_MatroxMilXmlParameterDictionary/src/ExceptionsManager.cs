/*
 * Adjusts the outcome of translating one numeric parameter of a traced call, using special cases
 * keyed on function name, parameter offset and value. CheckExceptionsBeforeTranslation looks at
 * the raw value and, when the call's parameter count differs from the function dictionary's
 * definition, marks the parameter as an error. CheckExceptions receives the status already
 * produced for the parameter. Only when that status is Success may it rewrite the parameter's text
 * and return another status, or lower the status according to the parameter this one depends on.
 * Subclasses picked by trace version extend both hooks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace Matrox.MilXmlParameterDictionary
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows;

    public abstract class ExceptionsManager
    {
       /// <summary>
       /// Used by subclasses to resolve a value again after removing bits from it.
       /// </summary>
       protected ParamConverterFactory _parameterConverterfactory;
       protected SortedDictionary<string, string> _exceptionsDictionary;
       /// <summary>
       /// Both fields exist before PopulateExceptionsDictionary runs.
       /// </summary>
       public ExceptionsManager()
       {
           _parameterConverterfactory = new ParamConverterFactory();
           _exceptionsDictionary = new SortedDictionary<string, string>();
            PopulateExceptionsDictionary();
        }

        public void PopulateExceptionsDictionary()
        {
        }

        /// <summary>
        /// Returns true when it has written the parameter's result itself. On a parameter-count
        /// mismatch the parameter gets status Error and its raw number as text, e.g. 42 becomes
        /// "42". False writes nothing.
        /// </summary>
        protected internal virtual bool CheckExceptionsBeforeTranslation(String functionName, Int64 parameterValue, ConverterFuncResult functionResult, int parameterOffset)
        {
            if(!isNumberOfParametersValid(functionResult))
            {
                functionResult.ParameterResults[parameterOffset].ResolvedStatus = Matrox.MilDatagram.XMLParamReturnValues.Error;
                functionResult.ParameterResults[parameterOffset].ResolvedString = parameterValue.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Any PreviousReturnValue other than Success is returned unchanged. On Success, the
        /// function-specific cases are tried in order and the first that returns decides the
        /// result; otherwise the dependent-parameter check at the end may lower the status. Some
        /// cases read other parameters' ResolvedString, so those parameters must already be
        /// resolved.
        /// </summary>
        protected internal virtual Matrox.MilDatagram.XMLParamReturnValues CheckExceptions(string FunctionName, Int64 _parameterValue, ConverterFuncResult _funcResult, int ParameterOffset, Matrox.MilDatagram.XMLParamReturnValues PreviousReturnValue, StringBuilder oBuffer)
        {
            if (PreviousReturnValue == Matrox.MilDatagram.XMLParamReturnValues.Success)
            {

                // Fetched before any special case, through the static dictionary that
                // XMLParameterDictionary.Initialize sets, and keyed by _funcResult.FunctionName. A
                // value here means this parameter depends on the one at that offset.
                int? ConstantWithSubParamOffset = XMLParameterDictionary._milFunctionDictionary.GetFunction_Expert(_funcResult.FunctionName).Parameters_Expert[ParameterOffset].DependentOnParameterOffset;

                // Values 16384 to 16391 become M_FIXED_POINT plus an offset, written to both the
                // result and oBuffer. 16387 gives "M_FIXED_POINT + 3", while 16384 leaves the
                // offset text empty.
                if (FunctionName.Equals("MimDraw") && ParameterOffset == 7 && ((_parameterValue - 16384L) >= 0 && (_parameterValue - 16384L) <= 7L))
                {
                    Int64 increment = _parameterValue - 16384L;
                    string increment2 = increment == 0 ? "" : increment.ToString();

                    oBuffer.Clear();
                    _funcResult.ParameterResults[ParameterOffset].SetParamStringInfo(Matrox.MilDatagram.XMLParamReturnValues.Informal, "M_FIXED_POINT" + " + " + increment2);
                    oBuffer.Append("M_FIXED_POINT" + " + " + increment2);
                    return Matrox.MilDatagram.XMLParamReturnValues.Informal;
                }
                // This is a separate if from the MimDraw case, and the else-if chain below hangs
                // off it. When the MedgeControl test holds, none of the later cases is tried.
                if (FunctionName.Equals("MedgeControl") && ParameterOffset == 1 && _parameterValue > 33554432L)//0x2000000
                {
                    // Masks run from largest to smallest, and the first one fully contained in the
                    // value gives WarnedSame with empty text. Example: 100663296 fails 234881024,
                    // 201326592 and 167772160, then matches itself. A value that contains none of
                    // the masks goes on to the dependent-parameter check.
                    List<Int64> listToCheck = new List<Int64>();
                    listToCheck.Add(234881024L);
                    listToCheck.Add(201326592L);
                    listToCheck.Add(167772160L);
                    listToCheck.Add(100663296L);
                    listToCheck.Add(67108864L);
                    listToCheck.Add(33554432L);

                    foreach (Int64 valueToCheck in listToCheck)
                    {
                        if ((_parameterValue & valueToCheck) == valueToCheck)
                        {
                            oBuffer.Clear();
                            _funcResult.ParameterResults[ParameterOffset].SetParamStringInfo(Matrox.MilDatagram.XMLParamReturnValues.WarnedSame, "");
                            return Matrox.MilDatagram.XMLParamReturnValues.WarnedSame;
                        }
                    }
                }
                else if (FunctionName.Equals("MimWarp") && ParameterOffset == 3 && (_parameterValue & 16384L) == 16384L)//0x4000
                {
                    //don't validate; interpolation types are additive by nature
                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = _parameterValue.ToString();
                    return Matrox.MilDatagram.XMLParamReturnValues.WarnedUnknown;
                }
                else if (FunctionName.Equals("MimWarp") && ParameterOffset == 4 && _parameterValue >= 4210688)
                {
                    // 4210690 gives "M_WARP_LUT + 2". Only the text is stored on the parameter;
                    // the Informal status comes back only as the return value.
                    Int64 increment = _parameterValue - 4210688;

                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = "M_WARP_LUT" + " + " + increment.ToString();
                    return Matrox.MilDatagram.XMLParamReturnValues.Informal;

                }
                else if (FunctionName.Equals("MdigInquireFeature") && ParameterOffset == 1 && _parameterValue >= 144120685634125824L)
                {
                    // This branch must come before the next one. Its threshold is the next
                    // branch's base 144115188075986944 plus 5497558138880, so both are subtracted:
                    // a value 3 above the threshold gives "M_FEATURE_ENUM_ENTRY_NAME + 3 +
                    // M_STRING_SIZE".
                    Int64 increment = _parameterValue - 144115188075986944L - 5497558138880L;

                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = "M_FEATURE_ENUM_ENTRY_NAME" + " + " + increment.ToString() + " + " + "M_STRING_SIZE";
                    return Matrox.MilDatagram.XMLParamReturnValues.Informal;

                }
                else if (FunctionName.Equals("MdigInquireFeature") && ParameterOffset == 1 && _parameterValue >= 144115188075986944L)
                {
                    // Values from 144115188075986944 up to just below the previous threshold
                    // become M_FEATURE_ENUM_ENTRY_NAME plus their distance from that base.
                    Int64 increment = _parameterValue - 144115188075986944L;

                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = "M_FEATURE_ENUM_ENTRY_NAME" + " + " + increment.ToString();
                    return Matrox.MilDatagram.XMLParamReturnValues.Informal;

                }
                else if (FunctionName.Equals("MregControl") && _funcResult.ParameterResults[2].ResolvedString == "M_SR_PSF_TYPE" && ParameterOffset == 3 && _parameterValue == 32)
                {
                    // Relies on parameter 2 already resolving to M_SR_PSF_TYPE; the value 32 is
                    // then kept as its raw number.
                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = _parameterValue.ToString();
                    return Matrox.MilDatagram.XMLParamReturnValues.WarnedUnknown;
                }
                else if (FunctionName.Equals("MmetSetPosition"))
                {
                    // Other MmetSetPosition parameters, and calls where parameter 2 is not
                    // M_RESULT, skip the remaining special cases and go to the dependent-parameter
                    // check.
                    if (ParameterOffset == 5 || ParameterOffset == 6)
                    {
                        if (_funcResult.ParameterResults[2].ResolvedString == "M_RESULT")
                        {
                            _funcResult.ParameterResults[ParameterOffset].ResolvedString = _parameterValue.ToString();
                            return Matrox.MilDatagram.XMLParamReturnValues.WarnedUnknown;
                        }
                    }
                }
                else if (FunctionName.Equals("MmeasSetMarker")  && ParameterOffset == 2 && _funcResult.ParameterResults[1].ResolvedString == "M_MULTIPLE_POINT_ANGLE" && _parameterValue == 285212672L)
                {
                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = "M_ANY";
                    return Matrox.MilDatagram.XMLParamReturnValues.Informal;
                }
                else if (FunctionName.Equals("MregCalculate") && ParameterOffset != 0 && _funcResult.ParameterResults[0].ResolvedString == "M_DEFAULT_EXTENDED_DEPTH_OF_FIELD_CONTEXT")
                {
                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = _parameterValue.ToString();
                    return Matrox.MilDatagram.XMLParamReturnValues.WarnedUnknown;
                }
                else if (FunctionName.Equals("M3dMapAllocResult") && ParameterOffset == 1 && _parameterValue == 1)
                {                    
                    // This case and the ones below for M3dmapGetResult, MblobSelectFeature,
                    // McalWarp (any value from 4210688 up) and MmodAlloc keep the value as its raw
                    // number with WarnedUnknown instead of its translation.
                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = _parameterValue.ToString();
                    return Matrox.MilDatagram.XMLParamReturnValues.WarnedUnknown;
                }
                else if (FunctionName.Equals("M3dmapGetResult") && ParameterOffset == 2 && _parameterValue == 343597385013L)
                {
                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = _parameterValue.ToString();
                    return Matrox.MilDatagram.XMLParamReturnValues.WarnedUnknown;
                }
                else if (FunctionName.Equals("MblobSelectFeature") && ParameterOffset == 1 && _parameterValue == 167772162L)
                {
                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = _parameterValue.ToString();
                    return Matrox.MilDatagram.XMLParamReturnValues.WarnedUnknown;
                }
                else if (FunctionName.Equals("McalWarp") && ParameterOffset == 10 && _parameterValue >= 4210688)
                {
                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = _parameterValue.ToString();
                    return Matrox.MilDatagram.XMLParamReturnValues.WarnedUnknown;
                    
                }
                else if (FunctionName.Equals("MmodAlloc") && ParameterOffset == 1 && _parameterValue == 65536)//0x10000 
                {
                    _funcResult.ParameterResults[ParameterOffset].ResolvedString = _parameterValue.ToString();
                    return Matrox.MilDatagram.XMLParamReturnValues.WarnedUnknown;

                }
                // Reached when no special case returned. Success, WarnedSame, WarnedUnknown or
                // InformalSame on the parameter depended on gives Partial. NotResolved with a null
                // value, or Unresolved, gives Unresolved. Partial stays Partial, and any other
                // status keeps PreviousReturnValue.
                if (ConstantWithSubParamOffset != null)
                {
                    //If the subparam was resolved, the entire value is only partially resolved.
                    if ((_funcResult.ParameterResults[ConstantWithSubParamOffset.Value].ResolvedStatus == Matrox.MilDatagram.XMLParamReturnValues.Success
                        || _funcResult.ParameterResults[ConstantWithSubParamOffset.Value].ResolvedStatus == Matrox.MilDatagram.XMLParamReturnValues.WarnedSame
                        || _funcResult.ParameterResults[ConstantWithSubParamOffset.Value].ResolvedStatus == Matrox.MilDatagram.XMLParamReturnValues.WarnedUnknown
                        || _funcResult.ParameterResults[ConstantWithSubParamOffset.Value].ResolvedStatus == Matrox.MilDatagram.XMLParamReturnValues.InformalSame)
                        )
                        return Matrox.MilDatagram.XMLParamReturnValues.Partial;

                    //the constant with SubParam is NULL.
                    if (_funcResult.ParameterResults[ConstantWithSubParamOffset.Value].ResolvedValue == null
                        && _funcResult.ParameterResults[ConstantWithSubParamOffset.Value].ResolvedStatus == Matrox.MilDatagram.XMLParamReturnValues.NotResolved)
                    {
                        return Matrox.MilDatagram.XMLParamReturnValues.Unresolved;
                    }
                    else if (_funcResult.ParameterResults[ConstantWithSubParamOffset.Value].ResolvedStatus == Matrox.MilDatagram.XMLParamReturnValues.Unresolved)
                    {
                        return Matrox.MilDatagram.XMLParamReturnValues.Unresolved;
                    }
                    else if (_funcResult.ParameterResults[ConstantWithSubParamOffset.Value].ResolvedStatus == Matrox.MilDatagram.XMLParamReturnValues.Partial)
                    {
                        return Matrox.MilDatagram.XMLParamReturnValues.Partial;
                    }

                    //No changes to parameter resolution required
                    return PreviousReturnValue;
                }
            }

            return PreviousReturnValue;
        }


        /// <summary>
        /// Compares the parameter count recorded for the call with the count in
        /// MilFunctionDictionary's definition of funcResult.FunctionName.
        /// </summary>
        protected Boolean isNumberOfParametersValid(ConverterFuncResult funcResult)
        {
            string functionName = funcResult.FunctionName;
            int Val_1 = Matrox.MilDictionary.MilFunctionDictionary.Instance.GetFunction(functionName).Parameters.Count();
            int Val_2 = funcResult.ParameterResults.Count();

            return Val_1 == Val_2 ? true : false;
        }
    }
}
