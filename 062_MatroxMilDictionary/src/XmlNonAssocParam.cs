/*
 * Models a parameter with no association data: its allowed values come straight from its own
 * values-group children, it depends on nothing and nothing depends on it. Combination groups are
 * identified by their identifier attribute and looked up among the element's descendants.
 * CheckForComboValues follows combination links recursively through GetComboVals, which calls
 * QueryComboPotentialValues once per link name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlNonAssocParam : XmlMilFunctionParam
    {

        #region new constructors
        public XmlNonAssocParam(XElement paramElem, int paramOffset)
            : base(paramElem, paramOffset)
        {
        }
        #endregion

        public override List<XElement> PotentialValues
        {
            get
            {
                return (from e in _paramElem.Elements("values-group").Elements("potential-values").Elements("value")
                        select e).ToList<XElement>();
            }
        }

        protected internal override List<XElement> QueryComboPotentialValues(string comboValuesGroupName)
        {
            var comboValueGroup = from e in _paramElem.Descendants("combination-values-group")
                                  where ((string)e.Attribute("identifier") == comboValuesGroupName)
                                  select e;

            // Indexing the first match throws ArgumentOutOfRangeException when no
            // combination-values-group has the given identifier, before any values are read.
            XElement singleComboValueGroup = comboValueGroup.ToList()[0];

            // Values from every group that shares the identifier are merged, not just from the
            // first group.
            var comboValues = from e in comboValueGroup.Elements("potential-values").Elements("value")
                              select e;

            return comboValues.ToList();
        }
        
        protected internal override List<XElement> CheckForComboValues(XElement potentValElem, bool isParamVal)
        {
            var valObj = new XmlValue(potentValElem);
            string comboValName = valObj.Name;

            //Check if this is a combination link.
            List<string> comboLinks = valObj.GetComboLinkNames(isParamVal);
            List<XElement> comboValList = GetComboVals(comboLinks);
            // Looping over a ToList copy lets the recursive results be appended to comboValList
            // during the loop without invalidating the enumerator. Appended entries are not
            // revisited by this loop; their nested links are handled by the recursive call itself,
            // which passes false for isParamVal.
            foreach (var comboValElem in comboValList.ToList())
            {
                if (comboValElem.Descendants("combination-link") != null && comboValElem.Descendants("combination-link").Count() > 0)
                {
                    comboValList.AddRange(CheckForComboValues(comboValElem, false));
                }
            }
            return comboValList;
        }

        public override int? DependentOnOffset
        {
            get
            {
                // Independent. Returning null
                return null;
            }
        }

        public override List<int> DependentOffsets
        {
            get 
            {
                // Independent. Returning an empty list.
                return new List<int>();
            }
        }

        protected internal bool QueryValGroups(string functionName, int paramOffset, ref List<XElement> valGroups)
        {
            XElement parameterElem = XmlMilFunctionObject.GetParameterElementByOffset(paramOffset);
            // The element at paramOffset must exist, otherwise calling Descendants on null throws
            // NullReferenceException.
            valGroups = parameterElem.Descendants("combination-values-group").ToList();
            return (null != valGroups);
        }

        protected internal override List<XElement> ComboGroupElements
        {
            get
            {
                return _paramElem.Descendants("combination-values-group").ToList();
            }
        }

        public override List<XElement> PotValGroups
        {
            get
            {
                List<XElement> valGroups = (from e in _paramElem.Elements("values-group") select e).ToList();
                // Combination groups flagged can-be-used-alone are listed after the ordinary
                // values groups, so they count as value groups of their own.
                valGroups.AddRange(ComboGroupsCanBeUsedAlone);
                return valGroups;
            }
        }

        public List<XElement> ComboGroupsCanBeUsedAlone
        {
            get
            {
                return (from e in _paramElem.Elements("combination-values-group")
                        where (string)e.Attribute("can-be-used-alone") == "yes"
                        select e).ToList();
            }
        }

        public override XElement GetComboGroupElement(string comboGroupName)
        {
            // Only direct children are searched here, unlike QueryComboPotentialValues, which
            // searches all descendants. Null is returned when no group matches.
            return (from e in _paramElem.Elements("combination-values-group")
                    where (string)e.Attribute("identifier") == comboGroupName
                    select e).ToList().FirstOrDefault();
        }

        public XElement FiltersElement
        {
            get
            {
                return _paramElem.Element("filters");
            }
        }
    }
}
