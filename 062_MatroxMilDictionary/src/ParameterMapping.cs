using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Parameter mapping groupfunctioncomponent for input custmap functions
    /// </summary>
    public class ParameterMapping
        : FuncComponent, IParameterMapping
    {
        /// <summary>
        /// Holds the xml reference for this object
        /// </summary>
        private XmlParameterMapping _xmlParameterMapping;

        /// <summary>
        /// Constructor for the ParameterMapping class
        /// </summary>
        /// <param name="xmlParameterMapping">The xml reference for this object</param>
        /// <param name="parentObj">The parent of this object</param>
        private ParameterMapping(XmlParameterMapping xmlParameterMapping, int index, FuncComponent parentObj)
            : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlParameterMapping = xmlParameterMapping;
            _name = "Parameter Mapping";
            _classType = ClassType.ParameterMapping;
            // The index is set in the constructor because Initialize and the description may use
            // it.
            Index = index;
        }

        /// <summary>
        /// Public access method for creating a new instance of a ParameterMapping. Encapsulates Constructor.
        /// </summary>
        /// <param name="parameterMappingElement">The xml element which formulates this object</param>
        /// <param name="parentObj">Parent object</param>
        /// <returns>A new instance of ParameterMapping</returns>
        public static ParameterMapping CreateInstance(XElement parameterMappingElement, int index, FuncComponent parentObj)
        {
            return CreateInstance(new XmlParameterMapping(parameterMappingElement), index, parentObj);
        }

        /// <summary>
        /// Public access method for creating a new instance of a ParameterMapping. Encapsulates Constructor.
        /// </summary>
        /// <param name="xmlParameterMapping">Xml representation of this object</param>
        /// <param name="parentObj">Parent of this object</param>
        /// <returns>A new instance of a <see cref="ParameterMapping"/></returns>
        public static ParameterMapping CreateInstance(XmlParameterMapping xmlParameterMapping, int index, FuncComponent parentObj)
        {
            ParameterMapping parameterMapping = new ParameterMapping(xmlParameterMapping, index, parentObj);
            parameterMapping.Initialize();
            return parameterMapping;
        }

        /// <summary>
        /// Method which initializes Zreference and Source function parameter
        /// </summary>
        public void Initialize()
        {
            if (_xmlParameterMapping.DestinationFunctionParameter != null)
            {
                // The destination and source are both optional; each stays null when its XML node
                // is absent.
                DestinationFunctionParameter = new ZReference(_xmlParameterMapping.DestinationFunctionParameter, this);
            }

            if (_xmlParameterMapping.XmlSrcFnParameterObject != null)
            {
                // The source parameter always gets index 0, since a mapping holds at most one
                // source.
                SourceFunctionParameter = Matrox.MilDictionary.SourceFunctionParameter.CreateInstance(_xmlParameterMapping.XmlSrcFnParameterObject, 0, this);
            }

            SetSpecifiesType();
            SetDescription("Parameter Mapping; ClassType: " + ClassType.ToString() + "; SpecifiesType: " + SpecifiesType.ToString());
        }

        #region IParameter Mapping properties/methods

        /// <summary>
        /// The destination function parameter
        /// </summary>
        public IZReference DestinationFunctionParameter { get; private set; }

        /// <summary>
        /// The source function parameter
        /// </summary>
        public ISourceFunctionParameter SourceFunctionParameter { get; private set; }

        /// <summary>
        /// Property which specifies if this parameter maps from a src/dest and specifies a type
        /// </summary>
        public bool SpecifiesType { get; private set; }

        /// <summary>
        /// Method which sets specifies type based of xml reference
        /// </summary>
        public void SetSpecifiesType()
        {
            // Only the exact lowercase "yes" means true; "Yes", null or any other value gives
            // false.
            if (_xmlParameterMapping.SpecifiesType == "yes")
            {
                SpecifiesType = true;
            }
            else
            {
                SpecifiesType = false;
            }
        }
        #endregion

        /// <summary>
        /// Index of parameter mapping used for source/dest mapping
        /// </summary>
        public int Index { get; private set; }
    }
}
