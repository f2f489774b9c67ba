using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Base for a function parameter built from its XML description: direction, GUI order,
    /// association type, dependency offsets and any ignore/reserved value.
    /// </summary>
    public abstract class MilFunctionParameter : ParameterBase, IMilParam, IMilParamExpert
    {
        #region Fields
        private MilFunction Function
        {
            get; set;
        }

        /// <summary>
        /// The offset of the parameter that this parameter depends upon
        /// </summary>
        protected System.Nullable<int> _dependentOnParamOffset;

        private SortedDictionary<string, IValueExpert> _valuesExpert;

        protected ParamDirection _direction;

        protected List<int> _dependentParamOffsets;

        /// <summary>
        /// The order in which to display the parameter in the GUI
        /// </summary>
        protected System.Nullable<int> _Order;

        /// <summary>
        /// A bool indicating whether the parameter uses filters or not (currently actually filters)
        /// </summary>
        public bool UsesFilters
        {
            get; protected set;
        }

        /// <summary>
        /// Contains the XmlMilFunctionParam object corresponding to this object
        /// </summary>
        protected XmlMilFunctionParam _xmlParamObj;

        /// <summary>
        /// Seen in M_DEV_NB_CHANNEL_PER_DIGITIZER
        /// </summary>
        public IValueExpert _ignoreParameterValue;
        #endregion

        #region Constructors

        protected MilFunctionParameter(XmlMilFunctionParam xmlMilFunctionParam, string FunctionName, int ParamOffset, System.Nullable<int> Order, FuncComponent ParentObj)
          : base(xmlMilFunctionParam, ParamOffset, ParentObj)
        {
            XmlParamFactory xmlFac = new XmlParamFactory();
            // The XML object is looked up again by function name and offset rather than taken from
            // the constructor argument, so the Order argument is not used.
            _xmlParamObj = xmlFac.CreateXmlParam(FunctionName, ParamOffset);

            _name = _xmlParamObj.Name;
            _Order = _xmlParamObj.GUIOrder;
            AffectedArrayParameters = _xmlParamObj.AffectedArrayParameters;

            XElement ungroupedReferenceElement = _xmlParamObj.UngroupedReferenceElement;
            
            if (ungroupedReferenceElement != null)
            {
                XmlValueUngroupedReference ungroupedRef = new XmlValueUngroupedReference(ungroupedReferenceElement);
                
                // Any purpose other than these three leaves _ignoreParameterValue null.
                if (ungroupedRef.Purpose == "ignore-parameter")
                {
                    // 99 is passed as the index of the generated ungrouped value in all three
                    // cases.
                    this._ignoreParameterValue = ValConstant.CreateInstance(_xmlParamObj.GeneratedValueElementForUngroupedReference, this, this, null, 99, UngroupedReferenceValueType.IgnoreParameter);
                }
                else if (ungroupedRef.Purpose == "parameter-reserved-for-future-use")
                {
                    this._ignoreParameterValue = ValConstant.CreateInstance(_xmlParamObj.GeneratedValueElementForUngroupedReference, this, this, null, 99, UngroupedReferenceValueType.ParameterReservedForFutureUse);
                }
                else if (ungroupedRef.Purpose == "use-return-value-instead")
                {
                    this._ignoreParameterValue = ValConstant.CreateInstance(_xmlParamObj.GeneratedValueElementForUngroupedReference, this, this, null, 99, UngroupedReferenceValueType.UseReturnValueInstead);
                }
            }

            // Association, dependencies and direction only read _xmlParamObj, so they must come
            // after it is assigned above.
            SetAssociation();

            SetDependentParamOffsets(FunctionName, ParamOffset);
            SetDependsOn(FunctionName, ParamOffset);

            this._toolTip = _xmlParamObj.Description;
            // Normalises a null description to an empty tooltip.
            this._toolTip = (!string.IsNullOrEmpty(this._toolTip)) ? this._toolTip : "";

            SetDirection();

            if (ParentObj is MilFunction)
            {
                this.Function = ParentObj as MilFunction;
            }

            UsesFilters = _xmlParamObj.UsesFilters;
        }

        public override void SetAssociation()
        {
            if (this._xmlParamObj.Association == "independent")
            {
                this.Association = AssociationType.independent;
            }
            else if (this._xmlParamObj.Association == "dependent")
            {
                this.Association = AssociationType.dependent;
            }
            else if (this._xmlParamObj.Association == "no")
            {
                this.Association = AssociationType.no;
            }
            else
            {
                // Missing or unknown association text is treated the same as "no".
                this.Association = AssociationType.no;
            }
        }

        /// <summary>
        /// Sets the offset of the parameter that this node depends upon for the value list
        /// </summary>
        public void SetDependsOn(string FunctionName, int ParamOffset)
        {
            _dependentOnParamOffset = _xmlParamObj.DependentOnOffset;
        }

        /// <summary>
        /// Sets the offsets of the parameters that depend on this parameter.
        /// </summary>
        public void SetDependentParamOffsets(string FunctionName, int ParamOffset)
        {
            //The offset of the parameters that depend on this parameter.
            _dependentParamOffsets = _xmlParamObj.DependentOffsets;
        }

        #endregion

        public override ParamDirection Direction
        {
            get { return _direction; }
        }

        public void SetDirection()
        {
            string dir = _xmlParamObj.Direction;

            if (dir == "in")
            {
                this._direction = ParamDirection.In;
            }
            else if (dir == "out")
            {
                this._direction = ParamDirection.Out;
            }
            else if (dir == "in-out")
            {
                this._direction = ParamDirection.InOut;
            }
            else
            {
                // Missing or unknown direction text defaults to In.
                this._direction = ParamDirection.In;
            }
        }

        /// <summary>
        /// Returns the offset of the param that *this* parameter depends upon
        /// Also see DependenOnParameter
        /// </summary>
        public override System.Nullable<int> DependentOnParameterOffset
        {
            get { return _dependentOnParamOffset; }
        }

        /// <summary>
        /// Gets the parameter on which *this* parameter depends on.
        /// Also see DependentOnParameterOffset
        /// </summary>
        public IMilParam DependentOnParameter
        {
            get
            {
                // The offset indexes the owning function's Parameters; an out-of-range offset
                // throws.
                if (this.DependentOnParameterOffset != null)
                {
                    return this.MilFunction.Parameters[this.DependentOnParameterOffset.Value];
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Gets the parameters that depend on *this* parameter
        /// Also see DependentParameterOffsets
        /// </summary>
        public List<MilFunctionParameter> DependentParameters
        {
            get
            {
                // The cast throws if the parent is not a MilFunction.
                MilFunction function = (MilFunction)this.Parent;
                List<MilFunctionParameter> dependentParameters = new List<MilFunctionParameter>();
                foreach (int offset in this.DependentParameterOffsets)
                {
                    dependentParameters.Add((MilFunctionParameter)function.Parameters[offset]);
                }
                return dependentParameters;
            }
        }

        /// <summary>
        /// A list of parameters that depend on *this* parameter
        /// </summary>
        public override List<int> DependentParameterOffsets
        {
            get { return _dependentParamOffsets; }
        }

        /// <summary>
        /// Gets a list of the possible values of this parameter 
        /// Note: This should be overriden in the ParentChild parameter classes
        /// </summary>
        /// <returns></returns>
        public override void GetPossibleValues(ref double CumulativeVal, ref StringBuilder CumulativeString,
          ref SortedDictionary<double, string> ValuesDict)
        {
            foreach (IFuncComponentExpert funcComponent in getChildren())
            {
                // Every child must be an IGroup or the cast throws; groups with Multiple
                // multiplicity contribute no values here.
                if (((IGroup)funcComponent).Multiplicity != Multiplicity.Multiple)
                {
                    funcComponent.GetPossibleValues(ref CumulativeVal,
                       ref CumulativeString, ref ValuesDict);
                }
            }

            if (UngroupedReferenceValue != null)
            {
                if (UngroupedReferenceValue.UngroupedReferenceValueType == UngroupedReferenceValueType.IgnoreParameter
                    || UngroupedReferenceValue.UngroupedReferenceValueType == UngroupedReferenceValueType.ParameterReservedForFutureUse)
                {
                    if (UngroupedReferenceValue is IValueConstant)
                    {
                        IValueConstant ignoreParam = UngroupedReferenceValue as IValueConstant;
                        // Dictionary.Add throws if the child groups already produced an entry with
                        // the same constant value.
                        ValuesDict.Add(ignoreParam.ConstantValue, ignoreParam.Name);
                    }
                }
            }
        }

        #region IParam Members
        /// <summary>
        /// The order in which to display a parameter in the GUI
        /// </summary>
        public System.Nullable<int> Order
        {
            get
            {
                return _Order;
            }
        }

        #endregion

        #region IMilParam Members
        public SortedDictionary<string, IValueExpert> Values_Expert
        {
            get
            {
                // Built once and cached, so the groups must be complete before the first read.
                if (_valuesExpert == null)
                {
                    _valuesExpert = new SortedDictionary<string, IValueExpert>();

                    // Merges all groups into one name-keyed table; when two groups share a name,
                    // the later group wins.
                    IEnumerable<SortedDictionary<string, IValueExpert>> x = ValueGroups.Cast<Group>().ToList().Select(g => g.ValuesDictionary);

                    foreach (SortedDictionary<string, IValueExpert> v in x)
                    {
                        foreach (string vName in v.Keys)
                        {
                            this._valuesExpert[vName] = v[vName];
                        }
                    }

                    if (this._ignoreParameterValue != null)
                    {
                        // A grouped value with the same name takes priority over the ignore value.
                        if (!this._valuesExpert.ContainsKey(_ignoreParameterValue.Name))
                        {
                            this._valuesExpert.Add(_ignoreParameterValue.Name, _ignoreParameterValue);
                        }
                    }
                }
                return _valuesExpert;
            }
        }

        public SortedDictionary<string, IValue> Values
        {
            get
            {
                // Builds a fresh copy on every read; changes to it do not affect Values_Expert.
                return new SortedDictionary<string, IValue>(Values_Expert.ToDictionary(x => x.Key, x => x.Value as IValue));
            }
        }
        #endregion

        #region Overrides

        public string FunctionName
        {
            get
            {
                return ((MilFunction)this._parent).Name;
            }
        }

        /// <summary>
        /// seen in mgenlib M_DEV00_NB_CHANNEL_PER_DIGITIZER_ - returns the "ignore" value as an ungrouped referenced
        /// </summary>
        public override IValue UngroupedReferenceValue
        {
            get
            {
                return _ignoreParameterValue;
            }
        }

        public IValueExpert UngroupedReferenceValue_Expert
        {
            get
            {
                return _ignoreParameterValue;
            }
        }

        public override AssociationType Association
        {
            get; protected set;
        }

        public XmlMilFunctionParam XmlMilFunctionParamObject
        {
            get
            {
                return XmlBaseParamObject as XmlMilFunctionParam;
            }
        }

        /// <summary>
        /// Builds VoidConstraints from the XML, then, when the ignore value is named M_NULL, takes
        /// its filter from the first M_NULL constraint.
        /// </summary>
        public void SetVoidConstraints()
        {
            if (_xmlParamObj.VoidConstraintElements.Count > 0)
            {
                for (int i = 0; i < _xmlParamObj.VoidConstraintElements.Count; i++)
                {
                    //Apply restrictions on value, if applicable
                    XmlVoidConstraint ort = new XmlVoidConstraint(_xmlParamObj.VoidConstraintElements[i]);
                    VoidConstraints.Add(VoidConstraint.CreateInstance(ort, this));
                }
            }

            // False when there is no ignore value.
            if (_ignoreParameterValue?.Name.Equals("M_NULL") ?? false)
            {
                if (VoidConstraints.Any(v => v.DataType == DataType.M_NULL))
                {
                    IVoidConstraint vc = VoidConstraints.Where(v => v.DataType == DataType.M_NULL).FirstOrDefault();
                    _ignoreParameterValue.SetFilterFromVoidConstraint(vc);
                }
            }
        }

        /// <summary>
        /// Gets the parameter offset that restricts this parameter
        /// </summary>
        public System.Nullable<int> WidgetRestrictedByParameterOffset
        {
            get
            {
                return _xmlParamObj.WidgetRestrictedByParameterOffset;
            }
        }

        /// <summary>
        /// Gets the value of the ArraySizeCombination element, if it exists
        /// </summary>
        public string ArraySizeCombination
        {
            get
            {
                return _xmlParamObj.ArraySizeCombination;
            }
        }

        /// <summary>
        /// Gets the value of the AvailabilityCheck element, if it exists
        /// </summary>
        public string AvailabilityCheck
        {
            get
            {
                return _xmlParamObj.AvailabilityCheck;
            }
        }

        /// <summary>
        /// Gets the parameter names covered by this array-size constraint.
        /// </summary>
        public List<string> AffectedArrayParameters
        {
            get; private set;
        }

        public abstract void InstantiateAfterAllParametersCreated();
        #endregion
    }
}
