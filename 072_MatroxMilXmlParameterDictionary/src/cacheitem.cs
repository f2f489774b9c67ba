/*
 * Holds one cached parameter conversion's identity: the parameter and two lookup keys that only
 * derived constructors assign, so a bare CacheItem returns null for both keys.
 */
using System;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilXmlParameterDictionary
{
    public class CacheItem
    {

        #region Member variables

             protected IMilParamExpert _parameter;

             /// <summary>
             /// Cache key for all zero values
             /// </summary>
             protected String _zeroValsKey;

             /// <summary>
             /// Exact key; Cache.isInCache tries it only after ZeroValsKey misses.
             /// </summary>
             protected String _key;

        #endregion

        public CacheItem(IMilParamExpert parameter)
        {
            _parameter = parameter;
        }

        public String ZeroValsKey
        {
            get
            {
                return _zeroValsKey;
            }
        }

        public String Key
        {
            get
            {
                return _key;
            }
        }

        public IMilParamExpert Parameter
        {
            get
            {
                return _parameter;
            }
        }
    }
}
