using System.Collections.Generic;
using Matrox.MilDictionary.Interfaces;
using System.Linq;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// MilObjectDictionary class for storing the Object Dictionary file
    /// </summary>
    public class MilObjectDictionary
        : IMilObjectDictionary
    {
        /// <summary>
        /// MilObject dictionary member variable
        /// </summary>
        private static MilObjectDictionary _singleObject;

        /// <summary>
        /// MilObjectDictionary member variable for accessing objects
        /// </summary>
        private static SortedDictionary<string, IMilObjectDefinition> _objectDictionary;

        /// <summary>
        /// MilObjectDictionary constructor initializes member data
        /// </summary>
        public MilObjectDictionary()
        {
            // A public constructor resets the static dictionary, so creating an instance directly
            // empties the one that Instance shares.
            _objectDictionary = new SortedDictionary<string, IMilObjectDefinition>();
        }

        #region MilDictionary methods
        /// <summary>
        /// Represents the singleton access to IMilObjectDictionary
        /// </summary>
        /// <value>Instance of <see cref="MilObjectDictionary"/>.</value>
        public static MilObjectDictionary Instance
        {
            get
            {
                if (_singleObject == null)
                {
                    _singleObject = new MilObjectDictionary();
                    // The dictionary is filled only once, on first access through Instance, and
                    // this access takes no lock.
                    _singleObject.Initialize();
                }
                return _singleObject;
            }
        }

        /// <summary>
        /// Method which initializes XmlObject dictionary
        /// </summary>
        private void Initialize()
        {
            XmlObjectDictionary xmlObjectDict = new XmlObjectDictionary();
            foreach (var item in xmlObjectDict.MilObjects)
            {
                IMilObjectDefinition milObj = new MilObjectDefinition(item);
                // When object names repeat, the first definition is kept and later ones are
                // ignored.
                if (!_objectDictionary.ContainsKey(milObj.ObjectName))
                {
                    _objectDictionary.Add(milObj.ObjectName, milObj);
                }
            }
        }

        /// <summary>
        /// Method for accessing the MilObjectNames
        /// </summary>
        public List<string> MilObjectNames
        {
            get { return _objectDictionary.Keys.ToList(); }
        }

        /// <summary>
        /// Method which gets an IMilObject
        /// </summary>
        /// <param name="milObjectName">The IMilObject name</param>
        /// <returns>The instance of <see cref="IMilObjectDefinition"/></returns>
        public IMilObjectDefinition GetMilObject(string milObjectName)
        {
            if (_objectDictionary.ContainsKey(milObjectName))
            {
                return _objectDictionary[milObjectName];
            }
            return null;
        }

        /// <summary>
        /// Method which returns all milobjects in the MilObject dictionary
        /// </summary>
        public List<IMilObjectDefinition> GetAllMilObjects
        {
            get
            {
                return _objectDictionary.Values.ToList();
            }
        }

        /// <summary>
        /// Releases the singleton instance
        /// </summary>
        public void Release()
        {
            _singleObject = null;
            // After Release, the next Instance access reloads everything from the XML.
            _objectDictionary = null;
        }
        #endregion
    }
}
