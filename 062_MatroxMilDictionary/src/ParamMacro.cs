/*
 * Represents a macro parameter built from an XmlMacroParam. The constructor copies the name and
 * description, and a second pass, InstantiateAfterAllParametersCreated, turns each potential-value
 * group element in the XML into a GroupValNonAssoc stored in _potValGrps. ValueGroups and
 * getChildren expose that same list as IGroup and IFuncComponentExpert views that are cached on
 * first read, so the second pass must run before either is read. The parameter reports input
 * direction and no dependencies, SetAssociation marks it non-associated, and it reaches its MIL
 * parameter through the parent macro function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    internal class ParamMacro : ParameterBase, IParamMacro
    {
        private List<IGroup> _valueGroups;
        private List<IFuncComponentExpert> _children;
        /// <summary>
        /// Filled only by InstantiateAfterAllParametersCreated; both cached views below are copied
        /// from it.
        /// </summary>
        protected List<FuncComponent> _potValGrps = new List<FuncComponent>();

        protected ParamMacro(XmlMacroParam xmlMacroParam, int paramOffset, int? order, FuncComponent parentObj)
            : base(xmlMacroParam, paramOffset, parentObj)
        {
            this._name = XmlBaseParamObject.Name;
            this._classType = ClassType.ParamMacro;
            this._toolTip = xmlMacroParam.Description;
            // A null or empty description becomes an empty string, so the tool tip is never null.
            this._toolTip = !String.IsNullOrEmpty(this._toolTip) ? this._toolTip : "";
        }

        protected internal static ParamMacro CreateInstance(XElement macroParamElem, int paramOffset, int? order, FuncComponent parentObj)
        {
            XmlMacroParam xmlMacroParam = new XmlMacroParam(macroParamElem, paramOffset);
            return new ParamMacro(xmlMacroParam, paramOffset, order, parentObj);
        }

        public void InstantiateAfterAllParametersCreated()
        {
            this.SetDescription(this._name + "; ClassType: " + this.ClassType.ToString() + " (Type: " + this.Type.ToString() + "; Offset: " + this.Offset.ToString());
            List<XElement> groupValsNonAssoc = XmlBaseParamObject.PotValGroups;
            for (int i = 0; i < groupValsNonAssoc.Count; i++)
            {
                // The loop index is passed as the group's position, and this parameter is given as
                // both owner arguments.
                GroupValNonAssoc potValGroup = GroupValNonAssoc.CreateInstance(groupValsNonAssoc[i], this, this, i);
                this._potValGrps.Add(potValGroup);
            }
        }

        public override List<IGroup> ValueGroups
        {
            get
            {
                if (this._valueGroups == null)
                {
                    // Built once: groups added to _potValGrps after this first read do not appear
                    // in the cached list.
                    this._valueGroups = this._potValGrps.Cast<IGroup>().ToList();
                }
                return this._valueGroups;
            }
        }

        public override void SetAssociation()
        {

            this.Association = AssociationType.no;

        }

        public override List<Int32> DependentParameterOffsets { get { return new List<Int32>(); } }
        public override Int32? DependentOnParameterOffset { get { return null; } }
        public override ParamDirection Direction { get { return ParamDirection.In; } }
        public override IValue UngroupedReferenceValue { get { return null; } }
        public override AssociationType Association { get; protected set; }

        public override List<IFuncComponentExpert> getChildren()
        {
            if (this._children == null)
            {
                this._children = this._potValGrps.Cast<IFuncComponentExpert>().ToList();
            }
            return this._children;
        }

        public IMacroFunction MacroFunction
        {
            get
            {
                // This is null when the parent does not implement IMacroFunction; MilParameter
                // dereferences it, so it needs such a parent.
                var parent = (Parent as IMacroFunction);
                return parent;
            }
        }
        public IMilParam MilParameter
        {
            get
            {
                return this.MacroFunction.MilParameter;
            }
        }
    }
}
