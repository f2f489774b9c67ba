/*
 * Concrete container for dependent values of the independent case. It sets its class type and
 * display name and accepts value components into the inherited name-keyed dictionary.
 */
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    class DependentValuesIndep : DependentObjectsIndep
    {
        #region Constructor
        protected DependentValuesIndep(XElement indepObjElem, MilFunctionParameter parameter, FuncComponent parentObj, Group group)
            : base(indepObjElem, parameter, parentObj, group)
        {
            _classType = ClassType.DependentValuesIndep;
            _name = "Dependent Values (Independent)";
        }
        #endregion
        #region Protected method(s)
        protected internal static DependentValuesIndep CreateInstance(XElement indepObjElem, MilFunctionParameter parameter, FuncComponent parentObj, Group group)
        {
            var instance = new DependentValuesIndep(indepObjElem, parameter, parentObj, group);
            instance.Instantiate();
            return instance;
        }
        #endregion
        #region Add member(s)
        public override void Add(FuncComponent obj)
        {
            // Only class types whose numeric value lies from 28 through 40 are taken and cast to
            // IValue; anything else is ignored. A repeated value name throws from
            // SortedDictionary.Add.
            if (((int)obj.ClassType > 27) && ((int)obj.ClassType < 41))
            {
                IValue dependentValue = (IValue)obj;
                _dependentVals.Add(dependentValue.Name, dependentValue);
                // This stores the dictionary again under the first dependent offset, and throws if
                // the parameter has no offsets.
                _dependentValues[_parameter.DependentParameterOffsets.First()] = _dependentVals;
            }
        }
        #endregion
    }
}
