/*
 * Models one combo entry of a MIL function parameter: a value read from an XML element that, once
 * instantiated, owns child combo groups whose values can be added to it. The constructor reads
 * settings that depend only on the element and the parent: board and OS restrictions, visibility,
 * widget, defaults, anchor and filters. The virtual Instantiate, run after construction by the
 * subclass factories, builds one Group per preferred combination link and registers the anchor.
 * Decoding works by mutual recursion: CheckForComboValues walks the values nested in this combo's
 * groups and calls their ResolveForComboType, which subclasses override to claim their bits and
 * call back.
 */
using System;
using System.Collections.Generic;
using Matrox.MilDictionary.Interfaces;
using System.Linq;
using System.Xml.Linq;
using System.Text;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Abstract base for combo values; subclasses set the class type and override
    /// ResolveForComboType, since the base version throws.
    /// </summary>
    public abstract class Combo : FuncComponent, IValueExpert
    {
        protected XElement _comboElem;
        protected XmlValue _xmlComboObj;

        /// <summary>
        /// Cached result of getChildren, built on its first call.
        /// </summary>
        private List<IFuncComponentExpert> _children;


        protected List<FuncComponent> _comboGrps;
        protected FuncComponent _param;
        private Group _group;
        private DependentObjects _dependentObj;
        protected string _defaultVal;
        protected string _valUnit;
        protected int _index;
        protected ParameterBase _parameter;
        private Visibility _visibility;
        private FilterCommon _filterCommon;
        /// <summary>
        /// Reads everything that depends only on the XML element and the parent; child groups are
        /// not built here but in Instantiate. _parent and _xmlComboObj must be set before
        /// SetBoardRestrictions, which copies the parent's restrictions and reads the element.
        /// </summary>
        protected Combo(XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index) :
            base(parentObj.MilFunctionName, parentObj)
        {
            _comboElem = comboElem;
            _xmlComboObj = new XmlValue(comboElem);
            _name = _xmlComboObj.Name;
            _parent = parentObj;
            _parameter = parameter;
            SetBoardRestrictions();
            SetOSRestriction();
            _group = group;
            _dependentObj = null;
            _index = index;
            _filterCommon = new FilterCommon(this);

            _visibility = MilCommonHelper.Instance.GetVisibility(_xmlComboObj.Visibility);
            this.Link = _xmlComboObj.Link;
            this.WidgetType = MilCommonHelper.Instance.GetWidgetEnum(_xmlComboObj.Widget);
            this.OverrideDirection = GetOverrideDirection(_xmlComboObj.OverrideDirection);
            // Must exist before SetFilters, which adds restricted parameter offsets to it.
            ParametersBeingRestrictedByFilters = new HashSet<int>();
            SetFilters();

            this.IsDefaultPossibleValue = _xmlComboObj.IsDefaultPossibleValue;
            this.DefaultNumericValue = _xmlComboObj.DefaultNumericValue;
            this.DefaultStringValue = _xmlComboObj.DefaultStringValue;
            this.Anchor = _xmlComboObj.Anchor;

        }
        /// <summary>
        /// Second construction phase: creates one child Group per preferred combination link,
        /// passing this combo as the group's parent and the link's position as its index. Members
        /// that read _comboGrps (Print, getChildren, Groups, Combos) rely on this having run,
        /// because the list is created only here.
        /// </summary>
        protected override void Instantiate()
        {
            SetDependentValues();
            XmlParamFactory objXmlParamFactory = new XmlParamFactory();
            string mildispatchFunctionName = _parameter.Parent.Name;
            // Group elements are looked up in the XML for this parameter, found by the owning
            // function's name and the parameter offset.
            var objXmlMilFunctionParam = objXmlParamFactory.CreateXmlParam(mildispatchFunctionName, _parameter.Offset);

            var prefferedCombLinks = _xmlComboObj.GetXmlCombinationLinks(false);
            _comboGrps = new List<FuncComponent>();
            for (int i=0;i< prefferedCombLinks.Count; i++)
            {
                var objComboGrpElement = objXmlMilFunctionParam.GetComboGroupElement(prefferedCombLinks[i].GroupLink);
                GroupFactory objGroupFactory = new GroupFactory();
                Group grp = objGroupFactory.createGroup(objComboGrpElement,_parameter, this, null, i, prefferedCombLinks[i]);
                // Add rejects anything that is not an associated or non-associated combo group, so
                // the factory result must be one of those kinds.
                this.Add(grp);
            }
            // The value slot of the description stays empty here; ComboConstant appends the
            // numeric value after this call.
            this.SetDescription(_name + ", " + "Value = " + "" + "; " + "ClassType: " + this.ClassType.ToString() + "; " + "DataType: " + this.DependentDataType.ToString() + "; " + "Parameter: " + _parameter.Offset.ToString() + "; Visibility: " + Visibility.ToString() + "; Index: " + this.Index.ToString() + "; OSRestriction: " + this.OSRestriction.ToString() + "; " + this.FiltersAsString);
            
            
            //Set anchor in MilFunction
            if(!  string.IsNullOrEmpty(this.Anchor))
            {
                // The anchor is registered only when an owning function exists; otherwise it is
                // not recorded anywhere.
                if (this.MilFunction != null)
                    this.MilFunction.AnchorValues.Add(this.Anchor, this);
            }
        }

        /// <summary>
        /// Empty hook called first in Instantiate; subclasses may override it to fill dependent
        /// values before the groups are built.
        /// </summary>
        protected internal override void SetDependentValues()
        {

        }

        public override void Print()
        {
            foreach (FuncComponent val in _comboGrps)
            {
                val.Print();
            }

        }
        public ParamDirection OverrideDirection { get; private set; }
        /// <summary>
        /// Only combo groups may be children; any other class type throws NotImplementedException.
        /// </summary>
        public override void Add(FuncComponent component)
        {
            if (component.ClassType == ClassType.GroupComboAssoc ||
                component.ClassType == ClassType.GroupComboNonAssoc)
            {
                _comboGrps.Add(component);
            }
            else
            {
                throw new NotImplementedException();
            }
        }
        #region IFuncComponentExpert Members

        /// <summary>
        /// Built once: the combo groups, followed by the dependent object if one was set at that
        /// moment. A DependentObject assigned after the first call does not appear in the cached
        /// list.
        /// </summary>
        public override List<Interfaces.IFuncComponentExpert> getChildren()
        {
            if (_children == null)
            {
                _children = new List<IFuncComponentExpert>();
                _children.AddRange(_comboGrps.Cast<IFuncComponentExpert>().ToList());
                if (_dependentObj != null)
                    _children.Add(_dependentObj);
            }
            return _children;
        }
        #endregion

        #region IValueExpert Members

        public abstract ValueDataType TypeOfData { get; }

        public double? DefaultNumericValue { get; private set; }
        public string DefaultStringValue { get; private set; }
        public bool IsDefaultPossibleValue { get; private set; }

        public string ValueUnit
        {
            get { return _valUnit; }
        }

        private List<IGroupCombo> _groups;
        /// <summary>
        /// Cached view of the child groups as IGroupCombo, built on first access.
        /// </summary>
        public List<IGroupCombo> Groups
        {
            get
            {
                if (_groups == null)
                {
                    _groups = _comboGrps.Cast<IGroupCombo>().ToList();
                }
                return _groups;
            }
        }
        #endregion

        #region IValueAssociatable Members

        public int Index
        {
            get { return _index; }
        }

        public override DataType DependentDataType
        {
            get { return DataType.None; }
        }

        /// <summary>
        /// Returns a new empty dictionary on each call when there is no dependent object, so
        /// changes to that result are not kept. The same fallback holds for the tool tip, data
        /// type, intrinsic type and void-constraint lookups below.
        /// </summary>
        public SortedDictionary<int, SortedDictionary<string, IValue>> DependentValues
        {
            get
            {
                return _dependentObj != null ? 
                    _dependentObj.DependentValues :
                    new SortedDictionary<int, SortedDictionary<string, IValue>>();
            }
        }
        public SortedDictionary<int, string> DependentToolTips
        {
            get
            {
                return _dependentObj != null ?
                   _dependentObj.DependentToolTips :
                   new SortedDictionary<int, string>();
            }
        }

        public SortedDictionary<int, DataType> DependentDataTypes
        {
            get
            {
                return _dependentObj != null ?
                    _dependentObj.DependentDataTypes :
                    new SortedDictionary<int, DataType>();
            }
        }

        public IDictionary<int, Matrox.MilDictionary.Interfaces.DataType> IntrinsicDataTypes
        {
            get
            {
                //Assuming current value will return only offsets that depends on current object.
                return _dependentObj != null ? 
                    _dependentObj.IntrinsicDataTypes:
                new SortedDictionary<int, DataType>();
            }
        }

        /// <summary>
        /// Starts from a copy of the parent's board restrictions and applies this element's
        /// overrides: a board marked "no" is added to the restricted set, any other value lifts a
        /// restriction inherited from the parent, and unknown board names are ignored. Example: the
        /// parent restricts {A} and the element gives A="yes", B="no"; the result is {B}.
        /// </summary>
        public void SetBoardRestrictions()
        {
            var dicBoardRestrictions = _xmlComboObj.BoardRestrictions;
            this.BoardRestrictions = new HashSet<Board>(Parent.BoardRestrictions);
            foreach (string strBoard in dicBoardRestrictions.Keys)
            {
                Board board = MilCommonHelper.Instance.GetBoardEnum(strBoard);
                if (board != Board.UndefinedBoard)
                {
                    if (dicBoardRestrictions[strBoard] == "no")
                    {
                        this.BoardRestrictions.Add(board);
                    }
                    else
                    {
                        this.BoardRestrictions.Remove(board);
                    }
                }
            }
        }
        private SortedDictionary<string, IValueExpert> _combos;
        /// <summary>
        /// Merges the value dictionaries of all child groups into one name-sorted dictionary, built
        /// on first access. ToDictionary throws ArgumentException if two groups share a value name,
        /// and every group must be a Group for the cast.
        /// </summary>
        public SortedDictionary<string, IValueExpert> Combos
        {
            get
            {
                if (_combos == null)
                {
                    _combos = new SortedDictionary<string, IValueExpert>();
                    var grpDict = Groups.Cast<Group>().ToList().Select(g => g.ValuesDictionary);
                    _combos = new SortedDictionary<string, IValueExpert>(grpDict.SelectMany(dict => dict).ToDictionary(pair => pair.Key, pair => pair.Value));
                }
                return _combos;
            }
        }

        public IGroup Group
        {
            get { return _group; }
        }


        #region ResolveValue Routines
        //return true if paramValue is resolved else false
        public virtual bool ResolveForComboType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            // Base combos cannot resolve; CheckForComboValues catches this exception and moves on
            // to the next candidate.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Combos never resolve as plain values: the long overload reports no match and the double
        /// overload throws.
        /// </summary>
        public bool ResolveForValueType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            return false;
        }

        public bool ResolveForValueType(double paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            throw new NotImplementedException();
        }
        #endregion
        #endregion
        #region Helper/Utility routines
        /// <summary>
        /// Orders combo constants ahead of every other kind and, among constants, from largest to
        /// smallest: comparing constant 4 with constant 8 returns 1 because 8.CompareTo(4) is 1, so
        /// 8 sorts first. Two non-constants compare equal.
        /// </summary>
        public int CompareTo(IValueExpert other)
        {
            if (this.ClassType == ClassType.ComboConstant)
            {
                IValueConstant constant = (IValueConstant)this;
                if (other.ClassType == ClassType.ComboConstant)
                {
                    return ((IValueConstant) other).ConstantValue.CompareTo(constant.ConstantValue);
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (other.ClassType == ClassType.ComboConstant)
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// Tries to complete paramVal from the values nested in this combo's groups; cumulativeVal
        /// holds the bits already claimed and stringBuffer the names already chosen. Each
        /// candidate's ResolveForComboType adds its own bits and calls back here, so the search
        /// goes depth first and stops at the first full match.
        /// </summary>
        public bool CheckForComboValues(ref long cumulativeVal, long paramVal, ref StringBuilder stringBuffer)            
        {
			bool retVal=false;
			// The recursion ends here once the claimed bits equal the parameter value exactly.
			if (cumulativeVal == paramVal)
            {
                return true;
            }
            // A combo with no nested values returns false unless the check above matched.
            List<IValueExpert> objValueExpertListEx = Combos.Values.ToList();
            objValueExpertListEx.Sort();
            foreach (IValueExpert val in objValueExpertListEx)
            {
				try
				{
					if (@retVal == true) break;
					// Candidates that throw, such as the base ResolveForComboType or values that
					// are not a Combo, are caught and skipped.
					retVal = ((Combo)val).ResolveForComboType(paramVal, ref stringBuffer, ref cumulativeVal);
				}
				catch( Exception ){ }
            }
			return retVal;
        }
        #endregion
        #region IValueDependent Members
        #region IValueDependent Members
        public DependentObjects DependentObject
        {
            get { return _dependentObj; }
            set { _dependentObj = value; }
        }
        #endregion

        #endregion

        #region IValue Members

        public IParam Parameter
        {
            get { return _parameter; }
        }
        public Visibility Visibility
        {
            get { return _visibility; }
        }
        public string Link { get; private set; }
        /// <summary>
        /// Throws KeyNotFoundException when no dependent values exist for that offset; the result
        /// is ordered by each value's Index.
        /// </summary>
        public List<IValueExpert> DependentValuesInDocOrder(int dependentParameterOffset)
        {
            return DependentValues[dependentParameterOffset].Values.Cast<IValueExpert>().ToList().OrderBy(x => x.Index).ToList();
        }

        public bool IsIgnoreParameterValue
        {
            get { return false; }
        }

        public bool IsParameterReservedForFutureUse
        {
            get { return false; }
        }

        public UngroupedReferenceValueType UngroupedReferenceValueType
        {
            get { return UngroupedReferenceValueType.None; }
        }

        /// <summary>
        /// Joins entries with " + ": adding "B" to "A" gives "A + B", while the first entry is
        /// appended without a separator.
        /// </summary>
        protected void AddComboToStringBuilder(StringBuilder stringBuilder, string stringToAdd)
        {
            if (stringBuilder.ToString() != "")
            {
                stringBuilder.Append(" + ");
            }
            stringBuilder.Append(stringToAdd);
        }
        #endregion
        #region IFilterUser Members
        /// <summary>
        /// Set the OS restriction
        /// </summary>
        private void SetOSRestriction()
        {
            this.OSRestriction = MilCommonHelper.Instance.GetOSEnum(_xmlComboObj.OSRestriction);
        }

        #endregion
        #region IFilterSource Members
        public Widget WidgetType { get; private set; }

        /// <summary>
        /// Collects the filters that apply to this combo, then records every parameter offset any
        /// of those filters restricts. Runs from the constructor, so MilFunction and
        /// ParametersBeingRestrictedByFilters must already be available.
        /// </summary>
        public void SetFilters()
        {
            //If the value does not point to a value association we still need the filters.
            if (this.Parent.ClassType == ClassType.AssociationValue ||
                this.Parent.ClassType == ClassType.GroupComboNonAssoc ||
                this.Parent.ClassType == ClassType.AssociationCombo
            )
                CopyFilters(_parent);
            if (_xmlComboObj.FiltersElement != null)
            {
                AddFiltersFromCurrentObject(this.MilFunctionName, _xmlComboObj.FiltersElement, this);
            }
            // Each offset is stored once, even when several filters restrict the same parameter.
            foreach (string filterCategoryId in FilterCategoryIds)
            {
                foreach (string filterId in GetFilterIdsForCategory(filterCategoryId))
                {
                    IFilterDefinition filterDef = this.MilFunction.FilterDefinitionLookUp[filterId];
                    if (filterDef != null)
                    {
                        foreach (IParameterRestriction pr in filterDef.ParameterRestrictions)
                        {
                            if (!ParametersBeingRestrictedByFilters.Contains(pr.ParameterRestrictionOffset))
                            {
                                ParametersBeingRestrictedByFilters.Add(pr.ParameterRestrictionOffset);
                            }
                        }
                    }
                }
            }
        }
        public HashSet<int> ParametersBeingRestrictedByFilters { get; protected set; }
        #endregion

        #region IDependentObjects Members

        public IDependentObjects DependentObjects
        {
            get { return _dependentObj; }
        }


        public SortedDictionary<int, List<IVoidConstraint>> DependentVoidConstraints
        {
            get { return _dependentObj != null ? _dependentObj.DependentVoidConstraints : new SortedDictionary<int, List<IVoidConstraint>>(); }
        }
        #endregion

        #region IFilterUser Members

        public bool IsCombo
        {
            get { return true; }
        }

        public string FiltersAsString
        {
            get
            {
                return this._filterCommon.FiltersAsString;
            }
        }


        string GetFilterStringForCategory(string filterCategoryId)
        {
            return _filterCommon.GetFilterStringForCategory(filterCategoryId);
        }
        public string Anchor { get; private set; }

        /// <summary>
        /// Null when the parent is not a group.
        /// </summary>
        public IGroup ParentGroup
        {
            get
            {
                return Parent as IGroup;
            }
        }

        #endregion

        #region Dependent DataTypes and Intrisic Datatypes

        /// <summary>
        /// Gets the intrinsic data type for given parameter index.
        /// </summary>
        /// <param name="parameterIndex">Index of the parameter.</param>
        /// <returns></returns>
        public DataType GetIntrinsicDataType(int parameterIndex)
        {
            // Returns None unless an intrinsic type other than None exists for the index. If the
            // dependent type name ends in "_Array", the intrinsic type name gets the same suffix,
            // so intrinsic T with an array dependent type yields T_Array. Reading
            // DependentDataTypes by index assumes it has an entry wherever IntrinsicDataTypes
            // does.
            DataType dataType = DataType.None;

            if (IntrinsicDataTypes.ContainsKey(parameterIndex) && IntrinsicDataTypes[parameterIndex] != DataType.None)
            {
                DataType intrisicDataType = IntrinsicDataTypes[parameterIndex];

                if (DependentDataTypes[parameterIndex].ToString().EndsWith("_Array"))
                {
                    string strDataType = intrisicDataType.ToString() + "_Array";
                    dataType = MilCommonHelper.Instance.GetDataTypeEnum(strDataType, null);
                }
                else
                {
                    dataType = IntrinsicDataTypes[parameterIndex];
                }

            }

            return dataType;
        }

        /// <summary>
        /// Gets the data type for given parameter index.
        /// </summary>
        /// <param name="parameterIndex">Index of the parameter.</param>
        /// <returns></returns>
        public DataType GetDataType(int parameterIndex)
        {
            // None when no dependent data type is recorded for the index.
            DataType dataType = DataType.None;

            if (DependentDataTypes.ContainsKey(parameterIndex))
            {
                dataType = DependentDataTypes[parameterIndex];
            }

            return dataType;
        }

        #endregion

    }
}
