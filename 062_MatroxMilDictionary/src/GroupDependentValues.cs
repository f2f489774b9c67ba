/*
 * Holds the values that one parameter supplies for another, named dependent parameter. The
 * constructor loads filters and void constraints. Instantiate builds each XML value against the
 * named target parameter of the owning MilFunction and keeps the values in _dependentValues by
 * name. When the parent is an AssociationValue or AssociationCombo, filters merge with the
 * parent's and void constraints can fall back to the parent's. Values live in _dependentValues,
 * not in the base _components, and getChildren lists them followed by the void constraints.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class GroupDependentValues : Group
    {
        

        #region Members
        /// <summary>
        /// Keyed by value Name; Instantiate skips any name already present.
        /// </summary>
        protected SortedDictionary<string, IValue> _dependentValues;
        protected IXmlDependentValue _xmlDependentVal;
        #endregion
        

        #region Constructor

        /// <summary>
        /// Filters and void constraints are set here, before Instantiate, and both depend only on
        /// the XML element, the parameter and the parent.
        /// </summary>
        protected GroupDependentValues(IXmlDependentValue xmlDependentValue, ParameterBase parameter, FuncComponent ParentObj, int Index)
            : base(xmlDependentValue, parameter, ParentObj, Index)
        {
            _xmlDependentVal = xmlDependentValue;

            _dependentValues = new SortedDictionary<string, IValue>();
            _classType = ClassType.GroupDependentValues;

            _parameter = parameter;
            _parent = ParentObj;

            _name = "";
            _toolTip = _xmlDependentVal.ToolTip;

            SetFilters();
            SetVoidConstraints();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Two entry points: one parses an XElement and the other takes a ready IXmlDependentValue.
        /// Both construct the object and then call Instantiate.
        /// </summary>
        protected internal static GroupDependentValues CreateInstance(XElement ComboGrpElem, ParameterBase parameter,
            FuncComponent ParentObj, int Index)
        {
            GroupDependentValues obj = new GroupDependentValues(new XmlDependentValue(ComboGrpElem),
                parameter, ParentObj, Index);
            obj.Instantiate();
            return obj;
        }

        protected internal static GroupDependentValues CreateInstance(IXmlDependentValue xmlDependentValue, ParameterBase parameter,
          FuncComponent ParentObj, int Index)
        {
            GroupDependentValues obj = new GroupDependentValues(xmlDependentValue,
                parameter, ParentObj, Index);
            obj.Instantiate();
            return obj;
        }
        #endregion

        #region Instantiate
        /// <summary>
        /// Does not call base.Instantiate, so SetBoardRestrictions, which throws here, is not
        /// reached on this path. The data types are set before any value is built.
        /// </summary>
        protected override void Instantiate()
        {
            MilFunction milFunction = (MilFunction)_parameter.Parent;

            ValFactory valFactory = new ValFactory();

            SetDataType(_xmlDependentVal.DataType);
            SetIntrinsicDataType(_xmlDependentVal.IntrinsicDataType);

            string MilFunctionParamToPopulate = _xmlDependentVal.ParameterName;

            List<XElement> values = _xmlDependentVal.Values;

            // Values are built against the parameter named in the XML, not against _parameter; the
            // cast above needs _parameter.Parent to be a MilFunction.
            MilFunctionParameter milFunctionParamToPopulate = (MilFunctionParameter)milFunction.ParametersDictionary[_xmlDependentVal.ParameterName];

            for (int i = 0; i < values.Count; i++)
            {
                Val val = valFactory.createVal(values[i], milFunctionParamToPopulate, this, this, i);

                if (val != null)
                {
                    int MilFunctionParamToPopulateOffset = milFunction.GetParameterOffsetByName(MilFunctionParamToPopulate).Value;

                    // A value whose Name repeats an earlier one is dropped before Add, where
                    // SortedDictionary.Add would otherwise throw.
                    if (!_dependentValues.ContainsKey(val.Name))
                        Add(val);
                }
            }
            // DependentParameterOffset is the owning parameter's offset, not the target
            // parameter's offset.
            SetDescription(_classType.ToString() + " for Parameter " + DependentParameterOffset.ToString() +
                "; ClassType: " + ClassType.ToString() + "; Data Type: " + DependentDataType.ToString() + "; " +
               FilterAsString + "; #VoidConstraints: " + VoidConstraintsDescription);
        }

        /// <summary>
        /// Keeps only class types strictly between VALUES_START and VALUES_END; anything else is
        /// ignored without an error.
        /// </summary>
        public override void Add(FuncComponent Component)
        {
            if (Component.ClassType > ClassType.VALUES_START && Component.ClassType < ClassType.VALUES_END )
            {
                Val temp = (Val)Component;
                _dependentValues.Add(temp.Name, temp);
            }
        }

        private List<IFuncComponentExpert> _children;
        /// <summary>
        /// Order: values in name order, then void constraints. Built on the first call and reused.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {
            if (_children == null)
            {
                _children = new List<IFuncComponentExpert>();
                _children.AddRange(_dependentValues.Values.Cast<IFuncComponentExpert>().ToList());
                _children.AddRange(VoidConstraints.Cast<IFuncComponentExpert>().ToList());
            }

            return _children;
        }

        #endregion

        #region Must Be Overriddden
        /// <summary>
        /// Not applicable to dependent values; this class's Instantiate does not call it.
        /// </summary>
        public override void SetBoardRestrictions()
        {
            throw new System.NotSupportedException();
        }
        #endregion

        #region IDepentVals Members

        public int DependentParameterOffset
        {
            get
            {
                return _parameter.Offset;
            }
        }

        public SortedDictionary<string, IValue> DependentValues
        {
            get
            {
                return _dependentValues;
            }
        }

        /// <summary>
        /// Parameter Type may be overriden in association dependent values
        /// </summary>
        public override void SetDataType(string dataType)
        {
            // Worked cases: for a dependent association, "int" is used as given, and empty text
            // takes the parent's DependentDataType (or sets nothing when there is no parent). Any
            // other association gives DataType.None.
            if (_parameter.Association == AssociationType.dependent)
            {
                if (!string.IsNullOrEmpty(dataType))
                {
                    base.SetDataType(dataType);
                }
                else
                {
                    if (_parent != null)
                        base.SetDataType(_parent.DependentDataType);
                }
            }
            else
                base.SetDataType(DataType.None);
        }

        public DataType IntrinsicDataType { get; private set; }
        /// <summary>
        /// For parameters with associations, the values in the XML are of data type intdef or charptrdef
        /// These parameter have an intrinsic data type of int or char
        /// </summary>
        public virtual void SetIntrinsicDataType(string dataType)
        {
            MilCommonHelper h = MilCommonHelper.Instance;
            // The function name is passed along with the XML text for the lookup.
            IntrinsicDataType = h.GetDataTypeEnum(dataType, this.MilFunctionName);
        }
        #endregion IDepentVals Members

        #region IGroup Members
        public override void GetPossibleValues(ref double CumulativeVal, ref System.Text.StringBuilder CumulativeString, ref System.Collections.Generic.SortedDictionary<double, string> ValuesDict)
        {
            foreach (IFuncComponentExpert e in getChildren())
            {
                e.GetPossibleValues(ref CumulativeVal, ref CumulativeString, ref ValuesDict);
            }
        }

        #endregion

        #region Filters
        public void SetFilters()
        {
            // For association parents only, the parent's filters are copied first and this
            // element's own filters are added after.
            if (Parent.ClassType == ClassType.AssociationValue 
                || Parent.ClassType == ClassType.AssociationCombo)
                CopyFilters(_parent);

            if (_xmlDependentVal.FiltersElement != null)
                AddFiltersFromCurrentObject(MilFunctionName, _xmlDependentVal.FiltersElement, this);
        }
        #endregion

        #region Void Constraints

        protected internal void SetVoidConstraints()
        {
            //If Dependent value element specifies void constraints, use them
            if (_xmlDependentVal.XmlVoidConstraints.Count > 0)
            {
                foreach (XmlVoidConstraint xmlVoidConstraint in _xmlDependentVal.XmlVoidConstraints)
                {
                    VoidConstraint voidconstraint = VoidConstraint.CreateInstance(xmlVoidConstraint, this);
                    this.VoidConstraints.Add(voidconstraint);
                }
            }
            else if (Parent.ClassType == ClassType.AssociationValue 
                    || Parent.ClassType == ClassType.AssociationCombo) 
            {//else Use the void constraints associated with the current association 

                // A constraint with no ParameterName is taken as it is. A named one is taken only
                // when it names this group's parameter: a constraint for "X" is copied only when
                // _parameter.Name is "X".
                foreach (IVoidConstraint voidConstraint in _parent.VoidConstraints )
                {
                    //Copy only admissible void constraints
                    if (string.IsNullOrEmpty(voidConstraint.ParameterName))
                        VoidConstraints.Add(voidConstraint);
                    else if (voidConstraint.ParameterName == _parameter.Name)
                        VoidConstraints.Add(voidConstraint);
                }
            }
        }
        #endregion

        #region Associations
        /// <summary>
        /// Null when the parent is not an AssociationObj.
        /// </summary>
        public AssociationObj ParentAssociation
        {
            get
            {
                return Parent as AssociationObj;
            }
        }

        #endregion
    }
}
