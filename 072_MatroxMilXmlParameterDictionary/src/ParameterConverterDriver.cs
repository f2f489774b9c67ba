/*
 * Shared base for the drivers that turn numeric MIL parameter values into dictionary strings. Each
 * driver keeps one cache for parameters that depend on another parameter and one for those that do
 * not. TranslationFilter normalizes MIL ID values, then TranslateNumericParameter checks that the
 * function is known, builds a cache key, and on a cache miss calls the subclass's
 * EvaluateParameter, which resolves the value and adds it to the cache. Results are returned
 * through the ParameterResults entry at the given offset. The trace file name and trace operating
 * system are static, so every driver instance shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Matrox.MilDictionary;
using Matrox.MilDictionary.Interfaces;
using Matrox.MilParameterConverter;
using Matrox.MilXmlParameterDictionary.Interfaces;
using Matrox.MilDatagram;

namespace Matrox.MilXmlParameterDictionary
{
    /// <summary>
    /// Subclasses supply EvaluateParameter, and TranslateNumericParameter calls it only when the
    /// cache has no entry.
    /// </summary>
    public abstract class ParameterConverterDriver
    {
        /// <summary>
        /// Holds results for parameters that depend on another parameter's offset; GetCache chooses
        /// between this cache and the next one.
        /// </summary>
        protected Cache _cacheAssoc;
        protected Cache _cacheNonAssoc;
        protected int _profilerCompatibilityVersion;
        protected int _traceVersion;
        protected CacheItemFactory _cacheItemFactory;
        protected ParamConverterFactory _paramConverterFactory;
        /// <summary>
        /// Static field, so each new driver resets the trace file name for every instance.
        /// </summary>
        protected static string _traceFileName;

        /// <summary>
        /// An implementation is expected to resolve the value into
        /// converterFuncResult.ParameterResults[parameterOffset] and add it to the cache chosen for
        /// cacheObj.
        /// </summary>
        public abstract XMLParamReturnValues EvaluateParameter(ConverterFuncResult converterFuncResult, int parameterOffset, Int64 parameterValue, CacheItem cacheObj);
        public abstract XMLParamReturnValues EvaluateParameter(ConverterFuncResult converterFuncResult, int parameterOffset, double parameterValue, CacheItem cacheObj);

        public ParameterConverterDriver(int profilerCompatibilityVersion)
        {
            _cacheAssoc = new Cache();
            _cacheNonAssoc = new Cache();
            _cacheItemFactory = new CacheItemFactory();
            _paramConverterFactory = new ParamConverterFactory();
            _profilerCompatibilityVersion = profilerCompatibilityVersion;

            // Because the field is static, creating any driver clears a trace file name set
            // through another instance.
            _traceFileName = "";
        }

        /// <summary>
        /// Buffer capacity comes from the shared native wrapper, so it must not be called after
        /// Release has disposed that wrapper.
        /// </summary>
        public static int GetBufferSize()
        {
            return ParameterConverterWrapper.Instance.GetBufferSize();
        }

        /// <summary>
        /// Any parameter with a dependent-on offset goes to the associated cache, whatever its
        /// association type.
        /// </summary>
        protected Cache GetCache(CacheItem cacheItem)
        {
            if (cacheItem.Parameter.DependentOnParameterOffset.HasValue)
            {
                return _cacheAssoc;
            }
            else
            {
                return _cacheNonAssoc;
            }
        }
        /// <summary>
        /// Releases the process-wide dictionary and wrapper singletons, which affects every driver
        /// instance, not only this one.
        /// </summary>
        public void Release()
        {
            XMLParameterDictionary.Release();
            ParameterConverterWrapper.Instance.Dispose();
        }

        ///<summary>
        ///Return, for a particular function and parameter offset, the offset of the dependent parameter
        ///Return null if there is none.
        ///</summary>
        public int? GetDependentOnOffset(string functionName, int parameterOffset)
        {
            // The function name must exist in the dictionary; an offset at or past its parameter
            // count returns null rather than throwing.
            IMilFunctionExpert functionExpert = XMLParameterDictionary.getInstance().MilDictionary.GetFunction_Expert(functionName);

            if (parameterOffset < functionExpert.Parameters_Expert.Count())
            {
                return functionExpert.Parameters_Expert[parameterOffset].DependentOnParameterOffset;
            }
            return null;
        }

        /// <summary>
        /// Exposes the associated cache's keyed results for inspection.
        /// </summary>
        public SortedDictionary<string, ConverterParamResult> AssocCacheDictionary
        {
            get { return _cacheAssoc.Dictionary; }
        }
        public SortedDictionary<string, ConverterParamResult> NonAssocCacheDictionary
        {
            get { return _cacheNonAssoc.Dictionary; }
        }

        public static bool IsMilFunction(string functionName)
        {
            return XMLParameterDictionary.getInstance().MilDictionary.IsMilFunction(functionName);
        }

        /// <summary>
        /// Set by subclasses and callers; the datagram drivers pass it when building a
        /// ConverterFuncResult, and the profiler uses it to pick an exceptions manager.
        /// </summary>
        public int TraceVersion
        {
            set
            {
                _traceVersion = value;
            }
            get { return _traceVersion; }
        }

        /// <summary>
        /// Retrieves/Sets the name of the current trace file.
        /// </summary>
        public static string TraceFileName
        {
            get { return ParameterConverterDriver._traceFileName; }
            set { ParameterConverterDriver._traceFileName = value; }
        }
        /// <summary>
        /// Static operating system used when a ConverterFuncResult is built from a datagram, and it
        /// filters OS-restricted dictionary values.
        /// </summary>
        public static string TraceOperatingSystem {get;set;}


        /// <summary>
        /// Only buffer-attribute parameters, and parameters traced as MIL IDs, get ID handling
        /// here; every other value goes straight to translation.
        /// </summary>
        protected XMLParamReturnValues TranslationFilter(ConverterFuncResult converterFuncResult, int parameterOffset, Int64 paramVal)
        {
            XMLParamReturnValues returnVal = XMLParamReturnValues.OK;

            if ((XMLParameterDictionary.getInstance().MilDictionary.GetFunction_Expert(converterFuncResult.FunctionName).Parameters_Expert[parameterOffset].Type == ParamType.MIL_INT64_BUFATTR) ||
                         (converterFuncResult.ParameterResults[parameterOffset].TraceParameterType == M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_ID))
            {
                // Values found in the common ID names table are translated as they are, without
                // checking for pseudo or reserved IDs.
                if (!BaseParamConverter._commonIdNames.ContainsKey(paramVal))
                {
                    if (ParameterConverterWrapper.Instance.isPseudoID(paramVal))
                    {
                        returnVal = TranslateNumericParameter(converterFuncResult, parameterOffset, paramVal);
                    }
                    else if (ParameterConverterWrapper.Instance.isReservedID(paramVal))
                    {
                        // A reserved ID is reduced to its naked ID and rebuilt as the matching
                        // default ID, so it is translated in its default form.
                        Int64 nakedID = ParameterConverterWrapper.Instance.GetNakedID(paramVal);
                        Int64 defaultMilID = ParameterConverterWrapper.Instance.MakeDefaultID(nakedID);
                        returnVal = TranslateNumericParameter(converterFuncResult, parameterOffset, defaultMilID);
                    }
                    else
                    {
                        returnVal = TranslateNumericParameter(converterFuncResult, parameterOffset, paramVal);
                    }
                }
                else
                {
                    returnVal = TranslateNumericParameter(converterFuncResult, parameterOffset, paramVal);
                }
            }
            else
            {
                returnVal = TranslateNumericParameter(converterFuncResult, parameterOffset, paramVal);
            }
            return returnVal;
        }

        /// <summary>
        /// Int64 path: sets the status to OK, then either marks the function as unknown or fills
        /// the result from the cache or through EvaluateParameter.
        /// </summary>
        protected internal virtual XMLParamReturnValues TranslateNumericParameter(ConverterFuncResult converterFuncResult, int parameterOffset, Int64 parameterValue)
        {

            converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus = XMLParamReturnValues.OK;

            IMilParamExpert param = XMLParameterDictionary.getInstance().MilDictionary.GetFunction_Expert(converterFuncResult.FunctionName).Parameters_Expert[parameterOffset];

            //Function not supported by the dictionary
            if (!IsMilFunction(converterFuncResult.FunctionName))
            {
                converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus = XMLParamReturnValues.NOT_A_MIL_FUNCTION;
                converterFuncResult.ParameterResults[parameterOffset].ResolvedString = parameterValue.ToString();
            }
            else
            {
                // The cache key is built from the function, offset, the current function result
                // and the value.
                CacheItem cacheObj = _cacheItemFactory.createCacheItem(converterFuncResult.FunctionName, parameterOffset, converterFuncResult, parameterValue);

                Cache cache = GetCache(cacheObj);

                // On a hit, isInCache fills the parameter result by reference and evaluation is
                // skipped; on a miss, EvaluateParameter resolves and caches it.
                if (!cache.isInCache(cacheObj, ref converterFuncResult.ParameterResults[parameterOffset]))
                {
                    EvaluateParameter(converterFuncResult, parameterOffset, parameterValue, cacheObj);
                }
            }
            // The status is read back from ParameterResults instead of using EvaluateParameter's
            // return value.
            return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
        }

        /// <summary>
        /// Double path, with the same cache flow as the Int64 overload but returning early for
        /// unknown functions.
        /// </summary>
        protected internal virtual XMLParamReturnValues TranslateNumericParameter(ConverterFuncResult converterFuncResult, int parameterOffset, double parameterValue)
        {
            converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus = XMLParamReturnValues.OK;

            //Function not supported by the dictionary
            if (!IsMilFunction(converterFuncResult.FunctionName))
            {
                converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus = XMLParamReturnValues.NOT_A_MIL_FUNCTION;
                converterFuncResult.ParameterResults[parameterOffset].ResolvedString = parameterValue.ToString();

                return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
            }

            CacheItem cacheObj = _cacheItemFactory.createCacheItem(converterFuncResult.FunctionName, parameterOffset, converterFuncResult, parameterValue);

            Cache cache = GetCache(cacheObj);

            if (!cache.isInCache(cacheObj, ref converterFuncResult.ParameterResults[parameterOffset]))
            {
                EvaluateParameter(converterFuncResult, parameterOffset, parameterValue, cacheObj);
            }

            return converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus;
        }

        /// <summary>
        /// Consistency check for numeric output: it asserts only when the resolved string parses as
        /// a number that differs from the input.
        /// </summary>
        protected void CheckResult(ConverterFuncResult converterFuncResult, int parameterOffset, double parameterValue)
        {
            double result;

            // Invariant culture and Float style mean "2.5" parses as 2.5 whatever the machine
            // locale is; a symbolic name fails to parse and is not checked.
            var success = double.TryParse(converterFuncResult.ParameterResults[parameterOffset].ResolvedString, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result);

            //The number should be the same as the result
            if (success)
            {
                if (parameterValue != result)
                {
                    MilXmlDocHelper.Assert(false, "Numeric value returned not equal to the parameterValue that was given as input");
                }
            }

            return;
        }
    }
}
