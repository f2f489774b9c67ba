using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;
using System;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// GroupValAssoc - class containing a Val object with Associationvalues
    /// </summary>
    public class GroupValAssoc
        : GroupVal, ICommon
    {
        /// <summary>
        /// Variable holding GroupVal children
        /// </summary>
        private List<FuncComponent> _Associations;

        /// <summary>
        /// XmlGroupValAssoceciation for this object
        /// </summary>
        private XmlGroupValAssoc _xmlGroupValAssoc;

        #region IFuncComponentExpert variables

        /// <summary>
        /// List holding the Association data which holds independent/dependent data
        /// </summary>
        private List<IFuncComponentExpert> _children;

        /// <summary>
        /// List storing association independent data
        /// </summary>
        private List<IValue> _values;

        #endregion

        /// <summary>
        /// Constructor for GroupValAssoc class
        /// </summary>
        /// <param name="xmlGroupValAssoc">The XmlGroup reference</param>
        /// <param name="parameter">The parameter reference</param>
        /// <param name="ParentObj">The parent object</param>
        /// <param name="AssociationType">The name of associationType associated with this component</param>
        /// <param name="Index">Index of child associated with its parent</param>
        protected GroupValAssoc(XmlGroupValAssoc xmlGroupValAssoc, ParameterBase parameter,
                                FuncComponent ParentObj, string AssociationType, int Index)
            : base(xmlGroupValAssoc, parameter, ParentObj, Index)
        {
            // The parameter is assigned again here even though the base constructor also receives
            // it, so that SetDependentValues and later code can read it from this class.
            _parameter = parameter;
            _name = _xmlGroup.Identifier;
            _classType = ClassType.GroupValAssoc;
            this._xmlGroupValAssoc = xmlGroupValAssoc;
            // The data type comes from the association XML, so it is set before Instantiate builds
            // any children that might depend on it.
            this.SetDataType(this._xmlGroupValAssoc.DataType);
            _optionality = Optionality.Essential;

            // The list has to exist before Instantiate runs, because Add puts association values
            // into it.
            _Associations = new List<FuncComponent>();
            // Void constraints are built in the constructor, before Instantiate, so the
            // description built in Instantiate can already count them.
            SetVoidConstraints();
        }

        /// <summary>
        /// Public access to CreateInstance
        /// </summary>
        /// <param name="ComboGrpElem">The ComboGrp element from the XmlDictionary file</param>
        /// <param name="parameter">The parameter reference</param>
        /// <param name="ParentObj">The parent object</param>
        /// <param name="AssociationType">The name of associationType associated with this component</param>
        /// <param name="Index">Index of child associated with its parent</param>
        /// <returns>Instance of a <see cref="GroupValAssoc"/></returns>
        internal protected static GroupValAssoc CreateInstance(XElement ComboGrpElem, ParameterBase parameter,
                                                               FuncComponent ParentObj, string AssociationType, int Index)
        {
            // Construction and Instantiate are kept as two steps, so that virtual overrides run on
            // a fully constructed object.
            GroupValAssoc groupValAssoc = new GroupValAssoc(new XmlGroupValAssoc(ComboGrpElem), parameter, ParentObj, AssociationType, Index);
            groupValAssoc.Instantiate();
            return groupValAssoc;
        }

        #region Instantiation methods

        /// <summary>
        /// Method for instantiating GroupValAssoc
        /// </summary>
        protected override void Instantiate()
        {
            base.Instantiate();
            // Dependent values are added after the base instantiation and before the description,
            // because the description reads the filters and data type that now exist.
            SetDependentValues();

            SetDescription("Associations-Group: " + _name + "; Optionality: " + Optionality.ToString() + "; Multiplicity: " +
                           Multiplicity.ToString() + "; DataType: " + DependentDataType.ToString() + "; " + FilterAsString + "; #VoidConstraints: " + VoidConstraintsDescription);
        }

        #endregion

        #region IGroup methods

        /// <summary>
        /// Overriding Add to check if FuncComponent is an association
        /// </summary>
        /// <param name="obj">FuncComponent to add</param>
        public override void Add(FuncComponent obj)
        {
            // An association value is kept whole in the association list, but only its independent
            // value goes into the base group, so the group's values stay plain values.
            if (obj.ClassType == ClassType.AssociationValue)
            {
                _Associations.Add(obj);

                var tempObj = (AssociationValue)obj;
                base.Add((FuncComponent)tempObj.IndependentValue);
            }
            else
            {
                base.Add(obj);
            }
        }
        #endregion

        #region IFuncComponentExpert methods

        /// <summary>
        /// Method returning child objects for Iexpert
        /// </summary>
        /// <returns>A List of <see cref="IFuncComponentExpert"/> </returns>
        public override List<IFuncComponentExpert> getChildren()
        {
            // This is built lazily and cached, so associations added after the first call are not
            // reflected.
            if (_children == null)
            {
                _children = _Associations.Cast<IFuncComponentExpert>().ToList();
            }
            return _children;
        }

        /// <summary>
        /// The values for this value object
        /// </summary>
        public override List<IValue> Values
        {
            get
            {
                if (_values == null)
                {
                    // This is cached on first read from the base components; later additions will
                    // not appear in the list.
                    _values = _components.Values.Cast<IValue>().ToList();
                }
                return _values;
            }
        }

        #endregion

        #region SetDependentValues methods

        /// <summary>
        /// Method for Setting dependent values
        /// </summary>
        internal protected override void SetDependentValues()
        {
            // Check for a parameter dependence
            if ((_parameter.DependentOnParameterOffset == null))
            {
                // Associations are only built when the parameter does not depend on another
                // parameter's offset; otherwise the group is left without associations.
                for (int i = 0; i < _xmlGroupValAssoc.AssociationElements.Count; i++)
                {
                    AssociationValue association = AssociationValue.CreateInstance(_xmlGroupValAssoc.AssociationElements[i],
                                                                                   _parameter.Parent as MilFunction, this, this, i);
                    Add(association);
                }
            }
        }

        /// <summary>
        /// Method for Setting void constraints
        /// </summary>
        internal protected void SetVoidConstraints()
        {
            foreach (XmlVoidConstraint element in _xmlGroupValAssoc.XmlVoidConstraints)
            {
                var voidconstraint = VoidConstraint.CreateInstance(element, this);
                VoidConstraints.Add(voidconstraint);
            }
        }

        #endregion
    }
}
