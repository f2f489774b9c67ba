/*
 * Builds an association whose independent parameter value is a plain value rather than a combo,
 * mirroring AssociationCombo. The base constructor sets filters and void constraints, and
 * Instantiate, called by CreateInstance, then reaches SetDependentValues here. That method creates
 * the value through ValFactory, then either nests further AssociationValue objects or attaches
 * dependent parameter values under the value's DependentObject. Unlike the combo variant, both
 * attach methods skip XML elements whose name is not the expected one.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class AssociationValue : AssociationObj
    {
        Val _independentValue;

        protected AssociationValue(XElement assocElem,
            MilFunction milFunction, FuncComponent ParentObj, Group group, int Index)
            : base(assocElem, milFunction, ParentObj, group, Index)
        {
            _classType = ClassType.AssociationValue;
        }

        protected internal static AssociationValue CreateInstance(System.Xml.Linq.XElement assocElem,
            MilFunction milFunction, FuncComponent ParentObj, Group group, int Index)
        {
            AssociationValue aa = new AssociationValue(assocElem, milFunction, ParentObj, group, Index);
            aa.Instantiate();
            return aa;
        }

        /// <summary>
        /// The independent value is always built with index 0 from the parameter named in the
        /// independent-value element. Nested association elements take precedence over
        /// dependent-value elements.
        /// </summary>
        protected internal override void SetDependentValues()
        {
            ValFactory vFactory = new ValFactory();
            XmlIndependentValue xiv = new XmlIndependentValue(_xmlAssociation.IndependentValueElement);
            MilFunctionParameter milpp = (MilFunctionParameter)_milFunction.ParametersDictionary[xiv.ParameterName];
            _independentValue = vFactory.createVal(_xmlAssociation.IndependentValueElement, milpp, this, _group, 0);
            if (_xmlAssociation.Associations.Count > 0)
            {
                AddDependentIndependentValues();
            }
            else //dependent-value-element
            {
                AddDependentValues();
            }
        }

        public override void AddDependentIndependentValues()
        {
            var xElemAssocations = _xmlAssociation.Associations;
            //Associations that are dependent on this independent value combo.
            _independentValue.DependentObject = DependentValuesIndep.CreateInstance(null, (MilFunctionParameter)_independentValue.Parameter, this, (Group)_independentValue.Group) as DependentValuesIndep;
            for (int index = 0; index < xElemAssocations.Count; index++)
            {
                // Only elements named association become children and the others are skipped. The
                // index still counts the skipped elements, so a child's index is its element
                // position.
                if (xElemAssocations[index].Name == "association")
                {
                    // This is recursive: the nested association gets this object as its parent.
                    // Its filters, and its void constraints when it defines none of its own,
                    // therefore come from here.
                    AssociationValue dAssoc = CreateInstance(xElemAssocations[index], _milFunction, this, _group, index);
                    this._independentValue.DependentObject.Add((FuncComponent)dAssoc.IndependentValue);
                    this._childAssociations.Add(dAssoc);
                }
            }
        }

        public override void AddDependentValues()
        {
            var xElemDependentValues = _xmlAssociation.DependentValueElements;
            //DependentValues that are dependent on this independent value combo.
            _independentValue.DependentObject = DependentValuesDep.CreateInstance(null, (MilFunctionParameter)_independentValue.Parameter, this, (Group)_independentValue.Group) as DependentValuesDep;
            for (int index = 0; index < xElemDependentValues.Count; index++)
            {
                // Elements with any other name are ignored rather than read as dependent
                // parameters.
                if (xElemDependentValues[index].Name == "dependent-parameter")
                {
                    var dependentParameter = new XmlDependentValue(xElemDependentValues[index]);
                    var milParam = (MilFunctionParameter)_milFunction.ParametersDictionary[dependentParameter.ParameterName];
                    var dv = GroupDependentValues.CreateInstance(xElemDependentValues[index], milParam, this, index);
                    this._independentValue.DependentObject.Add(dv);
                }
            }
            //add dummy ones for other dependents as groups.
            var allDependents = this.MilFunction.DependentParameters;
            for (int index = 0; index < allDependents.Count; index++)
            {
                if (!_independentValue.DependentValues.ContainsKey(allDependents[index].Offset))
                {
                    var dv = GroupDependentValues.CreateInstance(new XmlDummyDependentValue(allDependents[index].Name), allDependents[index], this, index);
                    this._independentValue.DependentObject.Add(dv);
                }
            }
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            // Lists the independent value first, then dependent parameters, then child
            // associations, in a fresh list on each call.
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
