/*
 * Base for groups of combination values. The constructor takes the name, tooltip and optionality
 * from the XML group, and a combination link can override the optionality. It then sets
 * CanBeUsedAlone and loads the group's filters. Add sorts accepted combos into constant and other
 * lists and also keys them by name in _components. Board restrictions come from the XML group's
 * board map, and GetPossibleValues expands only constant combos, each from the same starting
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    internal abstract class GroupCombo : Group, IGroupCombo
    {
        #region Private Members
        /// <summary>
        /// Holds combos whose class type lies strictly between ComboConstant and COMBOCONSTANT_END;
        /// every other accepted combo goes to _otherCombos.
        /// </summary>
        protected List<IValueExpert> _constantCombos;
        protected List<IValueExpert> _otherCombos;
        protected XmlCombinationLink _xmlCombinationLink;
        #endregion Private Members

        #region Constructor

        /// <summary>
        /// Order matters: SetOptionality reads _xmlCombinationLink, so the link is stored first,
        /// and both lists exist before SetFilters runs.
        /// </summary>
        protected GroupCombo(IXmlGroup xmlGroup, XmlCombinationLink xmlCombinationLink,
            ParameterBase parameter, FuncComponent ParentObj, int Index)
            : base(xmlGroup, parameter, ParentObj, Index)
        {
            _name = _xmlGroup.Identifier;
            _toolTip = _xmlGroup.Title;
            _xmlCombinationLink = xmlCombinationLink;

            SetOptionality();

            // Only the exact string "yes" gives true; "Yes", null or anything else gives false, so
            // the property is never left null here.
            if (_xmlGroup.CanBeUsedAlone == "yes")
                CanBeUsedAlone = true;
            else
                CanBeUsedAlone = false;
           
            _constantCombos = new List<IValueExpert>();
            _otherCombos = new List<IValueExpert>();

            SetFilters();
        }
        #endregion Constructor

  #region Virtual

        public override void Add(FuncComponent comboVal)
        {
            // Only class types strictly between the default and COMBOS_END are accepted. Anything
            // else is silently ignored here, whereas GroupVal throws.
            if ((comboVal.ClassType > default(ClassType)) && ((int)comboVal.ClassType < (int)ClassType.COMBOS_END))
            {
                if (((int)comboVal.ClassType > (int)ClassType.ComboConstant) && ((int)comboVal.ClassType < (int)ClassType.COMBOCONSTANT_END))
                    _constantCombos.Add((IValueExpert)comboVal);
                else
                    _otherCombos.Add((IValueExpert)comboVal);

                // A repeated Name makes SortedDictionary.Add throw ArgumentException.
                _components.Add(comboVal.Name, (IValueExpert)comboVal);
            }       
        }

        public override void Print()
        {
            base.Print();
            foreach (FuncComponent cmb in _components.Values)
            {
                cmb.Print();
            }
        }
        #endregion Virtual

        #region Must Be Overridden
        /// <summary>
        /// Edits whatever BoardRestrictions already holds, one XML entry at a time. For a map
        /// {A:"no", B:"yes"}, A is added and B is removed; strings mapping to UndefinedBoard are
        /// skipped.
        /// </summary>
        public override void SetBoardRestrictions()
        {
            Dictionary<string, string> boardRestrictions = _xmlGroup.BoardRestrictions;

            foreach (string boardString in boardRestrictions.Keys)
            {
                Board boardEnum = MilCommonHelper.Instance.GetBoardEnum(boardString);

                if (boardEnum == Board.UndefinedBoard)
                    continue;

                // "no" restricts the board and any other value lifts the restriction. Board
                // strings that map to UndefinedBoard are skipped.
                if (boardRestrictions[boardString] == "no")
                    BoardRestrictions.Add(boardEnum);
                else
                    BoardRestrictions.Remove(boardEnum);
            }
        }

        /// <summary>
        /// Snapshots the incoming state and restores it before each child, so constants are
        /// alternatives rather than a chain: with "X" and 2 coming in, every constant child starts
        /// from "X" and 2. On return, the refs hold the state after the last child, or the restored
        /// snapshot if that child is not a constant.
        /// </summary>
        public override void GetPossibleValues(ref double CumulativeVal, ref StringBuilder CumulativeString, ref SortedDictionary<double, string> ValuesDict)
        {
            string oldString = CumulativeString.ToString();
            double oldVal = CumulativeVal;

            foreach (IFuncComponentExpert e in getChildren())
            {
                CumulativeString.Clear();
                CumulativeString.Append(oldString);
                CumulativeVal = oldVal;

                // Only children whose class type equals ComboConstant contribute; the others are
                // still preceded by the reset.
                if (e.ClassType == ClassType.ComboConstant)
                    e.GetPossibleValues(ref CumulativeVal, ref CumulativeString, ref ValuesDict);                           
            }
        }
        #endregion Must Be Overridden

        #region Group Filters
        /// <summary>
        /// Runs from the constructor, so filters exist before the subclass builds its description
        /// and before Instantiate.
        /// </summary>
        public void SetFilters()
        {
            if (_xmlGroup.FiltersElement != null)
                AddFiltersFromCurrentObject(base.MilFunctionName, _xmlGroup.FiltersElement, this);
        }
        #endregion

        private void SetOptionality()
        {
            string opionalityStr = GetOptionalityString();

            // Only "essential" gives Essential; "optional", empty and unknown strings all give
            // Optional.
            if (opionalityStr == "essential")
                _optionality = Optionality.Essential;
            else if (opionalityStr == "optional")
                _optionality = Optionality.Optional;
            else
                _optionality = Optionality.Optional;
        }

        /// <summary>
        /// Get the value of the optionality element
        /// Not to be confused with the IsOptional property
        /// </summary>
        private string GetOptionalityString()
        {
            // A non-empty OverrideOptionality on the link wins over the XML group's own value.
            if (_xmlCombinationLink != null && String.IsNullOrEmpty(_xmlCombinationLink.OverrideOptionality) == false)
                return _xmlCombinationLink.OverrideOptionality;
            else
                return _xmlGroup.Optionality;
        }

        /// <summary>
        /// Builds a new list on each read; it is empty unless the XML group is an XmlGroupCombo.
        /// </summary>
        public List<string> MutuallyExclusiveLinkNames
        {
            get
            {
                List<string> linkName = new List<string>();

                if (_xmlGroup is XmlGroupCombo)
                {
                    XmlGroupCombo xmlGroupCombo = _xmlGroup as XmlGroupCombo;
                    linkName.AddRange(xmlGroupCombo.GetMutuallyExclusiveComboLinkNames());
                }
                return linkName;
            }
        }
    }
}
