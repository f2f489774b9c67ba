/*
 * Chooses the dependency algorithm for a parameter. A parameter with its own order gets chaining
 * by association order. A parameter marked "dependent" in a function where some parameter has an
 * order gets the highest-order lookup. Any other parameter gets the default algorithm.
 */
using System.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    class XmlDependencyFactory
    {
        public XmlBaseDependencyAlgorithms CreateInstance(XmlAssocParam xmlAssocParam)
        {
            if (xmlAssocParam.AssociationOrder!=null)
            {
                return new XmlAssociationOrderDependencyAlgorithms(xmlAssocParam);
            }
            else
                if (xmlAssocParam.XmlMilFunctionObject.XmlMilFunctionParams.Any(x => x.AssociationOrder != null) && xmlAssocParam.Association == "dependent")
            {
                return new XmlAssociationOrderDepDepAlgorithms(xmlAssocParam);
            }
            else
            {
                return new XmlDependencyAlgorithms(xmlAssocParam);
            }
        }
    }
}
