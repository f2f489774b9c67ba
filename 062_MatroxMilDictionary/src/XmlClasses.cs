/*
 * Provides read-only wrappers over elements of the MIL function-dictionary XML, plus
 * XmlDictionary, which loads the embedded .xml resources into a map keyed by function name. Each
 * wrapper stores the element it was given and reads child elements or attributes on every property
 * access. Nested data is exposed by building new wrapper objects and lists each time, with no
 * caching. Navigation chains from one wrapper to the next, for example XmlArray to XmlArraySize to
 * XmlDimension, and XmlFilters to XmlCategory to XmlFilter. The dummy group and dummy
 * dependent-value classes return fixed empty or null values. XmlDictionary.Instance loads every
 * document on first use, and Release clears it so the next access reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;
using Matrox.MilParameterConverter;

namespace Matrox.MilDictionary
{
    #region XmlTypeSpecificParameter Class

    /// <summary>
    /// A parameter wrapper that exposes no potential-value groups or combo groups, and reads its
    /// function and description from the surrounding XML.
    /// </summary>
    public class XmlTypeSpecificParameter : XmlBaseParam
    {
        public XmlTypeSpecificParameter(XElement xmlElement, int paramOffset) : base(xmlElement, paramOffset)
        {
            _paramElem = xmlElement;
        }

        public override List<XElement> PotValGroups
        {
            get
            {
                // A new empty list on each call, so callers iterating potential-value groups find
                // nothing.
                return new List<XElement>();
            }
        }

        public override XElement FunctionElement
        {
            get
            {
                // The nearest ancestor named "function", or null when the parameter element is not
                // inside one.
                return _paramElem.Ancestors("function").FirstOrDefault();
            }
        }

        public override XElement GetComboGroupElement(string comboGroupName)
        {
            // There are no combo groups, so any name yields null.
            return null;
        }

        public override string Description
        {
            // Takes the first "short-description" at any depth below the parameter. The string
            // cast turns a missing element into null.
            get { return (string)_paramElem.Descendants("short-description").FirstOrDefault(); }
        }
    }

    #endregion

    #region XmlArray Class

    /// <summary>
    /// Wraps an array parameter description: its data type, optional buffer parameter name, and
    /// optional size.
    /// </summary>
    public class XmlArray
    {

        #region Member Variables

        private XElement _elem;

        #endregion

        #region Constructor

        public XmlArray(XElement xmlElement)
        {
            _elem = xmlElement;
        }

        #endregion

        #region Properties

        public string DataType
        {
            get
            {
                // Stays empty when there is no "data-type" child.
                string datatype = "";
                XElement dataTypeElement = _elem.Elements("data-type").Select(g => g).FirstOrDefault();
                if (dataTypeElement != null)
                {
                    // A missing "type" attribute gives null here, and the suffix below then yields
                    // just "_Array".
                    datatype = (string) dataTypeElement.Attribute("type");
                    // The data-type element is a direct child, so its parent is the wrapped
                    // element itself. The suffix therefore depends only on whether the wrapped
                    // element is named "array". Example: <array><data-type type="X"/></array>
                    // gives "X_Array".
                    if (dataTypeElement.Parent.Name.LocalName == "array")
                    {
                        datatype += "_Array";
                    }
                }
                return datatype;
            }
        }

        private XElement DataTypeElement
        {
            get
            {
                return _elem.Element("data-type");
            }
        }

        public string BufferParameterName
        {
            get
            {
                // Uses the text content of the data-type element as a name. Both a missing element
                // and empty text give null.
                if ((DataTypeElement != null) && !String.IsNullOrEmpty(DataTypeElement.Value))
                {
                    return DataTypeElement.Value;
                }
                else
                {
                    return null;
                }
            }
        }

        private XElement ArraySizeElement
        {
            get
            {
                return _elem.Element("array-size");
            }
        }

        public XmlArraySize XmlArraySizeObject
        {
            get
            {
                XmlArraySize xmlArraySize = null;
                // Null when there is no "array-size" child; otherwise a new wrapper is created on
                // each access.
                if (ArraySizeElement != null)
                {
                    xmlArraySize = new XmlArraySize(ArraySizeElement);
                }
                return xmlArraySize;
            }
        }
        #endregion

    }
    #endregion

    #region XmlArraySize Class

    /// <summary>
    /// Wraps an "array-size" element as a list of dimensions.
    /// </summary>
    public class XmlArraySize
    {

        #region Member Variables

        private XElement _elem;

        #endregion

        #region Constructor
        public XmlArraySize(XElement xmlElement)
        {
            _elem = xmlElement;
        }
        #endregion

        #region Properties

        private List<XElement> DimensionElements
        {
            get
            {
                return _elem.Elements("dimension").ToList();
            }
        }

        public List<XmlDimension> XmlDimensionObjects
        {
            get
            {
                // One XmlDimension per direct "dimension" child, in document order. The list is
                // empty when there are none.
                List<XmlDimension> xmlDimensionObjectsList = new List<XmlDimension>();
                foreach (XElement dimensionElement in DimensionElements)
                {
                    XmlDimension xmlDimensionObjects = new XmlDimension(dimensionElement);
                    xmlDimensionObjectsList.Add(xmlDimensionObjects);
                }
                return xmlDimensionObjectsList;
            }
        }
        #endregion

    }
    #endregion

    #region XmlArrayVariable Class

    /// <summary>
    /// Adds nothing to XmlDimension, so every read behaves exactly as in the base class.
    /// </summary>
    public class XmlArrayVariable : XmlDimension
    {
        public XmlArrayVariable(XElement xmlElement) : base(xmlElement)
        {
        }
    }
    #endregion
    /// <summary>
    /// Wraps a category element.
    /// </summary>
    class XmlCategory
    {
        #region Private Data Members
        private XElement _elem;
        #endregion

        #region Constructor
        public XmlCategory(XElement xmlElement)
        {
            _elem = xmlElement;
        }
        #endregion

        #region Public Properties
        public string ID
        {
            get
            {
                // The text of the "ID" child, or null when it is absent.
                return (string)_elem.Element("ID");
            }
        }

        private List<XElement> FilterElements
        {
            get
            {
                return _elem.Elements("filter").Select(g => g).ToList();
            }
        }

        private List<XmlFilter> XmlFilterObjects
        {
            get
            {
                // One XmlFilter per direct "filter" child, rebuilt on each access.
                List<XmlFilter> xmlFilterObjects = new List<XmlFilter>();
                foreach(XElement filterElem in FilterElements)
                {
                    XmlFilter xmlFilter = new XmlFilter(filterElem);
                    xmlFilterObjects.Add(xmlFilter);
                }
                return xmlFilterObjects;
            }
        }

        /// <summary>
        /// Returns a list of XmlFilter objects, only those which are not restricted by API restriction element
        /// </summary>
        public List<XmlFilter> XmlFilterObjectsWithApiRestrictions
        {
            get
            {
                // Keeps every filter whose o_value-used-in-restriction attribute is anything other
                // than exactly "yes". That includes filters with no such attribute, since null
                // differs from "yes".
                return XmlFilterObjects.Where(g => g.ValueUsedInRestriction != "yes").ToList();
            }
        }
        #endregion
    }

    #region XmlCategoryDefinition Class
    /// <summary>
    /// Wraps a category definition block, exposing its ID and the raw filter-definition children.
    /// </summary>
    class XmlCategoryDefinition
    {
        #region Data Members
        private XElement _elem;
        #endregion

        #region Constructor
        public XmlCategoryDefinition (XElement xmlElement)
        {
            _elem = xmlElement;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// xml tag <ID> of the category definition block
        /// </summary>
        public string ID
        {
            get
            {
                return (string)_elem.Element("ID");
            }
        }

        /// <summary>
        /// XElements of the filter definitions inside the category block
        /// </summary>
        public List<XElement> FilterDefinitionElements
        {
            get
            {
                // Only direct children are returned; nested filter definitions are not included.
                return _elem.Elements("filter-definition").Select(g => g).ToList();
            }
        }
        #endregion
    }
    #endregion

    #region XmlComputer Class
    /// <summary>
    /// Holds the element only and exposes nothing from it.
    /// </summary>
    public class XmlComputer
    {
        private XElement _elem;

        public XmlComputer(XElement xmlElement)
        {
            _elem = xmlElement;
        }
    }
    #endregion

    #region XmlCombinationLink Class

    /// <summary>
    /// Wraps the combination-link tag present in the combo definition groups
    /// Contains the group-link and propagation limitations
    /// </summary>
    public class XmlCombinationLink
    {
        private XElement _elem;

        public XmlCombinationLink(XElement xmlElement)
        {
            _elem = xmlElement;
        }

        public string OverrideOptionality
        {
            get
            {
                // The attribute value, or null when the attribute is absent.
                return (string)_elem.Attribute("o_override-optionality");
            }
        }

        public string GroupLink
        {
            get
            {
                // The text of the "group-link" child, or null when it is absent.
                return (string)_elem.Element("group-link");
            }
        }

        public bool HasPropagationLimitations
        {
            get
            {
                // Propagation limitations are looked up beside the link, under its parent, not
                // under the link itself. This requires the link element to have a parent.
                return _elem.Parent.Element("propagation-limitations") != null;
            }
        }

        public XmlPropagationLimitations PropagationLimitations
        {
            get
            {
                if (HasPropagationLimitations)
                {
                    // A new wrapper is created on each call; null is returned when the sibling is
                    // absent.
                    return new XmlPropagationLimitations(_elem.Parent.Element("propagation-limitations"));
                }
                return null;
            }
        }

        /// <summary>
        /// Checks if this combination is excluded based on propagation limitations, 
        /// useful where certain restrictions in the propagation limitations imply partial
        /// exclusion of a combo group or link
        /// </summary>
        public bool CombinationIsExcluded(string value)
        {
            // This is null when there are no limitations. The HasPropagationLimitations guard
            // below keeps it from being dereferenced in that case.
            XmlPropagationLimitations propLimObj = this.PropagationLimitations;
            if (HasPropagationLimitations)
            {
                // Both conditions must hold. Under any other propagation behavior the value is not
                // excluded, even if it is among the propagated constants.
                if ((propLimObj.GetPropagationBehavior == PropagationBehavior.ExcludeValuesFromPropagation) && propLimObj.PropagatedConstants.Contains(value))
                {
                    return true;
                }
            }
            return false;
        }
    }
    #endregion

    #region XmlComboParamReferenceLink Class

    /// <summary>
    /// Wraps param-name->z_reference-link->const
    /// </summary>
    public class XmlComboParamReferenceLink
    {

        #region Member Variables
        public XElement _elem;
        #endregion

        #region Constructor
        public XmlComboParamReferenceLink(XElement objectElement)
        {
            _elem = objectElement;
        }
        #endregion

        #region Properties

        public string ParameterName
        {
            get
            {
                // The text of "parameter-name", or null when it is absent.
                return (string)_elem.Element("parameter-name");
            }
        }

        public string Constant
        {
            get
            {
                // Returns null when there is no z_reference-link. When that link exists, it must
                // contain value-type-link for the const lookup to succeed.
                if (ZReferenceElememt != null)
                {
                    return (string)ZReferenceElememt.Element("value-type-link").Element("const");
                }
                return null;
            }
        }

        protected XElement ZReferenceElememt
        {
            get
            {
                // Requires a "combination" child. This yields null only when that child lacks
                // z_reference-link.
                return _elem.Element("combination").Element("z_reference-link");
            }
        }

        #endregion
    }
    #endregion

    #region XmlDimension Class
    /// <summary>
    /// Wraps a "dimension" element. Its value can be described by alternative children:
    /// value-of-parameter, value-of-constant, numeric, inquiry or formula. Each accessor returns
    /// null when its child is missing.
    /// </summary>
    public class XmlDimension
    {
        #region Member Variables

        private XElement _elem;
        #endregion

        #region Constructor
        public XmlDimension(XElement xmlElement)
        {
            _elem = xmlElement;
        }
        #endregion

        #region Properties
        public string Name
        {
            get
            {
                return (string)_elem.Attribute("name");
            }
        }

        private XElement VerificationCallElement
        {
            get
            {
                // The verification call is read from the "inquiry" child.
                return _elem.Element("inquiry");
            }
        }

        private XElement ValueOfParameterElement
        {
            get
            {
                return _elem.Element("value-of-parameter");
            }
        }

        public XmlValueOfParameter XmlValueOfParameterObject
        {
            get
            {
                if (ValueOfParameterElement != null)
                {
                    // A new wrapper is created on each access; null is returned when the child is
                    // absent.
                    return new XmlValueOfParameter(ValueOfParameterElement);
                }
                return null;
            }
        }

        private XElement ValueOfConstantElement
        {
            get
            {
                return _elem.Element("value-of-constant");
            }
        }

        public string ValueOfConstant
        {
            get
            {
                // Casting a null XElement to string gives null, so a missing child gives null
                // rather than an exception.
                return (string)ValueOfConstantElement;
            }
        }

        private XElement NumericElement
        {
            get
            {
                return _elem.Element("numeric");
            }
        }

        public string NumericValue
        {
            get
            {
                // The same null-tolerant cast, applied to the "numeric" child.
                return (string)NumericElement;
            }
        }

        public XmlVerificationCall XmlVerificationCallObject
        {
            get
            {
                XmlVerificationCall xmlVerificationCall = null;
                if (VerificationCallElement != null)
                {
                    xmlVerificationCall = new XmlVerificationCall(VerificationCallElement);
                }
                return xmlVerificationCall;
            }
        }
        private XElement FormulaElement
        {
            get
            {
                return _elem.Element("formula");
            }
        }

        public XmlZFormula Formula
        {
            get
            {
                XmlZFormula xmlFormula = null;
                if (FormulaElement != null)
                {
                    // Wrapped only when a "formula" child exists; otherwise null is returned.
                    xmlFormula = new XmlZFormula(FormulaElement);
                }
                return xmlFormula;
            }
        }
        #endregion
    }
    #endregion

    #region XmlDummyDependentValue Class
    /// <summary>
    /// This class is for making controls for dependent values with api-restriction with no corresponding xml element in the original function dictionary
    /// We need to implement the same interfaces so that we can use our common code for dependent values with and without api-restriction.
    /// </summary>
    public class XmlDummyDependentValue : XmlDummyGroup, Interfaces.IXmlDependentValue
    {
        #region Variable Declarations
        /// <summary>
        /// The only value supplied from outside; it is returned by ParameterName.
        /// </summary>
        private string _parameterName;


        #endregion
        #region Constructor
        public XmlDummyDependentValue(string parameterName) : base()
        {
            _parameterName = parameterName;
        }

        #endregion

        #region Public Properties
        #region IXmlDependentValue Implementation
        public List<XElement> Values
        {
            get
            {
                // A new empty list on each call; the data type, intrinsic data type and tooltip
                // below are likewise fixed.
                return new List<XElement>();
            }
        }

        public string DataType
        {
            get
            {
                return null;
            }
        }

        public string IntrinsicDataType
        {
            get
            {
                return null;
            }
        }

        public string ParameterName
        {
            get
            {
                return _parameterName;
            }
        }


        public string ToolTip
        {
            get
            {
                // An empty string rather than null, unlike the data type members above.
                return "";
            }
        }
        #endregion


        public List<XmlVoidConstraint> XmlVoidConstraints
        {
            get
            {
                // There are never any type constraints, and a new empty list is returned each
                // time.
                return new List<XmlVoidConstraint>();
            }
        }
        #endregion
    }
    #endregion

    #region XmlDummyGroup Class
    /// <summary>
    /// This class is for making groups with api-restriction with no corresponding xml element in the original function dictionary.
    /// We need to implement the same interfaces so that we can use our common code for groups with and without api-restriction.
    /// </summary>
    public class XmlDummyGroup : Interfaces.IXmlGroup
    {
        public XmlDummyGroup()
        {
        }

        #region IXmlGroup Implementation
        public string Title
        {
            get
            {
                // Title is the empty string, while the other string members return null. Callers
                // that treat null and empty differently will see that difference.
                return "";
            }
        }

        public string Optionality
        {
            get
            {
                return null;
            }
        }

        public string Multiplicity
        {
            get
            {
                return null;
            }
        }

        public string Identifier
        {
            get
            {
                return null;
            }
        }

        public Dictionary<string, string> BoardRestrictions
        {
            get
            {
                // A new empty dictionary on each call, so this group has no board restrictions.
                return new Dictionary<string, string>();
            }
        }

        public string CanBeUsedAlone
        {
            get
            {
                return null;
            }
        }

        public XElement FiltersElement
        {
            get
            {
                // There is no filters element, so callers must handle null here.
                return null;
            }
        }
        #endregion
    }
    #endregion

    #region XmlFilter Class
    /// <summary>
    /// Wraps a single "filter" element: its restriction attributes and its text as the ID.
    /// </summary>
    public class XmlFilter
    {

        #region Member Variables
        private XElement _elem;
        #endregion

        #region Constructor
        public XmlFilter(XElement xmlElement)
        {
            _elem = xmlElement;
        }
        #endregion

        #region Properties
        public string ValueUsedInRestriction
        {
            get
            {
                // Compared against "yes" in XmlCategory; null when the attribute is absent.
                return (string)_elem.Attribute("o_value-used-in-restriction");
            }
        }

        public string RestrictionType
        {
            get
            {
                return (string)_elem.Attribute("restriction-type");
            }
        }

        public string ID
        {
            // The element's whole text content, including text from any descendants.
            get { return (string)_elem; }
        }
        #endregion
    }
    #endregion
    #region XmlFilterDefinition Class
    /// <summary>
    /// Wraps a "filter-definition" element: its ID, description, nested filter definitions, and the
    /// inquiries under its api-restriction children.
    /// </summary>
    public class XmlFilterDefinition
    {
        #region Member Variables
        private XElement _elem;
        #endregion
        #region Constructor
        public XmlFilterDefinition(XElement xmlElement)
        {
            _elem = xmlElement;
        }
        #endregion
        #region Properties
        public string ID
        {
            get
            {
                return (string)_elem.Element("ID");
            }
        }

        private List<XElement> ChildElementsOfApiRestriction
        {
            get
            {
                // Every direct child of every direct "api-restriction" child, in document order.
                return _elem.Elements("api-restriction").Elements().Select(g => g).ToList();
            }
        }


        public List<XmlInquiry> XmlInquiryObjectsOfApiRestriction
        {
            get
            {
                List<XmlInquiry> xmlInquiryObjects = new List<XmlInquiry>();
                
                // The property rebuilds the child list on every access, so each loop test and
                // index re-queries the XML.
                for(int i=0; i < ChildElementsOfApiRestriction.Count; i++)
                {

                    // Only "parameter-restriction" and "inquiry" children become objects; any
                    // other child name is skipped. Both wrapper types are added to a
                    // List<XmlInquiry>, so both derive from XmlInquiry.
                    if (ChildElementsOfApiRestriction[i].Name == "parameter-restriction")
                    {
                        XmlParameterRestriction xmlInquiryObject = new XmlParameterRestriction(ChildElementsOfApiRestriction[i]);
                        xmlInquiryObjects.Add(xmlInquiryObject);
                    }
                    else if (ChildElementsOfApiRestriction[i].Name == "inquiry")
                    {
                        XmlValidationInquiry xmlInquiryObject = new XmlValidationInquiry(ChildElementsOfApiRestriction[i]);
                        xmlInquiryObjects.Add(xmlInquiryObject);
                    }
                }
                return xmlInquiryObjects;
            }
        }

        /// <summary>
        /// These are found in the api-restriction elements within a filter definition and describe a restriction on
        /// a filter, it is typically converted to a message and placed in a tooltip of the filter. 
        /// </summary>
        public string Description
        {
            get
            {
                return (string)_elem.Element("description");
            }
        }

        /// <summary>
        /// XElements of the filter definitions inside an api-restriction block, these are always present under an api-restriction tag and
        /// applies to their immediate parents
        /// </summary>
        public List<XElement> FilterDefinitionElements
        {
            get
            {
                // Direct children only, unlike FilterDefinitionDescendants, which searches at any
                // depth.
                return _elem.Elements("filter-definition").Select(g => g).ToList();
            }
        }

        /// <summary>
        /// XElements of the filter definitions inside an api-restriction block, these are always present under an
        /// api-restriction tag
        /// </summary>
        public List<XElement> FilterDefinitionDescendants
        {
            get
            {
                // Searches at any depth, so definitions nested inside inner api-restriction blocks
                // are included.
                return _elem.Descendants("filter-definition").Select(g => g).ToList();
            }
        }

        public bool ContainsAPIRestriction
        {
            get
            {
                // True when any "api-restriction" exists at any depth below this element; the
                // element itself is not counted.
                return _elem.Descendants("api-restriction").Select(g => g).Count() > 0;
            }
        }
        #endregion

    }
    #endregion

    #region XmlFilters Class
    /// <summary>
    /// Wraps a "filters" element as a list of its categories.
    /// </summary>
    class XmlFilters
    {
        #region Member Variables
        private XElement _elem;
        #endregion

        #region Constructor
        public XmlFilters(XElement xmlElement)
        {
            _elem = xmlElement;
        }

        #endregion

        #region Properties

        private List<XElement> CategoryElements
        {
            get
            {
                return _elem.Elements("category").Select(g => g).ToList();
            }
        }

        public List<XmlCategory> XmlCategories
        {
            get
            {
                // One XmlCategory per direct "category" child, in document order.
                List<XmlCategory> xmlCategories = new List<XmlCategory>();
                foreach(XElement categoryElem in CategoryElements)
                {
                    XmlCategory xmlCategory = new XmlCategory(categoryElem);
                    xmlCategories.Add(xmlCategory);
                }
                return xmlCategories;
            }
        }


        #endregion
    }

    #endregion

    #region XmlGroupCombo Class
        /// <summary>
        /// A group wrapper that also reads the mutually exclusive combinations of the group element
        /// held by XmlGroup.
        /// </summary>
        public class XmlGroupCombo : XmlGroup
    {
        public XmlGroupCombo(XElement groupComboElem) : base(groupComboElem)
        {

        }

        private XElement MutuallyExclusiveCombinationsElement
        {
            get
            {
                return _groupElem.Element("mutually-exclusive-combinations");
            }
        }

        public List<string> GetMutuallyExclusiveComboLinkNames()
        {
            List<string> comboLinkNames = new List<string>();
            if (MutuallyExclusiveCombinationsElement != null)
            {
                // Takes the text of each "group-link" under each "combination-link". Example: two
                // links with group-links A and B give ["A", "B"].
                List<string> combinationLinks = MutuallyExclusiveCombinationsElement.Elements("combination-link").Elements("group-link").Select(h => (string)h).ToList();
                comboLinkNames.AddRange(combinationLinks);
            }
            // The list is empty when the group has no mutually-exclusive-combinations element.
            return comboLinkNames;
        }
    }
    #endregion
    #region XmlGroupComboNonAssoc Class
    /// <summary>
    /// Adds nothing to XmlGroupCombo; only the type differs.
    /// </summary>
    public class XmlGroupComboNonAssoc : XmlGroupCombo
    {
        public XmlGroupComboNonAssoc(XElement groupComboElem) : base(groupComboElem)
        {

        }

    }
    #endregion
    #region XmlDictionary Class

    /// <summary>
    /// Mostly an implementation of the singleton pattern that stores each XDocument as a value in the dictionary mapped to the function name as the key
    /// Loads all the xml files in the assembly, relies on xml files to have a specific naming convention 
    /// </summary>
    public class XmlDictionary
    {
        /// <summary>
        /// Created on the first Instance access and cleared by Release.
        /// </summary>
        private static XmlDictionary _singleObject;

        /// <summary>
        /// A static map from function name to loaded document, kept in key order by the default
        /// string comparer. It is shared by every accessor below.
        /// </summary>
        private static SortedDictionary<string, XDocument> _dictionaryXML;

        private XmlDictionary()
        {
            // The bool from Initialize is discarded. After a failed load, the map keeps whatever
            // documents were added before the failure.
            Initialize();
        }

        /// <summary>
        /// Loads all the xml files as XDocuments, if any of them is malformed it returns false. For details on errors, compare with original xml files
        /// for any syntax errors, that will give away the actual problem.
        /// </summary>
        private bool Initialize()
        {
            _dictionaryXML = new SortedDictionary<string, XDocument>();
            return CreateHashFromXMLFiles(ref _dictionaryXML);
        }

        public static XmlDictionary Instance
        {
            get
            {
                // The instance is built lazily on the first access. After Release, the next access
                // reads and parses every resource again.
                if (null == _singleObject)
                    _singleObject = new XmlDictionary();

                return _singleObject;
            }
        }

        public static void Release()
        {
            _singleObject = null;
            _dictionaryXML = null;
        }

        public List<string> FunctionNames
        {
            get
            {
                // A new list of the keys, in sorted order; changing it does not affect the map.
                return _dictionaryXML.Keys.ToList();
            }
        }

        /// <summary>
        /// Loads all the xml files as XDocuments, returns false if any XML document fails to load which implies something wrong
        /// with the xml file itself.
        /// </summary>
        bool CreateHashFromXMLFiles(ref SortedDictionary<string, XDocument> dictXML)
        {
            // Resources are read from the assembly that contains this class.
            Assembly thisExeAssembly = Assembly.GetExecutingAssembly();

            // The sorted set removes duplicate names and fixes the load order by resource name.
            SortedSet<string> resourceNames = new SortedSet<string>();
            IEnumerable<string> files = from file in thisExeAssembly.GetManifestResourceNames() where file.EndsWith(".xml") select file;
            resourceNames.UnionWith(files.ToList());
            if (dictXML == null)
            {
                return false;
            }

            // The object dictionary resource is named after the assembly plus
            // ".objectDictionary.xml". It is stored in ObjectDictionaryDoc and removed from the
            // set so it is not keyed as a function.
            string objectDictionaryName = thisExeAssembly.GetName().Name + ".objectDictionary.xml";
            XDocument objectDocument;
            if (resourceNames.Contains(objectDictionaryName))
            {
                objectDocument = XDocument.Load(new StreamReader(thisExeAssembly.GetManifestResourceStream(objectDictionaryName)));
                ObjectDictionaryDoc = objectDocument;
                resourceNames.Remove(objectDictionaryName);
            }
            XDocument xmlDoc;

            foreach (string resourceName in resourceNames)
            {
                string filename;
                try
                {
                    xmlDoc = XDocument.Load(new StreamReader(thisExeAssembly.GetManifestResourceStream(resourceName)));
                    // Get the function name by extracting it from the filename.
                    string[] words = resourceName.Split('.');
                    // The function name is the second-to-last dot-separated segment of the
                    // resource name. Example: "Asm.Res.Fn.xml" gives "Fn".
                    filename = words[words.Length - 2];
                    lock (dictXML)
                    {
                        // When two resources yield the same function name, the first one in sorted
                        // order is kept.
                        if (!dictXML.ContainsKey(filename))
                        {
                            dictXML.Add(filename, xmlDoc);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any load or parse error stops the loop and reports false. Documents added
                    // before the error stay in the map.
                    return false;
                }

            }
            // Reports success only if at least one function document was loaded.
            if (dictXML.Count > 0)
            {
                return true;
            }
            return false;

        }

        public XDocument GetXmlDoc(string functionName)
        {
            if (_dictionaryXML.ContainsKey(functionName))
            {
                // Returns null for a name that was not loaded.
                return _dictionaryXML[functionName];
            }
            else
            {
                return null;
            }
        }

        public XElement GetXmlReference(string functionName)
        {
            // GetXmlDoc returns null for an unknown name, so callers need a name for which
            // IsInFuncDict is true. The result is the root element only if that root is named
            // "reference", and null otherwise.
            XElement xmlReference = GetXmlDoc(functionName).Element("reference");
            return xmlReference;
        }

        /// <summary>
        /// Set only when the object dictionary resource exists; otherwise it stays null.
        /// </summary>
        public XDocument ObjectDictionaryDoc
        {
            get;private set;
        }

        public bool IsInFuncDict(string functionName)
        {
            bool found = false;
            // Exact-key lookup using the map's comparer.
            if (_dictionaryXML.ContainsKey(functionName))
            {
                found = true;
            }
            return found;
        }
    }


    #endregion

    #region XmlAssociation Class

    /// <summary>
    /// Wraps an association element: its independent value, dependent parameters, nested
    /// associations, restrictions, filters and type constraints.
    /// </summary>
    public class XmlAssociation
    {
        #region Member Variables

        private XElement _assocElem;
        #endregion

        #region Constructor
        public XmlAssociation(XElement assocElem)
        {
            _assocElem = assocElem;
        }

        #endregion

        #region Properties
        public XElement IndependentValueElement
        {
            get
            {
                // The "independent-value" child, or null when it is absent.
                return _assocElem.Element("independent-value");
            }
        }

        public List<XElement> DependentValueElements
        {
            get
            {
                // Reads the "dependent-parameter" children, in document order.
                return _assocElem.Elements("dependent-parameter").ToList();
            }
        }

        public List<XElement> Associations
        {
            get
            {
                // Nested "association" children only, not deeper descendants.
                return _assocElem.Elements("association").Select(g => g).ToList();
            }
        }

        public Dictionary<string, string>  BoardRestrictions
        {
            get
            {
                Dictionary<string, string> boardRestrictions = new Dictionary<string, string>();
                // Only the first "board-restriction" under any "restrictions" child is read.
                XElement restrictions = _assocElem.Elements("restrictions").Elements("board-restriction").Select(g => g).FirstOrDefault();
                if (restrictions != null)
                {
                    var attribs = restrictions.Attributes().Select(g => g).ToList();
                    foreach (XAttribute attrib in attribs)
                    {
                        // Each attribute becomes an entry keyed by its local name, with the
                        // namespace dropped. Example: <board-restriction x="y"/> gives {x: y}.
                        boardRestrictions[attrib.Name.LocalName] = attrib.Value;
                    }
                }
                // Empty when there is no board-restriction.
                return boardRestrictions;
            }
        }

        public List<XElement> ChildElements
        {
            get
            {
                // Every direct child, whatever its name.
                return _assocElem.Elements().Select(g => g).ToList();
            }
        }

        public string OSRestriction
        {
            get
            {
                XElement osRestriction = _assocElem.Elements("restrictions").Elements("os-restriction").Select(g => g).FirstOrDefault();
                if (osRestriction != null)
                {
                    // The "availability" attribute of the first os-restriction. It is null when
                    // that attribute is missing, and the method returns null when the element
                    // itself is absent.
                    return (string)osRestriction.Attribute("availability");
                }
                return null;
            }
        }

        public XElement FiltersElement
        {
            // The "filters" child, or null when it is absent.
            get { return _assocElem.Element("filters"); }
        }

        private List<XElement> VoidConstraintElements
        {
            get
            {
                // The "type-constraint" children are the source for the XmlVoidConstraint
                // wrappers.
                return _assocElem.Elements("type-constraint").Select(g => g).ToList();
            }
        }

        public List<XmlVoidConstraint> XmlVoidConstraints
        {
            get
            {
                // One XmlVoidConstraint per type-constraint child, rebuilt on each access.
                List<XmlVoidConstraint> xmlVoidConstraints = new List<XmlVoidConstraint>();
                foreach (XElement voidElem in VoidConstraintElements)
                {
                    XmlVoidConstraint voidConstraint = new XmlVoidConstraint(voidElem);
                    xmlVoidConstraints.Add(voidConstraint);
                }
                return xmlVoidConstraints;
            }
        }
        #endregion
    }
    #endregion

}
