using System.Linq;
using System.Xml.XPath;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class QueryServicesIGroup : IQueryServicesIGroup
    {
        /// <summary>
        /// Gets a IGroup see Matrox.MilDictionary.Interfaces.IGroup.
        /// </summary>
        /// <param name="functionName">Name of the function.</param>
        /// <param name="parameterOffset">Offset of the parameter containing the group.</param>
        /// <param name="groupName">Name of the group.</param>
        /// <returns></returns>
        public IGroup GetValuesGroup(string functionName, int parameterOffset, string groupName)
        {
            IMilFunction currentFunction = MilFunctionDictionary.Instance.GetFunction(functionName);

            // The offset indexes the parameter list directly, so an out-of-range offset throws; an
            // unknown function name is not guarded either.
            IMilParam currentParam = currentFunction.Parameters[parameterOffset];

            IGroup matchedGroup = null;

            // Groups are looked up only on parameter-associated parameters or the root parameter;
            // others return null.
            if (currentParam.Association == AssociationType.dependent || currentFunction.RootParameter.Offset == currentParam.Offset)
            {
                matchedGroup = (currentParam.ValueGroups.Where(g => g.Name == groupName).FirstOrDefault());
            }
            return matchedGroup;
        }
    }
}
