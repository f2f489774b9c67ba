/*
 * Combination group whose combo values are read from the parameter's XML rather than from the
 * group element. After the board-restriction step, Instantiate looks up the combination values
 * linked to this group's name and expands their defines. It then turns each one into a combo
 * through ComboFactory.
 */
using Matrox.MilDictionary.Interfaces;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    internal class GroupComboNonAssoc : GroupCombo
    {
        #region Constructor

        protected GroupComboNonAssoc(XmlGroupComboNonAssoc xmlGroupComboNonAssoc, XmlCombinationLink xmlCombinationLink, ParameterBase parameter,
            FuncComponent ParentObj, int Index)
            : base(xmlGroupComboNonAssoc, xmlCombinationLink, parameter, ParentObj, Index)
        {
            _classType = ClassType.GroupComboNonAssoc;

            SetDescription(_classType.ToString() + " (" + _name + "); " +
                "Optionality: " + Optionality.ToString() + "; Multiplicity: " + Multiplicity.ToString() + "; " +
                "CanBeUsedAlone: " + CanBeUsedAlone.ToString() + "; " +
                "Filter Count: " + FilterCategoryIds.Count.ToString());

        }

        #endregion Constructor

        #region Public Methods

        protected internal static GroupComboNonAssoc CreateInstance(XElement ComboGrpElem,
         XmlCombinationLink xmlCombinationLink, ParameterBase parameter,
            FuncComponent ParentObj, int Index)
        {
            GroupComboNonAssoc obj = new GroupComboNonAssoc(new XmlGroupComboNonAssoc(ComboGrpElem), 
                xmlCombinationLink, parameter, ParentObj, Index);
            obj.Instantiate();
            return obj;
        }
        #endregion Public Methods

        #region Instanitate
        protected override void Instantiate()
        {
            base.Instantiate();

            XmlParamFactory xmlParamFactory = new XmlParamFactory();
            // Looked up by the parameter's offset and by _name, which GroupCombo set from the XML
            // identifier.
            List<XElement> ComboVals = xmlParamFactory.CreateXmlParam(MilFunctionName, _parameter.Offset).GetComboValsinLink(_name);

            // Expansion is applied to the list before the loop, so the factory receives the
            // expanded elements.
            MilDefineValuesDict.GetInstance().ExpandDefinesInList(ComboVals);

            for (int i = 0; i < ComboVals.Count; i++)
            {
                ComboFactory cmbFactory = new ComboFactory();
                FuncComponent cmb = cmbFactory.createCombo(ComboVals[i], _parameter, this, this, i);

                // Elements the factory cannot turn into a combo yield null and are skipped; the
                // index i still counts them.
                if (cmb != null)
                    Add(cmb);
            }
        }

        #endregion Instatiations
    }
}
