/*
 * Wraps one parameter's text as an IStringParameter. ParameterValue and ToString both return the
 * constructor's string unchanged, including null.
 */
using Matrox.MilXmlParameterDictionary.Interfaces;
using System.Diagnostics.CodeAnalysis;

namespace Matrox.MilXmlParameterDictionary
{
    [ExcludeFromCodeCoverage]
    public class StringParameter : IStringParameter
    {
        private string _parameterValue;

        public StringParameter(string parameterValue)
        {
            _parameterValue = parameterValue;
        }

        public string ParameterValue
        {
            get
            {
                return _parameterValue;
            }
        }

        public override string ToString()
        {
            return _parameterValue;
        }
    }
}
