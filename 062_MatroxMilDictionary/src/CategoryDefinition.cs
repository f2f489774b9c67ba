/*
 * Represents one category element and keeps only the filter definitions that carry an API
 * restriction. Instantiate, run by CreateInstance after construction, reports every other filter
 * definition and its descendants to the owning MilFunction as unsupported. Each supported
 * definition is stored here by name and also added to the MilFunction. getChildren then lists the
 * base children followed by these filter definitions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary.Common;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    internal class CategoryDefinition : FuncComponent, ICategoryDefinition
    {
        private XmlCategoryDefinition _xmlCategoryDefinition;
        private XElement _element;
        List<IFuncComponentExpert> _children;

        protected CategoryDefinition(XElement element,
            int index,
            FuncComponent parentObj)
            : base(parentObj.MilFunctionName, parentObj)
        {
            _element = element;
            _xmlCategoryDefinition = new XmlCategoryDefinition(_element);
            _name = _xmlCategoryDefinition.ID;
            _classType = ClassType.CategoryDefinition;
            _parent = parentObj;
            this.FilterDefinitions = new SortedDictionary<string, IFilterDefinition>();
            // The description is set in the constructor because it needs only the ID and class
            // type, not the filter definitions.
            SetDescription(_name + "; ClassType: " + ClassType.ToString());
            this.Index = index;
        }

        public static CategoryDefinition CreateInstance(XElement element, int index, FuncComponent parentObj)
        {
            CategoryDefinition category = new CategoryDefinition(element, index, parentObj);
            category.Instantiate();
            return category;
        }

        protected override void Instantiate()
        {
            var filterDefinitions = _xmlCategoryDefinition.FilterDefinitionElements;
            for (int index = 0; index < filterDefinitions.Count; index++)
            {
                XmlFilterDefinition xmlFilterDefinition = new XmlFilterDefinition(filterDefinitions[index]);

                // An unsupported definition is skipped as a whole: its own ID and every
                // descendant's ID are recorded, and no FilterDefinition object is created for any
                // of them.
                if (xmlFilterDefinition.ContainsAPIRestriction == false)
                {
                    this.MilFunction.AddToUnsupportedFilterDefinitions(xmlFilterDefinition.ID);
                    for (int DescendantIndex = 0; DescendantIndex < xmlFilterDefinition.FilterDefinitionDescendants.Count; DescendantIndex++)
                    {
                        XmlFilterDefinition xmlFilterDefinitionDescendant = new XmlFilterDefinition(xmlFilterDefinition.FilterDefinitionDescendants[DescendantIndex]);
                        this.MilFunction.AddToUnsupportedFilterDefinitions(xmlFilterDefinitionDescendant.ID);
                    }

                    continue;
                }

                FilterDefinition filterDef = FilterDefinition.CreateInstance(xmlFilterDefinition, this);

                //filter definitions of the category containing an API restriction.
                Add(filterDef);
                this.MilFunction.Add(filterDef);
            }
        }


        /// <summary>
        /// Filter definitions go into the sorted dictionary keyed by name, so a second definition
        /// with the same name throws ArgumentException. Every other component goes to the base Add.
        /// </summary>
        public override void Add(FuncComponent component)
        {
            if (component is IFilterDefinition)
            {
                IFilterDefinition fd = component as IFilterDefinition;
                FilterDefinitions.Add(fd.Name, fd);
            }
            else
                base.Add(component);
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            // Cached after the first call; the filter definitions follow the base children in name
            // order.
            if (_children == null)
            {
                _children = base.getChildren();
                _children.AddRange(FilterDefinitions.Values.Cast<IFuncComponentExpert>().ToList());
            }
            return _children;
        }

        public SortedDictionary<string, IFilterDefinition> FilterDefinitions { get; private set; }
        public int Index { get; private set; }
    }
}
