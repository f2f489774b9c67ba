using System;
using System.Linq;
using System.Xml.XPath;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class QueryServicesIParameterRestriction : IQueryServicesIParameterRestriction
    {
        /// <summary>
        /// Returns a IParameterRestriction see Interfaces.IParameterRestriction.
        /// </summary>
        /// <param name="functionName">Name of the function.</param>
        /// <param name="filterDefinitionID">ID for the filter definition (For example: IP for processing or IRP for Image rotate processing).</param>
        /// <param name="parameterRestrictionIndex">Index of the parameter restriction.</param>
        /// <returns></returns>
        public IParameterRestriction GetParameterRestriction(string functionName, string filterDefinitionID, int parameterRestrictionIndex)
        {
            IParameterRestriction paramRestriction = null;

            // An unknown function or filter definition ID throws through the indexer rather than
            // returning null.
            var matchedResult = MilFunctionDictionary.Instance.GetFunction(functionName).FilterDefinitionLookUp[filterDefinitionID].ParameterRestrictions
                .Where(g => g.Offset == parameterRestrictionIndex);

            // No match gives null; with several restrictions at the same offset the first one is
            // returned.
            if (matchedResult.Count() == 1)
            {
                paramRestriction = matchedResult.FirstOrDefault();
            }
            else if (matchedResult.Count() > 1)
            {
                paramRestriction = matchedResult.FirstOrDefault();
            }
            return paramRestriction;
        }
    }
}
