/*
 * Represents a function parameter whose allowed values are organized into association groups read
 * from its XML description. The constructor records only the association type and order; the
 * groups are built later by InstantiateAfterAllParametersCreated, which has to run once every
 * parameter of the function exists, because GetValues may follow DependentOnParameter to another
 * parameter of the same function. getChildren and ValueGroups each copy _potAssocGrps into a
 * cached list on their first call, so they should not be read before the groups are added.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Collections;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class ParamAssoc : MilFunctionParameter
    {
        #region Fields
        /// <summary>
        /// Holds the association groups, in creation order, added by
        /// InstantiateAfterAllParametersCreated or by Add. getChild indexes this list directly, and
        /// the child and value-group caches are snapshots of it.
        /// </summary>
        protected List<FuncComponent> _potAssocGrps = new List<FuncComponent>();

        protected string _associationType;

        protected System.Nullable<int> associationOrder;

        private List<IFuncComponentExpert> _children;

        private List<IGroup> _valueGroups;
        #endregion

        protected ParamAssoc(XmlAssocParam xmlAssocParam, string FunctionName, int ParamOffset, System.Nullable<int> Order, 
            FuncComponent ParentObj, string AssociationType)
          : base(xmlAssocParam, FunctionName, ParamOffset, Order, ParentObj)
        {
            _classType = ClassType.ParamAssoc;
            _associationType = AssociationType;
            associationOrder = xmlAssocParam.AssociationOrder;
        }

        /// <summary>
        /// Uses the function name and offset, through XmlAssocParamFactory, to build the XML
        /// wrapper that the constructor receives.
        /// </summary>
        protected internal static ParamAssoc CreateInstance(XElement ParamElem, string FunctionName, int ParamOffset, System.Nullable<int> Order,
          FuncComponent ParentObj, string AssociationType)
        {
            XmlAssocParamFactory xmlFac = new XmlAssocParamFactory();
            return new ParamAssoc(xmlFac.CreateXmlAssocParam(FunctionName, ParamOffset), FunctionName, ParamOffset, 
                Order, ParentObj, AssociationType);
        }
        
        /// <summary>
        /// Forwards the request to each association group in list order, so dependent values are
        /// set only for groups that already exist.
        /// </summary>
        protected internal override void SetDependentValues()
        {
            for (int i = 0; i < _potAssocGrps.Count; i++)
            {
                _potAssocGrps[i].SetDependentValues();
            }
        }

        /// <summary>
        /// Indexes the group list directly, so an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override IFuncComponentExpert getChild(int i)
        {
            return _potAssocGrps[i];
        }

        public override void InstantiateAfterAllParametersCreated()
        {
            List<XElement> AssociationGroupElements = this.XmlAssocParamObject.AssociationGroupElements;
            List<XElement> NonAssociationValuesElements = this.XmlAssocParamObject.NonAssocPotentialValues;

            // Each association group receives its position i, so groups are numbered in the order
            // their elements appear in the XML.
            for (int i = 0; i < AssociationGroupElements.Count; i++)
            {
                GroupValAssoc groupVal = GroupValAssoc.CreateInstance(AssociationGroupElements[i], this, this, _associationType, i);
                this._potAssocGrps.Add(groupVal);
            }

            for (int i = 0; i < NonAssociationValuesElements.Count; i++)
            {
                GroupValNonAssoc grpValNonAssoc = GroupValNonAssoc.CreateInstance(NonAssociationValuesElements[i], this, this, i);

                // The value list is rebuilt for every non-association element, using either this
                // parameter's own values or the values its parent parameter provides for this
                // offset.
                List<IValue> allVals = GetValues();

                //For here we are looking for only values that are of type M<object>_ID, whose object has restrictions
                foreach (IValue val in grpValNonAssoc.Values)
                {
                    // Copies object restrictions onto matching values: a ValMilID from the
                    // non-association group whose MIL object has restrictions adds them to every
                    // value in allVals with the same object name and value name. For example, one
                    // such value with 2 restrictions that matches 3 entries gives each of those 3
                    // entries 2 extra restrictions.
                    if (val is ValMilID)
                    {
                        ValMilID valAsValMilID = (ValMilID)val;
                        if (valAsValMilID.MilObject != null)
                        {
                            if (valAsValMilID.MilObject.ObjectRestrictions.Count > 0)
                            {
                                foreach (IValue val2 in allVals)
                                {
                                    if (val2 is ValMilID)
                                    {
                                        ValMilID s = (ValMilID)val2;
                                        if (s.MilObject != null && s.MilObject.Name.Equals(valAsValMilID.MilObject.Name) && s.Name.Equals(valAsValMilID.Name))
                                        {
                                            s.MilObject.ObjectRestrictions.AddRange(valAsValMilID.MilObject.ObjectRestrictions);
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            #region Set Description


            // Builds the debug description text; an empty offset list reads "none", and offsets
            // [2, 5] read "2,5".
            string strDependentParamOffsets = ((_dependentParamOffsets.Count == 0) ? "none" : string.Join(",", _dependentParamOffsets.ToArray()));
            string strDependentOnParamOffset = (_dependentOnParamOffset == null) ? "none" : _dependentOnParamOffset.ToString();

            this.SetDescription(this._name + "; ClassType: " + this.ClassType.ToString() + " (Type: " + this.Type.ToString() +
                "; Offset: " + this.Offset.ToString() + "; Dependent Offset: " + strDependentParamOffsets +
                "; Dependent On: " + strDependentOnParamOffset + "); Filter Count: " + this.FilterCategoryIds.Count.ToString());
            #endregion
        }

        /// <summary>
        /// Collects the values this parameter can take. If it depends on another parameter, the
        /// call recurses into that parameter, which is cast to ParamAssoc, and gathers each parent
        /// value's DependentValues entry keyed by this parameter's offset. For example, if
        /// parameter 3 depends on parameter 1, only the values that parameter 1's values list under
        /// key 3 are returned. With no dependency, the result is this parameter's own Values.
        /// </summary>
        public List<IValue> GetValues()
        {
            List<IValue> returnVals = new List<IValue>();
            if (this.DependentOnParameter != null)
            {
                List<IValue> parentVals = ((ParamAssoc)this.DependentOnParameter).GetValues();
                foreach (IValue parentVal in parentVals)
                {
                    if (parentVal.DependentValues.ContainsKey(this.Offset))
                    {
                        returnVals.AddRange(parentVal.DependentValues[this.Offset].Values);
                    }
                }
            }
            else
            {
                returnVals.AddRange(this.Values.Values);
            }

            return returnVals;
        }

        /// <summary>
        /// Adds an association group to the List of association groups
        /// </summary>
        /// <param name="AssocGrp"></param>
        public override void Add(FuncComponent AssocGrp)
        {
            // A group appended after getChildren or ValueGroups has already been read does not
            // appear in their cached lists.
            this._potAssocGrps.Add(AssocGrp);
        }

        /// <summary>
        /// Outputs the Association group to the debug window for the current parameter
        /// </summary>
        public override void Print()
        {
            // The base output comes first, followed by each association group in list order.
            base.Print();

            IEnumerator e = _potAssocGrps.GetEnumerator();
            while (e.MoveNext())
            {
                FuncComponent g = (FuncComponent)e.Current;
                g.Print();
            }
        }

        /// <summary>
        /// Return all of this object's children
        /// </summary>
        /// <returns></returns>
        public override List<IFuncComponentExpert> getChildren()
        {
            if (_children == null)
            {
                _children = _potAssocGrps.Cast<IFuncComponentExpert>().ToList();
            }

            return _children;
        }

        public override List<IGroup> ValueGroups
        {
            get
            {
                if (_valueGroups == null)
                {
                    _valueGroups = _potAssocGrps.Cast<IGroup>().ToList();
                }
                return _valueGroups;
            }
        }

        /// <summary>
        /// The 'as' cast yields null when the stored XML object is not an XmlAssocParam.
        /// </summary>
        protected XmlAssocParam XmlAssocParamObject
        {
            get
            {
                return this.XmlBaseParamObject as XmlAssocParam;
            }
        }
    }
}
