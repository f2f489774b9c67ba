/*
 * Holds a constraint read from an XML void-constraint element beneath a parent component. The
 * constructor takes the data type and the parameter and buffer names and sets up filters.
 * Instantiate, run by both CreateInstance overloads, then adds the optional array object and the
 * description, and builds verification calls only when the XML marks an inquiry. The filter pass
 * collects, as a set, every parameter offset that the resolved filter definitions restrict.
 * Parameter offsets are resolved from names on each access.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary 
{
    public class VoidConstraint : FuncComponent, IVoidConstraint, IFilterUser
    {
        XmlVoidConstraint _xmlVoidConstraint;
        FilterCommon _filterCommon;
        bool _hasInquiry;
        List<IVerificationCall> _verificationCallList;

        public HashSet<int> ParametersBeingRestrictedByFilters { get; protected set; }
        
        /// <summary>
        /// SetFilters runs inside the constructor, so the restriction set and _filterCommon must be
        /// created before it is called.
        /// </summary>
        private VoidConstraint(XmlVoidConstraint xmlVoidConstraint, FuncComponent parentObj)
            :base(parentObj.MilFunctionName, parentObj)
        {
            _xmlVoidConstraint = xmlVoidConstraint;

            ParametersBeingRestrictedByFilters = new HashSet<int>();
            _filterCommon = new FilterCommon(this);

            _verificationCallList = new List<IVerificationCall>();
            _hasInquiry = _xmlVoidConstraint.HasInquiry;

            DataType = MilCommonHelper.Instance.GetDataTypeEnum(_xmlVoidConstraint.DataType, MilFunctionName);
             
            if (!String.IsNullOrEmpty(_xmlVoidConstraint.ParameterName))
            {
                ParameterName = _xmlVoidConstraint.ParameterName;
            }

            if (!string.IsNullOrEmpty(_xmlVoidConstraint.BufferParameterName))
            {
                BufferParameterName = _xmlVoidConstraint.BufferParameterName;
            }
            
            SetFilters();
        }

        /// <summary>
        /// Runs after the constructor. The description includes the filter text, which relies on
        /// SetFilters having already run.
        /// </summary>
        protected override void Instantiate()
        {
            if (_xmlVoidConstraint.XmlArrayObject != null)
            {
                ArrayInfo = ArrayObject.CreateInstance(_xmlVoidConstraint.XmlArrayObject, this);
            }

            SetDescription("Void Constraint; ClassType: " + ClassType.ToString() + "; DataType: " + DataType.ToString() + "; " + FilterAsString);

            // Each verification call is created under _parent at index 0, so it works against the
            // parent's MIL function.
            if (_hasInquiry) { SetVerificationCalls(); }
        }

        public static VoidConstraint CreateInstance(XmlVoidConstraint xmlVoidConstraint, FuncComponent parentObj)
        {
            VoidConstraint voidConstraint = new VoidConstraint(xmlVoidConstraint, parentObj);
            voidConstraint.Instantiate();
            return voidConstraint;
        }

        public static VoidConstraint CreateInstance(XElement elem, FuncComponent parentObj)
        {
            VoidConstraint voidConstraint = new VoidConstraint(new XmlVoidConstraint(elem), parentObj);
            voidConstraint.Instantiate();
            return voidConstraint;
        }

        public DataType DataType { get; protected set; }

        /// <summary>
        /// Inherits filters only from association-value, group-val-non-assoc and
        /// group-dependent-values parents that have at least one filter category, then adds its
        /// own. It then walks every filter id of every category and records each restricted offset
        /// once.
        /// </summary>
        public void SetFilters()
        {
            
            if(this.Parent.ClassType == ClassType.AssociationValue ||
                this.Parent.ClassType == ClassType.GroupValNonAssoc ||
                this.Parent.ClassType == ClassType.GroupDependentValues)
            {
                if (_parent.FilterCategoryIds.Count > 0)
                {
                    CopyFilters(_parent);
                }
            }

            if (_xmlVoidConstraint.FiltersElement != null)
            {
                AddFiltersFromCurrentObject(MilFunctionName, _xmlVoidConstraint.FiltersElement, this);
            }

            foreach (string filterCategoryId in FilterCategoryIds)
            {
                foreach (string filterId in GetFilterIdsForCategory(filterCategoryId))
                {
                    IFilterDefinition filterDefinition = MilFunction.FilterDefinitionLookUp[filterId];
                    // A null definition is skipped and contributes no offsets.
                    if (filterDefinition != null)
                    {
                        foreach (IParameterRestriction parameterRestriction in filterDefinition.ParameterRestrictions)
                        {
                            if (!ParametersBeingRestrictedByFilters.Contains(parameterRestriction.ParameterRestrictionOffset))
                            {
                                ParametersBeingRestrictedByFilters.Add(parameterRestriction.ParameterRestrictionOffset);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new list on each call, holding only the array object when one exists.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {
            List<IFuncComponentExpert> children = new List<IFuncComponentExpert>();

            if (ArrayInfo != null)
            {
                children.Add(ArrayInfo as IFuncComponentExpert);
            }
            return children;
        }
        public IArrayObject ArrayInfo { get; private set; }
        public string ParameterName { get; private set; }
        /// <summary>
        /// Null without a parameter name. Otherwise the offset is looked up by name in the MIL
        /// function on every access.
        /// </summary>
        public int? ParameterOffset 
        { 
            get 
            {
                if( String.IsNullOrEmpty(ParameterName) )
                    return null;
                else
                    return MilCommon.GetParameterOffset(ParameterName, MilFunction); 
            } 
        }

        public bool IsArray
        {
            get { return ArrayInfo != null; }
        }

        public string BufferParameterName { get; protected set; }
        public int? BufferParameterOffset
        {
            get
            {
                if (String.IsNullOrEmpty(BufferParameterName))
                    return null;
                else
                    return MilCommon.GetParameterOffset(BufferParameterName, MilFunction);
            }
        }

        public string FiltersAsString
        {
            get { return _filterCommon.FiltersAsString; }
        }

        public bool HasInquiry
        {
            get { return _hasInquiry; }
        }

        /// <summary>
        /// Appends to the existing list, so a second call would add the same calls again.
        /// </summary>
        public void SetVerificationCalls()
        {
            foreach(XmlVerificationCall xmlVerificationCall in _xmlVoidConstraint.XmlVerificationList)
            {
                VerificationCall verificationCall = VerificationCall.CreateInstance(xmlVerificationCall, 0, _parent);
                _verificationCallList.Add((IVerificationCall)verificationCall);
            }
        }

        public bool IsDefinedElseWhereInParameter
        {
            get { return _xmlVoidConstraint.IsDefinedElseWhereInParameter; }
        }

        public List<IVerificationCall> VerificationCallList
        {
            get { return _verificationCallList; }
        }

        /// <summary>
        /// Returns the base class's filter manager, which SetFilters filled.
        /// </summary>
        public IFilterManager GetFilterManager()
        {
            return Filters;
        }
    }
}
