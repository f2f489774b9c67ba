/*
 * Builds an association whose independent parameter value is a combo. The base constructor sets
 * filters and void constraints, and CreateInstance then runs Instantiate, which calls
 * SetDependentValues here. That method creates the combo from the independent-value element, then
 * attaches either nested associations or dependent parameter values, each stored in the combo's
 * DependentObject. getChildren reports the combo first, then dependent parameters, then child
 * associations.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class AssociationCombo : AssociationObj
    {
        Combo _independentValue;

        protected AssociationCombo(XElement assocElem,
            MilFunction milFunction, FuncComponent ParentObj, Group group, int Index)
            : base(assocElem, milFunction, ParentObj, group, Index)
        {
            _classType = ClassType.AssociationCombo;
        }

        protected internal static AssociationCombo CreateInstance(System.Xml.Linq.XElement assocElem,
            MilFunction milFunction, FuncComponent ParentObj, Group group, int Index)
        {
            AssociationCombo aa = new AssociationCombo(assocElem, milFunction, ParentObj, group, Index);
            aa.Instantiate();
            return aa;
        }

        /// <summary>
        /// The parameter is found by name in the function's parameter dictionary, and the combo is
        /// built with index 0. Nested association elements take precedence, so dependent-value
        /// elements are read only when there are no nested associations.
        /// </summary>
        protected internal override void SetDependentValues()
        {
            ComboFactory cFactory = new ComboFactory();
            XmlIndependentValue xiv = new XmlIndependentValue(_xmlAssociation.IndependentValueElement);
            MilFunctionParameter milpp = (MilFunctionParameter)_milFunction.ParametersDictionary[xiv.ParameterName];
            _independentValue = cFactory.createCombo(_xmlAssociation.IndependentValueElement, milpp, this, _group, 0);
            if (_xmlAssociation.Associations.Count > 0)
            {
                AddDependentIndependentValues();
            }
            else //dependent-value-element
            {
                AddDependentValues();
            }
        }

        /// <summary>
        /// Each nested element becomes an AssociationValue, not an AssociationCombo, with this
        /// object as its parent. Its independent value is registered as dependent on this combo,
        /// and the association itself is kept as a child, using the element's position as its
        /// index.
        /// </summary>
        public override void AddDependentIndependentValues()
        {
            var xElemAssocations = _xmlAssociation.Associations;
            //Associations that are dependent on this independent value combo.
            _independentValue.DependentObject = DependentValuesIndep.CreateInstance(null, (MilFunctionParameter)_independentValue.Parameter, this, (Group)_independentValue.Group) as DependentValuesIndep;
            for (int index = 0; index < xElemAssocations.Count; index++)
            {
                AssociationValue dAssoc = AssociationValue.CreateInstance(xElemAssocations[index], _milFunction,
                                                            this, _group, index);
                this._independentValue.DependentObject.Add((FuncComponent)dAssoc.IndependentValue);
                this._childAssociations.Add(dAssoc);
            }
        }

        /// <summary>
        /// Explicit dependent parameters are attached first. Then every dependent parameter of the
        /// function whose offset is not yet a key of DependentValues receives a placeholder built
        /// from XmlDummyDependentValue with that parameter's name.
        /// </summary>
        public override void AddDependentValues()
        {
            var xElemDependentValues = _xmlAssociation.DependentValueElements;
            //DependentValues that are dependent on this independent value combo.
            _independentValue.DependentObject = DependentValuesDep.CreateInstance(null, (MilFunctionParameter)_independentValue.Parameter, this, (Group)_independentValue.Group) as DependentValuesDep;
            for (int index = 0; index < xElemDependentValues.Count; index++)
            {
                var dependentParameter = new XmlDependentValue(xElemDependentValues[index]);
                var milParam = (MilFunctionParameter)_milFunction.ParametersDictionary[dependentParameter.ParameterName];
                var dv = GroupDependentValues.CreateInstance(xElemDependentValues[index], milParam, this, index);
                this._independentValue.DependentObject.Add(dv);
            }
            //add dummy ones for other dependents as groups.
            var allDependents = this.MilFunction.DependentParameters;
            for (int index = 0; index < allDependents.Count; index++)
            {
                if (!this._independentValue.DependentValues.ContainsKey(allDependents[index].Offset))
                {
                    // The index passed here is the position in the function's dependent parameter
                    // list, not a continuation of the first loop's count.
                    var dv = GroupDependentValues.CreateInstance(new XmlDummyDependentValue(allDependents[index].Name), allDependents[index], this, index);
                    this._independentValue.DependentObject.Add(dv);
                }
            }
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            // Returns a new list on every call, so callers may modify it without touching this
            // object.
            List<IFuncComponentExpert> childrenSet = new List<IFuncComponentExpert>() { _independentValue };
            childrenSet.AddRange(_dependentParameter);
            childrenSet.AddRange(_childAssociations);
            return childrenSet;
        }

        public override IValue IndependentValue
        {
            get { return _independentValue; }
        }
    }
}
