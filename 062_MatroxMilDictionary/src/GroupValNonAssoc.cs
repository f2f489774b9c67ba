using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;
using System;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Non associated Val GroupObject which containes Val children
    /// </summary>
    public class GroupValNonAssoc
        : GroupVal
    {
        /// <summary>
        /// Constructor for GroupVal class
        /// </summary>
        /// <param name="xmlGroup">Holds the XmlGroupVal reference</param>
        /// <param name="parameter">Holds the parameter object for this component</param>
        /// <param name="ParentObj">The Parent object for this GroupVal</param>
        /// <param name="Index">The current index of this object</param>
        protected GroupValNonAssoc(XmlGroupValNonAssoc xmlGroup, ParameterBase parameter, FuncComponent ParentObj, int Index)
            : base(xmlGroup, parameter, ParentObj, Index)
        {
            // The name and class type are set before SetDescription so that they appear in the
            // description text.
            _name = xmlGroup.Identifier;
            _classType = ClassType.GroupValNonAssoc;
            _optionality = Optionality.Essential;
            SetDescription("Values-Group " + _name + "; Optionality: " + Optionality.ToString() + "; Multiplicity: " + Multiplicity.ToString());
            // Filters are set in the constructor, which runs before Instantiate adds any values.
            SetFilters();
        }

        /// <summary>
        /// Public access to CreateInstance
        /// </summary>
        /// <param name="ComboGrpElem">The ComboGrp element from the XmlDictionary file</param>
        /// <param name="parameter">Holds the parameter object for this component</param>
        /// <param name="ParentObj">The Parent object for this GroupVal</param>
        /// <param name="Index">The current index of this object</param>
        /// <returns>Instance of a <see cref="GroupValNonAssoc"/></returns>       
        internal protected static GroupValNonAssoc CreateInstance(XElement ComboGrpElem, ParameterBase parameter, FuncComponent ParentObj, int Index)
        {
            GroupValNonAssoc groupNonAssoc = new GroupValNonAssoc(new XmlGroupValNonAssoc(ComboGrpElem), parameter, ParentObj, Index);
            groupNonAssoc.Instantiate();
            return groupNonAssoc;
        }

        #region Instantiation methods

        /// <summary>
        /// Method for instantiating GroupVal
        /// </summary>
        /// <remarks>Overriden for creating Vals</remarks>
        protected override void Instantiate()
        {
            base.Instantiate();
            var xmlGroup = _xmlGroup as XmlGroupValNonAssoc;
            List<XElement> values = new List<XElement>();

            values = xmlGroup.Values;

            // The loop index is passed as each value's position inside this group.
            for (int i = 0; i < values.Count; i++)
            {
                ValFactory vf = new ValFactory();
                FuncComponent obj = vf.createVal(values[i], _parameter, this, this, i);
                // The factory can return null for elements it does not handle; those elements are
                // skipped, so the later indices can have gaps.
                if (obj != null)
                {
                    Add(obj);
                }
            }
        }

        #endregion
    }
}
