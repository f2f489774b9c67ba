using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// A value whose number comes from a named define constant; it can turn a number back into its
    /// name or a "+"-joined sum of names.
    /// </summary>
    internal class ValConstant : Val, IValueConstant
    {        
        #region protected members        
        protected double _constantVal;        
        #endregion protected members
        
        #region Private methods
        protected ValConstant(XElement valElem, ParameterBase parameter, 
            FuncComponent parentObj, Group group, int index, UngroupedReferenceValueType ungroupedReferenceValueType = UngroupedReferenceValueType.None)
            : base(valElem, parameter, parentObj, group, index)
        {
            // Spaces are removed so the name matches the define name used to look up the number.
            _name = _name.Replace(" ", "");
            _classType = ClassType.ValConstant;
            _parent = parentObj;
            // read value from value name
            SetConstantValue(_name);
            // Set after the base constructor, which always resets it to None.
            UngroupedReferenceValueType = ungroupedReferenceValueType;            
        }

        /// <summary>
        /// Instantiate is called after construction so overrides run on a fully built object.
        /// </summary>
        protected internal static ValConstant CreateInstance(XElement valElem, ParameterBase parameter, 
            FuncComponent parentObj, Group group, int index, UngroupedReferenceValueType ungroupedReferenceValue = UngroupedReferenceValueType.None)
        {
            var valConstant = new ValConstant(valElem, parameter, parentObj, group, index, ungroupedReferenceValue);
            valConstant.Instantiate();
            return valConstant;
        }
        #endregion private methods

        #region Public methods
        public double ConstantValue
        {
            get { return _constantVal; }
        }
               
        /// <summary>
        /// Every combination group starts again from this constant alone, so combos from different
        /// groups are never summed together. The plain constant is recorded only when no group is
        /// Essential; an Essential group stands in for the bare value.
        /// </summary>
        public override void GetPossibleValues(ref double cumulativeVal, ref StringBuilder cumulativeString,
            ref SortedDictionary<double, string> valuesDict)
        {          
            cumulativeVal = _constantVal;
            cumulativeString.Clear();
            cumulativeString.Append(_name);
            int optionalGroupsCnt = 0;
            foreach (FuncComponent g in _comboGrps)
            {
                IGroupExpert comboGroup = g as IGroupExpert;
                if (comboGroup.Optionality == Optionality.Essential)
                {
                    ++optionalGroupsCnt;
                }
                cumulativeVal = _constantVal;
                cumulativeString.Clear();
                cumulativeString.Append(_name);
                comboGroup.GetPossibleValues(ref cumulativeVal, ref cumulativeString, ref valuesDict);
            }
            if (optionalGroupsCnt == 0)
            { // a parameter wihtout combinations
                if (!valuesDict.ContainsKey(_constantVal))
                {
                    valuesDict.Add(_constantVal, _name);
                }
            }
        }
        /// <summary>
        /// Instantiates the value and appends its constant value (decimal and hex) to the description.
        /// </summary>
        protected override void Instantiate()
        {
            base.Instantiate();
            StringBuilder builder = new StringBuilder();
            builder.Append(Description);
            builder.Append("; Value = ");
            builder.Append(_constantVal.ToString());
            builder.Append("; Hex Value = ");
            // The cast truncates any fractional part and shows negative values as two's complement
            // hex.
            builder.Append(((Int64)_constantVal).ToString("X"));
            SetDescription(builder.ToString());
        }

        public override bool ResolveForValueType(Int64 paramVal,ref StringBuilder stringBuffer, ref Int64 cumulativeVal)
        {
            bool found = false;
            Int64 constantValInt64 = (Int64)(_constantVal);

            // A constant larger than the target can never be part of it. This assumes non-negative
            // values; a negative constant is never rejected here.
            if (constantValInt64 > paramVal)
            {
                return found;
            }
            if (Group != null)
            {
                if (Group.Multiplicity == Multiplicity.Multiple)
                {
                    found = ResolveForValueType_Multiple(paramVal, ref stringBuffer, constantValInt64, ref cumulativeVal);
                }
                else
                {
                    found = ResolveForValueType_Single(paramVal, ref stringBuffer, constantValInt64, ref cumulativeVal);
                }
            }
            else
            {
                found = ResolveForValueType_Single(paramVal, ref stringBuffer, constantValInt64, ref cumulativeVal);
            }
            return found;
        }

        public bool ResolveForValueType_Single(Int64 paramVal,ref StringBuilder stringBuffer, Int64 constantValInt64, ref Int64 cumulativeVal)
        {
            // This function assumes that ResolveForValueType will search for the most relevant enum member 
            // from all the enum member that could potentially contribute to the constant value.
            // This algorithm uses cummulative value which sums up all the values tested and we go through
            // the enum members starting with ConstantValue == zero. 

            // This function looks for a perfect match and that is the objective of the function.
            // The uber goal of resolving for value is to have a string representation of the constant val exactly as the flat definition format.
            // A flat definition format is essentially a string represnetation of the enum with "+" operator separating the members.
            stringBuffer.Insert(0, this.Name);
            cumulativeVal = constantValInt64;
            if (cumulativeVal == paramVal)
            {
                return true;
            }
            return CheckForComboValues(ref cumulativeVal, paramVal,ref stringBuffer);
        }

        public bool ResolveForValueType_Multiple(Int64 paramVal, ref StringBuilder stringBuffer, Int64 constantValInt64, ref Int64 cumulativeVal)
        {
            // This function assumes that ResolveForValueType will search for the most relevant enum member 
            // from all the enum member that could potentially contribute to the constant value.
            // This algorithm uses cummulative value which sums up all the values tested and we go through
            // the enum members starting with ConstantValue == zero. 
            // This function looks for any enum member that is part of the parameter value.
            // This facility will come in handy when the flat definition format does not have a definite 
            // permutation for the parameter value.
            if ((Group != null) && (Group.Multiplicity == Multiplicity.Multiple) && ((constantValInt64 & paramVal) == _constantVal))
            {
                cumulativeVal = cumulativeVal + constantValInt64;
                if (stringBuffer.ToString() == string.Empty)
                {
                    stringBuffer.Append(this.Name);
                }
                else
                {
                    stringBuffer.Append(" + " + this.Name);   // Operator string  " + " hard-coded in this function and the string resolver.
                }
                return CheckForComboValues(ref cumulativeVal, paramVal, ref stringBuffer);
            }
            else
            {
                // Even when this value's bits are missing, its combos are still tried against the
                // unchanged sum.
                return CheckForComboValues(ref cumulativeVal, paramVal, ref stringBuffer);
            }
        }

        /// <summary>
        /// A floating point target must equal the constant exactly; combinations are not tried, and
        /// cumulativeVal is left alone.
        /// </summary>
        public override bool ResolveForValueType(double paramVal,ref StringBuilder stringBuffer,ref Int64 cumulativeVal)
        {            
            bool found = false;
            if (paramVal == _constantVal)
            {
                stringBuffer.Insert(0, this.Name);
                found = true;
            }
            return found;
        }               

        /// <summary>
        /// This method actually digs up the element value for an element like: 
        /// &lt;value Value="General/MIL_BAYER_EVEN_GR_EVEN_RG"/&gt;
        /// by looking into the define file.
        /// </summary>
        /// <param name="valueName"></param>
        public virtual void SetConstantValue(string valueName)
        {

            // Defines with a string value are skipped, as are names that cannot be found, and the
            // constant stays 0. Such a value then looks like a zero constant.
            IMilDefineValuesDict defValuesDict = MilDefineValuesDict.GetInstance();
            if (!defValuesDict.IsDefineWithStringValue(valueName))
            {
                double value = 0;
                if (defValuesDict.GetValFromDefineConstantName(valueName, ref value))
                {
                    _constantVal = value;
                }
            }
        }
        #endregion Public methods

        public override ValueDataType TypeOfData
        {
            get { return ValueDataType.String; }
        }
        
        #region ValueDependencies Void search flow.

        /// <summary>
        /// This function is also called for value objects corresponding to stable parameters i.e. values
        /// under a group non assoc of a stable parameter. As a result, we need to add a void constraint and 
        /// negative filter to remove/void these values.
        /// </summary>
        /// <param name="voidConstraint"></param>
        public override void SetFilterFromVoidConstraint(IVoidConstraint voidConstraint)
        {
            // Only need to add ignore filter, no need to add ParameterRestrictions(Kind=Equal) as the enum is not nested by another value's constant.
            Filters = voidConstraint.GetFilterManager();
        }
        #endregion 
    }


}
