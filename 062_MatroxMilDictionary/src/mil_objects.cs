using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Defines a parameter of a function defined in the XmSrcFile
    /// </summary>
    public class XmlSrcFnParameter
    {
        private XElement _elem;

        public XmlSrcFnParameter(XElement elem)
        {
            _elem = elem;
        }

        protected XElement ZReferenceElememt
        {
            get { return _elem.Element("z_reference-link"); }
        }

        protected XElement CombinationElememt
        {
            get { return _elem.Element("combination"); }
        }

        protected XElement CombinationWithParameterElement
        {
            get { return _elem.Element("combination-with-parameter"); }
        }

        public XmlComboParamReferenceLink XmlComboParamReference
        {
            get
            {
                if (CombinationWithParameterElement != null)
                {
                    return new XmlComboParamReferenceLink(CombinationWithParameterElement);
                }
                else
                {
                    return null;
                }
            }
        }

        public XmlZReferenceLink XmlZReferenceLink
        {
            get
            {
                XmlZReferenceLink values = null;
                if (ZReferenceElememt != null)
                {
                    values = new XmlZReferenceLink(ZReferenceElememt);
                }
                return values;
            }
        }

        /// <summary>
        /// Always returns a list, empty when no combination element exists. Only the direct
        /// z_reference-link children of the first combination element are read.
        /// </summary>
        public List<XmlZReferenceLink> CombinationZReferences
        {
            get
            {
                List<XmlZReferenceLink> values = new List<XmlZReferenceLink>();

                if (CombinationElememt != null)
                {

                    foreach (XElement item in CombinationElememt.Elements("z_reference-link"))
                    {
                        XmlZReferenceLink xmlZReferenceLink = new XmlZReferenceLink(item);
                        values.Add(xmlZReferenceLink);
                    }
                }

                return values;
            }
        }

        protected XElement PossibleValuesElement
        {
            get { return _elem.Element("possible-values"); }
        }

        protected List<XElement> PossibleValueElements
        {
            get
            {
                List<XElement> values = new List<XElement>();

                if (PossibleValuesElement != null)
                {
                    // Only the first possible-values element is used, and a missing one gives an
                    // empty list.
                    values = PossibleValuesElement.Elements("possible-value").Select(g => g).ToList();
                }

                return values;
            }
        }

        public List<XmlPossibleValue> PossibleValues
        {
            get
            {
                List<XmlPossibleValue> values = new List<XmlPossibleValue>();
                foreach (XElement item in PossibleValueElements)
                {
                    XmlPossibleValue xmlElem = new XmlPossibleValue(item);
                    values.Add(xmlElem);
                }

                return values;
            }
        }

        public string PossibleState
        {
            get
            {
                string values = null;

                if (PossibleValuesElement != null)
                {
                    // Null when either the possible-values element or its possible-state attribute
                    // is absent.
                    values = (string)PossibleValuesElement.Attributes("possible-state").Select(g => g).FirstOrDefault();
                }

                return values;
            }
        }
    }

    /// <summary>
    /// A function's group containing alternative versions type specific functions available when choosing specific type of milobject.
    /// </summary>
    public class XmlTypeSpecificVersionsOfFunctionGroup
    {
        protected XElement _xmlElement;

        public XmlTypeSpecificVersionsOfFunctionGroup(XElement xmlElement)
        {
            _xmlElement = xmlElement;
        }

        private List<XElement> FunctionElements
        {
            get
            {
                List<XElement> values = _xmlElement.Elements("function").Select(g => g).ToList();
                return values;
            }
        }

        public List<XmlTypeSpecificFunction> Functions
        {
            get
            {
                List<XmlTypeSpecificFunction> values = new List<XmlTypeSpecificFunction>();

                foreach (XElement item in FunctionElements)
                {
                    values.Add(new XmlTypeSpecificFunction(item));
                }

                return values;

            }
        }

        /// <summary>
        /// Value of attribute "Default-allowed" 
        /// </summary>
        public string DefaultAllowed
        {
            get
            {
                return (string)_xmlElement.Attribute("Default-allowed");
            }
        }

        /// <summary>
        /// Value of attribute "default-function"
        /// </summary>
        public string DefaultFunction
        {
            get
            {
                return (string)_xmlElement.Attribute("default-function");
            }
        }

    }

    /// <summary>
    /// Verification call which validate a that a an object satisfy a requirement.
    /// </summary>
    public class XmlValidationInquiry : XmlVerificationCall
    {
        public XmlValidationInquiry(XElement objectElement) : base(objectElement) { }
    }

    /// <summary>
    /// A value defined as a list of items (Possible value of type list)
    /// </summary>
    public class XmlValueList : XmlValue
    {
        public XmlValueList(XElement xmlElement) : base(xmlElement) { }

        private XElement ListElement
        {
            get { return _potValElem.Element("list"); }
        }

        private List<XElement> ListChildElements
        {
            // ListChildElements and NumericElements throw NullReferenceException when the possible
            // value has no list child.
            get { return ListElement.Elements().Select(g => g).ToList(); }
        }


        /// <summary>
        /// List of values when item is of numeric type.
        /// </summary>
        private List<XElement> NumericElements 
        {
            get 
            {
                List<XElement> values = new List<XElement>();
                
                return ListElement.Elements("numeric").Select(g => g).ToList();
            }
        }

        public List<string> NumericValues 
        {
            get 
            {
                return NumericElements.Select(g => (string)g).ToList();
            }
        }

    }
    /// <summary>
    /// A value defined as a macro (Possible value of type macro)
    /// </summary>
    public class XmlValueMacro : XmlValue
    {
        public XmlValueMacro(XElement xmlElement) : base(xmlElement) { }

        public XElement FunctionElement
        {
            get { return _potValElem.Element("function"); }
        }

        public List<XElement> FunctionParameters
        {
            get 
            {
                // Parameters are gathered across every function child, not only the first one that
                // FunctionElement returns.
                return _potValElem.Elements("function").Elements("function-parameters").Elements("function-parameter").Select(g => g).ToList();

            }
        }
    }

    /// <summary>
    /// A mil object in the object Dictionary
    /// </summary>
    public class XmlMilObject
    {
        private XElement _elem;

        public XmlMilObject(XElement milObjectElement)
        {
            _elem = milObjectElement;
        }

        public string Name 
        {
            get { return (string)_elem.Element("object-name"); }
        }

        public string BeingAllocated
        {
            get 
            {
                return (string)_elem.Attribute("Being-allocated");
            }
        }

        public string Modifiable
        {
            get 
            {
                return (string)_elem.Attribute("Modifiable");
            }
        }

        public List<XElement> ObjectRestrictions 
        {
            get 
            {
                return _elem.Elements("object-restrictions").Elements("object-restriction").Select(g => g).ToList();
            }
        }

        public string ObjectUsage 
        {
            get
            {
                return (string)_elem.Attribute("object-usage");
            }
        }

    }

    /// <summary>
    /// A mil object definition in milobject_dictionaryk.xml
    /// </summary>
    public class XmlMilObjectDefinition
    {
        private XElement _element;

        public XmlMilObjectDefinition(XElement milObjectElem)
        {
            _element = milObjectElem;
        }


        public string ObjectName
        {
            get
            {
                return (string)_element.Element("object-name");
            }
        }

        /// <summary>
        /// Extract the value of the object's display name singular key in the object dictionary.
        /// </summary>
        public string DisplayNameSingular
        {
            get
            {
                // The display-name and functions getters throw NullReferenceException when the
                // parent element is missing. A missing child on its own gives null.
                return (string)_element.Element("display-name").Element("singular");
            }
        }

        public string DisplayNamePlural
        {
            get
            {
                return (string)_element.Element("display-name").Element("plural");
            }
        }

        public string AllocationFunction
        {
            get
            {
                return (string)_element.Element("functions").Element("allocation-function");
            }
        }

        public string ControlFunction
        {
            get
            {
                return (string)_element.Element("functions").Element("control-function");
            }
        }

        public string FreeFunction
        {
            get
            {
                return (string)_element.Element("functions").Element("free-function");
            }
        }

        public string InquireFunction
        {
            get
            {
                return (string)_element.Element("functions").Element("inquire-function");
            }
        }

        /// <summary>
        /// Extract the list of the collection items under collection-objects of the mil object
        /// </summary>
        public List<string> CollectionObjects
        {
            get 
            {
                // An empty collection-objects element, or a missing one, gives an empty list.
                return _element.Elements("collection-objects").Elements("collection-item").Select(g => (g.Value)).ToList();
            }
        }
    }

    /// <summary>
    /// Mil object restriction defined under MilObject class (See milobject_dictionary.xml)
    /// </summary>
    class XmlMilObjectRestriction
    {

        private XElement _elem;

        public XmlMilObjectRestriction(XElement objectElement)
        {
            _elem = objectElement;
        }

        public string Name
        {
            get { return (string)_elem.Element("name"); }
        }

        public XElement VerificationCallElement
        {
            get { return _elem.Element("inquiry"); }
        }

        public XmlVerificationCall VerificationCall
        {
            get
            {
                if (VerificationCallElement != null)
                {
                    return new XmlVerificationCall(VerificationCallElement);
                }
                else
                {
                    return null;
                }

            }
        }
    }

    /// <summary>
    /// Object dictionary class. Allow for reading mil objects informations from the object dictionary file (milobject_dictionary_k.xml).
    /// It is a singleton object
    /// </summary>
    public class XmlObjectDictionary
    {
        private XDocument _xmlDoc;
        private static XmlDictionary _xmlDict;

        /// <summary>
        /// Every instance shares the XmlDictionary singleton through a static field and reads the
        /// same loaded document, so changes made by one reader are seen by all.
        /// </summary>
        public XmlObjectDictionary()
        {
            _xmlDict = XmlDictionary.Instance;
            _xmlDoc = _xmlDict.ObjectDictionaryDoc;
        }

        public List<XElement> MilObjects 
        { 
            get 
            {
                // The root element must be named mil-objects. Otherwise the list is empty.
                return _xmlDoc.Elements("mil-objects").Elements("mil-object-definition").Select(g => g).ToList();
            }
        }
    }

    /// <summary>
    /// Defines range informations assciated with an enumerate value of a function's parameter.
    /// </summary>
    public class XmlRange
    {
        private XElement _xmlElement;

        public XmlRange(XElement xmlElement) 
        {
            _xmlElement = xmlElement;
        }

        public string Step
        {
            get
            {
                // An absent step reads as an empty string, not null.
                if (_xmlElement.Attribute("step") != null)
                {
                    return (string)_xmlElement.Attribute("step");
                }
                else
                {
                    return "";
                }
            }
        }

        public string Integer
        {
            get
            {
                if (_xmlElement.Attribute("integer") != null)
                {
                    return (string)_xmlElement.Attribute("integer");
                }
                else
                {
                    // Missing integer and o_disjointed-range attributes both default to "no".
                    return "no";
                }
            }
        }

        public bool IntegerAsBool
        {
            get
            {
                // Only the exact lowercase "yes" counts as true. Any other text, such as "Yes" or
                // "true", gives false.
                if (Integer == "yes")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public XElement FormulaElement
        {
            get { return _xmlElement.Element("formula"); }
        }

        public string DisjointedRange
        {
            get
            {
                if (_xmlElement.Attribute("o_disjointed-range") != null)
                {
                    return (string)_xmlElement.Attribute("o_disjointed-range");
                }
                else
                {
                    return "no";
                }
            }
        }

        public List<XElement> Variables
        {
            get 
            {
                return _xmlElement.Elements("variable").Select(g => g).ToList();
            }
        }
    }

    /// <summary>
    /// Defines range variable informations in the mil xml dictionary
    /// </summary>
    public class XmlRangeVariable
    {
        private XElement _xmlElement;

        public XmlRangeVariable(XElement xmlElement)
        {
            _xmlElement = xmlElement;
        }

        public string Name
        {
            get
            {
                return (string)_xmlElement.Element("name");
            }
        }

        public XElement MinElement
        {
            get
            {
                return _xmlElement.Element("min");
            }
        }

        public XmlRangeEndPoint Min
        {
            get
            {
                if (MinElement != null)
                {
                    return new XmlRangeEndPoint(MinElement);
                }
                else
                {
                    return null;
                }
            }
        }

        public XElement MaxElement
        {
            get
            {
                return _xmlElement.Element("max");
            }
        }

        public XmlRangeEndPoint Max
        {
            get
            {
                if (MaxElement != null)
                {
                    return new XmlRangeEndPoint(MaxElement);
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// Alternative method to define a range interval in a disjointed way. 
        /// Returns the disjointed-range-exclude-values element, if any.
        /// </summary>
        private XElement DisjointedRangeExcludeValuesElement
        {
            get
            {
                XElement xmlElement = _xmlElement.Element("disjointed-range-exclude-values");
                
                return xmlElement;
            }
        }

        /// <summary>
        /// Alternative method to define a range interval in a disjointed way. 
        /// Values to exclude defined as text
        /// </summary>
        private List<string> DisjointedRangeExcludeValuesNumericAsStrings
        {
            get
            {
                // Null, not an empty list, signals that the disjointed-range-exclude-values
                // element is absent.
                List<string> values = null;
                if (DisjointedRangeExcludeValuesElement != null)
                {
                    values = new List<string>();
                    IEnumerable<string> query = DisjointedRangeExcludeValuesElement.Elements("numeric").Select(g => (string)g);
                    values.AddRange(query.ToList());
                }

                return values;
            }
        }

        /// <summary>
        /// DisjointedRangeExcludeValues as numeric value.
        /// </summary>
        public List<double> DisjointedRangeExcludeValuesNumeric
        {
            get
            {
                List<double> values = null;

                if (DisjointedRangeExcludeValuesNumericAsStrings != null) 
                {
                    for (int i = 0; i < DisjointedRangeExcludeValuesNumericAsStrings.Count; i++) 
                    {
                        double value;
                        // Invariant culture is used so that "." is always the decimal separator
                        // whatever the machine's locale. Entries that do not parse are skipped
                        // without an error.
                        if (double.TryParse(DisjointedRangeExcludeValuesNumericAsStrings[i], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                        {
                            // The list is created only on the first entry that parses, so null
                            // means either that there is no exclude element or that none of its
                            // entries is numeric. An empty list is never returned. Each access
                            // rebuilds the string list several times because the private getter is
                            // evaluated again on each loop step.
                            if (values == null)
                            {
                                values = new List<double>();
                            }

                           values.Add(value);
                        }
                    }
                }
                return values;
            }
        }
    }

    /// <summary>
    /// A possible value of a function's parameter. A function's parameter has a series if these.
    /// </summary>
    public class XmlValue
    {
        protected XElement _potValElem;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="PotValElem"> The XElement in an xml Mil V-Basic dictionary containing
        /// details on the Possible Value 
        /// </param>
        public XmlValue(XElement PotValElem)
        {
            _potValElem = PotValElem;
        }

        /// <summary>
        /// Name of the parameter
        /// </summary>
        public string Name
        {
            get
            {
                string name = "";
                // Any type missing from this list or from "macro", including an absent type
                // attribute, throws NotImplementedException, so reading Name on an unknown kind of
                // value fails instead of returning an empty string.
                if (Type == "constant"
                    || Type == "constant-range"
                    || Type == "list"
                    || Type == "numeric"
                    || Type == "text"
                    || Type == "range"
                    || Type == "string"
                    || Type == "MIL-identifier"
                    || Type == "string-constant")
                {
                    name = (string)_potValElem.Element("name");
                }
                else if (Type == "macro")
                {
                    // A macro is named by the title of its function child. If that child is
                    // missing, Element returns null and this line throws NullReferenceException.
                    name = (string)_potValElem.Element("function").Element("title");
                }
                else
                {
                    throw new NotImplementedException();
                }

                return name;
            }
        }

        /// <summary>
        /// Type of the Possible Value describe by this instance.
        /// </summary>
        public string Type
        {
            get
            {
                return (string)_potValElem.Attribute("type");
            }
        }

        /// <summary>
        /// Some possible values are defined as pointer (value passed as reference).
        /// Pointer value is "yes"
        /// </summary>
        public string Pointer
        {
            get
            {
                return (string)_potValElem.Attribute("pointer");
            }
        }

        /// <summary>
        /// Board types along with their availability
        /// </summary>
        public Dictionary<string, string> BoardRestrictions
        {
            get
            {
                Dictionary<string, string> values = new Dictionary<string, string>();

                XElement boardRestrictionElement = _potValElem.Elements("restrictions").Elements("board-restriction").Select(g => g).FirstOrDefault();

                if (boardRestrictionElement != null)
                {
                    List<XAttribute> attributes = boardRestrictionElement.Attributes().Select(g => g).ToList();
                    foreach (XAttribute attrib in attributes)
                    {
                        // Each attribute of the first board-restriction becomes one entry keyed by
                        // its local name. Later board-restriction elements are ignored.
                        values[attrib.Name.LocalName] = attrib.Value;
                    }
                }

                return values;
            }
        }

        /// <summary>
        /// Possible Value availability depending on OS.
        /// </summary>
        public string OSRestriction
        {
            get
            {
                // Only the first os-restriction is read. Null means either that there is no
                // restriction or that it has no availability attribute.
                XElement xmlElement = _potValElem.Elements("restrictions").Elements("os-restriction").Select(g => g).FirstOrDefault();

                if (xmlElement != null)
                {
                    return (string)xmlElement.Attribute("availability");
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Some possible values are defined as visible or invisible
        /// </summary>
        public string Visibility
        {
            get { return (string)_potValElem.Attribute("visibility"); }
        }

        /// <summary>
        /// Description of the Possible Value
        /// </summary>
        public string Description
        {
            get
            {
                string description = "";

                // Step 1 : rendre invisible tout ce XmetalPreview-information et ses enfants
                // remove does not work unless XDoc is saved into new document using ToList. 
                XElement paragraph = _potValElem.Descendants("paragraph").Select(g => g).ToList().FirstOrDefault();

                if (paragraph != null)
                {
                    // ToList takes a snapshot before the loop because removing nodes while
                    // enumerating the live Descendants sequence would stop the walk early. The
                    // removal changes the loaded document itself, so the preview elements are gone
                    // for every later reader of this paragraph.
                    IEnumerable<XElement> filteredElements = paragraph.Descendants("xmetalPreview-information").Select(h => h).ToList();
                    foreach (XElement element in filteredElements)
                    {
                        element.Remove();
                    }
                    // The string cast joins all text nodes beneath the paragraph, so inline markup
                    // is flattened into plain text. Only tabs are stripped, and line breaks are
                    // kept.
                    description = (string)paragraph;
                    description = description.Replace("\t", ""); // Removes tabs
                }
                else
                {
                    description = "";
                }

                return description;
            }
        }

        /// <summary>
        /// Reference to a granular function. Examples :
        /// <example>MIL_CONST</example>
        /// <example>M_ALLOW_MISSING_GIGE_VISION</example>
        /// <example>MIL_DIG_FORMAT</example>
        /// </summary>
        public string Link
        {
            get
            {
                return (string)_potValElem.Attribute("link");
            }
        }

        /// <summary>
        /// Get Combination Links
        /// </summary>
        /// <param name="isParamVal">tells whether or not the possible value is a parameter value.</param>
        /// <returns>List of combination links</returns>
        public List<XmlCombinationLink> GetXmlCombinationLinks(bool isParamVal)
        {
            List<XmlCombinationLink> values = new List<XmlCombinationLink>();
            List<XElement> xmlElements = GetComboLinkElements(isParamVal);

            for (int i = 0; i < xmlElements.Count; i++)
            {
                values.Add(new XmlCombinationLink(xmlElements[i]));
            }

            return values;
        }

        /// <summary>
        /// Get Combination Link names
        /// </summary>
        /// <param name="isParamVal">tells whether or not the possible value is a parameter value.</param>
        /// <returns>List of combination links name</returns>
        public List<string> GetComboLinkNames(bool isParamVal)
        {
            return GetXmlCombinationLinks(isParamVal).Select(g => g.GroupLink).ToList();
        }

        /// <summary>
        /// Retreives combination link XMls Elements.
        /// 
        /// For constant / macro, all combination link elements under possible-value xml element.
        /// If the constant is used as a parameter value : all combination link elements
        /// If the constant is not used as a parameter value : Only from the combination macro element in its outer level. 
        /// If element is located under a combination-values-group is not include in the returned collection.
        /// 
        /// </summary>
        private List<XElement> GetComboLinkElements(bool isParamVal)
        {
            List<XElement> values = new List<XElement>();

            // Combination links declared directly on this possible value always come first in the
            // result, and links inherited from ancestors follow them.
            List<XElement> parentElements = _potValElem.Elements("combinations").Elements("combination-link").Select(h => h).ToList();
            List<XElement> ancestors = _potValElem.Ancestors().ToList();

            // Remove from the list of ancestors of ancestor of a combination-values-group
            if (!isParamVal)
            {
                List<XElement> ancestorsOfAncesstors = new List<XElement>();
                // When the value is not used as a parameter value, ancestors that lie above an
                // enclosing combination-values-group are dropped, so links declared outside that
                // group are not inherited. The group element itself and anything between it and
                // this value are kept.
                foreach (XElement ancestorsOfAncessto in _potValElem.Ancestors("combination-values-group").Ancestors().ToList())
                {
                    ancestors.Remove(ancestorsOfAncessto);
                }
            }


            // If the constant/macro is a function's parameter, no need to "inherit" parent's combination link
            if (_potValElem.Ancestors("function-parameter").FirstOrDefault() != null)
            {
                return parentElements;
            }
            else
            {
                // Use dependent parameter combination (if any). No need to get value of ancestor's combination if it is already there.
                int nbDependantParameterCombinations = ancestors.Where(h => h.Name.LocalName == "dependent-parameter").Count();
                if (nbDependantParameterCombinations <= 0)
                {
                    // Elements() on the ancestor list reads only each ancestor's direct
                    // combinations children, in order from the nearest ancestor outward.
                    List<XElement> ancestorsCombinations = ancestors.Elements("combinations").Elements("combination-link").Select(h => h).ToList();
                    parentElements.AddRange(ancestorsCombinations);
                }
            }

            return parentElements;
        }


        /// <summary>
        /// Widget type attribute ( combo box / list / edit box / snap bar, progress bar). See col arg name.
        /// ex. "combobox", "label", "listbox", "radiobutton", "refbutton", "snapbar", "spinbutton", "textbox" "progressbar"
        /// </summary>
        public string Widget
        {
            get { return (string)_potValElem.Attribute("widget"); }
        }

        /// <summary>
        /// xml element containing information on filters attached to a value.
        /// </summary>
        public XElement FiltersElement
        {
            get
            {
                return _potValElem.Element("filters");
            }
        }

        /// <summary>
        /// Information if parameter override direction
        /// </summary>
        public string OverrideDirection
        {
            get { return (string)_potValElem.Attribute("override-direction"); }
        }

        /// <summary>
        /// Default value XElement
        /// </summary>
        private XElement DefaultValueElement 
        {
            get 
            {
                return _potValElem.Element("default-value");
            }
        }

        /// <summary>
        /// Tells whether or not this possible value is the default one.
        /// </summary>
        public bool IsDefaultPossibleValue
        {
            get
            {
                bool values = false;

                if (DefaultValueElement != null) 
                {
                    // A default-value element counts as marking this possible value as the default
                    // only when its "value" attribute is missing or empty. A default-value element
                    // that carries a value describes a numeric or text default instead and leaves
                    // this false.
                    if (string.IsNullOrEmpty((string)DefaultValueElement.Attribute("value"))) 
                    {
                        values = true;
                    }
                }

                return values;
            }
        }

        /// <summary>
        /// Default value as string
        /// </summary>
        private string DefaultValueAsString 
        {
            get 
            {
                string values = null;

                if (DefaultValueElement != null)
                {
                    values = (string)DefaultValueElement.Attribute("value");
                }

                return values;
            }
        }

        /// <summary>
        /// Numeric value for the default value
        /// </summary>
        public double? DefaultNumericValue
        {
            get 
            {
                double? values = null;

                double value;
                // The same DefaultValueAsString passes to DefaultNumericValue only when it parses
                // as a number and to DefaultStringValue only when it does not, so at most one of
                // the two is non-null for a given default. This parse uses the invariant culture,
                // like DisjointedRangeExcludeValuesNumeric, so "." is always the decimal separator
                // whatever the machine's locale.
                if ((DefaultValueAsString != null)
                    && (!string.IsNullOrEmpty(DefaultValueAsString))
                    && double.TryParse(DefaultValueAsString, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) 
                {
                    values = value;
                }

                return values;
            }
        }

        /// <summary>
        /// String value for the Default value, when the default value is not numeric.
        /// </summary>
        public string DefaultStringValue 
        {
            get 
            {
                string values = null;

                double value;
                // Mirror of DefaultNumericValue: a value that parses as a double is left to that
                // property, and the null and empty checks mean a missing or empty attribute yields
                // null here as well.
                if ((DefaultValueAsString != null)
                    && (!string.IsNullOrEmpty(DefaultValueAsString))
                    && !double.TryParse(DefaultValueAsString, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    values = DefaultValueAsString;
                }

                return values;
            }
        }

        /// <summary>
        /// Ignore parameter element. Should use default value for parameter.
        /// </summary>
        public XElement IgnoreParameterElement
        {
            get 
            {
                return _potValElem.Element("ignore-parameter");
            }
        }

        private XElement LocationElement 
        {
            get 
            {
                return _potValElem.Element("location");
            }
        }

        public XmlLocation XmlLocationObject 
        {
            get
            {
                XmlLocation values = null;
                if (LocationElement != null)
                {
                    values = new XmlLocation(LocationElement);
                }
                return values;
            }
        }

        /// <summary>
        /// Contains data surrounded by anchor tag.
        /// For granular functions only.
        /// Ignores multiple tags
        /// </summary>
        public string Anchor
        {
            get
            {
                string values = null;
                if (AnchorElement != null)
                {
                    // Only the first anchor child is read, and its text includes any nested markup
                    // flattened into it.
                    values = (string)AnchorElement;
                }
                return values;
            }
        }

        private XElement AnchorElement
        {
            get
            {
                XElement values = _potValElem.Element("anchor");

                return values;
            }
        }
    }

    /// <summary>
    /// Defines a constant value. Used when constant are defined under a parameter directly, surrounded by a value tag.
    /// </summary>
    public class XmlValueOfConstant 
    {
        private XElement _elem;

        public XmlValueOfConstant(XElement elem)
        {
            _elem = elem;
        }

        /// <summary>
        /// XmlValue's value as string
        /// </summary>
        private string StringValue
        {
            get { return _elem.Value; }
        }

        /// <summary>
        /// XmlValue's value as double. (only present if this instance describe a constant (i.e. hardcoded or
        /// defined as define))
        /// </summary>
        public double Value
        {
            get
            {
                // -1 is returned when the text is empty. Otherwise the value is whatever
                // GetValFromSingleDefineName leaves in the ref argument, which starts at -1.
                double values = -1;

                if (!string.IsNullOrEmpty(StringValue))
                {
                    // Get value from the define name.
                    MilDefineValuesDict.GetInstance().GetValFromSingleDefineName(StringValue, ref values);
                }

                return values;
            }
        }
    }

    /// <summary>
    /// A value's value in xml doc
    /// </summary>
    public class XmlValueOfParameter
    {
        protected XElement _potValElem;
         /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="PotValElem"> The XElement in an xml Mil V-Basic dictionary containing
        /// details on the Possible Value 
        /// </param>
        public XmlValueOfParameter(XElement PotValElem)
        {
            _potValElem = PotValElem;
            // The check walks the direct children but currently has no effect.
            CheckElement();
        }

        /// <summary>
        /// Value of the parameter (only present if this instance describe a parameter's value, IN WHICH CASE IT RETURNS A NULLABLE INT value. = parameter offset)
        /// </summary>
        public int? ValueOfParameterOffsetBaseZero
        {
            get
            {
                int? values = null;

                int valueBeforeOffset = -1;
                bool toParse = false;

                if (!string.IsNullOrEmpty(ValueOfParameterOffsetString))
                {
                    toParse = int.TryParse(ValueOfParameterOffsetString, out valueBeforeOffset);
                }

                if (toParse)
                {
                    // The dictionary gives parameter positions starting at 1, and this converts
                    // them to a zero-based offset. For example, text "3" becomes 2. Text that does
                    // not parse gives null, not a negative offset.
                    values = valueBeforeOffset - 1;
                }

                return values;
            }
        }

        /// <summary>
        /// Value of the parameter (only present if this instance describe a
        /// parameter's value, IN WHICH CASE IT RETURNS A STRING)
        /// </summary>
        public string ValueOfParameterOffsetString
        {
            get
            {
                string values = null;
                if (_potValElem != null)
                {
                    // A value element that has child elements is a constant reference, not an
                    // offset, so the offset text is null and ValueOfParameterConstant applies
                    // instead. The two properties never both return text for the same element.
                    if (_potValElem.Elements().Count() > 0)
                    {
                        return null;
                    }
                    else
                    {
                        values = _potValElem.Value;
                    }
                }

                return values;
            }
        }

        /// <summary>
        /// Value of the parameter (only present if this instance describe a parameter's value, IN WHICH CASE IT RETURNS A 
        /// string).
        /// </summary>
        public string ValueOfParameterConstant
        {
            get
            {
                string values = null;
                if (_potValElem != null)
                {
                    if (_potValElem.Elements().Count() == 0)
                    {
                        values = null;
                    }
                    else
                    {
                        // Only the first const found through z_reference-link/value-type-link is
                        // used, and any further ones are ignored.
                        values = (string)_potValElem.Elements("z_reference-link").Elements("value-type-link").Elements("const").Select(g => g).FirstOrDefault();
                    }
                }

                return values;
            }
        }

        /// <summary>
        /// Goes through the elements under the value node and checks their names.
        /// </summary>
        public void CheckElement()
        {
            List<XElement> lstElements = _potValElem.Elements().ToList();

            for (int i = 0; i < lstElements.Count(); i++)
            {
                if (lstElements[i].Name != "z_reference-link")
                {
                }
            }
        }
    }

    /// <summary>
    /// A value defined as a range (Possible value of type range).
    /// So far no instance of such a parameter (09-04-2013).
    /// </summary>
    class XmlValueRange : XmlValue
    {
        public XmlValueRange(XElement xmlElement) : base(xmlElement) { }

        public XElement RangeElement
        {
            get { return _potValElem.Element("range"); }
        }
    }
}
