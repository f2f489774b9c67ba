/*
 * Picks the parameter that a parameter with no association order of its own depends on: the
 * parameter in the same function with the highest association order. The list of dependent offsets
 * is always empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    class XmlAssociationOrderDepDepAlgorithms : XmlBaseDependencyAlgorithms
    {
        public XmlAssociationOrderDepDepAlgorithms(XmlAssocParam associatedParameter) : base(associatedParameter)
        {
        }

        public override int? DependentOnOffset
        {
            get
            {
                int? result = null;
                // Starting at -1 lets an order of zero or more win the first comparison. Because
                // the test is strictly greater, a tie keeps the earlier offset. Example: orders
                // null, 0, 2, 1 give the _paramOffset of the third parameter.
                int currentHighestOrder = -1;

                for (int paramOffset = 0; paramOffset < AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count(); paramOffset++)
                {
                    XmlMilFunctionParam otherParam = AssociatedParameter.XmlMilFunctionObject.GetParameterByOffset(paramOffset);

                    if(otherParam.AssociationOrder!=null && otherParam.AssociationOrder> currentHighestOrder)
                    {
                        currentHighestOrder = otherParam.AssociationOrder.Value;
                        result = otherParam._paramOffset;
                    }
                }

                return result;
            }
        }

        public override List<int> DependentOffsets
        {
            get
            {
                // A parameter using this algorithm never reports any dependents.
                List<int> returnList = new List<int>();
                return returnList;
            }
        }
    }
}
