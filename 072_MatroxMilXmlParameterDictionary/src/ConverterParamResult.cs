/*
 * Holds the state of one parameter's conversion: its status, resolved text, matched dictionary
 * value, leftover candidate values and the best partial match seen. A new result starts as
 * UNKNOWN_ERROR with empty strings and an empty candidate list, and the converters fill it in
 * place.
 */
using Matrox.MilDatagram;
using Matrox.MilDictionary;
using Matrox.MilDictionary.Interfaces;
using Matrox.MilXmlParameterDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Matrox.MilXmlParameterDictionary
{
    public class ConverterParamResult : IEquatable<ConverterParamResult>
    {
        protected XMLParamReturnValues _resolvedStatus;
        protected string _resolvedString;
        private IValueExpert _resolvedValue;
        private List<IValueExpert> _remainingValues;
        private double _bestRemainderValue;
        private string _bestResolvedString;
        private uint? _traceParamType;

        public ConverterParamResult()
        {
            _resolvedStatus = XMLParamReturnValues.UNKNOWN_ERROR;
            _resolvedString = "";
            _resolvedValue = null;
            _remainingValues = new List<IValueExpert>();
            _bestResolvedString = "";
        }

        //Initializer Constructor
        public ConverterParamResult( M_DEC_PARAM_EXPERT datagram, int parameterIndex) : this()
        {
            // Keeps the traced parameter type when the datagram has an entry at this index,
            // otherwise null.
            if (datagram.Parameter[parameterIndex] != null)
            {
                _traceParamType = datagram.Parameter[parameterIndex].ParamType;
            }
            else
            {
                _traceParamType = null;
            }
        }

        /// <summary>
        /// Copies only status and string; the matched value, candidate list, best-match fields and
        /// traced type start from defaults.
        /// </summary>
        public ConverterParamResult(ConverterParamResult converterParamResultObj) : this ()
        {
            _resolvedStatus = converterParamResultObj._resolvedStatus;
            _resolvedString = converterParamResultObj._resolvedString;
        }

        /// <summary>
        /// Does not chain to the default constructor, so it repeats its defaults with the given
        /// text as the string; the traced type stays null and the best remainder 0.
        /// </summary>
        public ConverterParamResult(IStringParameter stringParameter)
        {
            _resolvedString = stringParameter.ParameterValue;
            _resolvedStatus = XMLParamReturnValues.UNKNOWN_ERROR;
            _resolvedValue = null;
            _remainingValues = new List<IValueExpert>();
            _bestResolvedString = "";
        }

        public XMLParamReturnValues ResolvedStatus { get { return _resolvedStatus; } set { _resolvedStatus = value; } }
        public string ResolvedString { get { return _resolvedString; } set { _resolvedString = value; } }
        public IValueExpert ResolvedValue { get { return _resolvedValue; } set { _resolvedValue = value; } }
        /// <summary>
        /// A null assignment is ignored, so the list is never set to null through this setter.
        /// </summary>
        public List<IValueExpert> RemainingValues { get { return _remainingValues; } set { if (value != null) { _remainingValues = value; } } }
        public string BestResolvedString { get { return _bestResolvedString; } set { _bestResolvedString = value; } }
        public double BestRemainderValue { get { return _bestRemainderValue; } set { _bestRemainderValue = value; } }
        public uint? TraceParameterType { get { return _traceParamType; } set { _traceParamType = value; } }

        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return "Status: " + _resolvedStatus.ToString() + "; ResolvedString: \"" + _resolvedString + "\"";
        }

        /// <summary>
        /// Compares status, string and the names of the matched values. Two null values match,
        /// while one null value fails the comparison. Candidate lists, best-match fields and traced
        /// type are ignored. other must not be null, since its fields are read directly.
        /// </summary>
        public bool Equals(ConverterParamResult other)
        {
            bool equal = _resolvedStatus == other._resolvedStatus;
            equal &= _resolvedString == other._resolvedString;
            if ((_resolvedValue == null) && (other._resolvedValue == null))
            {
                // Nuthin' to compare
            }
            else if ((_resolvedValue != null) && (other._resolvedValue != null))
            {
                equal &= _resolvedValue.Name == other._resolvedValue.Name;
            }
            else
            {
                equal = false;
            }
            return equal;
        }

        public void SetParamStringInfo(XMLParamReturnValues resolvedStatus, string resolvedString)
        {
            _resolvedStatus = resolvedStatus;
            _resolvedString = resolvedString;
        }
    }
}
