/*
 * Models a non-associated function parameter. Construction marks it non-associated and applies the
 * board allow/deny list read from XML. A later pass, InstantiateAfterAllParametersCreated, builds
 * one Group per potential-value group element through GroupFactory, then loads filters and void
 * constraints and writes a summary description. The groups live in _potValGrps, which backs
 * getChild, Add and Print as well as the cached getChildren and ValueGroups lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Matrox.MilDictionary.Interfaces;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class ParamNonAssoc : MilFunctionParameter
    {

        protected ParamNonAssoc(
            XmlNonAssocParam xmlNonAssocParam,
            String FunctionName,
            Int32 ParamOffset,
            Int32? Order,
            FuncComponent ParentObj)
            : base(xmlNonAssocParam, FunctionName, ParamOffset, Order, ParentObj)
        {
            this._classType = ClassType.ParamNonAssoc;
            this.Association = AssociationType.no;
            // Runs during construction, so board restrictions are in place before the second pass
            // creates any groups.
            this.SetBoardRestrictions();
        }

        protected internal static ParamNonAssoc CreateInstance(
            XElement ParamElem,
            String FunctionName,
            Int32 ParamOffset,
            Int32? Order,
            FuncComponent ParentObj)
        {
            XmlParamFactory paramFactory = new XmlParamFactory();
            XmlNonAssocParam xmlNonAssocParam = new XmlNonAssocParam(ParamElem, ParamOffset);

            return new ParamNonAssoc(xmlNonAssocParam, FunctionName, ParamOffset, Order, ParentObj);
        }


        protected List<FuncComponent> _potValGrps = new List<FuncComponent>();

        public override void InstantiateAfterAllParametersCreated()
        {
            List<XElement> groupValsNonAssoc = XmlBaseParamObject.PotValGroups;
            GroupFactory groupFactory = new GroupFactory();
            for (int i = 0; i < groupValsNonAssoc.Count; i++)
            {
                // For MclassControl's parameter at offset 0 with exactly two groups, the index
                // jumps to 1, so only the second group is created. Trace: i=0 becomes 1, group 1
                // is added, i++ gives 2 and the loop ends.
                if ((this.MilFunctionName.Equals("MclassControl")) && (this.Offset == 0) && (groupValsNonAssoc.Count == 2))
                {
                    i = 1;
                }

                Group potValGroup = groupFactory.createGroup(groupValsNonAssoc[i], this, this, null, i, null);
                this._potValGrps.Add(potValGroup);
            }

            this.SetFilters();
            this.SetVoidConstraints();
            // The description reads the filter and void-constraint counts, so it must come after
            // SetFilters and SetVoidConstraints.
            this.SetDescription(this._name + "; ClassType: " + this.ClassType.ToString() + " (Type: " + this.Type.ToString() + "; Offset: " + this.Offset.ToString() + "); Filter Count: " + this.FilterCategoryIds.Count.ToString() + "; Void Constraints: " + this.VoidConstraints.Count.ToString());
        }

        public override IFuncComponentExpert getChild(Int32 i)
        {
            // Indexes the list directly; an index outside 0..Count-1 throws
            // ArgumentOutOfRangeException.
            return this._potValGrps[i];
        }
        public override void Add(FuncComponent AssocGrp)
        {
            // Appends to the backing list. If getChildren or ValueGroups was already read, their
            // cached copies do not include the new group.
            this._potValGrps.Add(AssocGrp);
        }

        public override void Print()
        {
            base.Print();
            var enumerator = this._potValGrps.GetEnumerator();
            while (enumerator.MoveNext()) enumerator.Current.Print();
        }
        private List<IFuncComponentExpert> _children;

        public override List<IFuncComponentExpert> getChildren()
        {
            if (this._children == null)
            {
                // Built once from the groups present at first call; later Add calls are not
                // reflected.
                this._children = this._potValGrps.Cast<IFuncComponentExpert>().ToList();
            }
            return this._children;
        }


        private List<IGroup> _valueGroups;
        public override List<IGroup> ValueGroups
        {
            get
            {
                if (this._valueGroups == null)
                {
                    this._valueGroups = this._potValGrps.Cast<IGroup>().ToList();
                }
                return this._valueGroups;
            }
        }

        /**************************************************
        * Name: SetBoardRestrictions
        * Function:  Sets the allowed or disallowed boards of the IParameter's collection of Boards. 
        ***************************************************/
        public void SetBoardRestrictions()
        {
             // "board requirements"
            Dictionary<string, string> boardRestrictions = this.XmlMilFunctionParamObject.BoardRestrictions;
            // Board names that map to Board.UndefinedBoard are ignored without any error.
            foreach (String s in boardRestrictions.Keys)
            {
                Board currentBoard = MilCommonHelper.Instance.GetBoardEnum(s);
                if (currentBoard != Board.UndefinedBoard)
                {
                    // Example: a board mapped to "no" is added to BoardRestrictions; any other
                    // value, such as "yes", removes it from the collection.
                    if ((boardRestrictions[s]) == "no")
                    {
                        this.BoardRestrictions.Add(currentBoard);
                    }
                    else
                    {
                        this.BoardRestrictions.Remove(currentBoard);                        
                    }
           
                }
            }

        }

        public XmlNonAssocParam XmlNonAssocParamObject 
            { 
            get 
            { 
                // Null when the XML object is not an XmlNonAssocParam; SetFilters dereferences it
                // without a check.
                return this.XmlBaseParamObject as XmlNonAssocParam; 
            } 
            }

        public void SetFilters()
        {
            // Without a filters element in the XML, no filters are added.
            if (this.XmlNonAssocParamObject.FiltersElement != null)
            {
                this.AddFiltersFromCurrentObject(this.MilFunctionName, this.XmlNonAssocParamObject.FiltersElement, this);
            }
        }
    }
}
