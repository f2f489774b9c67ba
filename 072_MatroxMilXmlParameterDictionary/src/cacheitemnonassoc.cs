using System;
using Matrox.MilDatagram;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilXmlParameterDictionary
{
    /// <summary>
    /// Key for a parameter whose values do not depend on another argument: function name, offset
    /// and ID only.
    /// </summary>
    public class CacheItemNonAssoc : CacheItem
    {
        /// <summary>
        /// Creates a CacheItem given the values that make up the identity of the cacheItem.
        /// </summary>
        /// <param name="parameter">parameter object</param>
        /// <param name="xmlFuncResult">result from re-usable converter</param>
        /// <param name="ID">unique identifier</param>
        public CacheItemNonAssoc(IMilParamExpert parameter, ConverterFuncResult xmlFuncResult, object ID)
            : base(parameter)
        {
            String functionName = parameter.FunctionName;
            int    parameterOffset = ((IBaseParam)parameter).Offset;

            // For example, function "Func", offset 1 and ID 7 give "Func;1;7". A null ID gives
            // "Func;1;".
            _key = functionName + ";" + parameterOffset.ToString() + ";" + (ID != null ? ID.ToString() : null);
            // Shared key for every ID at this function and offset; Cache.isInCache checks it
            // first.
            _zeroValsKey = functionName + ";" + parameterOffset.ToString() + ";" + "NUMBER";
        } 
    }
}
