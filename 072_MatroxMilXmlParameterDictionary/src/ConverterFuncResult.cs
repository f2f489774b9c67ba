/*
 * Collects the conversion results of one traced function call: its name, profiler and trace
 * versions, operating system and one ConverterParamResult per parameter. Results can be built from
 * a decoded datagram, copied from another result, or built from parameters that are already text.
 * Converters then fill the per-parameter slots by offset, and FunctionString renders them for
 * messages.
 */
using Matrox.MilDatagram;
using System.Text;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Matrox.MilDictionary.Interfaces;
using Matrox.MilDictionary;
using Matrox.MilXmlParameterDictionary.Interfaces;

namespace Matrox.MilXmlParameterDictionary
{
    public class ConverterFuncResult
    {
        private ConverterParamResult[] _parameterResults;
        private string _functionName;
        private int _profilerVersion;
        private int _traceVersion;

        /// <summary>
        /// The trace's OS text decides Linux or Windows, with an empty or null text treated as
        /// Windows. The array holds one slot per public parameter in the datagram header, each
        /// recording that parameter's traced type. A zero trace version is reported through
        /// MilXmlDocHelper.Assert rather than rejected.
        /// </summary>
        public ConverterFuncResult(M_DEC_PARAM_EXPERT datagram, int profilerVersion, int traceVersion, string traceOperatingSystem)
        {
            if (string.IsNullOrEmpty(traceOperatingSystem))
            {
                traceOperatingSystem = "Windows";
            }
            _functionName = datagram.FunctionName;
            _profilerVersion = profilerVersion;
            _traceVersion = traceVersion;
            SetOperatingSystem(traceOperatingSystem, OperatingSystem);
            MilXmlDocHelper.Assert(_traceVersion != 0, "ASSERT: Zero value for trace version");

            _parameterResults = new ConverterParamResult[datagram.Header.NbPublicParams];
            for (int i = 0; i < _parameterResults.Count(); i++)
            {
                _parameterResults[i] = new ConverterParamResult(datagram, i);
            }

        }

        /// <summary>
        /// Copies the header fields and gives each parameter a new result carrying only its status
        /// and string.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ConverterFuncResult(ConverterFuncResult ConverterFuncResultObj)
        {
            _functionName = ConverterFuncResultObj.FunctionName;
            _profilerVersion = ConverterFuncResultObj.ProfilerVersion;
            _traceVersion = ConverterFuncResultObj.TraceVersion;
            this.OperatingSystem = ConverterFuncResultObj.OperatingSystem;

            _parameterResults = new ConverterParamResult[ConverterFuncResultObj.ParameterResults.Count()];
            for (int i = 0; i < _parameterResults.Count(); i++)
            {
                _parameterResults[i] = new ConverterParamResult(ConverterFuncResultObj.ParameterResults[i]);
            }
        }

        /// <summary>
        /// The array is sized by the parameter count the function dictionary lists for this name,
        /// not by the string parameters. Each slot starts with the given text and UNKNOWN_ERROR,
        /// and the trace version stays 0 here.
        /// </summary>
        public ConverterFuncResult(IStringParameters stringParameters, int profilerVersion, Matrox.MilDictionary.Interfaces.OS operatingSystem = Matrox.MilDictionary.Interfaces.OS.Windows)
        {
            _functionName = stringParameters.FunctionName;
            _profilerVersion = profilerVersion;
            this.OperatingSystem = operatingSystem;

            IMilFunctionDictionaryExpert dict = MilFunctionDictionary.Instance;
            _parameterResults = new ConverterParamResult[dict.GetFunction(_functionName).Parameters.Count()];
            for (int i = 0; i < _parameterResults.Count(); i++)
            {                
                _parameterResults[i] = new ConverterParamResult(stringParameters.ParameterValue(i));
            }
            
        }

        public string FunctionName
        {
            get { return _functionName; }
        }

        public int ProfilerVersion
        {
            get { return _profilerVersion; }
        }

        public int TraceVersion
        {
            get { return _traceVersion; }
        }

        public ConverterParamResult[] ParameterResults
        {
            get { return _parameterResults; }
            set { _parameterResults = value; }
        }

        public Matrox.MilDictionary.Interfaces.OS OperatingSystem { get; set; }

        /// <summary>
        /// Builds a bracketed, comma-separated list of resolved strings with "?" for empty ones, so
        /// strings "M_DEFAULT", "" and "3" give "[M_DEFAULT, ?, 3]". The list is rebuilt on every
        /// read.
        /// </summary>
        public string FunctionString
        {
            get
            {
                StringBuilder oFuncString = new StringBuilder();
                oFuncString.Append("[");
                for (int i = 0; i < _parameterResults.Count(); i++)
                {
                    if (!string.IsNullOrEmpty(_parameterResults[i].ResolvedString))
                    {
                        oFuncString.Append(_parameterResults[i].ResolvedString);
                    }
                    else
                    {
                        oFuncString.Append("?");
                    }
                    if ( i != _parameterResults.Count() - 1)
                    {
                        oFuncString.Append(", ");
                    }

                    
                }

                oFuncString.Append("]");

                return oFuncString.ToString();

            }
        }

        /// <summary>
        /// The OS is Linux when the text contains "Linux" in any case under the current culture,
        /// such as "GNU/Linux", and Windows otherwise. The incoming operatingSystem argument is
        /// overwritten before use, so only the string matters.
        /// </summary>
        public void SetOperatingSystem(string operatingSystemString, Matrox.MilDictionary.Interfaces.OS operatingSystem)
        {
            if (operatingSystemString.IndexOf("Linux", System.StringComparison.CurrentCultureIgnoreCase) != -1)
            {
                operatingSystem = Matrox.MilDictionary.Interfaces.OS.Linux;
            }
            else
            {
                operatingSystem = Matrox.MilDictionary.Interfaces.OS.Windows;
            }
            OperatingSystem = operatingSystem;
        }

    }
}
