/*
 * Holds a function name with its parameters as text, built from wrappers, plain strings or a
 * translated call, and gives indexed, read-only access to them.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using Matrox.MilXmlParameterDictionary.Interfaces;
using System.Diagnostics.CodeAnalysis;

namespace Matrox.MilXmlParameterDictionary
{
    [ExcludeFromCodeCoverage]
    public class StringParameters : IStringParameters
    {

        private String _functionName;
        private List<IStringParameter> _parameterValues;

        /// <summary>
        /// A null array yields an empty list; null elements are kept as they are.
        /// </summary>
        public StringParameters(String functionName, IStringParameter[] parameterValues)
        {
            _functionName = functionName;
            _parameterValues = new List<IStringParameter>();

            if (parameterValues != null)
            {
                _parameterValues.AddRange(parameterValues);
            }
        }

        /// <summary>
        /// Each string is wrapped in its own StringParameter, in order; strValues must not be null.
        /// </summary>
        public StringParameters(String functionName, String[] strValues)
        {
            _functionName = functionName;
            _parameterValues = new List<IStringParameter>();

            for (int i = 0; i < strValues.Length; i++)
            {
                IStringParameter _valueToAdd = new StringParameter(strValues[i]);
                _parameterValues.Add(_valueToAdd);
            }
        }

        /// <summary>
        /// Takes each parameter's ResolvedString in order, so the call should already be
        /// translated. Because the strings are read once, later changes to the call are not seen
        /// here.
        /// </summary>
        public StringParameters(ConverterFuncResult converterFuncResult)
        {
            _functionName = converterFuncResult.FunctionName;
            _parameterValues = new List<IStringParameter>();

            for (int i = 0; i < converterFuncResult.ParameterResults.Length; i++)
            {
                IStringParameter _valueToAdd = new StringParameter(converterFuncResult.ParameterResults[i].ResolvedString);
                _parameterValues.Add(_valueToAdd);
            }

        }

        public String FunctionName
        {
            get
            {
                return _functionName;
            }
        }

        /// <summary>
        /// Indexes the list directly, so an index outside 0 to ParameterCount - 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public IStringParameter ParameterValue(int index)
        {
            return _parameterValues[index];
        }

        public int ParameterCount 
        {
            get 
            {
                return _parameterValues.Count;
            }
        }
    }
}
