/*
 * Base for groups of values described by an XML group. The constructor reads the title and
 * multiplicity from the XML group, and subclasses fill _components through Add. The read side
 * (getChild, getChildren, Values, Values_Expert, Print, GetPossibleValues) walks that one sorted
 * dictionary. Instantiate only runs SetBoardRestrictions, which each subclass supplies. Because
 * _components is keyed by name, child order everywhere is key order, not the order in which
 * children were added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Matrox.MilDictionary.Interfaces;


namespace Matrox.MilDictionary
{
    public abstract class Group : FuncComponent, IGroupExpert
    {
        #region Private Members
        /// <summary>
        /// Keyed by component Name; SortedDictionary.Add throws on a repeated name, so two children
        /// with the same name cannot coexist.
        /// </summary>
        protected SortedDictionary<string, IValueExpert> _components;
        protected Optionality _optionality;
        protected Multiplicity _multiplicity;
        protected int _index;
        protected ParameterBase _parameter;
        protected IXmlGroup _xmlGroup;
        private List<IFuncComponentExpert> _children;
        #endregion

        #region Constructor
        /// <summary>
        /// parentObj must not be null: its MilFunctionName is read in the base call, and it becomes
        /// _parent.
        /// </summary>
        protected Group(IXmlGroup xmlGroup, ParameterBase param, FuncComponent parentObj, int index)
            : base(parentObj.MilFunctionName, null)
        {
            _xmlGroup = xmlGroup;
            _components = new SortedDictionary<string, IValueExpert>();
            _toolTip = _xmlGroup.Title;
            _parent = parentObj;
            _index = index;
            _parameter = param;

            string multiplicityStr = _xmlGroup.Multiplicity;

            // Mapping: "multiple" gives Multiple; "singular", null or empty gives Singular; any
            // other text, e.g. "several", also gives Multiple.
            if (multiplicityStr == "multiple")
                _multiplicity = Multiplicity.Multiple;
            else if (multiplicityStr == "singular" || string.IsNullOrEmpty(multiplicityStr))
                _multiplicity = Multiplicity.Singular;
            else
            {
                _multiplicity = Multiplicity.Multiple;
            }
        }
        #endregion

        #region Virtual
        public int Index
        {
            get
            {
                return _index;
            }
        }
        /// <summary>
        /// ElementAt walks the sorted dictionary, so i counts in key order. With children named "B"
        /// and "A", getChild(0) returns "A". An i outside 0..Count-1 throws.
        /// </summary>
        public override IFuncComponentExpert getChild(int i)
        {
            return _components.ElementAt(i).Value;
        }
        public override void Print()
        {
            base.Print();
            foreach (FuncComponent cmb in _components.Values)
            {
                cmb.Print();
            }
        }
        /// <summary>
        /// Built on the first call and reused afterwards, so it holds only the children added
        /// before that call; Instantiate should finish first.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {
            if (_children == null)
            {
                _children = _components.Values.Cast<IFuncComponentExpert>().ToList();
            }

            return _children;
        }
        /// <summary>
        /// The same ref accumulators pass through every child in turn, so each child builds on what
        /// the previous one left.
        /// </summary>
        public override void GetPossibleValues(ref double cumulativeVal, ref StringBuilder cumulativeString, ref SortedDictionary<double, string> valuesDict)
        {
            foreach (IFuncComponentExpert e in getChildren())
            {
                e.GetPossibleValues(ref cumulativeVal, ref cumulativeString, ref valuesDict);
            }
        }
        #endregion
      
        #region Must Be Overridden 
        public abstract void SetBoardRestrictions();
        #endregion

        #region IGrpoup Members

        public Optionality Optionality 
        {
            get
            {
                return _optionality;
            }
        }

        public Multiplicity Multiplicity
        {
            get
            {
                return _multiplicity;
            }
        }

        private List<IValue> _values;
        /// <summary>
        /// Cached the same way as getChildren. The cast needs every component to implement IValue,
        /// otherwise the first read throws InvalidCastException.
        /// </summary>
        public virtual List<IValue> Values
        {
            get
            {
                if (_values == null)
                {
                    _values = _components.Values.Cast<IValue>().ToList();
                }
                return _values;
            }
        }

        /// <summary>
        /// Returns the live dictionary itself, so internal callers that change it change this
        /// group.
        /// </summary>
        protected internal SortedDictionary<string, IValueExpert> ValuesDictionary
        {
            get
            {
                return _components;
            }
        }

        #endregion

        #region Instantiate
        /// <summary>
        /// A subclass that overrides Instantiate without calling base skips SetBoardRestrictions.
        /// </summary>
        protected override void Instantiate()
        {
            SetBoardRestrictions();
        }
        #endregion

        #region IGroupExpert Members

        /// <summary>
        /// Unlike Values, this builds a new list on every read, so it reflects components added at
        /// any time.
        /// </summary>
        public List<IValueExpert> Values_Expert
        {
            get 
            {
                return _components.Values.Cast<IValueExpert>().ToList();
            }
        }

        #endregion

        #region IGroupCombo Members

        public bool? CanBeUsedAlone { get; protected set; }

        #endregion
    }
}
