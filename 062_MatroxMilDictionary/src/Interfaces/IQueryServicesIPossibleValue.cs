namespace Matrox.MilDictionary.Interfaces
{
        /// <summary>
        /// Indices select entries by position in the restriction or object lists.
        /// </summary>
        public interface IQueryServicesIPossibleValue
        {
                /// <summary>
                /// Returns an IPossibleValue based on the index of the list
                /// </summary>
                IPossibleValue GetPossibleValueFromParameterRestriction(string functionName, string filterDefinitionID, int parameterRestrictionIndex, int possibleValueIndex);

                /// <summary>
                /// Return a IPossibleValue using an existing one
                /// </summary>
                IPossibleValue GetPossibleValueFromParameterRestriction(IParameterRestriction parameterRestriction, int possibleValueIndex);
                
                /// <summary>
                /// Returns an IPossibleValue based on the IPossibleValue from the ParameterRestrictions and an index for the ObjectRestrictions
                /// </summary>
                IPossibleValue GetPossibleValueFromObjectRestriction(IPossibleValue parameterRestrictionPossibleValue, int objectRestrictionIndex, int objectRestrictionPossibleValueIndex);
        }
}
