/*
 * Resolves dependencies for a parameter that has an association order by chaining parameters with
 * consecutive orders in the same function. A parameter depends on the first parameter whose order
 * is one less. Its dependents are all parameters whose order is one more. When no parameter has
 * the next order, the dependents come from the base class's GetDependentDependentOffsetsNormal. A
 * parameter with no order gets no link in either direction.
 */
using System.Collections.Generic;
using System.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    class XmlAssociationOrderDependencyAlgorithms : XmlBaseDependencyAlgorithms
    {
        public XmlAssociationOrderDependencyAlgorithms(XmlAssocParam associatedParameter) : base(associatedParameter)
        {
        }

        public override int? DependentOnOffset
        {
            get
            {
                int? result = null;
                if(AssociatedParameter.AssociationOrder == null)
                {
                    return result;
                }
                int associationOrder = AssociatedParameter.AssociationOrder.Value;

                // Order 0 is the head of the chain and depends on nothing, so the result stays
                // null. For order 3, the first parameter with order 2 is returned, and the break
                // ignores any later match.
                if (associationOrder != 0)
                {
                    // look for the fixed one with the preceeding order
                    for (int paramOffset = 0; paramOffset < AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count(); paramOffset++)
                    {
                        XmlMilFunctionParam otherParam = AssociatedParameter.XmlMilFunctionObject.GetParameterByOffset(paramOffset);
                        if(otherParam.AssociationOrder == (associationOrder - 1))
                        {
                            result = otherParam._paramOffset;
                            break;
                        }
                    }
                }
                return result;
            }
        }

        public override List<int> DependentOffsets
        {
            get
            {
                List<int> returnList = new List<int>();
                if(AssociatedParameter.AssociationOrder == null)
                {
                    return returnList;
                }
                int associationOrder = AssociatedParameter.AssociationOrder.Value;

                for (int paramOffset = 0; paramOffset < AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count(); paramOffset++)
                {// look for the flexible ones with the next order
                    XmlMilFunctionParam otherParam = AssociatedParameter.XmlMilFunctionObject.GetParameterByOffset(paramOffset);
                    // The nullable comparison is false for parameters without an order, so they
                    // are skipped.
                    if (otherParam.AssociationOrder == associationOrder+1)                    
                    {
                        returnList.Add(otherParam._paramOffset);
                    }
                }
                // Example: the last link of a chain, with the highest order, finds no order+1
                // match, so its dependents come from the base class instead.
                if (returnList.Count == 0)
                {
                    returnList = GetDependentDependentOffsetsNormal();
                }

                return returnList;
            }
        }
    }
}
