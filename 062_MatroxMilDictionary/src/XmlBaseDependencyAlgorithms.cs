/*
 * Computes which parameter offsets of a MIL function depend on, or are linked to, a given
 * associated parameter. Subclasses supply the abstract DependentOnOffset and DependentOffsets.
 * This base class offers two scans that rebuild each parameter by offset through XmlParamFactory
 * and test its Association string. GetDependentOffsetsNormal first looks for the next
 * "independent" parameter. If it finds none, it hands off to GetDependentDependentOffsetsNormal.
 */
using System;
using System.Collections.Generic;

namespace Matrox.MilDictionary
{
    public abstract class XmlBaseDependencyAlgorithms
    {
        public XmlBaseDependencyAlgorithms(XmlAssocParam associatedParameter)
        {
            this.AssociatedParameter = associatedParameter;
        }

        public abstract int? DependentOnOffset
        {
            get;
        }

        public abstract List<int> DependentOffsets
        {
            get;
        }

        protected XmlAssocParam AssociatedParameter
        {
            get; private set;
        }

        /// <summary>
        /// For a parameter that is not itself "dependent", this returns a one-element list holding
        /// the first later offset marked "independent". If there is no such offset, it returns
        /// every offset marked "dependent". Example: with the associated parameter at offset 1 and
        /// offset 3 marked independent, the result is [3].
        /// </summary>
        public List<int> GetDependentOffsetsNormal()
        {
            List<int> dependentOffsets = new List<int>();
            // Requires a non-null Association on the associated parameter. A "dependent" parameter
            // gets an empty list.
            if (AssociatedParameter.Association.Equals("dependent"))
            {
                return dependentOffsets;
            }
            // The scan starts just past the parameter's own offset, so earlier parameters are
            // never considered here.
            for (int paramOffset = AssociatedParameter._paramOffset + 1;
                paramOffset < AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count;
                paramOffset++)
            {
                XmlParamFactory paramFactory = new XmlParamFactory();
                XmlMilFunctionParam currParam = paramFactory.CreateXmlParam(AssociatedParameter.XmlMilFunctionObject.FunctionName, paramOffset);
                if (currParam.Association != null && currParam.Association.Equals("independent"))
                {
                    dependentOffsets.Add(paramOffset);
                    return dependentOffsets;
                }
            }
            // Reached only when no later parameter is "independent".
            dependentOffsets = GetDependentDependentOffsetsNormal();
            return dependentOffsets;
        }

        public List<int> GetDependentDependentOffsetsNormal()
        {
            List<int> dependentOffsets = new List<int>();
            // Unlike the scan above, this one covers every offset from 0, including the associated
            // parameter itself.
            for (int paramOffset = 0; paramOffset < AssociatedParameter.XmlMilFunctionObject.ParameterElements.Count; paramOffset++)
            {
                XmlParamFactory paramFactory = new XmlParamFactory();
                XmlMilFunctionParam currParam = paramFactory.CreateXmlParam(AssociatedParameter.XmlMilFunctionObject.FunctionName, paramOffset);
                if (currParam.Association != null && currParam.Association.Equals("dependent"))
                {
                    dependentOffsets.Add(paramOffset);
                }
            }
            return dependentOffsets;
        }
    }
}
