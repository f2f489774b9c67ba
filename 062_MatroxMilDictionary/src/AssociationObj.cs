/*
 * Holds the shared construction of an association node in the function's component tree. The
 * constructor wraps the XML element and copies filters, then void constraints, because the void
 * constraints depend on the filters. Instantiate, run afterwards by each subclass's
 * CreateInstance, derives board restrictions, data type and OS restriction from this element or
 * from the parent. It then calls SetDependentValues before writing the description. Subclasses
 * supply the independent value and the two ways of attaching dependents.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Common;

namespace Matrox.MilDictionary
{
    public abstract class AssociationObj : FuncComponent
    {
        protected XElement _assocElem;
        protected XmlAssociation _xmlAssociation;
        protected Group _group;
        protected List<AssociationObj> _childAssociations;
        protected List<GroupDependentValues> _dependentParameter;
        protected MilFunction _milFunction;

        protected AssociationObj(XElement assocElem,
                                MilFunction milFunction,
                                FuncComponent parentObj,
                                Group group,
                                int index) : base(parentObj.MilFunctionName, parentObj)
        {
            _milFunction = milFunction;
            _assocElem = assocElem;
            _xmlAssociation = new XmlAssociation(assocElem);
            _name = "Association";
            _group = group;
            // _parent is assigned here before SetFilters and SetVoidConstraints, both of which
            // read its class type.
            _parent = parentObj;
            _childAssociations = new List<AssociationObj>();
            _dependentParameter = new List<GroupDependentValues>();
            SetFilters();
            //the void constraint of an association can only be set after the filters are set, to allow to test whether the association is applicable.
            SetVoidConstraints();
        }

        protected override void Instantiate()
        {
            // Order matters: the description at the end reads the data type, OS restriction and
            // filters set by the earlier steps.
            SetBoardRestrictions();
            SetDataType(string.Empty);
            SetOSRestriction(_xmlAssociation.OSRestriction);
            SetDependentValues();
            SetDescription(_name + "; ClassType: " + ClassType.ToString() + "; Data Type: " + DependentDataType.ToString() + "; OS Restriction: " + OSRestriction.ToString() + "; " + FilterAsString + "; #VoidConstraints: " + VoidConstraintsDescription);
        }

        public abstract IValue IndependentValue { get; }

        public abstract void AddDependentIndependentValues();

        public abstract void AddDependentValues();

        public void SetBoardRestrictions()
        {
            var sortedDict = _xmlAssociation.BoardRestrictions;
            // Starts from a copy of the parent's restrictions, so changes here never alter the
            // parent's set. For example, suppose the parent restricts one board, and the XML gives
            // that board a value other than no and gives a second board no. The result holds only
            // the second board.
            this.BoardRestrictions = new HashSet<Board>(Parent.BoardRestrictions);

            foreach (string board in sortedDict.Keys)
            {
                var mboard = MilCommonHelper.Instance.GetBoardEnum(board);
                // UndefinedBoard entries are ignored; a "no" value restricts the board, any other value
                // lifts a restriction inherited from the parent.
                if (mboard != Board.UndefinedBoard)
                {
                    if (sortedDict[board].ToString() == "no")
                        BoardRestrictions.Add(mboard);
                    else
                        BoardRestrictions.Remove(mboard);
                }
            }
        }

        /// <summary>
        /// An empty argument inherits the parent's dependent data type; with no parent, nothing is
        /// set.
        /// </summary>
        public override void SetDataType(string dataType)
        {
            if (!string.IsNullOrEmpty(dataType))
            {
                base.SetDataType(dataType);
            }
            else
            {
                //set the data type to the data type of the parent object.
                if (Parent != null)
                    base.SetDataType(_parent.DependentDataType);
            }
        }

        /// <summary>
        /// Follows the same rule as SetDataType: an empty string inherits the parent's OS
        /// restriction, and with no parent nothing is set.
        /// </summary>
        public override void SetOSRestriction(string osRestrictionString)
        {
            if (!string.IsNullOrEmpty(osRestrictionString))
                base.SetOSRestriction(osRestrictionString);
            else
            {
                if (Parent != null)
                    base.SetOSRestriction(_parent.OSRestriction);
            }
        }

        /// <summary>
        /// Child associations hide dependent parameters: the dependent parameters are returned only
        /// when there are no child associations.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {
            if (_childAssociations.Count > 0)
            {
                return _childAssociations.Cast<IFuncComponentExpert>().ToList();
            }
            else
            {
                return _dependentParameter.Cast<IFuncComponentExpert>().ToList();
            }
        }

        /// <summary>
        /// Walks getChildren through virtual dispatch, so in AssociationValue and AssociationCombo
        /// the independent value is visited too. The children are visited in list order, and the
        /// same ref arguments are passed to each one in turn.
        /// </summary>
        public override void GetPossibleValues(ref double cumulativeVal, ref StringBuilder cumulativeString, ref SortedDictionary<double, string> valuesDict)
        {
            foreach (var e in getChildren())
            {
                e.GetPossibleValues(ref cumulativeVal, ref cumulativeString, ref valuesDict);
            }
        }

        public void SetFilters()
        {
            //for group association, or association with a combo/value independent parameter, need to also add the filter from the immediate parent.
            if (_parent.ClassType == ClassType.GroupValAssoc ||
                _parent.ClassType == ClassType.GroupComboAssoc ||
                _parent.ClassType == ClassType.AssociationValue ||
                _parent.ClassType == ClassType.AssociationCombo)
            {
                CopyFilters(_parent);
            }

            if ((_xmlAssociation.FiltersElement != null))
            {
                AddFiltersFromCurrentObject(MilFunctionName, _xmlAssociation.FiltersElement, this);
            }
        }

        protected internal void SetVoidConstraints()
        {
            // Own void constraints replace inheritance: the parent's are copied only when this
            // element defines none and the parent is one of the same four association kinds.
            if (_xmlAssociation.XmlVoidConstraints.Count > 0)
            {
                foreach (var item in _xmlAssociation.XmlVoidConstraints)
                {
                    VoidConstraint vc = VoidConstraint.CreateInstance(item, this);
                    this.VoidConstraints.Add(vc);
                }
            }
            //Void Constraints are to be copied over.
            else if (_parent.ClassType == ClassType.GroupValAssoc ||
                     _parent.ClassType == ClassType.GroupComboAssoc ||
                     _parent.ClassType == ClassType.AssociationValue ||
                     _parent.ClassType == ClassType.AssociationCombo)
            {
                VoidConstraints.AddRange(_parent.VoidConstraints);
            }
        }
    }
}
