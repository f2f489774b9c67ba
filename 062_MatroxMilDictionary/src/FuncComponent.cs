/*
 * Abstract base for the nodes of a MIL function's component tree, holding the description,
 * tooltip, attributes, data type, OS and board restrictions, void constraints and a FilterManager.
 * The base Add, getChild and Instantiate throw NotSupportedException; subclasses that hold
 * children override them, and getDescendents walks the tree through getChildren. Filter queries
 * are forwarded to the FilterManager created in the constructor, and ToolTipShort cuts the tooltip
 * down to its first sentence.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public abstract class FuncComponent : BaseFuncComponent, IFuncComponent, IFuncComponentExpert
    {
        #region PUBLIC METHODS
        public virtual void Add(FuncComponent assocComponent) { throw new NotSupportedException(); }

        public virtual IFuncComponentExpert getChild(int i) { throw new NotSupportedException(); }

        protected internal virtual void SetDependentValues() { }
        #endregion
        #region PUBLIC PROPERTIES
        public OS OSRestriction { get; protected set; }
        #endregion
        #region PRIVATE/PROTECTED MEMBERS
        /// <summary>
        /// One generator is shared by all instances; GetPossibleValues uses it to draw random keys.
        /// </summary>
        static Random _randomGenerator = new Random();
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Sets neutral defaults (empty strings, no data type, no OS restriction, no board
        /// restrictions, no void constraints); parent is null for a root node.
        /// </summary>
        protected FuncComponent(string milFunctionName, FuncComponent parent = null) : base(milFunctionName, parent)
        {
            _description = "";
            _classType = ClassType.FuncComponent;
            _toolTip = "";
            _attributes = new SortedDictionary<string, string>();
            _boardRestrictions = new HashSet<Board>();
            _dataType = DataType.None;
            OSRestriction = OS.None;

            _parent = parent;
            Filters = new FilterManager(this);
            VoidConstraints = new List<IVoidConstraint>();
        }
        #endregion
        #region PUBLIC PROPERTIES
        public IFuncComponentExpert Parent { get { return _parent; } }
        public virtual string DisplayName { get { return Name; } }
        public virtual string Description { get  {return _description; } }
        public virtual string ToolTip { get { return _toolTip; } }
        public virtual string ToolTipShort
        {
            get
            {
                return GetFirstSentence(ToolTip);
            }
        }
        /// <summary>
        /// Returns the text up to and including the first period that ends a sentence, or the whole
        /// text when there is none. For "Sets size. Use it." the period at index 9 is followed by a
        /// space, so the result is "Sets size.".
        /// </summary>
        internal string GetFirstSentence(string sentence)
        {
            var firstLegitPeriodIndex = GetFirstLegitimatePeriod(sentence);

            try
            {
                //Check that the period can be legit!
                if (String.IsNullOrEmpty(sentence) == false && firstLegitPeriodIndex != -1 && firstLegitPeriodIndex < (sentence.Length - 1))
                {
                    // The index check above keeps this read inside the string, and only a letter
                    // or whitespace after the period allows the cut.
                    if (char.IsLetter(sentence[firstLegitPeriodIndex + 1]) || char.IsWhiteSpace(sentence[firstLegitPeriodIndex + 1]))
                    {
                        return sentence.Substring(0, firstLegitPeriodIndex + 1);
                    }
                }
                // Reached when no period qualifies, including for empty text and for a period that
                // is the last character.
                return sentence;
            }
            //Because we just discovered a case where the above parsing would throw an exception with certain tooltip text.
            catch (Exception)
            {                
                return sentence;
            }
        }

        /// <summary>
        /// Recursively skips periods that are not followed by whitespace or that are preceded by
        /// another period. For "Wait... then. Go", the periods at 4, 5 and 6 are skipped and 12 is
        /// returned.
        /// </summary>
        private int GetFirstLegitimatePeriod(string stringToCheck, int indexToStartAt = 0)
        {
            var ind = stringToCheck.IndexOf(".", indexToStartAt);
            if(ind != -1 && ind < (ToolTip.Length - 1))
            {
                var letterAfterPeriod = ToolTip[ind + 1];
                //If it's an ellipsis "..", get the next period
                if((ind != 0 && ToolTip[ind - 1] == '.'))
                {
                    return GetFirstLegitimatePeriod(stringToCheck, ind + 1);
                }
                //Checks period is finishing a sentence...
                else if (char.IsWhiteSpace(letterAfterPeriod))
                {
                    return ind;
                }
                else
                {
                    return GetFirstLegitimatePeriod(stringToCheck, ind + 1);
                }
            }
            // Gives -1 when no period is left, or the index of a period that is the last
            // character.
            return ind;           
        }

        /// <summary>
        /// Every underscore is doubled, so "M_SIZE" is stored as "M__SIZE".
        /// </summary>
        public virtual void SetDescription(string description) { _description = description.Replace("_", "__"); }
        public virtual void Print() { }

        public virtual List<IFuncComponentExpert> getChildren() { return new List<IFuncComponentExpert>(); } 

        public virtual ClassType ClassType { get { return _classType; } }
        /// <summary>
        /// Adds Name under a random key from 0 to Int32.MaxValue - 1; the cumulative arguments are
        /// left untouched here.
        /// </summary>
        public virtual void GetPossibleValues(ref double cumulativeVal, ref StringBuilder cumulativeString, ref SortedDictionary<double, string> valuesDict)
        {
            double key = (double)_randomGenerator.Next(0, Int32.MaxValue);
            valuesDict.Add(key, Name);
        }
        /// <summary>
        /// Copies the items into a new list typed by the interface.
        /// </summary>
        public List<IFuncComponent> ConvertListToIFuncComponent(List<FuncComponent> oldList)
        {
            List<IFuncComponent> newList = new List<IFuncComponent>();
            newList.AddRange(oldList);
            return newList;
        }        
        /// <summary>
        /// A missing attribute gives an empty string, not null.
        /// </summary>
        public string GetAttribute(string attrName)
        {
            if (_attributes.ContainsKey(attrName))
            {
                return _attributes[attrName];
            }

            return "";
        }
        #endregion PUBLIC METHODS

        #region PRIVATE/PROTECTED PROPERTIES
        protected string _description;
        protected ClassType _classType;
        protected string _toolTip;
        protected SortedDictionary<string, string> _attributes;

        protected IFilterManager Filters { get; set; }
        #endregion PRIVATE/PROTECTED PROPERTIES

        #region PRIVATE/PROTECTED MEMBERS
        HashSet<Board> _boardRestrictions;
        DataType _dataType;
        #endregion PRIVATE/PROTECTED MEMBERS

        #region Validation Constraint Related Properties & Methods
        /// <summary>
        /// Used to find if a particular Mil Function Object is supported on a specific board type.
        /// </summary>
        public HashSet<Board> BoardRestrictions
        {
            get { return _boardRestrictions; }
            protected internal set { _boardRestrictions = value; }
        }
        public List<IVoidConstraint> VoidConstraints { get; protected internal set; }
        /// <summary>
        /// Comma-joined data types of the void constraints, or an empty string when there are none.
        /// </summary>
        public string VoidConstraintsDescription
        {
            get
            {
                var list = VoidConstraints.Select(g => g.DataType);
                return string.Join(",", list.ToArray());
            }
        }
        /// <summary>
        /// The set lists boards that are excluded, so a board is supported unless it is in the set,
        /// and an empty set means every board.
        /// </summary>
        public bool IsBoardSupported(Board board)
        {
            return !_boardRestrictions.Contains(board);
        }
        #endregion

        /// <summary>
        /// Subclasses that build children from their XML override this, and their factory methods
        /// call it right after construction.
        /// </summary>
        protected virtual void Instantiate() { throw new NotSupportedException(); }
        #region DataType Related Properties & Methods
        public virtual DataType DependentDataType
        {
            get { return _dataType; }
        }

        /// <summary>
        /// Converts the text through the shared MilCommonHelper, passing this component's function
        /// name along.
        /// </summary>
        public virtual void SetDataType(string dataType)
        {
            MilCommonHelper mch = MilCommonHelper.Instance;
            _dataType = mch.GetDataTypeEnum(dataType, MilFunctionName);
        }
        public virtual void SetDataType(DataType dataType)
        {
            _dataType = dataType;
        }
        public virtual void SetOSRestriction(string osRestrictionString)
        {
            MilCommonHelper mch = MilCommonHelper.Instance;
            OSRestriction = mch.GetOSEnum(osRestrictionString);
        }
        public virtual void SetOSRestriction(OS osRestriction)
        {
            OSRestriction = osRestriction;
        }

        /// <summary>
        /// Returns the text last given to SetDescription, with its underscores already doubled.
        /// </summary>
        public override string ToString()
        {
            return _description;
        }
        #endregion DataType Related Properties & Methods
        
        #region Filter Related Properties & Methods
        /// <summary>
        /// Replaces this component's filters only when the source holds a FilterManager; otherwise
        /// the current filters are kept.
        /// </summary>
        public void CopyFilters(FuncComponent funcComponent)
        {
            if (funcComponent.Filters is FilterManager)
            {
                Filters = new FilterManager(funcComponent.Filters as FilterManager);
            }
        }
        public List<string> FilterCategoryIds
        {
            get { return Filters.FilterCategoryIds; }
        }
        public List<string> GetFilterIdsForCategory(string categoryID)
        {
            return Filters.GetFilterIdsForCategory(categoryID);
        }
        public void AddFiltersFromCurrentObject(string functionName, XElement filters, FuncComponent funcComponent)
        {
            Filters.AddFiltersFromCurrentObject(functionName, filters, funcComponent);
        }
        public string FilterAsString { get { return Filters.FilterAsString; } }
        #endregion

        /// <summary>
        /// Direct children come first, then each child's descendants in child order. For A with
        /// children B and C, where B has child D, the result is [B, C, D].
        /// </summary>
        public List<IFuncComponentExpert> getDescendents()
        {
            List<IFuncComponentExpert> funcCompList = new List<IFuncComponentExpert>();
            funcCompList.AddRange(getChildren());
            foreach (var item in getChildren())
            {
                funcCompList.AddRange(item.getDescendents());
            }
            return funcCompList;
        }

        /// <summary>
        /// This method is used to override a parameter or mil function's direction with one present in a VoidConstraint.
        /// For some examples of necessary overrides, please see nodes "f00f3dd8-bc14-4211-9b07-ebbf1b78e555" (in direction for M_DEFAULT)" and "61e7e02f-ac59-4475-b7e9-8f7ac1318b2b" (OUT for M_EVENT_TYPE)
        /// </summary>
        /// <param name="voidConstraint"></param>
        public virtual void SetFilterFromVoidConstraint(IVoidConstraint voidConstraint)
        {}

        /// <summary>
        /// Only the exact lowercase strings "in", "out" and "in-out" are recognised; null, empty or
        /// any other text (such as "IN") gives ParamDirection.None.
        /// </summary>
        public  ParamDirection GetOverrideDirection(string directionStr)
        {
            ParamDirection dir = ParamDirection.None;
            if (String.IsNullOrEmpty(directionStr) == false)
            {
                if (directionStr == "in")
                {
                    dir = ParamDirection.In;
                }
                else if (directionStr == "out")
                {
                    dir = ParamDirection.Out;
                }
                else if (directionStr == "in-out")
                {
                    dir = ParamDirection.InOut;
                }
            }
            return dir;
        }
    }
}
