/*
 * Abstract base shared by function parameters. It stores the parameter's offset and XML
 * description, resolves its ParamType from the XML type and pointer flag, and keeps a list of
 * type-specific overloads. The type-based helpers (pointer, string, const) all read from that
 * resolved type or from the XML object. Subclasses supply value groups, dependency offsets,
 * direction, association and the ungrouped reference value.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Matrox.MilDictionary
{
    public abstract class ParameterBase : FuncComponent, IParam
    {
        #region Fields
        protected int _paramOffset;

        /// <summary>
        /// Filled only through AddOverloadedParameter; PossibleOverloadTypes reads it.
        /// </summary>
        private List<TypeSpecificParameter> _overloadedParameters;
        #endregion

        public abstract List<IGroup> ValueGroups { get; }

        #region Properties
        public abstract System.Collections.Generic.List<int> DependentParameterOffsets { get; }
        public abstract System.Nullable<int> DependentOnParameterOffset { get;}
        public abstract ParamDirection Direction { get; }
        public abstract IValue UngroupedReferenceValue { get; }
        
        public abstract AssociationType Association { get; protected set; }

        public abstract void SetAssociation();

        /// <summary>
        /// Created empty by the constructor; only its getter is public.
        /// </summary>
        public System.Collections.Generic.SortedDictionary<String, IValueConstantRange> ConstantRangePlusNCollection
        {
            get; private set;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// XmlBaseParamObject and _name must be set before SetParameterType runs, because the type
        /// lookup reads the XML type, the name and the pointer flag.
        /// </summary>
        protected ParameterBase(XmlBaseParam xmlBaseParam, int paramOffset, FuncComponent parentObj)
          : base(parentObj.MilFunctionName, parentObj)
        {
            this._parent = parentObj;
            this._paramOffset = paramOffset;
            XmlBaseParamObject = xmlBaseParam;

            //Description metadata
            this._name = XmlBaseParamObject.Name;

            SetParameterType();

            _overloadedParameters = new List<TypeSpecificParameter>();
            ConstantRangePlusNCollection = new System.Collections.Generic.SortedDictionary<string, IValueConstantRange>();
        }

        public XmlBaseParam XmlBaseParamObject
        {
            get; private set;
        }
        #endregion

        #region IParam Members

        public int Offset
        {
            get { return this._paramOffset; }
        }

        public void SetParameterType()
        {
            //Find type of variable
            string paramType = XmlBaseParamObject.Type;
            // The resulting ParamType drives IsPointerType and IsStringType.
            this.Type = MilCommonHelper.Instance.GetParamTypeEnum(paramType, this._name, XmlBaseParamObject.IsPointer);
        }

        public ParamType Type
        {
            get;
            protected set;
        }

        /// <summary>
        /// Exact, case-sensitive comparison against four parameter names; any other name gives
        /// false.
        /// </summary>
        public bool IsInquireParameter
        {
            get
            {
                if (this.Name == "InquireType" || this.Name == "ReturnType" || this.Name == "Feature" || this.Name == "ResultType")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

        #region Overloading
        public void AddOverloadedParameter(TypeSpecificParameter overloadedParameter)
        {
            _overloadedParameters.Add(overloadedParameter);
        }

        /// <summary>
        /// Returns each overload type once, in the order of its first occurrence: overloads of
        /// types A, B, A give [A, B], and no overloads give an empty list.
        /// </summary>
        public List<ParamType> PossibleOverloadTypes
        {
            get
            {
                var x = _overloadedParameters.Select(g => g.Type);
                var y = x.Distinct();
                var z = y.ToList();
                return z;
            }
        }
        #endregion

        public bool IsPointerType
        {
            get
            {
                return MilFunctionDictionary.Instance.IsParameterTypePointer(this.Type);
            }
        }

        public bool IsStringType
        {
            get
            {
                Boolean bStringType = false;

                // Only the four text types count as strings; every other type leaves the result
                // false.
                switch (this.Type)
                {
                    case ParamType.MIL_TEXT_CHAR:
                    case ParamType.MIL_CONST_TEXT_CHAR:
                    case ParamType.MIL_TEXT_PTR:
                    case ParamType.MIL_CONST_TEXT_PTR:
                        {
                            bStringType = true;
                            break;
                        }
                }
                return bStringType;
            }
        }

        public bool IsConst
        {
            get
            {
                return XmlBaseParamObject.Const;
            }
        }
    }
}
