using System;
using Matrox.MilDatagram;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilXmlParameterDictionary
{
    /// <summary>
    /// Chooses the CacheItem subclass from whether the parameter depends on another parameter's
    /// value.
    /// </summary>
    public class CacheItemFactory
    {
        /// <summary>
        /// Creates a CacheItem given the values that make up the identity of the cacheItem.
        /// </summary>
        /// <param name="functionName">name of function, identifies the cacheItem</param>
        /// <param name="parameterOffset">parameter offset, identifies the cacheItem</param>
        /// <param name="converterFuncResult">result from re-usable converter, identifies the cacheItem</param>
        /// <param name="ID">unique identifier, identifies the cacheItem</param>
        /// <returns></returns>
        public CacheItem createCacheItem(String functionName, int parameterOffset, ConverterFuncResult converterFuncResult, object ID)
        {
            // The functionName argument is ignored; the function is looked up by
            // converterFuncResult.FunctionName, and parameterOffset must be a valid index into its
            // parameters.
            IMilFunctionExpert parentFunc = XMLParameterDictionary.getInstance().MilDictionary.GetFunction_Expert(converterFuncResult.FunctionName);
            IMilParamExpert     parameter = parentFunc.Parameters_Expert[parameterOffset];

            return createCacheItem(parameter, converterFuncResult, ID);
        }

        /// <summary>
        /// Creates a CacheItem given the values that make up the identity of the cacheItem.
        /// </summary>
        /// <param name="parameter">parameter object, identifies the cacheItem</param>
        /// <param name="xmlFuncResult">result from re-usable converter, identifies the cacheItem</param>
        /// <param name="ID">unique identifier, identifies the cacheItem</param>
        /// <returns></returns>
        public CacheItem createCacheItem(IMilParamExpert parameter, ConverterFuncResult xmlFuncResult, object ID)
        {
            String functionName = parameter.FunctionName;
            #pragma warning disable 168
            XMLParameterDictionary xmlDictionary = XMLParameterDictionary.getInstance();
            #pragma warning restore 168

            //create key for association cacheitem
            if (((IMilParam)parameter).DependentOnParameterOffset != null)                           //is an associated parameter
            {
                // Dependent parameters need the dependent result in the key, so xmlFuncResult must
                // already hold that parameter's resolved string.
                return new CacheItemAssoc(parameter, xmlFuncResult, ID);
            }

            //otherwise it must be a noAssociateParameter
            return new CacheItemNonAssoc(parameter, xmlFuncResult, ID);
        }
    }
}
