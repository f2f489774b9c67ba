/*
 * Gives converters whose traced value is a double the same shape as the long-valued base: a
 * constructor storing the value, a ClassType-to-status map and a PostTranslate fallback run after
 * ResolveParameterValue. It keeps its own static common-ID table, separate from the long-valued
 * one. Its exception check hands back the previous status without touching the buffer, so any
 * result that is not final ends up with the value's decimal text.
 */
using System.Collections.Generic;
using System.Text;
using Matrox.MilDictionary;
using Matrox.MilDatagram;
using Matrox.MilDictionary.Interfaces;
using System.Diagnostics.CodeAnalysis;

namespace Matrox.MilXmlParameterDictionary
{
    public abstract class BaseParamConverterDouble
    {
        protected IMilParamExpert _parameterToConvert;
        private double _parameterValue;
        protected static IMilDefineValuesDict defineDict = MilDefineValuesDict.GetInstance();
        protected ConverterFuncResult _funcResult;
        /// <summary>
        /// Static and per type: filled with two entries by the first constructor, shared by all
        /// instances, and not consulted by PostTranslate here.
        /// </summary>
        protected static Dictionary<long, string> _commonIdNames = new Dictionary<long, string>();

        protected internal abstract XMLParamReturnValues ResolveParameterValue();

        protected BaseParamConverterDouble(ConverterFuncResult funcResult, IMilParamExpert parameterToConvert, double parameterValue)
        {
            _funcResult = funcResult;
            _parameterToConvert = parameterToConvert;

            // No bit stripping is applied to double values, unlike the long-valued base.
            ParameterValue = parameterValue;

            if (_commonIdNames.Count == 0)
            {
                _commonIdNames.Add(0x10000000, "M_DEFAULT");
                _commonIdNames.Add(0x40000000, "M_ALL");
            }
        }

        /// <summary>
        /// Differs from the long-valued map in two cases: masks count as final values, and text
        /// values always give BOOL_PARAM whatever their widget.
        /// </summary>
        public XMLParamReturnValues GetDatagramReturnValue(IValue value)
        {
            if (value.ClassType == ClassType.ValConstant || value.ClassType == ClassType.Mask ||
                value.ClassType == ClassType.ValConstantRange || value.ClassType == ClassType.ValValue)
            {
                return XMLParamReturnValues.FINAL_XML_VALUES;
            }
            else if (value.ClassType == ClassType.ValMacro)
            {
                return XMLParamReturnValues.MACRO;
            }
            else if (value.ClassType == ClassType.ValRange)
            {
                return XMLParamReturnValues.NUMERIC_PARAM;
            }
            else if (value.ClassType == ClassType.ValText)
            {
                return XMLParamReturnValues.BOOL_PARAM;
            }
            else
            {
                throw new System.NotImplementedException();
            }
        }

        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return base.ToString() + "; IParam: " + _parameterToConvert.ToString();
        }

        protected ConverterFuncResult FuncResults
        {
            get { return _funcResult; }
        }

        protected ConverterParamResult Results
        {
            get { return FuncResults.ParameterResults[_parameterToConvert.Offset]; }
        }

        /// <summary>
        /// For a non-final status, the status passes through CheckExceptions unchanged and the
        /// string is first set to the empty buffer text. The next step then replaces it with the
        /// value's ToString under the current culture, so 2.5 becomes "2.5". A final status is left
        /// alone.
        /// </summary>
        public void PostTranslate()
        {

            if (_funcResult.ParameterResults[this.ParameterOffset].ResolvedStatus != XMLParamReturnValues.FINAL_XML_VALUES)
            {
                StringBuilder oBuffer = new StringBuilder(ParameterConverterDriver.GetBufferSize());
                _funcResult.ParameterResults[this.ParameterOffset].ResolvedStatus = CheckExceptions(_funcResult.FunctionName, _funcResult, this.ParameterOffset, _funcResult.ParameterResults[this.ParameterOffset].ResolvedStatus, oBuffer);
                _funcResult.ParameterResults[this.ParameterOffset].ResolvedString = oBuffer.ToString();
            }

            if (_funcResult.ParameterResults[ParameterOffset].ResolvedStatus != XMLParamReturnValues.FINAL_XML_VALUES)
            {
                IMilParamExpert param = XMLParameterDictionary.getInstance().MilDictionary.GetFunction_Expert(_funcResult.FunctionName).Parameters_Expert[ParameterOffset];
                _funcResult.ParameterResults[this.ParameterOffset].ResolvedString = _parameterValue.ToString();
            }

        }

        /// <summary>
        /// Returns PreviousReturnValue as is and leaves oBuffer empty; its parameters mirror the
        /// ExceptionsManager check of the long-valued base.
        /// </summary>
        [ExcludeFromCodeCoverage]
        protected internal XMLParamReturnValues CheckExceptions(string FunctionName, ConverterFuncResult _funcResult, int ParameterOffset, XMLParamReturnValues PreviousReturnValue, StringBuilder oBuffer)
        {
            return PreviousReturnValue;
        }

        public int ParameterOffset { get { return _parameterToConvert.Offset; } }

        protected double ParameterValue
        {
            get { return _parameterValue; }
            private set { _parameterValue = value; }
        }
    }
}
