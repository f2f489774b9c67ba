using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Matrox.MilDatagram;

namespace Matrox.MilXmlParameterDictionary
{
    /// <summary>
    /// class that caches converter results
    /// </summary>
    public class Cache
    {
        #region Member variables

          /// <summary>
          /// Shared singleton dictionary; held here but never read by the shown methods.
          /// </summary>
          protected XMLParameterDictionary _xmlDict = null;

          /// <summary>
          /// Keys are built by CacheItemAssoc/CacheItemNonAssoc as "function;offset;ID" or
          /// "function;offset;NUMBER", optionally followed by ";" and the resolved string of the
          /// parameter this one depends on.
          /// </summary>
          protected SortedDictionary<string, ConverterParamResult> _cacheDict = null;

          /// <summary>
          /// Counts every isInCache call, hit or miss; used with _cacheFound to measure the hit
          /// rate.
          /// </summary>
          protected int _cacheAccessed = 0;

          protected int _cacheFound = 0;

        #endregion


        /// <summary>
        /// constructor
        /// </summary>
        public Cache()
        {
            _xmlDict = XMLParameterDictionary.getInstance();
            // Sorted by key, so enumerating Dictionary lists entries grouped by function name and
            // then by offset.
            _cacheDict = new SortedDictionary<string, ConverterParamResult>();
        }

        #region Accessors

          /// <summary>
          /// Gets the collection of cached values
          /// </summary>
          /// <value>The dictionary of cached values</value>
          public SortedDictionary<string, ConverterParamResult> Dictionary
          {
              get
              {
                  return _cacheDict;
              }
          }

          #endregion

        #region Exposed Methods

           /// <summary>
           /// Try to find the key in the cache
           /// </summary>
           /// <param name="cacheItem">Identifier for the cached item</param>
           /// <param name="resultsObj">Object in the cache</param>
           /// <returns>True, the key is found, the values is correct, ignore the calculation, false its not and end cache</returns>
           public bool isInCache(CacheItem cacheItem, ref ConverterParamResult resultsObj)
           {
                // Counted before the lookup so calls that throw or miss are included.
                _cacheAccessed++;

                try
                {
                    //look at all zero value cache
                    if (_cacheDict.ContainsKey(cacheItem.ZeroValsKey))
                    {
                        // A "NUMBER" entry applies to every ID for this function and offset, so it
                        // wins over the per-ID key; this hit is not counted in _cacheFound.
                        resultsObj = _cacheDict[cacheItem.ZeroValsKey];
                        return true;
                    }

                    //look at cache
                    if (_cacheDict.ContainsKey(cacheItem.Key))
                    {
                        // Only per-ID hits reach _cacheFound, so GetCacheFound can be lower than
                        // the real number of hits.
                        resultsObj = _cacheDict[cacheItem.Key];
                        _cacheFound++;
                        return true;
                    }
                    else
                    {
                        // A miss leaves resultsObj unchanged; the caller must not read it.
                        return false;
                    }
                }
                catch (Exception)
                {
                    //just continue with the code
                    return false;
                }
           }

           /// <summary>
           /// Used mainly for testing, number of cache was accessed
           /// </summary>
           /// <returns></returns>
           [ExcludeFromCodeCoverage]
           public int GetCacheAccessed()
           {
               return _cacheAccessed;
           }

           [ExcludeFromCodeCoverage]
           public int GetCacheFound()
           {
               return _cacheFound;
           }

           [ExcludeFromCodeCoverage]
           public int GetCacheSize()
           {
               return _cacheDict.Count;
           }

           /// <summary>
           /// add function calls into the cache, function parameters and the outcomes for this to the dictionary
           /// </summary>
           /// <param name="cacheItem">The object that will be in the cacheKey.  This function will retrieve the cacheKey for us</param>
           /// <param name="resultsObj">The outcome of converting the cacheKey</param>
           public void AddValKey(CacheItem cacheItem, ConverterParamResult resultsObj)
           {
               // Indexer assignment overwrites an existing entry, so adding the same key twice
               // keeps the last result and never throws. Only the per-ID key is written here,
               // never ZeroValsKey.
               _cacheDict[cacheItem.Key] = resultsObj;
           }

        #endregion

        #region Internal Methods

           public void AddToCache(ConverterFuncResult converterFuncResult, int parameterOffset, CacheItem CacheObj)
           {
               // Remaining and multi-result outcomes depend on more than the key captures, so they
               // are never cached and are recomputed on every call.
               if ((converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus == XMLParamReturnValues.Remaining) ||
                   (converterFuncResult.ParameterResults[parameterOffset].ResolvedStatus == XMLParamReturnValues.XmlMultiResults))
               {
                   return;
               }

               // Caches the ParameterResults entry object itself, so later changes to that result
               // are seen by later cache hits.
               AddValKey(CacheObj, converterFuncResult.ParameterResults[parameterOffset]);
           }

        #endregion
    }
}
