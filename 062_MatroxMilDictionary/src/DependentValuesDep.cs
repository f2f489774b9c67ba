/*
 * Concrete dependent-values container for the dependent case that only sets its class type and
 * display name. CreateInstance runs the protected constructor and then the inherited Instantiate,
 * whose description uses the name set here.
 */
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    class DependentValuesDep : DependentObjectsDep
    {
        #region Constructor
        protected DependentValuesDep(XElement depParamElem, MilFunctionParameter parameter, FuncComponent parentObj, Group group)
            : base(depParamElem, parameter, parentObj, group)
        {
            _classType = ClassType.DependentValuesDep;
            _name = "Dependent Values (Dependent)";
        }
        #endregion
        #region Protected method(s)
        protected internal static DependentValuesDep CreateInstance(XElement depParamElem, MilFunctionParameter parameter, FuncComponent parentObj, Group group)
        {
            var instance = new DependentValuesDep(depParamElem, parameter, parentObj, group);
            instance.Instantiate();
            return instance;
        }
        #endregion
    }
}
