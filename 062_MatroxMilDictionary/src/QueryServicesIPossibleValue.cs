using System;
using System.Linq;
using System.Xml.XPath;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class QueryServicesIPossibleValue : IQueryServicesIPossibleValue
    {
        #region Public Methods

        /// <summary>
        /// Gets a IPossibleValue see Matrox.MilDictionary.Interfaces.IPossibleValue.
        /// </summary>
        /// <param name="functionName">Name of the function.</param>
        /// <param name="filterDefinitionID">Filter definition which supports the parameter.</param>
        /// <param name="parameterRestrictionIndex">Offset for the parameter restriction.</param>
        /// <param name="possibleValueIndex">Possible value index</param>
        /// <returns></returns>
        public IPossibleValue GetPossibleValueFromParameterRestriction(string functionName,
                                                                       string filterDefinitionID,
                                                                       int parameterRestrictionIndex,
                                                                       int possibleValueIndex)
        {

            IPossibleValue possibleValue = null;

            // Returns null when no restriction exists at that offset.
            IParameterRestriction currentParameterRestriction = MilFunctionDictionary.Instance.QueryServicesIParameterRestriction.GetParameterRestriction(functionName, filterDefinitionID, parameterRestrictionIndex);

            if (currentParameterRestriction != null)
            {
                possibleValue = GetPossibleValueFromParameterRestriction(currentParameterRestriction, possibleValueIndex);
            }
            return possibleValue;
        }

        /// <summary>
        /// Gets a IPossibleValue see Matrox.MilDictionary.Interfaces.IPossibleValue.
        /// </summary>
        /// <param name="parameterRestriction">A parameter restriction (IParameterRestriction).</param>
        /// <param name="possibleValueIndex">Index of the possible vlaue.</param>
        /// <returns></returns>
        public IPossibleValue GetPossibleValueFromParameterRestriction(IParameterRestriction parameterRestriction, int possibleValueIndex)
        {
            IPossibleValue possibleValue = null;
            // Only the upper bound is checked, so a negative index still throws.
            if (possibleValueIndex < parameterRestriction.PossibleValues.Count)
            {
                possibleValue = parameterRestriction.PossibleValues[possibleValueIndex];
            }
            return possibleValue;
        }

        /// <summary>
        /// Gets an IPossibleValue from an ObjectRestriction (IReverseObjectRestriction) see Matrox.MilDictionary.Models.Interfaces.IReverseObjectRestriction.
        /// </summary>
        /// <param name="parameterRestrictionPossibleValue">An IPossibleValue (see Matrox.MilDictionary.Interfaces.IPossibleValue)
        /// obtained from a IParameterRestriction see Matrox.MilDictionary.Interfaces.IPossibleValue.</param>
        /// <param name="objectRestrictionIndex">Index for an ObjectRestriction are defined for reverse ObjectRestrictions where Role = object.</param>
        /// <param name="objectRestrictionPossibleValueIndex">Index of an IPossibleValue from the IReverseObjectRestriction see Matrox.MilDictionary.Interfaces.IReverseObjectRestriction.</param>
        /// <returns></returns>
        public IPossibleValue GetPossibleValueFromObjectRestriction(IPossibleValue parameterRestrictionPossibleValue, int objectRestrictionIndex, int objectRestrictionPossibleValueIndex)
        {
            IPossibleValue possibleValue = null;
            // Null input or a value without an object gives null; out-of-range indexes into the
            // object restrictions or their values throw.
            if (parameterRestrictionPossibleValue != null && parameterRestrictionPossibleValue.MilObject != null)
            {
                possibleValue = parameterRestrictionPossibleValue.MilObject.ObjectRestrictions[objectRestrictionIndex].VerificationCall.PossibleValues[objectRestrictionPossibleValueIndex];
            }

            return possibleValue;
        }
        #endregion Public Methods
    }
}
