using System;
using System.Linq;
using System.Xml.XPath;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class MilCommon
    {
        /// <summary>
        /// Gets the parameter offset from its name.
        /// </summary>
        /// <param name="parameterName">Title of parameter</param>
        /// <param name="functionToCheck">Function containing the parameter.</param>
        /// <returns></returns>
        protected internal static int? GetParameterOffset(string parameterName, IMilFunction functionToCheck)
        {
            int? outOffset = null;
            // A null name gives null; an unmatched non-numeric name also gives null.
            if (parameterName == null)
            {
                return null;
            }

            bool isOffsetFound = false;

            foreach (var param in functionToCheck.Parameters)
            {
                if (param.Name == parameterName)
                {
                    outOffset = param.Offset;
                    isOffsetFound = true;
                    break;
                }
            }

            int resultInt;

            if (!isOffsetFound)
            {
                if (Int32.TryParse(parameterName, out resultInt)) //user can use a number in dim instead pf param name
                {
                    resultInt--;
                    outOffset = resultInt;
                    isOffsetFound = true;
                }
            }

            return outOffset;
        }
    }
}
