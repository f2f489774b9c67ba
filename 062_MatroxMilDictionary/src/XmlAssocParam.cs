/*
 * Models a function parameter that takes part in value associations. It reads its candidate values
 * from the function's shared parameter-associations element as well as from its own element.
 * PotentialValues first picks a source pool: either the associations element itself, or the
 * potential values of the parameter this one depends on, found through the dependency algorithm.
 * It then filters that pool by the parameter's association kind. The combination-value queries and
 * group lookups search the same associations element and return an empty list or null when the
 * function has none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Matrox.MilDictionary
{
    public abstract class XmlAssocParam : XmlMilFunctionParam
    {
        /// <summary>
        /// The function's parameter-associations element, taken by every parameter of the same
        /// function. It is null when the function has no such element, so each query below checks
        /// for null before searching.
        /// </summary>
        protected XElement _paramAssocsElem;

        /// <summary>
        /// The dependency properties ask this factory for a new algorithm object on every access,
        /// so nothing they compute is cached.
        /// </summary>
        private XmlDependencyFactory _xmlDependencyFactory = new XmlDependencyFactory();

        #region Constructor
        public XmlAssocParam(XElement paramElem, int paramOffset)
            : base(paramElem, paramOffset)
        {
            // Captured once here; every later query in this class works on this element rather
            // than looking it up again.
            _paramAssocsElem = XmlMilFunctionObject.ParameterAssocElem;
        }
        #endregion Constructor 
        #region Enumerableproperties
        /// <summary>
        ///  Here returns a parameter offset on whose PotentialValues this parameter is dependent. 
        /// </summary>
        public override int? DependentOnOffset
        {
            get
            {
                XmlBaseDependencyAlgorithms p = _xmlDependencyFactory.CreateInstance(this);
                return p.DependentOnOffset;
            }
        }
        public override List<int> DependentOffsets
        {
            get
            {
                XmlBaseDependencyAlgorithms p = _xmlDependencyFactory.CreateInstance(this);
                return p.DependentOffsets;
            }
        }

        public override List<XElement> PotentialValues
        {
            get
            {
                List<XElement> returnElements = new List<XElement>();
                int? rootOffset = XmlMilFunctionObject.RootIndepParameterOffset;
                List<XElement> paramAssocElements = new List<XElement>();
                // A null offset means this parameter depends on no other, so the pool is just the
                // associations element. Otherwise the pool is the PotentialValues of the parameter
                // at that offset, which may itself go through its own dependency.
                int? dependParamOffset = this.DependentOnOffset;

                if (dependParamOffset == null)
                {
                    paramAssocElements.Add(this._paramAssocsElem);
                }
                else
                {
                    XmlParamFactory paramFactory = new XmlParamFactory();
                    // A new parameter object is built from the function name and offset, so its
                    // PotentialValues runs its own selection from scratch.
                    paramAssocElements = paramFactory.CreateXmlParam(XmlMilFunctionObject.FunctionName,
                        (int)dependParamOffset).PotentialValues;
                }

                // Independent parameters return independent-value elements, constants first and
                // then all others, each group in document order. For example, values A
                // non-constant, B constant and C constant come back as B, C, A.
                if (this.Association == "independent")
                {
                    // Only the root independent parameter goes down through associations-group.
                    // The others look for association children directly on each pooled element.
                    if (this._paramOffset == rootOffset)
                    {
                        var constValues = paramAssocElements.Elements("associations-group").Elements("association").
                                Elements("independent-value").Where(g => (string)g.Attribute("type") == "constant");
                        returnElements = constValues.ToList();

                        var nonConstvalues = paramAssocElements.Elements("associations-group").Elements("association").
                                Elements("independent-value").Where(g => (string)g.Attribute("type") != "constant");
                        returnElements.AddRange(nonConstvalues.ToList());
                    }
                    else
                    {
                        //Here dependent parameter values is determined
                        var constValues = paramAssocElements.Elements("association").
                            Elements("independent-value").
                            Where(g => (string)g.Attribute("type") == "constant");
                        returnElements = constValues.ToList();
                        var nonConstvalues = from g in paramAssocElements.Elements("association").
                                             Elements("independent-value")
                                             where (string)g.Attribute("type") != "constant"
                                             select g;
                        returnElements.AddRange(nonConstvalues.ToList());

                    }


                }
                else if (this.Association == "dependent")
                {
                    // Dependent parameters take potential-values/value entries from the
                    // dependent-parameter siblings that follow each pooled element. An Association
                    // other than "independent" or "dependent" leaves the result empty.
                    foreach (XElement assocElement in paramAssocElements)
                    {
                        var vals = from g in assocElement.ElementsAfterSelf("dependent-parameter").
                                         Elements("potential-values").Elements("value")
                                   select g;

                        returnElements.AddRange(vals.ToList());
                    }
                }


                return returnElements;
            }
        }

        protected internal override List<XElement> CheckForComboValues(XElement potentValElem, bool isParamVal)
        {
                  XmlValue val = new XmlValue(this._paramElem);
                    List<string> allPostentialComboLinks = val.GetComboLinkNames(isParamVal);
                    List<XElement>  comboValues = GetComboVals(allPostentialComboLinks);
                    return comboValues;
        }
        /// <summary>
        /// Here returns the potential values of the combination-values-group with the given identifier.
        /// </summary>
        protected internal override List<XElement> QueryComboPotentialValues(string comboValuesGroupName)
        {

            // With no associations element there are no combination groups, so an empty list is
            // returned instead of throwing.
            if (_paramAssocsElem == null)
                return new List<XElement>();
            // Descendants searches every depth, and the values of all groups sharing the
            // identifier are joined in document order.
            var comboValuesGroup = from g in _paramAssocsElem.Descendants("combination-values-group")
                      where (string)g.Attribute("identifier") == comboValuesGroupName
                      select g;

                return comboValuesGroup.Elements("potential-values").Elements("value").
                    Select(i => i).ToList();
        }
        protected internal override List<XElement> ComboGroupElements
        {
            get 
            {
                if (_paramAssocsElem == null)
                    return new List<XElement>();
                return _paramAssocsElem.Descendants("combination-values-group").ToList();
            }
        }
        /// <summary>
        /// Returns the first group with that identifier at any depth. It returns null when there is
        /// no such group or no associations element.
        /// </summary>
        public override XElement GetComboGroupElement(string comboGroupName)
        {
            if (_paramAssocsElem == null)
                return null;
            var commboElem = _paramAssocsElem.Descendants("combination-values-group").
                         Where(g => (string)g.Attribute("identifier") == comboGroupName).ToList().FirstOrDefault();
            return commboElem;
        }
        public override List<XElement> PotValGroups
        {
            get { return AssociationGroupElements; }
        }
        /// <summary>
        /// Only direct associations-group children count here, unlike the combination lookups,
        /// which search all depths. PotValGroups exposes this same list.
        /// </summary>
        public List<XElement> AssociationGroupElements
        {
            get
            {
                if (this._paramAssocsElem != null)
                {
                    var asocgroups = this._paramAssocsElem.Elements("associations-group").Select(g => g).ToList();
                    return asocgroups;
                }
                else
                {
                    return new List<XElement>();
                }
            }
        }
        /// <summary>
        /// Reads values-group children of the parameter's own element, not of the shared
        /// associations element, so it still works when the function has none.
        /// </summary>
        public override List<XElement> NonAssocPotentialValues
        {
            get
            {
                var valuesGroups = this._paramElem.Elements("values-group").
                    Select(h => h).ToList();
                return valuesGroups;
            }
        }
        #endregion Enumerableproperties
    }
}
