using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;


namespace Matrox.MilDictionary
{
    /// <summary>
    /// Base for one parameter value read from a value element; it carries its own filters, board
    /// and OS restrictions and its combination groups. Construction reads the XML, then Instantiate
    /// builds the combination groups, which need the finished object.
    /// </summary>
    public abstract class Val : FuncComponent, IValueExpert, IComparable<IValueExpert>
    {        

        #region protected members
     
        
        protected XElement _valElem;       

        protected List<FuncComponent> _comboGrps;
       
        protected ParameterBase _parameter;


        protected string _valType; // eg Value type Value="General/MIL_INT"

        protected string _valUnit; // eg Comment "microsec" in <value Value="General/DATE_TIME_SYNCHRONIZED" Comment="microsec"/>

        protected int _index; // index for sorting
        protected XmlValue _xmlValueObj;
        #endregion protected members

        #region private members
        
        private DependentObjects _dependentObj;
      
        private Group _group;

      
        private Visibility _visibility;

        private FilterCommon _filterCommon;

        private List<IFuncComponentExpert> _children;

        private List<IGroupCombo> _groups;

        private SortedDictionary<string, IValueExpert> _combos;

        #endregion private members

        #region public methods

        public abstract ValueDataType TypeOfData { get; }

        /// <summary>
        /// This set is used to keep track of which parameters are being 
        /// restricted by any of the filters that apply to this value. This set
        /// can a superset of the ParameterRestrictionOffsets in each of 
        /// IFilterObject.ParameterRestrictions for all the filters that apply to
        /// this value because there can be voidConstraints specified for this value
        /// and values from the combination links will be unioned with this set.
        /// The IFilterObject.ParameterRestrictions of a filter will never be empty
        /// but this set may be empty.
        /// </summary>
        public HashSet<int> ParametersBeingRestrictedByFilters { get; protected set; }

        /// <summary>
        /// Assume that a void constraint or combination links are specified for a value 
        /// in a filter. If the void constraint or combination links denote that the value
        /// is not available for any filter settings then this is a condition that needs to
        /// be analyzed further. We need to look at the filter that is voiding this value
        /// and see if the filter is inactivated due to other filter settings (different
        /// from the setting under consideration). If the filter is indeed being active
        /// that means the value is not available under <b>any</b> filter settings. In such
        /// as case that value needs to be ignored when enumeration is done. This property
        /// indicates if this condition is applicable for this value.
        /// 
        /// This property is set to true for advanced acquisition param values when void
        /// constraints are applied e.g. MIL_NONE_PARAM_VALUE_FOR_SCAN_TYPE
        /// </summary>
        public UngroupedReferenceValueType UngroupedReferenceValueType { get; protected set; }

        /// <summary>
        /// The order matters: board and OS restrictions are copied from the parent before filters
        /// are set, and SetFilters reads Parent and MilFunction, so the parent must be assigned
        /// before this body runs.
        /// </summary>
        protected Val(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(parentObj.MilFunctionName, parentObj)
        {            
            _valElem = valElem;
            _parent = parentObj;
            _valUnit = "";
            _xmlValueObj = new XmlValue(valElem);
            _name = _xmlValueObj.Name;
            _parameter = parameter;           
            _group = group;
            _index = index;
            _filterCommon = new FilterCommon(this);
            // read the type - eg MIL_INT
            _valType = _xmlValueObj.Type;
            _visibility = MilCommonHelper.Instance.GetVisibility(_xmlValueObj.Visibility);
            // read the tool tip
            SetToolTip(valElem);
            SetBoardRestrictions();
            SetOSRestriction();
            OverrideDirection = GetOverrideDirection(_xmlValueObj.OverrideDirection);
            _dependentObj = null;
            Link = _xmlValueObj.Link;
            // Subclasses may overwrite this after the base constructor, so code in this
            // constructor always sees None.
            UngroupedReferenceValueType = UngroupedReferenceValueType.None; // By default all Val objects have this value implying they are available as enums in MILPixelFormat and other enumerations.
            WidgetType = MilCommonHelper.Instance.GetWidgetEnum(_xmlValueObj.Widget);
            // Must exist before SetFilters, which adds to this set.
            ParametersBeingRestrictedByFilters = new HashSet<int>();
            SetFilters();
            IsDefaultPossibleValue = _xmlValueObj.IsDefaultPossibleValue;
            DefaultNumericValue = _xmlValueObj.DefaultNumericValue;
            DefaultStringValue = _xmlValueObj.DefaultStringValue;
            Anchor = _xmlValueObj.Anchor;
        }

        /// <summary>
        /// Combination groups are built first because the data type falls back to the group's
        /// dependent data type and the description includes the filter text.
        /// </summary>
        protected override void Instantiate()
        {
            CreateComboGroups();
            // we want to set the data type after the combo groups are instantiated because the group may have the
            // the dependent data type and set that as the value object's dependent data type.
            SetDataType(string.Empty);
            SetDependentValues();
            StringBuilder builder = new StringBuilder();
            builder.Append(_name);
            builder.Append("; ClassType: ");
            builder.Append(ClassType.ToString());
            builder.Append("; DataType: ");
            builder.Append(DependentDataType.ToString());
            builder.Append("; Parameter: ");
            builder.Append(_parameter.Offset);
            builder.Append("; Visibility: ");
            builder.Append(Visibility.ToString());
            builder.Append("; Index: ");
            builder.Append(Index);
            builder.Append("; OSRestriction: ");
            builder.Append(OSRestriction);
            builder.Append("; ");
            builder.Append(FiltersAsString);
            SetDescription(builder.ToString());
            // The first value that claims an anchor keeps it; later values with the same anchor
            // are not registered and do not replace it.
            if (!string.IsNullOrEmpty(Anchor) && MilFunction != null && !MilFunction.AnchorValues.ContainsKey(Anchor)) {
                MilFunction.AnchorValues.Add(Anchor, this);
            }
        }

        /// <summary>
        /// Each combination link that does not exclude this value becomes one combination group
        /// child. The link position i is passed on, so skipped links leave gaps in those indices.
        /// </summary>
        private void CreateComboGroups()
        {
            FuncComponent newChild;
            List<XmlCombinationLink> xmlCombinationLinks = _xmlValueObj.GetXmlCombinationLinks(true);
            _comboGrps = new List<FuncComponent>();
            for (int i = 0; i < xmlCombinationLinks.Count; ++i) {
                // A link may exclude particular values by name; excluded ones get no group, which
                // is how a value can end up under more than one group or none.
                if (!xmlCombinationLinks[i].CombinationIsExcluded(DisplayName)) {
                    XElement xmlComboGroupElements = _parameter.XmlBaseParamObject.GetComboGroupElement(xmlCombinationLinks[i].GroupLink);
                    GroupFactory groupFactory = new GroupFactory();
                    newChild = groupFactory.createGroup(
                        xmlComboGroupElements,
                        _parameter/*parentObj so that it can get access to IParam*/,
                        this,
                        null, i, xmlCombinationLinks[i]);
                    Add(newChild);
                }
            }
        }

        /// <summary>
        /// Reads the tool tip (description) from the "Value" element and sets it
        /// </summary>
        protected void SetToolTip(XElement valElem)
        {
            _toolTip = _xmlValueObj.Description;
        }
        
        /// <summary>
        /// Just dumps all the value elements on the gooey
        /// </summary>
        public override void Print()
        {
            foreach (FuncComponent combo in _comboGrps)
            {
                combo.Print();
            }
        }

        /// <summary>
        /// Lets this component process it's children - the combogroups
        /// NOTE: a value will almost always only be childof 1 combo group, but because of the combo
        /// exclusion logic, a value can possibly be child of more than 1 combo group
        /// </summary>
        /// <param name="component"></param>
        public override void Add(FuncComponent component)
        {
            // Only combination groups are accepted as children; anything else throws
            // NotSupportedException.
            if (component.ClassType == ClassType.GroupComboAssoc ||
                component.ClassType == ClassType.GroupComboNonAssoc)
            {
                _comboGrps.Add(component);
            }            
            else
            {                
                throw new NotSupportedException();
            }
        }
        
        /// <summary>
        /// The list is built once and cached, so combo groups added or a dependent object set after
        /// the first call are not reflected.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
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

        public string ValueUnit { get { return _valUnit; } }

        public XElement ValueElem { get { return _valElem; } }

        public double? DefaultNumericValue { get; private set; }
        public string DefaultStringValue { get; private set; }
        public bool IsDefaultPossibleValue { get; private set; }

        /// <summary>
        /// Cached on first access; it assumes every combo group also implements IGroupCombo,
        /// otherwise the cast throws.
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

        public int Index { get { return _index; } }

        public SortedDictionary<int, SortedDictionary<string, IValue>> DependentValues
        {
            get
            {
                if (_dependentObj != null)
                {
                    return _dependentObj.DependentValues;
                }
                return new SortedDictionary<int, SortedDictionary<string, IValue>>();
            }
        }

        /// <summary>
        /// Unlike the other dependent collections, this returns null rather than an empty
        /// collection when there is no dependent object.
        /// </summary>
        public SortedDictionary<int, string> DependentToolTips
        {
            get
            {
                if (_dependentObj != null)
                {
                    return _dependentObj.DependentToolTips;
                }
                return null;
            }
        }

        public SortedDictionary<int, DataType> DependentDataTypes
        {
            get
            {
                if (_dependentObj != null)
                {
                    return _dependentObj.DependentDataTypes;
                }
                return new SortedDictionary<int, DataType>();
            }
        }

        public IDictionary<int, DataType> IntrinsicDataTypes
        {
            get
            {
                if (_dependentObj != null)
                {
                    return _dependentObj.IntrinsicDataTypes;
                }
                return new SortedDictionary<int, DataType>();
            }
        }

        public SortedDictionary<int, List<IVoidConstraint>> DependentVoidConstraints
        {
            get
            {
                if (_dependentObj != null)
                {
                    return _dependentObj.DependentVoidConstraints;
                }
                return new SortedDictionary<int, List<IVoidConstraint>>();
            }
        }

        /// <summary>
        /// Starts from the board restrictions of the parent and applies the
        /// board restrictions specified on the "Value" element on top of them.
        /// </summary>
        public void SetBoardRestrictions()
        {
            Dictionary<string, string> xmlBoardRestrictions = _xmlValueObj.BoardRestrictions;
            BoardRestrictions = new HashSet<Board>(Parent.BoardRestrictions);
            foreach (string boardName in xmlBoardRestrictions.Keys)
            {
                Board board = MilCommonHelper.Instance.GetBoardEnum(boardName);
                if (board != default(Board))
                {
                    if (xmlBoardRestrictions[boardName] == "no")
                    {
                        BoardRestrictions.Add(board);
                    }
                    else
                    {
                        BoardRestrictions.Remove(board);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the OS restriction of the "Value" element if there is one,
        /// otherwise the OS restriction of the parent.
        /// </summary>
        private void SetOSRestriction()
        {
            // The value's own OS restriction wins; if it has none, the parent's is copied, and
            // with no parent the restriction stays unset.
            string osRestriction = _xmlValueObj.OSRestriction;
            if (!string.IsNullOrEmpty(osRestriction))
            {
                base.SetOSRestriction(osRestriction);
                return;
            }
            if (Parent != null)
            {
                base.SetOSRestriction(((FuncComponent)Parent).OSRestriction);
            }
        }

        public ParamDirection OverrideDirection { get; private set; }

        /// <summary>
        /// Merges the values of all combination groups into one sorted map keyed by name.
        /// ToDictionary throws if two groups hold the same name, and the result is cached after the
        /// first build.
        /// </summary>
        public SortedDictionary<string, IValueExpert> Combos
        {
            get
            {
                if (_combos == null)
                {
                    IEnumerable<SortedDictionary<string, IValueExpert>> groupValues = Groups.Cast<Group>().ToList().Select(g => g.ValuesDictionary);
                    _combos = new SortedDictionary<string, IValueExpert>(
                        groupValues.SelectMany(dict => dict).ToDictionary(pair => pair.Key, pair => pair.Value));
                }
                return _combos;
            }
        }

        public IGroup Group { get { return _group; } }

        /// <summary>
        /// Only dependent or independent parameters carry a data type. An explicit type wins,
        /// otherwise the group's dependent type is used; with neither, nothing is set.
        /// </summary>
        public override void SetDataType(string dataType)
        {
            if (_parameter.Association == AssociationType.dependent ||
                _parameter.Association == AssociationType.independent)
            {
                if (!string.IsNullOrEmpty(dataType))
                {
                    base.SetDataType(dataType);
                    return;
                }
                if (_group != null)
                {
                    base.SetDataType(_group.DependentDataType);
                }
            }
            else
            {
                base.SetDataType(DataType.None);
            }
        }

        /// <summary>
        /// Base values never resolve a numeric parameter value; subclasses that can map numbers to
        /// names override these.
        /// </summary>
        public virtual bool ResolveForValueType(Int64 paramVal, ref StringBuilder stringBuffer, ref Int64 cumulativeVal)
        {
            return false;
        }

        public virtual bool ResolveForValueType(double paramVal, ref StringBuilder stringBuffer, ref Int64 cumulativeVal)
        {
            return false;
        }

        /// <summary>
        /// Constant values come first (in descending order of their value), then macro values, then all others.
        /// </summary>
        public int CompareTo(IValueExpert other)
        {
            // With this order Sort() puts constants first, from the largest value down, so the
            // largest candidate is tried first when a number is broken into names. For example,
            // constants 8, 2 and 1 sort as 8, 2, 1.
            if (ClassType == ClassType.ValConstant)
            {
                IValueConstant thisConstant = (IValueConstant)this;
                if (other.ClassType == ClassType.ValConstant)
                {
                    return ((IValueConstant)other).ConstantValue.CompareTo(thisConstant.ConstantValue);
                }
                return -1;
            }
            if (ClassType == ClassType.ValMacro)
            {
                if (other.ClassType == ClassType.ValConstant)
                {
                    return 1;
                }
                if (other.ClassType == ClassType.ValMacro)
                {
                    return 0;
                }
                return -1;
            }
            if (other.ClassType == ClassType.ValConstant)
            {
                return 1;
            }
            if (other.ClassType == ClassType.ValMacro)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Tries the combination values in sorted order and stops at the first one that fully
        /// resolves paramVal. If the running sum already equals the target, it returns at once
        /// without touching the buffer.
        /// </summary>
        public bool CheckForComboValues(ref Int64 cumulativeVal, Int64 paramVal, ref StringBuilder stringBuffer)
        {
            bool found = false;
            if (cumulativeVal == paramVal)
            {
                return true;
            }
            List<IValueExpert> comboValues = Combos.Values.ToList();
            comboValues.Sort();
            foreach (IValueExpert comboValue in comboValues)
            {
                // A combo that throws, for example one that is not a Combo, is skipped and the
                // search goes on with the next.
                try
                {
                    if (found)
                    {
                        break;
                    }
                    found = ((Combo)comboValue).ResolveForComboType(paramVal, ref stringBuffer, ref cumulativeVal);
                }
                catch (Exception)
                {
                }
            }
            return found;
        }

        public DependentObjects DependentObject
        {
            get { return _dependentObj; }
            set { _dependentObj = value; }
        }

        public IParam Parameter { get { return _parameter; } }
        #endregion public methods

        public Visibility Visibility { get { return _visibility; } }
                
        public string Link { get; private set; }

        /// <summary>
        /// Throws KeyNotFoundException if there are no dependent values for that offset.
        /// </summary>
        public List<IValueExpert> DependentValuesInDocOrder(int dependentParameterOffset)
        {
            return DependentValues[dependentParameterOffset].Values
                .Cast<IValueExpert>()
                .ToList()
                .OrderBy(x => x.Index)
                .ToList();
        }

        /// <summary>
        /// This function scopes the travels down the hierarchy to settle the values that need to be 
        /// considered for the filter and prepares the collection of filter parameters that need 
        /// filter management.
        /// There are situations where only <see cref="IParameterRestriction"/> objects will be available
        /// as filters and there could be situations where <see cref="IFilterObject"/> object will be
        /// applicable for filters only if void constraints (<see cref="IVoidConstraint"/>) are specified via
        /// <see cref="IFilterObject.VoidConstraintsCollection"/>. The latter situation pertains to advanced
        /// acquisition where the parameter has filters specified but there is a combination link in the 
        /// value that conflicts the restriction set specified by the filters and we want to void this
        /// value.
        /// </summary>
        public void SetFilters()
        {
            // Filters are inherited only from these parent kinds, and only when the parent has
            // any; the value's own filters are then added on top.
            if (Parent.ClassType == ClassType.AssociationValue ||
                Parent.ClassType == ClassType.GroupValNonAssoc || 
                Parent.ClassType == ClassType.GroupDependentValues) {
                if (_parent.FilterCategoryIds.Count > 0) {
                    CopyFilters(_parent);
                }
            }

            // if this value has specific filters they need to applied on top of the above.
            if (_xmlValueObj.FiltersElement != null) {
                AddFiltersFromCurrentObject(MilFunctionName, _xmlValueObj.FiltersElement, this);
            }

            // After copying and adding all the filters we need to find out the additional parameter
            // that could be restricted by any of the filters that apply to this value. Combination
            // links and void from void constraints could each apply additional parameter restrictions.
            // Those are taken care of in the respective classes when FilterVoidConstraints and FilterCombinationLinks
            // are executed and we don't have to worry about them here.
            foreach (string cat in FilterCategoryIds) {
                IEnumerable<string> filterIds = GetFilterIdsForCategory(cat);
                foreach (var id in filterIds) {
                    // The lookup is indexed straight by id, so an id missing from
                    // FilterDefinitionLookUp throws rather than yielding null.
                    IFilterDefinition filter = MilFunction.FilterDefinitionLookUp[id];
                    if (filter != null) {
                        foreach (IParameterRestriction restriction in filter.ParameterRestrictions) {
                            
                            // We will get a PR for the same parameter if the restriction kind if range or if inequality in consecutive loop iterations.
                            // We need to add the parameter only once.
                            if (!ParametersBeingRestrictedByFilters.Contains(restriction.ParameterRestrictionOffset)) {
                                ParametersBeingRestrictedByFilters.Add(restriction.ParameterRestrictionOffset);
                            }
                        }
                    }
                }
            }
        }

        public bool IsIgnoreParameterValue {
            get {
                return UngroupedReferenceValueType == Interfaces.UngroupedReferenceValueType.IgnoreParameter;
            }
        }

        public bool IsParameterReservedForFutureUse {
            get {
                return UngroupedReferenceValueType == UngroupedReferenceValueType.ParameterReservedForFutureUse;
            }
        }

        public Widget WidgetType { get; private set; }

        public IDependentObjects DependentObjects { get { return _dependentObj; } }

        public bool IsCombo { get { return false; } }

        /// <summary>
        /// Returns custom string representation of filters that apply to this value.
        /// Used for data showing up in the grid.
        /// </summary>
        public string FiltersAsString { get { return _filterCommon.FiltersAsString; } }

        /// <summary>
        /// Returns a filter string for a particular filter category.
        /// Used for data showing up in the grid.
        /// </summary>
        /// <param name="filterCategoryId"></param>
        /// <returns></returns>
        string GetFilterStringForCategory(string filterCategoryId)
        {
            return _filterCommon.GetFilterStringForCategory(filterCategoryId);
        }

        public string Anchor { get; private set; }

        public IGroup ParentGroup { get { return _parent as IGroup; } }

        /// <summary>
        /// Returns None unless an intrinsic type is known for the index. If the dependent type is
        /// an array type, the matching "_Array" type of the intrinsic one is returned, e.g. an
        /// intrinsic type X with an array dependent type gives X_Array.
        /// </summary>
        public DataType GetIntrinsicDataType(int parameterIndex)
        {
            DataType dataType = DataType.None;
            if (IntrinsicDataTypes.ContainsKey(parameterIndex) && IntrinsicDataTypes[parameterIndex] != default(DataType))
            {
                DataType intrinsicDataType = IntrinsicDataTypes[parameterIndex];
                // Assumes DependentDataTypes has the same key as IntrinsicDataTypes; if not, the
                // indexer throws.
                if (DependentDataTypes[parameterIndex].ToString().EndsWith("_Array"))
                {
                    string arrayDataTypeName = intrinsicDataType.ToString() + "_Array";
                    dataType = MilCommonHelper.Instance.GetDataTypeEnum(arrayDataTypeName, null);
                }
                else
                {
                    dataType = intrinsicDataType;
                }
            }
            return dataType;
        }

        public DataType GetDataType(int parameterIndex)
        {
            DataType dataType = DataType.None;
            if (DependentDataTypes.ContainsKey(parameterIndex))
            {
                dataType = DependentDataTypes[parameterIndex];
            }
            return dataType;
        }
    }
}
