/*
 * Builds cache keys for a parameter that depends on another parameter, so that parameter's
 * resolved text becomes part of each key.
 */
using System;
using Matrox.MilDictionary.Interfaces;
using Matrox.MilDatagram;

namespace Matrox.MilXmlParameterDictionary
{
    public class CacheItemAssoc : CacheItem
    {
        protected String _functionName;

        public CacheItemAssoc(IMilParamExpert parameter, ConverterFuncResult xmlFuncResult, object ID) : base(parameter)
        {
            _functionName = parameter.FunctionName;
            _parameter = parameter;
            
            //prefix
            if (((IMilParam)parameter).DependentOnParameterOffset != null)
            {
                // Fields are joined with semicolons: function name, offset, ID, dependency
                // ResolvedString; a null ID leaves an empty field, as in "F;2;;x".
                _key = _functionName + ";" + ((IBaseParam)_parameter).Offset.ToString() + ";" + (ID != null ? ID.ToString() : null) + ";" + xmlFuncResult.ParameterResults[(int)((IMilParam)parameter).DependentOnParameterOffset].ResolvedString;
                // Uses the literal NUMBER instead of the ID, so one entry matches any ID with that
                // dependency text.
                _zeroValsKey = _functionName + ";" + ((IBaseParam)_parameter).Offset.ToString() + ";" + "NUMBER" + ";" + xmlFuncResult.ParameterResults[(int)((IMilParam)parameter).DependentOnParameterOffset].ResolvedString;
            }
            else
            {
                _key = _functionName + ";" + ((IBaseParam)_parameter).Offset.ToString() + ";" + (ID != null ? ID.ToString() : null);
                _zeroValsKey = _functionName + ";" + ((IBaseParam)_parameter).Offset.ToString() + ";" + "NUMBER";
            }
        } 
    }
}
