/*
 * Finds, for an associated parameter, the offset of the independent parameter it depends on by
 * scanning the function's parameter elements from a high offset down toward zero. Where the scan
 * starts depends on the parameter's own association: an independent one searches only the offsets
 * before its own, while a dependent one searches the whole list. The list of parameters depending
 * on this one is left to the base class's GetDependentOffsetsNormal.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlDependencyAlgorithms: XmlBaseDependencyAlgorithms
    {
        public XmlDependencyAlgorithms(XmlAssocParam associatedParameter): base(associatedParameter)
        {
            
        }
        /// <summary>
        /// The algorithm derived to retrieve dependent offsets is divided into 2 categories because there are two different ways for 2 types of parameters to determine which one they actually dependent upon.
        /// </summary>
        public override int? DependentOnOffset
        {
            get 
            {
                int? dependOnOffset = null;
                if (AssociatedParameter.Association == "independent")
                {
                    // Example: with associations none, independent, none, independent at offsets 0
                    // to 3, the parameter at 3 checks 2 and then 1 and returns 1, while the one at
                    // 1 checks only 0, finds nothing and returns null.
                    for (int counter = AssociatedParameter._paramOffset - 1; counter >= 0; counter--)
                    {
                        XElement paramElement = AssociatedParameter.XmlMilFunctionObject.GetParameterElementByOffset(counter);
                        if (paramElement == null)
                            return -1;// to represent "Automatic".
                        string association = (string)paramElement.Attribute("associations");
                        if (association != null && association.Equals("independent"))
                        {
                            dependOnOffset = counter;// then this param is the parent
                            break;
                        }
                    }
                    return dependOnOffset;
                }
                else if (AssociatedParameter.Association == "dependent")
                {
                    // Starting at the last offset binds a dependent parameter to the last
                    // independent parameter in the function, even one placed after itself. In the
                    // example above, a dependent parameter returns 3.
                    for (int counter = AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count - 1; counter >= 0; counter--)
                    {
                        XElement paramElement = AssociatedParameter.XmlMilFunctionObject.GetParameterElementByOffset(counter);
                        if (paramElement == null)
                            return -1;// to represent "Automatic".
                        string association = (string)paramElement.Attribute("associations");
                        if (association != null && association.Equals("independent"))
                        {
                            dependOnOffset = counter;// then this param is the parent
                            break;
                        }
                    }
                    return dependOnOffset;
                }
                else
                {
                    throw new NotImplementedException();
                }
            }
        }

        public override List<int> DependentOffsets
        {
            get 
            {
                return GetDependentOffsetsNormal();
            }
        }
    }
}
