/*
 * Models a formula constant whose name may be built from literal text and variables. The XML is
 * parsed into an ordered list of string and variable sub-components. EvaluateFormulaConstantName
 * joins the text with the numeric values of the supplied variables. EvaluateFormulaConstantValue
 * then looks that name up in the MilDefineValuesDict singleton to get a numeric value. Instances
 * come from CreateInstance, which runs Instantiate to fill the sub-component list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Matrox.MilDictionary.Legacy;
using Matrox.MilDictionary.Interfaces;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    class ZFormulaConstant : FuncComponent, IZFormulaConstant
    {
        private XmlZFormulaConstantName _xmlZFormulaConstantName;
        private List<IFuncComponentExpert> _children;

        public List<IZFormulaSubComponent> Components { get; private set; }

        private ZFormulaConstant(XElement element, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlZFormulaConstantName = new XmlZFormulaConstantName(element);
            Components = new List<IZFormulaSubComponent>();

            _classType = ClassType.ZFormulaConstant;
            // Casting an XElement to string gives its full text content, including the text of any
            // child elements.
            _name = (string)element;
            // Only the exact strings "yes" and "no" are recognized, and a missing or empty value
            // means false. Any other text matches no branch, so the auto-property keeps its
            // default of false.
            if (_xmlZFormulaConstantName.WithVariable== "yes")
            {
                WithVariable = true;
            }
            else if (_xmlZFormulaConstantName.WithVariable == "no")
            {
                WithVariable = false;
            }
            else if (string.IsNullOrEmpty(_xmlZFormulaConstantName.WithVariable))
            {
                WithVariable = false;
            }
        }

        protected override void Instantiate()
        {
            IZFormulaSubComponent formulaSubComponent = null;
            // With child elements, each z_variable becomes a variable sub-component and each
            // string element a text sub-component, in document order. With no children, the text
            // returned by _xmlZFormulaConstantName.ToString() becomes a single text sub-component.
            if (_xmlZFormulaConstantName.ComponentElements.Count > 0)
            {
                for (int i = 0; i < _xmlZFormulaConstantName.ComponentElements.Count; i++)
                { // it it a formula component - an element that is a value or a processing
                    if (_xmlZFormulaConstantName.ComponentElements[i].Name == "z_variable")
                    {
                        IZFormulaVariable variable = new ZFormulaVariable(_xmlZFormulaConstantName.ComponentElements[i], this);
                        formulaSubComponent = new ZFormulaSubComponent(null, variable);
                    }
                    else if (_xmlZFormulaConstantName.ComponentElements[i].Name == "string")
                    {
                        formulaSubComponent = new ZFormulaSubComponent(new ZFormulaString(_xmlZFormulaConstantName.ComponentElements[i], this), null);
                    }
                    if(formulaSubComponent!=null)
                    {
                        Components.Add(formulaSubComponent);
                    }
                }
            }
            else
            {
                formulaSubComponent = new ZFormulaSubComponent( new ZFormulaString(_xmlZFormulaConstantName.ToString(), this),null);
                Components.Add(formulaSubComponent);
            }

            SetDescription("ZFormulaConstant " + Name + "; ClassType: " + ClassType.ToString());
        }
        
        public override List<IFuncComponentExpert> getChildren()
        {
            if (_children == null)
            {
                _children = Components.Cast<IFuncComponentExpert>().ToList();
            }
            return _children;

        }

        public static ZFormulaConstant CreateInstance(XElement element, FuncComponent parentObj)
        {
            ZFormulaConstant Instance = new ZFormulaConstant(element, parentObj);
            Instance.Instantiate();
            return Instance;
        }

        /// <summary>
        /// Example: a text part "SIZE_" followed by variable n, with n = 3 in the dictionary, gives
        /// "SIZE_3". A variable missing from the dictionary adds nothing to the name.
        /// </summary>
        public string EvaluateFormulaConstantName(SortedDictionary<string, double> filledOutVariables)
        {
            StringBuilder evaluatedStringBuilder = new StringBuilder();
            for (int i=0; i<Components.Count; i++)
            {
                if(Components[i].Type == FormulaSubComponentType.String)
                {
                    IZFormulaString formulaCompoentString = Components[i].FormulaString;
                    evaluatedStringBuilder.Append(formulaCompoentString.Value);
                }
                else if (Components[i].Type == FormulaSubComponentType.Variable)
                {
                    IZFormulaVariable formulaCompoentVariable = Components[i].FormulaVariable;
                    if(filledOutVariables.ContainsKey(formulaCompoentVariable.Name))
                    {
                        evaluatedStringBuilder.Append(filledOutVariables[formulaCompoentVariable.Name]);
                    }
                }
            }
            return evaluatedStringBuilder.ToString();
        }

        public bool EvaluateFormulaConstantValue(SortedDictionary<string, double> filledOutVariables,out double returnValue)
        {
            // returnValue starts at -1 and is passed by ref to GetValFromSingleDefineName. That
            // method's bool result is returned unchanged as the success flag.
            returnValue = -1;
            string evaluatedFormulaConstantName = EvaluateFormulaConstantName(filledOutVariables);
            return MilDefineValuesDict.GetInstance().GetValFromSingleDefineName(evaluatedFormulaConstantName, ref returnValue);
        }

        public bool WithVariable
        {
            get; private set;
        }
    }
}
