/*
 * Turns a parameter's numeric value into text by asking ParameterConverterWrapper.OnGetFormat to
 * describe it into a buffer sized by ParameterConverterDriver.GetBufferSize. A non-empty answer
 * other than "unknown" marks the parameter FINAL_XML_VALUES with that text. Otherwise the status
 * stays NO_XML_VALUES_FOUND, and the shared PostTranslate fallback decides the final status and
 * string.
 */
using Matrox.MilDatagram;
using Matrox.MilParameterConverter;
using System.Text;
using Matrox.MilDictionary.Interfaces;
using System.Diagnostics.CodeAnalysis;

namespace Matrox.MilXmlParameterDictionary
{

    public class AttributeParamConverter : BaseParamConverter
    {
        public AttributeParamConverter(ConverterFuncResult funcResult, IMilParamExpert parameterToConvert, long parameterValue) : base(funcResult, parameterToConvert, parameterValue)
        {
        }

        /// <summary>
        /// Try to get the value of a parameter, which is Buffer, and store it as a XML Value element
        /// </summary>
        /// <returns></returns>
        protected internal override XMLParamReturnValues ResolveParameterValue()
        {
            Results.ResolvedStatus = XMLParamReturnValues.NO_XML_VALUES_FOUND;
            StringBuilder oDesc = new StringBuilder(ParameterConverterDriver.GetBufferSize());
            ParameterConverterWrapper.Instance.OnGetFormat(ParameterValue, oDesc);
            if (!string.IsNullOrEmpty(oDesc.ToString()) && oDesc.ToString() != "unknown")
            {
                Results.ResolvedStatus = XMLParamReturnValues.FINAL_XML_VALUES;
                Results.ResolvedString = oDesc.ToString();
            }

            // Runs even after a match, though PostTranslate's fallbacks only act on statuses other
            // than FINAL_XML_VALUES.
            PostTranslate();

            return Results.ResolvedStatus;
        }
    }
}
