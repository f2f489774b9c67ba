/*
 * Fetches a parameter restriction by function name, filter definition ID and restriction index.
 */
namespace Matrox.MilDictionary.Interfaces
{
        public interface IQueryServicesIParameterRestriction
        {
                IParameterRestriction GetParameterRestriction(string functionName, string filterDefinitionID, int parameterRestrictionIndex);
        }
}
