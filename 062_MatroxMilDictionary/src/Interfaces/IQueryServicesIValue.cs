using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
        /// <summary>
        /// Values are found by function name, parameter offset and value or group name.
        /// </summary>
        public interface IQueryServicesIValue
        {
                /// <summary>
                /// Given a list of values return the M_AVAILABLE combo
                /// </summary>
                IValue Get_M_AVAILABLE(List<IValue> listofValues);

                /// <summary>
                /// Given a list of values return the M_SUPPORTED combo
                /// </summary>
                IValue Get_M_SUPPORTED(List<IValue> listofValues);

                /// <summary>
                /// Given a list of values return the type cast combo
                /// </summary>
                IValue Get_TypeCastCombo(List<IValue> listofValues);

                /// <summary>
                /// Given a list of values loop through it, and return a list of IValues that have a void constraint for the provided parameter
                /// </summary>
                List<IValue> GetIValuesWithVoidConstraintForParameter(List<IValue> listofValues, int parameterOffset);

                /// <summary>
                /// Given a function and parameter and value name return the message containing the RootVal definition
                /// </summary>
                IValue GetRootValue(string functionName, int parameterOffset, string valueName);

                /// <summary>
                /// Given an IValue and dependent parameter and value name, return the dependent IValue
                /// </summary>
                IValue GetDependentValue(IValue dependsOnValue, int dependentParameterOffset, string dependentValueName);

                /// <summary>
                /// Given an IValue and dependent parameter, this function will search what defines the dependecy of the dependsOnValue based on the dependentParameterOffset
                /// </summary>
                List<IValue> GetDependentValues(IValue dependsOnValue, int dependentParameterOffset);

                /// <summary>
                /// Given a list of IValue's and dependent parameter, return all the dependencies for each IValue in order, of found.
                /// </summary>
                List<IValue> GetDependentValues(List<IValue> dependsOnValues, int dependentParameterOffset);
        
                /// <summary>
                /// Given a function and parameter and group name return an IValues list
                /// </summary>
                List<IValue> GetValuesForGroup(string functionName,
                                                                                    int parameterOffset,
                                                                                    string groupName);
        }
}
