using Matrox.MilDictionary.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Matrox.MilDictionary
{
    public class QueryServicesIValue : IQueryServicesIValue
    {
        /// <summary>
        /// Returns the first combo value named M_AVAILABLE, or null when the list holds none.
        /// </summary>
        public IValue Get_M_AVAILABLE(List<IValue> listofValues)
        {
            return listofValues.Where(g => g.IsCombo && g.Name == "M_AVAILABLE").FirstOrDefault();
        }

        /// <summary>
        /// Returns the first combo value named M_SUPPORTED, or null when the list holds none.
        /// </summary>
        public IValue Get_M_SUPPORTED(List<IValue> listofValues)
        {
            return listofValues.Where(g => g.IsCombo && g.Name == "M_SUPPORTED").FirstOrDefault();
        }

        public IValue Get_TypeCastCombo(List<IValue> listofValues)
        {
            // LastOrDefault, so when several M_TYPE_MIL_ combos are present the one latest in list
            // order wins.
            return listofValues.Where(g => g.IsCombo && g.Name.StartsWith("M_TYPE_MIL_")).LastOrDefault();
        }

        public List<IValue> GetIValuesWithVoidConstraintForParameter(List<IValue> listofValues, int parameterOffset)
        {
            // A value qualifies only if its void constraint list for this offset exists and is
            // non-empty; a key mapped to null or to an empty list is skipped.
            return listofValues.Where(g => g.DependentVoidConstraints.ContainsKey(parameterOffset) && g.DependentVoidConstraints[parameterOffset] != null && g.DependentVoidConstraints[parameterOffset].Count != 0).ToList();
        }

        /// <summary>
        /// Gets ivalue of independent parameter. This value is not dependent on any other parameter.
        /// </summary>
        /// <param name="functionName">The milfunction that has the independent parameter value.</param>
        /// <param name="parameterOffset">The independent parameter offset.</param>
        /// <param name="valueName">The value in the independent parameter.</param>
        public IValue GetRootValue(string functionName, int parameterOffset, string valueName)
        {
            // GetFunction and the parameter index are used unchecked, so an unknown function or an
            // offset out of range fails here rather than returning null.
            var milParam = MilFunctionDictionary.Instance.GetFunction(functionName).Parameters[parameterOffset];
            // A parameter that depends on another has no root values; its values are reached
            // through GetDependentValue instead.
            if (milParam.DependentOnParameter != null)
                return null;

            IValue value = null;
            if (milParam.Values.ContainsKey(valueName))
            {
                value = milParam.Values[valueName];
            }
            return value;
        }

        /// <summary>
        /// Gets the dependent value pointed by the dependsOnValue, dependentParameterOffset and dependent valueName.
        /// </summary>
        public IValue GetDependentValue(IValue dependsOnValue, int dependentParameterOffset, string dependentValueName)
        {
            IValue dependentValue = null;
            // Returns null both when the parent has no dependents at this offset and when the name
            // is not among them.
            if (!dependsOnValue.DependentValues.ContainsKey(dependentParameterOffset))
                return dependentValue;
            var dependentValues = dependsOnValue.DependentValues[dependentParameterOffset];
            if (dependentValues.ContainsKey(dependentValueName))
            {
                dependentValue = dependentValues[dependentValueName];
            }
            return dependentValue;
        }

        /// <summary>
        /// Gets all the dependent values pointed by the dependsOnValue, and the dependentParameterOffset.
        /// </summary>
        public List<IValue> GetDependentValues(IValue dependsOnValue, int dependentParameterOffset)
        {
            List<IValue> dependentValues = new List<IValue>();
            if (dependsOnValue.DependentValues.ContainsKey(dependentParameterOffset))
            {
                // Order follows the inner dictionary's enumeration; an unknown offset gives an
                // empty list, never null.
                dependentValues.AddRange(dependsOnValue.DependentValues[dependentParameterOffset].Values);
            }
            return dependentValues;
        }

        /// <summary>
        /// Gets all the dependent values pointed by the dependsOnValues and the dependentParameterOffset.
        /// </summary>
        public List<IValue> GetDependentValues(List<IValue> dependsOnValues, int dependentParameterOffset)
        {
            List<IValue> dependentValues = new List<IValue>();
            // Results are concatenated per parent with no de-duplication, so a value reachable
            // from two parents appears twice.
            foreach (var dependsOnValue in dependsOnValues)
            {
                var dependentValuesForAllParent = GetDependentValues(dependsOnValue, dependentParameterOffset);
                dependentValues.AddRange(dependentValuesForAllParent);
            }

            return dependentValues;
        }

        /// <summary>
        /// Gets all the values belonging to the specified group name.
        /// </summary>
        public List<IValue> GetValuesForGroup(string functionName, int parameterOffset, string groupName)
        {
            // Null, not an empty list, when the group is not found; callers must check.
            List<IValue> values = null;
            var group = MilFunctionDictionary.Instance.QueryServicesIGroup.GetValuesGroup(functionName, parameterOffset, groupName);
            if (group != null)
            {
                // Returns the group's own list, so changes by the caller affect the group.
                values = group.Values;
            }
            return values;
        }
    }
}
