/*
 * Base for groups of plain values. Add accepts only value class types: it splits constants from
 * the others, keys all of them by name in _components, and rejects anything else with an
 * exception. Board restrictions start from the parent's and are adjusted by the XML group's board
 * map. Filters are copied from a ParamNonAssoc parent and extended by the group's own.
 */
using System;
using System.Collections.Generic;
using Matrox.MilDictionary.Interfaces;


namespace Matrox.MilDictionary
{
    public abstract class GroupVal : Group, IGroupExpert
    {
        #region Constructor

        protected List<IValueExpert> _constantValues;
        protected List<IValueExpert> _otherValues;

        protected GroupVal(IXmlGroup xmlGroup, ParameterBase parameter, FuncComponent ParentObj, int Index)
            : base (xmlGroup, parameter, ParentObj, Index)
        {
            XmlGroupFactory xmlGrpFactory = new XmlGroupFactory();
            
            _constantValues = new List<IValueExpert>();
            _otherValues = new List<IValueExpert>();

            SetFilters();
        }
        #endregion

        #region Must Be Overridden

        #region Virtuals
        /// <summary>
        /// Unlike GroupCombo.Add, a type outside VALUES_START..VALUES_END (both exclusive) throws
        /// NotSupportedException, and a repeated Name throws from the dictionary.
        /// </summary>
        public override void Add(FuncComponent valueObj)
        {
            if (((int)valueObj.ClassType > (int)ClassType.VALUES_START ) &&
                ((int)valueObj.ClassType < (int)ClassType.VALUES_END))
            {
                // Exclusive bounds: a value whose class type is exactly ValConstant goes to
                // _otherValues.
                if (((int)valueObj.ClassType > (int)ClassType.ValConstant) &&
                    ((int) valueObj.ClassType < (int)ClassType.VALCONSTANT_END))
                {
                    _constantValues.Add((IValueExpert)valueObj);
                }
                else
                {
                    _otherValues.Add((IValueExpert)valueObj);
                }
                _components.Add(valueObj.Name,(IValueExpert)valueObj);
            }
            else
            {
                throw new NotSupportedException();
            }
        }
        #endregion

        #region Pure Virtuals
        public override void SetBoardRestrictions()
        {
            // Starts from the parent's set and then applies each XML entry: "no" adds the board,
            // any other value removes it, and names mapping to UndefinedBoard are skipped.
            BoardRestrictions = Parent.BoardRestrictions;

            Dictionary<string, string> boardRestrictions = _xmlGroup.BoardRestrictions;

            foreach (string boardString in boardRestrictions.Keys)
            {
                Board boardEnum = MilCommonHelper.Instance.GetBoardEnum(boardString);

                if (boardEnum == Board.UndefinedBoard)
                    continue;

                if (boardRestrictions[boardString] == "no")
                    BoardRestrictions.Add(boardEnum);
                else
                    BoardRestrictions.Remove(boardEnum);
            }
        }
        #endregion
        #endregion

        #region Group Filters
        /// <summary>
        /// Called from the constructor; the parent's filters come first only when the parent is a
        /// ParamNonAssoc.
        /// </summary>
        public void SetFilters()
        {
            if (Parent.ClassType == ClassType.ParamNonAssoc)
                CopyFilters(_parent);

            if (_xmlGroup.FiltersElement != null)
                AddFiltersFromCurrentObject(base.MilFunctionName, _xmlGroup.FiltersElement, this);
        }

        #endregion
    }
}
