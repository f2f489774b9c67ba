/*
 * Main function wrapper, created either from a function name looked up in XmlDictionary.Instance
 * or directly from an element. It reads its parameter elements from parameters/parameter at any
 * depth. XmlParamFactory builds the parameter objects, either from the function name and an offset
 * or from a parameter element. Several properties use those objects to find the root independent
 * parameter or to learn whether any associative parameter carries a GUI order. Other members read
 * return-value, keyword, board, synopsis, filter and type-specific group data from the element;
 * the parameter object list, the type-specific groups and the keywords are cached after first
 * access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Windows;

namespace Matrox.MilDictionary
{
    public class XmlMilFunction:XmlBaseFunction
    {
        /// <summary>
        /// Used by GetParameterByOffset. It is assigned in the constructor body, after the base
        /// constructor has already listed the parameters.
        /// </summary>
        private XmlParamFactory _parameterFactory;
        private List<XmlMilFunctionParam> _xmlMilFunctionParams = null;
        private List<XmlTypeSpecificVersionsOfFunctionGroup> _xmlTypeSpecificVersionsOfFunctionGroups = null;
        private List<string> _keyWords = null;
        #region Constructor
        /// <summary>
        /// Private, so instances are created only through CreateInstance.
        /// </summary>
        private XmlMilFunction(XElement xmlElement) : base(xmlElement)
        {
            _xmlElement = xmlElement;
            _parameterFactory = new XmlParamFactory();
        }
        /// <summary>
        /// The name lookup is delegated to the shared dictionary, and the element it returns goes
        /// to the element overload.
        /// </summary>
        public static XmlMilFunction CreateInstance(string functionName)
        {
            XElement xmlElement = XmlDictionary.Instance.GetXmlReference(functionName);
            return CreateInstance(xmlElement);
        }
        public static XmlMilFunction CreateInstance(XElement xmlFunctionElement)
        {
            return new XmlMilFunction(xmlFunctionElement);
        }
        #endregion

        /// <summary>
        /// Returns the smallest offset of an independent parameter at or before paramOffset; if
        /// there is none, the first independent one after it; and -1 when paramOffset is out of
        /// range or no parameter qualifies. Example: dependent, independent, dependent, independent
        /// at offsets 0 to 3 with paramOffset 3 gives 1. Dependent, dependent, independent with
        /// paramOffset 0 gives 2.
        /// </summary>
        public int GetRootIndepParameter(int paramOffset)
        {
            XElement paramElement = GetParameterElementByOffset(paramOffset);
            int rootOffset = -1;
            if (paramElement == null)
            {
                return -1;
            }
            //the lowest independent parameter at or before the given offset
            for (int offset = paramOffset; offset >= 0; offset--)
            {
                XElement element = GetParameterElementByOffset(offset);
                if (element == null)
                {
                    return -1;
                }
                string association = (string)element.Attribute("associations");
                if (association != null && association.Equals("independent"))
                {
                    // The loop keeps going downward, so each later hit overwrites the earlier one
                    // and the lowest offset wins.
                    rootOffset = offset;
                }
            }
            if (rootOffset == -1)
            {
                //otherwise the first independent parameter after it
                for (int offset = paramOffset; offset < ParameterElements.Count; offset++)
                {
                    XElement element = GetParameterElementByOffset(offset);
                    if (element == null)
                    {
                        return -1;
                    }
                    string association = (string)element.Attribute("associations");
                    if (association != null && association.Equals("independent"))
                    {
                        rootOffset = offset;
                        break;
                    }
                }
            }
            return rootOffset;
        }

        #region properties
        /// <summary>
        /// Built once from the function name and an offset for each parameter element, then reused;
        /// list positions match ParameterElements.
        /// </summary>
        public List<XmlMilFunctionParam> XmlMilFunctionParams
        {
            get
            {
                if (_xmlMilFunctionParams == null)
                {
                    _xmlMilFunctionParams = new List<XmlMilFunctionParam>();

                    XmlParamFactory factory = new XmlParamFactory();
                    for (int paramOffset = 0; paramOffset < ParameterElements.Count; paramOffset++)
                    {
                        XmlMilFunctionParam param = factory.CreateXmlParam(FunctionName, paramOffset);
                        _xmlMilFunctionParams.Add(param);
                    }
                }
                return _xmlMilFunctionParams;
            }
        }
        /// <summary>
        /// Matches the associations attribute exactly; parameters with no attribute or another
        /// value appear in neither this list nor the dependent one.
        /// </summary>
        public IList<XElement> ParametersWithIndepAssociation
        {
            get
            {
                return _xmlElement.Descendants("parameters").Elements("parameter").Where(g => (string)g.Attribute("associations") == "independent").ToList().AsReadOnly();
            }
        }
        public IList<XElement> ParametersWithDepAssociation
        {
            get
            {
                return _xmlElement.Descendants("parameters").Elements("parameter").Where(g => (string)g.Attribute("associations") == "dependent").ToList().AsReadOnly();
            }
        }
        /// <summary>
        /// Independent parameters come first and dependent ones after, so this is not document
        /// order. For parameters A dependent and B independent, the result is B, A.
        /// </summary>
        public IList<XElement> ParameterElementsWithAssociation
        {
            get 
            {
                var depAssocParams = new List<XElement>(ParametersWithIndepAssociation);
                depAssocParams.AddRange(ParametersWithDepAssociation);
                return depAssocParams;
            }
        }
        /// <summary>
        /// Builds a new parameter object on each call; an out-of-range offset passes a null element
        /// to the factory.
        /// </summary>
        public XmlMilFunctionParam GetParameterByOffset(int parameterOffset)
        {
            XElement parameterElement = GetParameterElementByOffset(parameterOffset);
            return _parameterFactory.CreateXmlParam(parameterElement, parameterOffset);
        }
        protected override List<XElement> GetParameterElements()
        {
            return _xmlElement.Descendants("parameters").Elements("parameter").Select(g => g).ToList() ;
        }
        /// <summary>
        /// Returns the first parameter-associations child or null; XmlAssocParam reads it once per
        /// parameter.
        /// </summary>
        public XElement ParameterAssocElem
        {
            get
            {
                return _xmlElement.Elements("parameter-associations").Select(g => g).FirstOrDefault();
            }
        }
        /// <summary>
        /// Scans parameters in order and stops at the first whose AssociationOrder is 0, or which
        /// has no AssociationOrder and is independent; null when none qualifies. Example: a
        /// dependent parameter with no order, then order 2, then order 0, gives 2. If the first
        /// parameter is independent with no order, 0 is returned before the 0-order parameter is
        /// reached.
        /// </summary>
        public int? RootIndepParameterOffset
        {
            get
            {
                int? rootOffset = null;
                for (int i = 0; i < ParameterElements.Count; i++)
                {
                    XmlParamFactory factory = new XmlParamFactory();
                    XmlMilFunctionParam paramAssoc = factory.CreateXmlParam(FunctionName,i);
                    if(paramAssoc.AssociationOrder == 0)
                        //return the first index which has association value zero
                    {
                        rootOffset = i;
                        break;
                    }
                    else if (paramAssoc.AssociationOrder == null && paramAssoc.Association == "independent")
                        //ie, when its not previously specified in the association order attribute
                    {
                        rootOffset = i;
                        break;
                    }
                }

                return rootOffset;
            }
        }
        /// <summary>
        /// Maps each attribute of the first board-specific element, by local name, to its value.
        /// The result is empty when there is no such element, and the dictionary is rebuilt on
        /// every access.
        /// </summary>
        public Dictionary<string, string> BoardRestrictions
        {
            get 
            {
                Dictionary<string, string> boardRestrictionAttribs = new Dictionary<string,string>();
                var boardSpecificElement = _xmlElement.Elements("board-specific").Select(g => g).FirstOrDefault();
                if (boardSpecificElement != null)
                {
                    var attribs = boardSpecificElement.Attributes().Select(g => g);
                    foreach (var a in attribs)
                    {
                        boardRestrictionAttribs[a.Name.LocalName] = a.Value;
                    }
                }
                return boardRestrictionAttribs;
            
            }
        }
        /// <summary>
        /// Each synopsis element's text goes on its own line; with no synopsis elements the result
        /// is an empty string.
        /// </summary>
        public string Synopsis
        {
            get
            {
                StringBuilder gatheredSynopsi = new StringBuilder();

                IEnumerable<XElement> synopsis = _xmlElement.Elements("synopsis").Select(g => g); //if there are multiple descriptions

                foreach (XElement synopsisElement in synopsis)
                {
                    gatheredSynopsi.AppendLine(synopsisElement.Value);
                }

                return gatheredSynopsi.ToString();
            }
        }
        /// <summary>
        /// True as soon as any parameter that is an XmlAssocParam has a non-null GUIOrder.
        /// Parameters of other types are skipped, and a function with none returns false.
        /// </summary>
        public bool IsOrderedFunction
        {
            get 
            {                
                for (int paramOffset = 0; paramOffset < ParameterElements.Count; paramOffset++)
                {
                    XmlMilFunctionParam p = GetParameterByOffset(paramOffset);
                    if (p is XmlAssocParam)
                    {
                        if ((p as XmlAssocParam).GUIOrder != null)
                        {
                            return true;
                        }
                    }
                }
                return false;                 
            }
        }
        public XElement ReturnValueElement
        {
            get { return _xmlElement.Element("return-value"); }
        }
        public string ReturnValueType
        {
            get 
            {
                if (ReturnValueElement != null)
                {
                    return (string)ReturnValueElement.Attribute("type");
                }
                return null;
            }
        }
        /// <summary>
        /// single, double and embedded-in-type count as pointers. no, an empty value, or a missing
        /// attribute or element count as not; any other value throws NotImplementedException.
        /// </summary>
        public bool ReturnValueIsPointer
        {
            get 
            {
                if (ReturnValueElement != null)
                {
                    string pointer = (string)ReturnValueElement.Attribute("pointer");
                    if (pointer == "single" || pointer == "double" || pointer == "embedded-in-type")
                    {
                        return true;
                    }
                    else if (pointer == "no" || string.IsNullOrEmpty(pointer))
                    {
                        return false;
                    }
                    else
                    {
                        throw new NotImplementedException();
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Returns the direct category-definition children of filter-definitions, in document
        /// order.
        /// </summary>
        public List<XElement> CategoryDefinitionElements
        {
            get 
            {
                List<XElement> categories = _xmlElement.Elements("filter-definitions").Elements("category-definition").
                                                        Select(g => g).ToList();
                return categories;
            }
        }


        /// <summary>
        /// Wraps each type-specific-versions-of-function-group child once and reuses that list
        /// afterwards.
        /// </summary>
        public List<XmlTypeSpecificVersionsOfFunctionGroup> XmlTypeSpecificVersionsOfFunctionGroups
        {
            get
            {
                if (_xmlTypeSpecificVersionsOfFunctionGroups == null)
                {
                    _xmlTypeSpecificVersionsOfFunctionGroups = new List<XmlTypeSpecificVersionsOfFunctionGroup>();

                    foreach (XElement typeSpecificVersionOfFunctionGroupElem in TypeSpecificVersionsOfFunctionGroupElements)
                    {
                        XmlTypeSpecificVersionsOfFunctionGroup xmlTypeSpecificGroup = new XmlTypeSpecificVersionsOfFunctionGroup(typeSpecificVersionOfFunctionGroupElem);
                        _xmlTypeSpecificVersionsOfFunctionGroups.Add(xmlTypeSpecificGroup);
                    }
                }
                return _xmlTypeSpecificVersionsOfFunctionGroups;
            
            }
        }
        private IEnumerable<XElement> TypeSpecificVersionsOfFunctionGroupElements
        {
            get
            {
                return _xmlElement.Elements("type-specific-versions-of-function-group").Select(g => g);
            }
        }
        private XElement KeyWordsElement
        {
            get
            {
                return _xmlElement.Element("keywords");
            }
        }
        /// <summary>
        /// Null rather than empty when the keywords element is missing; KeyWords turns that null
        /// into an empty list.
        /// </summary>
        private IEnumerable<XElement> KeyWordElements
        {
            get 
            { 
                IEnumerable<XElement> keyWordElements = null;
                if (KeyWordsElement != null)
                {
                    keyWordElements = KeyWordsElement.Elements("keyword").Select(g => g);
                }
                return keyWordElements; 
            }
        }
        /// <summary>
        /// Cached after the first read, so every call returns the same list instance.
        /// </summary>
        public List<string> KeyWords
        {
            get 
            {
                if (_keyWords == null)
                {
                    var keyWordCollection = (KeyWordElements ?? Enumerable.Empty<XElement>()).Select(g => (string)g);
                    _keyWords = keyWordCollection.ToList();

                }
                return _keyWords; 
            }
        }
        public XElement XmlElement
        {
            get
            {
                return _xmlElement;
            }
        }
        #endregion
    }
}
