/*
 * Turns a parameter's numeric value into a data-format description via
 * ParameterConverterWrapper.OnGetDataFormat. A non-empty result other than "unknown" becomes the
 * FINAL_XML_VALUES string. Otherwise the status stays NO_XML_VALUES_FOUND, and PostTranslate
 * supplies the fallback status and text.
 */
using Matrox.MilDatagram;
using Matrox.MilParameterConverter;
using System.Text;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilXmlParameterDictionary
{

    public class DataFormatParamConverter : BaseParamConverter
    {
        public DataFormatParamConverter(ConverterFuncResult funcResult, IMilParamExpert parameterToConvert, long parameterValue) : base(funcResult, parameterToConvert, parameterValue)
        {
        }

        /// <summary>
        /// Try to get the value a parameter, which is DConst, and store it as a XML Value element
        /// </summary>
        /// <returns></returns>
        protected internal override XMLParamReturnValues ResolveParameterValue()
        {
            Results.ResolvedStatus = XMLParamReturnValues.NO_XML_VALUES_FOUND;
            StringBuilder oDesc = new StringBuilder(ParameterConverterDriver.GetBufferSize());

            ParameterConverterWrapper.Instance.OnGetDataFormat(ParameterValue, oDesc);
            if (!string.IsNullOrEmpty(oDesc.ToString()) && oDesc.ToString() != "unknown")
            {
                Results.ResolvedStatus = XMLParamReturnValues.FINAL_XML_VALUES;
                Results.ResolvedString = oDesc.ToString();
            }

            // Runs on both paths, so the parameter always gets the shared fallback treatment
            // before the status is returned.
            PostTranslate();

            return Results.ResolvedStatus;
        }
    }
}
