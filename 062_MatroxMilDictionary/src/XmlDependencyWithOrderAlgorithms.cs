using System;
using System.Collections.Generic;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Dependency rules driven by "gui-order": a parameter depends on the one whose order is one
    /// less.
    /// </summary>
    public class XmlDependencyWithOrderAlgorithms : XmlBaseDependencyAlgorithms
    {
        public XmlDependencyWithOrderAlgorithms(XmlAssocParam associatedParameter) : base(associatedParameter)
        {

        }
        public override int? DependentOnOffset
        {
            get
            {
                // Comparing a null GUIOrder with > gives false, so unordered parameters fall
                // through to the null check.
                if (AssociatedParameter.GUIOrder > 0)
                {
                    int gOrd = (int)AssociatedParameter.GUIOrder;
                    // check upward offset for matching association-order attrib
                    for (int upPrCounter = 0; upPrCounter < AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count; upPrCounter++)
                    {
                        if (AssociatedParameter.XmlMilFunctionObject.GetParameterByOffset(upPrCounter) is XmlAssocParam)
                        {
                            XmlAssocParam prm = AssociatedParameter.XmlMilFunctionObject.GetParameterByOffset(upPrCounter) as XmlAssocParam;
                            // Returns the first parameter whose order is exactly one less. For
                            // example, order 3 depends on the first parameter with order 2.
                            if (prm.GUIOrder == (gOrd - 1))
                            {
                                return upPrCounter;
                            }
                        }
                    }
                    return null;
                }
                else if(AssociatedParameter.GUIOrder == null)
                {
                    // find the highest association-order
                    int? highestOrder = HighestOrder;
                    if(highestOrder != null)
                    {
                        // The unordered parameter depends on the first parameter holding the highest order.
                        for (int hoCounter = 0; hoCounter < AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count; hoCounter++)
                        {
                            XmlParamFactory hoParamFac = new XmlParamFactory();
                            if (hoParamFac.CreateXmlParam(AssociatedParameter.XmlMilFunctionObject.FunctionName, hoCounter).GUIOrder == highestOrder)
                            {
                                return hoCounter;
                            }
                        }
                    }
                }
                return null;                     
            }
        }

        /// <summary>
        /// The algorithm derived to retrieve dependent offsets is divided into 2 categories because there are two different ways for 2 types of parameters to determine which one they actually dependent upon.
        /// </summary>
        public override List<int> DependentOffsets
        {
            get
            {
                List<int> dependOnOffs = new List<int>();

                // Dependent parameters never get dependents, so an empty list is returned early.
                if (AssociatedParameter.Association.Equals("dependent"))
                {
                    // due to "dependent" parameter's weird behavior:
                    // dependent parameters do not have association-order values
                    // bug 253224, "dependent" parameters also dont resume process so, when they 
                    // are inserted immediately after "pure" independent parameter, they become dependent
                    // on this "independent" parameter. So, prevent this to happen, no need to calculate 
                    // dependent offsets
                    return dependOnOffs;
                }
                
                // if Current Param's GUIOrder == HighestOrder, then the only Dependent Params are the other Independent Params,
                // because all widget-restricted-by params are depending on this initial parameter.
                if((AssociatedParameter.GUIOrder == HighestOrder) && (HighestOrder != null))
                {
                    for (int depctr = 0; depctr < AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count; depctr++)
                    {
                        XmlParamFactory paramfac = new XmlParamFactory();
                        XmlMilFunctionParam prm = paramfac.CreateXmlParam(AssociatedParameter.XmlMilFunctionObject.FunctionName, depctr);

                        if (prm.Association != null && prm.Association.Equals("dependent"))
                        {
                            dependOnOffs.Add(depctr);
                        }
                    }
                    return dependOnOffs;
                }
                // An unordered parameter has no dependents found by order.
                if (AssociatedParameter.GUIOrder == null)
                {
                    return dependOnOffs;
                }
                int order = (int)AssociatedParameter.GUIOrder;
                // check downward offset for matching association-order attrib
                for (int upPrCounter = 0; upPrCounter < AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count; upPrCounter++)
                {
                    if (AssociatedParameter.XmlMilFunctionObject.GetParameterByOffset(upPrCounter) is XmlAssocParam)
                    {
                        XmlAssocParam prm = AssociatedParameter.XmlMilFunctionObject.GetParameterByOffset(upPrCounter) as XmlAssocParam;
                        // Dependents are every associated parameter whose order is exactly one
                        // more. For example, order 2 yields all parameters with order 3.
                        if (prm.GUIOrder == (order + 1))
                        {
                            dependOnOffs.Add(upPrCounter);
                        }
                    }
                }
                return dependOnOffs;
            }
        }

        /// <summary>
        /// Scans every parameter of the function. A later null GUIOrder replaces any non-null
        /// maximum, so the result can end up null.
        /// </summary>
        public int? HighestOrder
        {
            get
            {
                int? highestOrder = null;
                for (int i = 0; i < AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count; i++)
                {
                    XmlParamFactory xmlParamFac = new XmlParamFactory();
                    XmlMilFunctionParam prmObj = xmlParamFac.CreateXmlParam(AssociatedParameter.XmlMilFunctionObject.FunctionName, i);
                    if (((prmObj.GUIOrder > highestOrder) && highestOrder != null) || highestOrder == null)
                    {
                        highestOrder = prmObj.GUIOrder;
                    }
                }
                return highestOrder;
            }
        }
    }
}
