using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Parameter of a function reference. It adds direction, associations, combination groups and
    /// GUI-dependency data on top of the base.
    /// </summary>
    public abstract class XmlMilFunctionParam : XmlBaseParam
    {
        #region public methods
        /// <summary>
        /// This has implementation to return all PotentialValues for independent parameter and returns null for other types of parameter.
        /// This is overridden again in XmlDepParam where it returns dependent parameters in its implementation by querying independent parameters.
        /// </summary>
        /// <returns></returns>
        public abstract List<XElement> PotentialValues { get; }

        /// <summary>
        /// retrieves all combo values for any combination within combo group with the passed combo name, from all 
        /// combo groups in the parameter
        /// </summary>
        /// <param name="comboValuesGroupName">can be a variable like: &lt;sizeXY128BitType>, which in turn might contain a combo link name &lt;sizeX128BitType> etc</param>
        /// <returns>the list of the referred combo values</returns>
        protected internal abstract List<XElement> QueryComboPotentialValues(string comboValuesGroupName);

        /// <summary>
        /// If the passed potential value element has a combination link
        /// then returns the combination values from the combination group.
        /// If the above is not found then returns the original potential
        /// value element as a list.
        /// </summary>
        /// <param name="potentValElem">The potential value element</param>
        /// <param name="isParamVal">This should be false always, unless checking a parameter value (specifically a graphical parameter)</param>
        /// <returns></returns>
        protected internal abstract List<XElement> CheckForComboValues(XElement potentValElem, bool isParamVal);

        /// <summary>
        /// Implementation of this fucntion must provide the offset of the parameter, on which the certain parameter is dependent upon.
        /// """ So that algorithm to retrieve DependentOffsets (all parameters which depend upon current parameter) is not again written across all parameters.  """
        /// If the certain parameter is independent, the implmentation must return "null", because it does not depend upon any other parameter.
        /// </summary>
        public abstract int? DependentOnOffset { get; }

        /// <summary>
        /// Provides a list of all dependents' Offset
        /// </summary>
        public abstract List<int> DependentOffsets { get; }

        /// <summary>
        /// Returns all the combination value elements for the combination group.
        /// If there are none then an empty list is returned.
        /// </summary>
        protected internal abstract List<XElement> ComboGroupElements
        {
            get;
        }

        #endregion

        #region new constructors
        public XmlMilFunctionParam(XElement xmlElement, int paramOffset)
            : base(xmlElement, paramOffset)
        {
            // Resolves the owning function through FunctionElement. That requires the element to
            // sit under a "reference" ancestor, or a subclass override that finds one.
            XmlMilFunctionObject = XmlMilFunction.CreateInstance(FunctionElement);
            _paramElem = xmlElement;
        }
        #endregion

        #region new properties
        /// <summary>
        /// Returns the associations attribute of the function parameter
        /// Can be "dependent" or "independent"
        /// Can be null is there are no associations
        /// </summary>
        public string Association
        {
            get
            {
                // Both a missing and an empty attribute map to "no", so Association never returns
                // null, whatever its summary says.
                string returnVal = (string)_paramElem.Attribute("associations");
                if (!String.IsNullOrEmpty(returnVal))
                {
                    return returnVal;
                }
                return "no";
            }
        }

        /// <summary>
        /// Returns the association-order as selected by user.
        /// </summary>
        public int? AssociationOrder
        {
           get
           {
               // Both a missing and a non-numeric attribute give null.
               int? returnVal = null;
               string attribValue = (string)_paramElem.Attribute("association-order");
               int order;
               if (!string.IsNullOrEmpty(attribValue) && int.TryParse(attribValue, out order))
                   returnVal = order;
               return returnVal;
           }
        }

        /// <summary>
        /// Returns the direction, can be in or out
        /// </summary>
        public string Direction
        {
            get
            {
                return (string)_paramElem.Attribute("direction");
            }
        }

        public string ArraySizeCombination
        {
            get { return (string)this._paramElem.Attribute("arraySizeCombination"); }
        }

        public string AvailabilityCheck
        {
            get { return (string)this._paramElem.Attribute("supports-availability-check"); }
        }

        public override string Description
        {
            get
            {
                return (string)_paramElem.Descendants("short-description").FirstOrDefault();
            }
        }

        /// <summary>
        /// Merges the values of several combination groups. Distinct removes repeats by element
        /// reference, so a value reached through two links appears once.
        /// </summary>
        protected List<XElement> GetComboVals(List<string> comboLinkNames)
        {
            List<XElement> retVal = new List<XElement>();
            foreach (string comboLink in comboLinkNames)
            {
                retVal.AddRange(QueryComboPotentialValues(comboLink));
            }

            retVal = retVal.Distinct().ToList();
            return retVal;
        }

        public Dictionary<string, string> BoardRestrictions
        {
            get
            {
                Dictionary<string, string> retVal = new Dictionary<string, string>();
                // Only the first "board-restriction" is read. Every attribute on it becomes an
                // entry keyed by local name, and a later duplicate name overwrites an earlier one.
                XElement boardRestrictElem = (from e in _paramElem.Elements("restrictions").Elements("board-restriction") select e).FirstOrDefault();
                if (boardRestrictElem != null)
                {
                    foreach (var attrib in (from e in boardRestrictElem.Attributes() select e).ToList())
                    {
                        retVal[attrib.Name.LocalName] = attrib.Value;
                    }
                }
                return retVal;
            }
        }

        /// <summary>
        /// Returns the name of the ungrouped reference value element
        /// or null if the element does not exists
        /// </summary>
        public XElement UngroupedReferenceElement
        {
            get
            {
                return (from e in _paramElem.Descendants("ungrouped-reference-value") select e).FirstOrDefault();
            }
        }

        /// <summary>
        /// Same as returned by the UngroupedReferenceElement property.
        /// except that a generated 'value' XElement is returned in case
        /// ignore-parameter or parameter-reserved-for-future-use
        /// or use-return-value-instead occurs
        /// </summary>
        public XElement GeneratedValueElementForUngroupedReference
        {
            get
            {
                XElement retVal = null;

                // Check if it is an ungrouped reference
                XElement urelem = UngroupedReferenceElement;
                if (urelem != null)
                {
                    // Only these three purposes produce a generated element. Any other purpose
                    // yields null, just as an absent reference does.
                    XmlValueUngroupedReference urVal = new XmlValueUngroupedReference(UngroupedReferenceElement);

                    if (urVal.Purpose == "ignore-parameter" || urVal.Purpose == "parameter-reserved-for-future-use" || urVal.Purpose == "use-return-value-instead")
                    {
                        // Create a XElement manually
                        if (urelem != null)
                        {
                            // The reference element's text becomes the name of the generated
                            // constant.
                            string refValName = (string)urelem;
                            retVal = CreateDummyConstantValueElement(refValName);
                        }
                    }
                }
                return retVal;
            }
        }

        /// <summary>
        /// Builds a detached "value" element of type constant and standard visibility, holding only
        /// a name. It is not added to the document.
        /// </summary>
        public XElement CreateDummyConstantValueElement(string name)
        {
            XElement nelem = new XElement("value", "");
            nelem.SetAttributeValue("type", "constant");
            nelem.SetAttributeValue("visibility", "standard");

            var nameElem = new XElement("name", name);
            nelem.Add(nameElem);

            return nelem;
        }

        public List<XElement> GetComboValsinLink(string comboLinkName)
        {
            return QueryComboPotentialValues(comboLinkName).Distinct().ToList();
        }
        #endregion

        #region Overridden Properties
        public override XElement FunctionElement
        {
            get
            {
                // The owning function is the nearest "reference" ancestor; null if the parameter
                // is not under one.
                return _paramElem.Ancestors("reference").FirstOrDefault();
            }
        }
        #endregion

        #region AD HOC implementation arranged From WinUI side

        public XmlMilFunction XmlMilFunctionObject
        {
            get;
            protected set;
        }

        public string VoidTypeDependency
        {
            get
            {
                string dependsUpon = null;
                XElement voidtypeelem = _paramElem.Element("void-type");
                if (voidtypeelem != null)
                {
                    // Null both when there is no "void-type" element and when it has no
                    // "dependency" attribute.
                    dependsUpon = (string)voidtypeelem.Attribute("dependency");
                }
                return dependsUpon;
            }
        }

        public List<XElement> VoidConstraintElements
        {
            get { return _paramElem.Elements("type-constraint").ToList(); }
        }

        public bool UsesFilters
        {
            get { return _paramElem.Descendants("filters").Count() > 0; }
        }

        private XElement WidgetRestrictedByParameterElement
        {
            get
            {
                // Only the first "parameter" under any "widget-restricted-by" descendant counts.
                return (from e in _paramElem.Descendants("widget-restricted-by").Elements("parameter") select e).FirstOrDefault();
            }
        }

        private string WidgetRestrictedByParameterAsString
        {
            get
            {
                string retVal = null;
                if (WidgetRestrictedByParameterElement != null)
                {
                    retVal = (string)WidgetRestrictedByParameterElement;
                }
                return retVal;
            }
        }

        public int? WidgetRestrictedByParameterOffset
        {
            get
            {
                int? retVal = null;
                int offset;
                // The restricting parameter's text must parse as an integer offset; otherwise the
                // result is null.
                if (!string.IsNullOrEmpty(WidgetRestrictedByParameterAsString) && int.TryParse(WidgetRestrictedByParameterAsString, out offset))
                {
                    retVal = offset;
                }
                return retVal;
            }
        }
        #endregion

        /// <summary>
        /// Default returns null, not an empty list; callers must check for it.
        /// </summary>
        public virtual List<XElement>NonAssocPotentialValues
        {
            get
            {
                return null;
            }
        }
    }
}
