/*
 * Builds a formula node from its XML description. The formula string is kept for display, and a
 * component factory turns each child element into a formula component, stored in order. The node
 * sits under its parent in the FuncComponent tree and exposes its components as children. Its
 * variables are gathered from its descendants. The static CreateInstance methods construct the
 * node and then fill the component list; the constructors alone leave that list empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class ZFormula : FuncComponent, IZFormula
    {
        private XmlZFormula _xmlZFormula;
        private IZFormulaComponentFactory _formulaComponentFactory;

        /// <summary>
        /// Chains to the parent-only constructor first, so the component list and the factory exist
        /// before the XML data is stored.
        /// </summary>
        private ZFormula(XmlZFormula zFormula, FuncComponent parentObj)
            : this(parentObj)
        {
            _xmlZFormula = zFormula;
            FormulaString = _xmlZFormula.FormulaString;
        }

        private ZFormula(FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            Components = new List<IZFormulaComponent>();
            _classType = ClassType.ZFormula;
            // Every formula uses a ZFormulaComponentFactory over a ValueComponentFactory created
            // here.
            _formulaComponentFactory = new ZFormulaComponentFactory(new ValueComponentFactory());
            SetDescription("Formula");
        }

        /// <summary>
        /// Cached list of children, built on the first call to getChildren.
        /// </summary>
        private List<IFuncComponentExpert> _children;

        public List<IZFormulaComponent> Components { get; private set; }

        private void AddFormulaComponents(List<XElement> componentElements)
        {
            for (int i = 0; i < componentElements.Count; i++)
            { // it it a formula component - an element that is a value or a processing
                IZFormulaComponent component = _formulaComponentFactory.CreateInstance(componentElements[i], this);
                // Null results from the factory are skipped, so the component list can be shorter
                // than the element list.
                if(component!=null)
                {
                    AddFormulaComponent(component);
                }
            }
        }

        internal void AddFormulaComponent(IZFormulaComponent formulaComponentToAdd)
        {
            Components.Add(formulaComponentToAdd);
        }

        public static ZFormula CreateInstance(XmlZFormula zFormula, FuncComponent parentObj)
        {
            ZFormula Instance = new ZFormula(zFormula, parentObj);
            Instance.AddFormulaComponents(zFormula.ComponentElements);
            return Instance;
        }

        public static ZFormula CreateInstance(XElement zFormulaElement, FuncComponent parentObj)
        {
            XmlZFormula xmlZFormula = new XmlZFormula(zFormulaElement);

            ZFormula Instance = new ZFormula(xmlZFormula, parentObj);
            Instance.AddFormulaComponents(xmlZFormula.ComponentElements);
            return Instance;
        }

        public override string ToString()
        {
            return FormulaString;
        }

        public string FormulaString { get; private set; }

        public List<IZFormulaVariable> ZVariables
        {
            get
            {
                // Keeps only those results of getDescendents that are formula components of type
                // Variable, and returns the Variable of each one.
                return getDescendents().Where(g => g is IZFormulaComponent && (g as IZFormulaComponent).Type == ValueComponentType.Variable).Select(g=> (g as IZFormulaComponent).Variable)
                    .ToList();
            }
        }


        public List<string> ZVariableNames
        {
            get
            {
                return ZVariables.Select(g=>g.Name).ToList();
            }
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            // The cache is filled only once, so components added afterwards through
            // AddFormulaComponent do not appear in it.
            if (_children == null)
            {
                _children = Components.Cast<IFuncComponentExpert>().ToList();
            }
            return _children;
        }
    }
}
