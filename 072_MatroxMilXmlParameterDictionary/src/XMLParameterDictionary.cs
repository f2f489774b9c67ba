/*
 * Lazily creates one shared instance. Its constructor stores MilFunctionDictionary.Instance in the
 * public static field that ExceptionsManager.CheckExceptions reads, so getInstance must run before
 * parameters are checked.
 */
namespace Matrox.MilXmlParameterDictionary
{
    using Matrox.MilDatagram;
    using Matrox.MilDictionary;
    using Matrox.MilDictionary.Interfaces;
    using Matrox.MilXmlParameterDictionary.Interfaces;

    public class XMLParameterDictionary
    {
        
        public static IMilFunctionDictionaryExpert _milFunctionDictionary;
        private static XMLParameterDictionary _singleObject;
        
        protected XMLParameterDictionary()
        {
            Initialize();
        }
        bool Initialize()
        {
            _milFunctionDictionary = MilFunctionDictionary.Instance;
            return true;
        }

        public static XMLParameterDictionary getInstance()
        {
            if (_singleObject == null)
            {
                _singleObject = new XMLParameterDictionary();
            }
            return _singleObject;
        }

        /// <summary>
        /// Releases the function dictionary and clears both static fields. The next getInstance
        /// builds a new instance and fetches the dictionary again.
        /// </summary>
        public static void Release()
        {
            _milFunctionDictionary.Release();
            _milFunctionDictionary = null;
            _singleObject = null;
        }

        public IMilFunctionDictionaryExpert MilDictionary
        {
            get
            {
                return _milFunctionDictionary;
            }
        }
    }
}
