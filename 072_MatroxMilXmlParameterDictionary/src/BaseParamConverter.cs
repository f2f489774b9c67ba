/*
 * Holds the state and fallback logic shared by the long-valued parameter converters. A subclass is
 * built with the function's result record, the dictionary description of one parameter and its raw
 * traced value. The constructor strips client mode bits from that value, and each subclass's
 * ResolveParameterValue writes a status and string into the ConverterParamResult at the
 * parameter's offset. PostTranslate then runs last: it lets the trace-version ExceptionsManager
 * override unresolved results, then falls back to common ID names or the plain decimal value.
 * Results are written into the shared ConverterFuncResult, not kept in the converter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Matrox.MilDictionary;
using Matrox.MilDatagram;
using Matrox.MilParameterConverter;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilXmlParameterDictionary
{
    public abstract class BaseParamConverter
    {
        protected IMilParamExpert _parameterToConvert;
        private long _parameterValue;
        /// <summary>
        /// Shared define-value dictionary, taken from MilDefineValuesDict.GetInstance when the type
        /// is first used and available to every subclass.
        /// </summary>
        protected static IMilDefineValuesDict defineDict = MilDefineValuesDict.GetInstance();
        protected ConverterFuncResult _funcResult;
        /// <summary>
        /// Static table shared by all converters of this type. The first constructor that finds it
        /// empty fills it with two entries, and PostTranslate looks up the stripped value here
        /// before falling back to a number.
        /// </summary>
        public static Dictionary<long, string> _commonIdNames = new Dictionary<long, string>();

        protected internal abstract XMLParamReturnValues ResolveParameterValue();

        protected BaseParamConverter(ConverterFuncResult funcResult, IMilParamExpert parameterToConvert, long parameterValue)
        {
            _parameterToConvert = parameterToConvert;
            _funcResult = funcResult;

            // Stripping happens before the value is stored, so every later lookup, remainder and
            // fallback string uses the stripped value.
            ParameterValue = StripParamValue(_funcResult.FunctionName, _parameterToConvert.Offset, parameterValue);

            if (_commonIdNames.Count == 0)
            {
                _commonIdNames.Add(0x10000000, "M_DEFAULT");
                _commonIdNames.Add(0x40000000, "M_ALL");
            }
        }

        /// <summary>
        /// Replaces a "+ n" placeholder in a resolved string with the difference between the
        /// parameter value and the part already accounted for. For example, value 105 with
        /// cumulativeVal 100 turns "X + n" into "X + 5", while a zero difference replaces "+ n"
        /// with "0". It then marks the whole value as consumed and the result as final; buffers
        /// without "+ n" are left untouched.
        /// </summary>
        protected internal void ReplacePlusNWithValue(ref StringBuilder StringBuffer, ref long cumulativeVal, ref XMLParamReturnValues valFound)
        {
            if (StringBuffer.ToString().Contains("+ n")) // MdispMapSelectionData->
            {
                var tempN = _parameterValue - cumulativeVal;
                if (tempN != 0)
                    StringBuffer.Replace("+ n", "+ " + tempN);
                else
                    StringBuffer.Replace("+ n", tempN.ToString());
                cumulativeVal = _parameterValue;
                valFound = XMLParamReturnValues.FINAL_XML_VALUES;
            }
        }

        /// <summary>
        /// Maps the dictionary class of a matched value to the parameter status. Constants,
        /// constant ranges and plain values are final, macros give MACRO, masks give GUI_MASK and
        /// ranges give NUMERIC_PARAM. Text values give GUI_MASK when shown as a check box and
        /// BOOL_PARAM otherwise. Any other class throws NotImplementedException, so a new ClassType
        /// needs a branch here.
        /// </summary>
        public XMLParamReturnValues GetDatagramReturnValue(IValue value)
        {
            if (value.ClassType == ClassType.ValConstant || value.ClassType == ClassType.ValConstantRange || value.ClassType == ClassType.ValValue)
            {
                return XMLParamReturnValues.FINAL_XML_VALUES;
            }
            else if (value.ClassType == ClassType.ValMacro)
            {
                return XMLParamReturnValues.MACRO;
            }
            else if (value.ClassType == ClassType.Mask)
            {
                return XMLParamReturnValues.GUI_MASK;
            }
            else if (value.ClassType == ClassType.ValRange)
            {
                return XMLParamReturnValues.NUMERIC_PARAM;
            }
            else if (value.ClassType == ClassType.ValText)
            {
                if (value.WidgetType == Widget.CheckBox)
                {
                    return XMLParamReturnValues.GUI_MASK;
                }
                return XMLParamReturnValues.BOOL_PARAM;
            }
            else
            {
                throw new System.NotImplementedException();
            }
        }

        public override string ToString()
        {
            return base.ToString() + "; IParam: " + _parameterToConvert.ToString();
        }

        protected ConverterFuncResult FuncResults
        {
            get { return _funcResult; }
        }

        /// <summary>
        /// Result slot for this parameter, found by its offset, so the offset must index within
        /// ParameterResults.
        /// </summary>
        protected ConverterParamResult Results
        {
            get { return FuncResults.ParameterResults[_parameterToConvert.Offset]; }
        }

        /// <summary>
        /// Fallback pass run at the end of ResolveParameterValue; it only changes results whose
        /// status is not already FINAL_XML_VALUES.
        /// </summary>
        public void PostTranslate()
        {

            // The ExceptionsManager picked for the trace version may replace the status and write
            // text into the buffer. The string is overwritten only when it wrote something, so an
            // empty buffer keeps the earlier string.
            if (_funcResult.ParameterResults[this.ParameterOffset].ResolvedStatus != XMLParamReturnValues.FINAL_XML_VALUES)
            {
                StringBuilder oBuffer = new StringBuilder(ParameterConverterDriver.GetBufferSize());
                var funcExpert = new ExceptionsManagerFactory();
                ExceptionsManager exceptionManager = funcExpert.createExceptionsManager(_funcResult.TraceVersion);
                _funcResult.ParameterResults[this.ParameterOffset].ResolvedStatus = exceptionManager.CheckExceptions(_funcResult.FunctionName, _parameterValue ,_funcResult, this.ParameterOffset, _funcResult.ParameterResults[this.ParameterOffset].ResolvedStatus, oBuffer);
                if (!string.IsNullOrEmpty(oBuffer.ToString())) {
                    _funcResult.ParameterResults[this.ParameterOffset].ResolvedString = oBuffer.ToString();
                }
            }

            // GUI_MASK is left as is here, like a final value.
            if  ( _funcResult.ParameterResults[ParameterOffset].ResolvedStatus != XMLParamReturnValues.FINAL_XML_VALUES &&
                    _funcResult.ParameterResults[ParameterOffset].ResolvedStatus != XMLParamReturnValues.GUI_MASK )
            {
                IMilParamExpert param = XMLParameterDictionary.getInstance().MilDictionary.GetFunction_Expert(_funcResult.FunctionName).Parameters_Expert[ParameterOffset];
                // A value equal to a key of the common ID table resolves to that name with
                // GENERIC_XML_VALUE. When the profiler version lies outside 4096 up to 4111, this
                // path is also reported through MilXmlDocHelper.Assert with the value, offset,
                // function and trace file.
                if (BaseParamConverter._commonIdNames.ContainsKey(_parameterValue))
                {
                    _funcResult.ParameterResults[this.ParameterOffset].ResolvedString = BaseParamConverter._commonIdNames[_parameterValue];
                    _funcResult.ParameterResults[this.ParameterOffset].ResolvedStatus = XMLParamReturnValues.GENERIC_XML_VALUE;
                    if (_funcResult.ProfilerVersion < 4096
                        || _funcResult.ProfilerVersion >= 4112)
                    {
                        MilXmlDocHelper.Assert(false, "Resolving value of " + _funcResult.ParameterResults[this.ParameterOffset].ResolvedString + " for parameter " + this.ParameterOffset + " of function " + _funcResult.FunctionName + _funcResult.FunctionString + " via the Common Define Dictionary (" + ParameterConverterDriver.TraceFileName + ")");
                    }
                }
                else
                {
                    // Leftover candidate values make the decimal text the string. From
                    // NO_XML_VALUES_FOUND, one candidate gives NUMERIC_PARAM and is stored as
                    // ResolvedValue, while several give LARGE_XML_NUM_VALUES_FOUND; other statuses
                    // are kept.
                    if (_funcResult.ParameterResults[ParameterOffset].RemainingValues.Count > 0)
                    {
                        _funcResult.ParameterResults[this.ParameterOffset].ResolvedString = _parameterValue.ToString();
                        if (_funcResult.ParameterResults[ParameterOffset].ResolvedStatus == XMLParamReturnValues.NO_XML_VALUES_FOUND && Results.RemainingValues.Count == 1)
                        {
                            _funcResult.ParameterResults[this.ParameterOffset].ResolvedStatus = XMLParamReturnValues.NUMERIC_PARAM;
                            Results.ResolvedValue = Results.RemainingValues[0];
                        }
                        else if (_funcResult.ParameterResults[ParameterOffset].ResolvedStatus == XMLParamReturnValues.NO_XML_VALUES_FOUND && Results.RemainingValues.Count > 1)
                        {
                            _funcResult.ParameterResults[this.ParameterOffset].ResolvedStatus = XMLParamReturnValues.LARGE_XML_NUM_VALUES_FOUND;
                        }
                    }
                    else
                    {
                        //We dont know if the value is valid or not and a non-associative parameter will generate a XMLParamReturnValues.NUMERIC_PARAM anyway
                        if (MilFunctionDictionary.Instance.IsParameterTypeInteger(param.Type)
                            && !ParameterConverterWrapper.Instance.isPseudoID(_parameterValue) // MF_xxx
                            && !ParameterConverterWrapper.Instance.isReservedID(_parameterValue)) // M_xxx
                        {
                            // Reached only for integer-typed parameters whose value is neither a
                            // pseudo ID nor a reserved ID.
                            _funcResult.ParameterResults[this.ParameterOffset].ResolvedString = _parameterValue.ToString();
                            _funcResult.ParameterResults[this.ParameterOffset].ResolvedStatus = XMLParamReturnValues.NUMERIC_PARAM;
                        }
                        else
                        {
                            //We can still try to look at the parameter
                            _funcResult.ParameterResults[this.ParameterOffset].ResolvedString = _parameterValue.ToString();
                        }
                    }
                }
            }
        }

        public int ParameterOffset { get { return _parameterToConvert.Offset; } }

        /// <summary>
        /// Removes client mode bits from a raw value. For MappAlloc, only the parameter at offset 1
        /// loses its ASCII or Unicode client bits. For every other function, only positive values
        /// lose the client ASCII mode bit, and zero and negative values are returned unchanged.
        /// </summary>
        protected internal long StripParamValue(string FunctionName, int ParameterOffset, long ParamVal)
        {
            long strippedParamVal = ParamVal;

            if (FunctionName.Equals("MappAlloc"))
            {
                if (ParameterOffset == 1)
                    strippedParamVal = ParameterConverterWrapper.Instance.StripASCIIOrUnicodeClientBits( ParamVal );
            }
            else if (ParamVal > 0)
            {
                strippedParamVal = ParameterConverterWrapper.Instance.StripCLIENT_ASCII_MODE_BIT( ParamVal );
            }

            return strippedParamVal;
        }

        protected long ParameterValue
        {
            get { return _parameterValue; }
            private set { _parameterValue = value; }
        }
    }
}
