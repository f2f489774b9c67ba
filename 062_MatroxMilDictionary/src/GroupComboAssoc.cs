/*
 * Combination group whose entries are associations: each XML association becomes an
 * AssociationCombo. The AssociationCombo is kept in _Associations, while its independent value
 * goes into the name-keyed components through the base Add. getChildren therefore returns the
 * associations, whereas getChild, Values and Print work from the independent values.
 * CreateInstance runs the board-restriction step and then builds the associations.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    internal class GroupComboAssoc : GroupCombo
    {
        #region AssociationGroup - member variables
        private List<FuncComponent> _Associations;
        protected XmlGroupComboAssoc _xmlGrpComboAssoc;
        #endregion //AssociationGroup member variables

        #region AssociationGroup - Constructor
        protected GroupComboAssoc(XmlGroupComboAssoc xmlGroupComboAssoc , XmlCombinationLink xmlCombinationLink, 
                    ParameterBase parameter, FuncComponent ParentObj, string AssociationType, int Index)
            : base(xmlGroupComboAssoc, xmlCombinationLink, parameter, ParentObj, Index)
        {
            _classType = ClassType.GroupComboAssoc;

            _xmlGrpComboAssoc = xmlGroupComboAssoc;

            // FilterCategoryIds already holds the filters loaded by the GroupCombo constructor, so
            // the count includes them.
            SetDescription(_classType.ToString() + " (" + _name + "); " +
                "Optionality: " + Optionality.ToString() + "; Multiplicity: " + Multiplicity.ToString() + "; " +
                "CanBeUsedAlone: " + CanBeUsedAlone.ToString() + "; " +
                "Filter Count: " + FilterCategoryIds.Count.ToString());

            _Associations = new List<FuncComponent>();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The constructor is protected, so this is the way in; Instantiate runs after construction
        /// because it reads fields the constructor sets.
        /// </summary>
        protected internal static GroupComboAssoc CreateInstance(XElement ComboGrpElem, 
            XmlCombinationLink xmlCombinationLink, ParameterBase parameter,
            FuncComponent ParentObj, string AssociationType, int Index)
        {
            GroupComboAssoc obj = new GroupComboAssoc(new XmlGroupComboAssoc(ComboGrpElem), xmlCombinationLink, parameter, ParentObj, AssociationType, Index);
            obj.Instantiate();
            return obj;
        }
        #endregion

        #region Instantiate
        protected override void Instantiate()
        {
            base.Instantiate();
            SetDependentValues();
        }


        protected internal override void SetDependentValues()
        {
            // The loop index becomes each AssociationCombo's index, and this group is passed as
            // both trailing owner arguments.
            for (int i = 0; i < _xmlGrpComboAssoc.Associations.Count(); i++)
            {
                AssociationCombo cmbCombAssoc = AssociationCombo.CreateInstance(_xmlGrpComboAssoc.Associations[i],
                    (MilFunction)_parameter.Parent, this, this, i);
                Add(cmbCombAssoc);
            }
        }
        #endregion Instantiation

        #region Virtual
        /// <summary>
        /// An AssociationCombo never enters _components itself; only its IndependentValue does, and
        /// that value must pass the base class-type range check.
        /// </summary>
        public override void Add(FuncComponent obj)
        {
            if (obj.ClassType == ClassType.AssociationCombo)
            {
                _Associations.Add(obj);

                AssociationCombo assoc = (AssociationCombo)obj;

                base.Add((FuncComponent)assoc.IndependentValue);

                return;
            }

            base.Add(obj);
        }

        private List<IFuncComponentExpert> _children;
        /// <summary>
        /// A cache separate from the base one; it holds associations rather than components and is
        /// fixed at the first call.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {
            if (_children == null)
            {
                _children = _Associations.Cast<IFuncComponentExpert>().ToList();
            }

            return _children;
        }
        #endregion Virtual
    }
}
