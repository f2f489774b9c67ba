using System;

namespace Matrox.MilDictionary.Interfaces
{
        /// <summary>
        /// Looks up a group of values by function, parameter offset and group name.
        /// </summary>
        public interface IQueryServicesIGroup
        {
               /// <summary>
               /// Lazy Load version of getting the Values group. 
               /// Gets a well defined IGroup object on where we can get a group of IValue
               /// </summary>
                IGroup GetValuesGroup(string functionName,
                                                  int parameterOffset,
                                                  string groupName);
        }
}
