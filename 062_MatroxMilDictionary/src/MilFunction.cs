/*
 * Builds a function description from a parsed XML function element and exposes its parameters,
 * filter categories and filter definitions. CreateInstance wraps the element, the constructor
 * copies the name, description, synopsis tooltip, return type and keywords, and Instantiate then
 * creates each parameter through ParamFactory, attaches the type-specific group and the category
 * definitions, and runs each parameter's second setup phase with the root independent parameter
 * first. Many parameter views, split by direction, association or interface, are lists built on
 * first read and kept, so they show the parameters present at that moment. GetInputParameterOrder
 * picks one of three strategies for the order in which input offsets are filled in.
 */
namespace Matrox.MilDictionary
{
    using Matrox.MilDictionary.Interfaces;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Matrox.MilParameterConverter;

    public class MilFunction : GenericBaseFunction, IMilFunctionExpert
    {
        /// <summary>
        /// Parsed XML wrapper that every other member reads from: parameter elements, category
        /// elements, board restrictions, return value and root offset.
        /// </summary>
        public XmlMilFunction XmlMilFunctionObject
        {
            get;
            private set;
        }

        /// <summary>
        /// Only prepares state and empty collections; parameters are built later by Instantiate, so
        /// CreateInstance is the entry point that yields a usable object.
        /// </summary>
        protected MilFunction(XmlMilFunction xmlMilFunctionObject) : base(xmlMilFunctionObject.FunctionName)
        {
            this.XmlMilFunctionObject = xmlMilFunctionObject;
            this._name = this.XmlMilFunctionObject.FunctionName;
            this._classType = ClassType.MilFunction;
            this._parent = null;
            this._rootParameter = null;
            this._description = this.XmlMilFunctionObject.Description;
            this._toolTip = this.XmlMilFunctionObject.Synopsis;
            // Strips any run of trailing carriage-return or line-feed characters, so a synopsis
            // ending in "\r\n" leaves no blank line in the tooltip.
            this._toolTip = this._toolTip.TrimEnd(System.Environment.NewLine.ToCharArray());

            this.FilterCategoryLookUp = new SortedDictionary<string, ICategoryDefinition>();
            this.FilterDefinitionLookUp = new SortedDictionary<string, IFilterDefinition>();
            this.UnsupportedFilterDefinitions = new HashSet<string>();

            this.ParameterIsRestrictedOffsets = new HashSet<int>();
            this.ParameterIsValueOfParameterOffsetReference = new HashSet<int>();

            this.SourceParameterMappingReference = new HashSet<int>();

            this.SetReturnValueType();
            // The null-conditional leaves the description null when the XML has no return value
            // element.
            this.ReturnValueDescription = this.XmlMilFunctionObject.ReturnValueElement?.Value;
            this.KeyWords = this.XmlMilFunctionObject.KeyWords;

            this.AnchorValues = new SortedDictionary<string, IValue>();
        }

        /// <summary>
        /// Instantiate is called here rather than in the constructor, so every field the
        /// constructor sets is already in place when parameter creation starts.
        /// </summary>
        protected internal static MilFunction CreateInstance(XElement xmlElement)
        {
            MilFunction mil_Function = new MilFunction(XmlMilFunction.CreateInstance(xmlElement));

            mil_Function.Instantiate();

            return mil_Function;
        }

        /// <summary>
        /// Order matters: board restrictions first, then parameters created with their XML position
        /// as offset, then the type-specific group and categories, and only after all of them exist
        /// the second setup phase of each parameter. Every entry of _params must be a
        /// MilFunctionParameter, or the casts below throw InvalidCastException.
        /// </summary>
        protected override void Instantiate()
        {
            List<XElement> parameterElements = this.XmlMilFunctionObject.ParameterElements;
            this._params = new List<ParameterBase>();
            this._parameterDictionary = new SortedDictionary<string, FuncComponent>();

            // Runs before any parameter is created, so parameters built by the factory can already
            // see the board restrictions.
            this.SetBoardRestrictions();

            for (int i = 0; i < parameterElements.Count(); i++)
            {
                ParamFactory mil_ParamFactory = new ParamFactory();
                // The loop index becomes the parameter's offset, so offsets match the order of the
                // parameter elements in the XML.
                FuncComponent mil_param = mil_ParamFactory.createParam(parameterElements[i], this.Name, i, null, this);

                this.Add(mil_param);
            }

            this.SetTypeSpecificVersionsOfFunction();

            List<XElement> categoryDefinitionElements = this.XmlMilFunctionObject.CategoryDefinitionElements;

            for (int i = 0; i < categoryDefinitionElements.Count(); i++)
            {
                CategoryDefinition mil_param = CategoryDefinition.CreateInstance(categoryDefinitionElements[i], i, this);
                // Categories go through Add, which routes them into FilterCategoryLookUp instead
                // of _params.
                this.Add(mil_param);
            }

            int? rootIndepParameterOffset = this.XmlMilFunctionObject.RootIndepParameterOffset;

            if (rootIndepParameterOffset.HasValue)
            {
                ((MilFunctionParameter)this._params[rootIndepParameterOffset.Value]).InstantiateAfterAllParametersCreated();
            }

            for (int i = 0; i < this._params.Count(); i++)
            {
                // Skips the root here so it is not set up a second time.
                if (!rootIndepParameterOffset.HasValue
                    || i != rootIndepParameterOffset.Value)
                {
                    ((MilFunctionParameter)this._params[i]).InstantiateAfterAllParametersCreated();
                }
            }

            rootIndepParameterOffset = this.XmlMilFunctionObject.RootIndepParameterOffset;

            if (rootIndepParameterOffset.HasValue)
            {
                // RootParameter stays null when the XML gives no root offset.
                this._rootParameter = (MilFunctionParameter)this._params[rootIndepParameterOffset.Value];
            }
                
            this.SetOutAllocationParameterOffset();
            this.SetInOutAllocationParameterOffset();
        }

        /// <summary>
        /// Routes components by interface: categories and filter definitions go into their
        /// name-keyed sorted dictionaries, where a duplicate name makes SortedDictionary.Add throw
        /// ArgumentException; everything else goes to the base class.
        /// </summary>
        public override void Add(FuncComponent component)
        {
            if (component is ICategoryDefinition)
            {
                ICategoryDefinition mil_CategoryDefinition = (component as ICategoryDefinition);
                this.FilterCategoryLookUp.Add(mil_CategoryDefinition.Name, mil_CategoryDefinition);
            }
            else if (component is IFilterDefinition)
            {
                IFilterDefinition mil_FilterDefinition = (component as IFilterDefinition);
                this.FilterDefinitionLookUp.Add(mil_FilterDefinition.Name, mil_FilterDefinition);
            }
            else
            {
                base.Add(component);
            }
        }

        private List<IFuncComponentExpert> _children;
        /// <summary>
        /// Combines the base children with the category definitions once; the list is kept, so
        /// categories added after the first call do not show up.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {
            if (this._children == null)
            {
                this._children = base.getChildren();
                this._children.AddRange(this.FilterCategoryLookUp.Values.Cast<IFuncComponentExpert>().ToList());
            }
            return this._children;
        }

        /// <summary>
        /// Indexes the parameter list only, so category children returned by getChildren cannot be
        /// reached through this index.
        /// </summary>
        public override IFuncComponentExpert getChild(int i)
        {
            return this._params[i];
        }

        public override void Print()
        {
            base.Print();

            var enumerator = this._params.GetEnumerator();
            while (enumerator.MoveNext())
            {
                (enumerator.Current as FuncComponent).Print();
            }
        }

        public SortedDictionary<string, FuncComponent> ParametersDictionary
        {
            get { return this._parameterDictionary; }
        }

        private List<IMilParamExpert> _parameters_Expert;
        /// <summary>
        /// Same parameters as _params, cast to the expert interface on first read and then kept.
        /// </summary>
        public List<Interfaces.IMilParamExpert> Parameters_Expert
        {
            get
            {
                if (this._parameters_Expert == null)
                {
                    this._parameters_Expert = this._params.Cast<IMilParamExpert>().ToList();
                }
                return this._parameters_Expert;
            }
        }

        public IMilParamExpert GetParameter_Expert(int i)
        {
            return this.Parameters_Expert[i];
        }

        /// <summary>
        /// Looks at the XML "name" elements rather than the created parameters. The loop has no
        /// break, so when two elements share a name the last index wins; the result is null when
        /// none match. The comparison is exact and case-sensitive.
        /// </summary>
        public int? GetParameterOffsetByName(string ParamName)
        {
            int? return_value = null;
            List<XElement> parameterElements = this.XmlMilFunctionObject.ParameterElements;

            for (int i = 0; i < parameterElements.Count; i++)
            {
                if ((string)parameterElements[i].Element("name") == ParamName)
                {
                    return_value = i;
                }
            }

            return return_value;
        }

        public MilFunctionParameter GetAssocParameterByOrder(int orderNumber)
        {
            // First parameter whose GUI order equals orderNumber; null when there is none or when
            // the match is not a MilFunctionParameter.
            return this.Parameters.Where(g => g.Order == orderNumber).FirstOrDefault() as MilFunctionParameter;
        }

        private List<MilFunctionParameter> _independentParameters;
        public List<MilFunctionParameter> IndependentParameters
        {
            get
            {
                if (this._independentParameters == null)
                {
                    // The "as" check lets only MilFunctionParameter instances through, so the Cast
                    // below cannot fail; the list is kept after the first read.
                    IEnumerable<IMilParam> temp = Parameters.Where(p => p.Association == AssociationType.independent && p as MilFunctionParameter != null);
                    this._independentParameters = temp.Cast<MilFunctionParameter>().ToList();
                }
                return this._independentParameters;
            }
        }

        private List<MilFunctionParameter> _dependentParameters;
        public List<MilFunctionParameter> DependentParameters
        {
            get
            {
                if (this._dependentParameters == null)
                {
                    IEnumerable<IMilParam> temp = Parameters.Where(p => p.Association == AssociationType.dependent && p as MilFunctionParameter != null);
                    this._dependentParameters = temp.Cast<MilFunctionParameter>().ToList();
                }
                return this._dependentParameters;
            }
        }

        /// <summary>
        /// Only boards marked "not-supported" and recognised by the helper are recorded. Unknown
        /// board keys map to Board.UndefinedBoard and are ignored.
        /// </summary>
        public void SetBoardRestrictions()
        {
            Dictionary<string, string> boardRestrictions = this.XmlMilFunctionObject.BoardRestrictions;
            foreach (string typeKey in boardRestrictions.Keys)
            {
                Board mIL_Board = MilCommonHelper.Instance.GetBoardEnum(typeKey);

                // The value must be exactly "not-supported"; any other text, such as "supported",
                // adds nothing.
                if (boardRestrictions[typeKey] == "not-supported" && mIL_Board != Board.UndefinedBoard)
                {
                    this.BoardRestrictions.Add(mIL_Board);
                }
            }
        }

        private MilFunctionParameter _rootParameter;
        public IMilParam RootParameter
        {
            get { return this._rootParameter; }
        }
        public IMilParamExpert RootParameter_Expert
        {
            get { return this._rootParameter; }
        }

        public void SetRootParameter()
        {
            int? rootParamIndex = this.XmlMilFunctionObject.RootIndepParameterOffset;
        }

        public ParamType ReturnValueType { get; private set; }
        public void SetReturnValueType()
        {
            string retValueType = this.XmlMilFunctionObject.ReturnValueType;

            // The pointer flag is passed along with the type text, so the same base type can map
            // to a different ParamType when the return value is a pointer.
            this.ReturnValueType = MilCommonHelper.Instance.GetParamTypeEnum(retValueType, this._name, 
                this.XmlMilFunctionObject.ReturnValueIsPointer);
        }

        /// <summary>
        /// True as soon as any parameter has an association other than "no"; false for a function
        /// with no parameters.
        /// </summary>
        public bool IsAssociated
        {
            get
            {
                bool _returnVal = false;

                for (int i = 0; i < this.Parameters_Expert.Count; i++)
                {
                    if (Parameters_Expert[i].Association != AssociationType.no)
                    {
                        _returnVal = true;
                        break;
                    }
                }
                return _returnVal;
            }
        }

        public bool UsesGuiOrder
        {
            get
            {
                // True when at least one parameter carries a GUI order value, even if the others
                // carry none.
                return this.Parameters.Where(g => g.Order.HasValue).Count() > 0;
            }
        }

        private List<IMilParam> _parameters;
        public List<IMilParam> Parameters
        {
            get
            {
                if (this._parameters == null)
                {
                    // Cached on first read, like the other parameter views, so it is meant to be
                    // read only after Instantiate has filled _params.
                    this._parameters = this._params.Cast<IMilParam>().ToList();
                }
                return this._parameters;
            }
        }

        public IMilParam GetParameter(int i)
        {
            return this.Parameters[i];
        }

        public IMilParam GetParameter(string parameterName)
        {
            // Exact, case-sensitive match on the name; returns the first hit or null.
            return this.Parameters.Where(g => g.Name == parameterName).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first parameter flagged as the inquire parameter, or null if none is
        /// flagged.
        /// </summary>
        public IMilParam InquireParameter
        {
            get
            {
                IMilParamExpert rtn = null;
                foreach (IMilParamExpert param in Parameters_Expert)
                {
                    if (param.IsInquireParameter == true)
                    {
                        rtn = param;
                        break;
                    }
                }
                return rtn;
            }
        }

        /// <summary>
        /// GUI order wins over association: a function with any Order value uses the GUI ordering
        /// even when it has associated parameters, and only functions with neither use plain offset
        /// order.
        /// </summary>
        public List<int> GetInputParameterOrder()
        {
            if (this.UsesGuiOrder)
            {
                return this.GetOrderToFillOutFunctionWithGUIOrder();
            }
            else if (this.IsAssociated)
            {
                return this.GetOrderToFillOutFunctionWithAssociated();
            }
            else
            {
                return this.GetOrderToFillOutFunctionNormalOrder();
            }
        }


        private List<IMilParam> _inputParams;
        public List<IMilParam> GetInputParameters()
        {
            if (this._inputParams == null)
            {
                IEnumerable<IMilParam> _temp = this.Parameters.Where(g => g.Direction == ParamDirection.In);

                this._inputParams = _temp.ToList();
            }
            return this._inputParams;
        }

        private List<IMilParam> _inputAndInputOutputParams;
        /// <summary>
        /// In and InOut parameters together; the association strategy uses it so that dependent
        /// InOut parameters can be placed too.
        /// </summary>
        internal List<IMilParam> GetIntputAndInputOutputParameters()
        {
            if (this._inputAndInputOutputParams == null)
            {
                IEnumerable<IMilParam> _temp = this.Parameters.Where(g => g.Direction == ParamDirection.In || g.Direction == ParamDirection.InOut);

                this._inputAndInputOutputParams = _temp.ToList();
            }
            return this._inputAndInputOutputParams;
        }

        private List<IMilParam> _inputOutputParams;
        public List<IMilParam> GetInputOutputParameters()
        {
            if (this._inputOutputParams == null)
            {
                IEnumerable<IMilParam> _temp = this.Parameters.Where(g => g.Direction == ParamDirection.InOut);

                this._inputOutputParams = _temp.ToList();
            }
            return this._inputOutputParams;
        }

        private List<IMilParam> _outputParams;
        public List<IMilParam> GetOutputParameters()
        {
            if (this._outputParams == null)
            {
                IEnumerable<IMilParam> _temp = this.Parameters.Where(g => g.Direction == ParamDirection.Out);

                this._outputParams = _temp.ToList();
            }
            return this._outputParams;
        }

        private List<IMilParam> _outputVoidParams;
        public List<IMilParam> GetOutputVoidParameters()
        {
            if (this._outputVoidParams == null)
            {
                // Filters the cached output list, so it covers only Out parameters typed Void or
                // Void_Pointer and never InOut ones.
                IEnumerable<IMilParam> _temp = this.GetOutputParameters().Where(g => g.Type == ParamType.Void_Pointer || g.Type == ParamType.Void);

                this._outputVoidParams = _temp.ToList();
            }
            return this._outputVoidParams;
        }

        internal List<int> GetOrderToFillOutFunctionNormalOrder()
        {
            // For example, input offsets 3, 0 and 2 come out as [0, 2, 3].
            List<int> _return = this.GetInputParameters().OrderBy(g => g.Offset).Select(g => g.Offset).ToList();

            return _return;
        }

        internal List<int> GetOrderToFillOutFunctionWithGUIOrder()
        {
            // Nullable Order values sort with null first, so inputs with no GUI order come before
            // ordered ones; OrderBy is stable, so ties keep offset order.
            List<int> _return = this.GetInputParameters().OrderBy(g => g.Order).Select(g => g.Offset).ToList();

            return _return;
        }

        /// <summary>
        /// Builds the list in stages, and each stage skips offsets already added, so no offset
        /// appears twice. Example: 0 is an unassociated MIL_ID input, 1 the independent root, 2 an
        /// input dependent on 1, and 3 an unassociated input without filters; the stages give [0],
        /// then [0, 3], then [0, 3, 1], then [0, 3, 1, 2]. Inputs that match no stage, such as a
        /// non-root independent input with no DependentOnParameter, are left out.
        /// </summary>
        internal List<int> GetOrderToFillOutFunctionWithAssociated()
        {
            List<int> _return = new List<int>();

            // Offset 0 is taken from all parameters, not only inputs, when it is a MIL_ID that
            // depends on nothing.
            if (this.Parameters.Count > 0
                && this.Parameters[0].DependentOnParameter == null
                && this.Parameters[0].Type == ParamType.MIL_ID)
            {
                _return.Add(0);
            }


            // Next come unassociated inputs that are MIL_IDs or use no filters, in offset order.
            IEnumerable<int> _temp = this.GetInputParameters()
                .Where(g => !_return.Contains(g.Offset) && g.Association == AssociationType.no
                            && (g.Type == ParamType.MIL_ID || g.UsesFilters == false)).Select(g => g.Offset);

            _return.AddRange(_temp.ToList());


            // Then unassociated filter-using inputs whose name contains "Index", placed before the
            // root so they are set ahead of the associated parameters.
            _temp = this.GetInputParameters()
                .Where(g => !_return.Contains(g.Offset) && g.Association == AssociationType.no
                            && g.Type != ParamType.MIL_ID && g.UsesFilters == true
                            && g.Name.Contains("Index")).Select(g => g.Offset);

            _return.AddRange(_temp.ToList());


            // Requires a root parameter; the root is added here unless an earlier stage already
            // placed it.
            if (!_return.Contains(this.RootParameter.Offset))
            {
                _return.Add(this.RootParameter.Offset);
            }


            // Independent inputs that depend on another parameter follow the root, sorted by
            // DependentOnParameter.
            _temp = this.GetInputParameters()
                .Where(g => !_return.Contains(g.Offset)
                            && g.Association == AssociationType.independent && g.DependentOnParameter != null)
                .OrderBy(g => g.DependentOnParameter)
                .Select(g => g.Offset);

            _return.AddRange(_temp.ToList());


            // Dependent parameters of direction In or InOut come next, keeping their offset order.
            _temp = this.GetIntputAndInputOutputParameters()
                .Where(g => !_return.Contains(g.Offset)
                            && g.Association == AssociationType.dependent && g.DependentOnParameter != null)
                .Select(g => g.Offset);
            _return.AddRange(_temp.ToList());


            // The remaining unassociated filter-using inputs, meaning those without "Index" in the
            // name, go after the associated ones.
            _temp = this.GetInputParameters()
                .Where(g => !_return.Contains(g.Offset) && g.Association == AssociationType.no
                            && g.Type != ParamType.MIL_ID
                            && g.UsesFilters == true).Select(g => g.Offset);

            _return.AddRange(_temp.ToList());


            // Unassociated InOut parameters close the list.
            _temp = this.GetInputOutputParameters()
                .Where(g => !_return.Contains(g.Offset) && g.Association == AssociationType.no).Select(g => g.Offset);

            _return.AddRange(_temp.ToList());

            int input_count = this.GetInputParameters().Count();
            int io_count = this.GetInputOutputParameters().Count();

            return _return;
        }


        public int? InOutAllocationParameterOffset
        {
            get;
            private set;
        }
        /// <summary>
        /// Set only when exactly one InOut parameter is of type MIL_ID_PTR; with zero or several
        /// the offset stays null.
        /// </summary>
        private void SetInOutAllocationParameterOffset()
        {
            var temp = this.Parameters.Where(g => g.Direction == ParamDirection.InOut && g.Type == ParamType.MIL_ID_PTR);

            if ((temp.Count() <= 1)
                && (temp.Count() == 1))
            {
                this.InOutAllocationParameterOffset = temp.FirstOrDefault().Offset;
            }
        }

        public int? OutAllocationParameterOffset
        {
            get { return this._outAllocationParameterOffset; }

            set { this._outAllocationParameterOffset = value; }
        }
        private int? _outAllocationParameterOffset;
        /// <summary>
        /// The offset is set only when exactly one Out parameter is of type MIL_ID_PTR, including
        /// for MappAllocDefault, since the inner check still needs a count of one. The public
        /// setter lets other code replace the value afterwards.
        /// </summary>
        private void SetOutAllocationParameterOffset()
        {
            var temp = this.Parameters.Where(g => g.Direction == ParamDirection.Out && g.Type == ParamType.MIL_ID_PTR);

            if ((temp.Count() <= 1) || this.MilFunctionName == "MappAllocDefault")
            {
                if (temp.Count() == 1)
                {
                    this.OutAllocationParameterOffset = temp.FirstOrDefault().Offset;
                }
            }
        }


        public SortedDictionary<string, ICategoryDefinition> FilterCategoryLookUp
        {
            get;
            private set;
        }
        public SortedDictionary<string, IFilterDefinition> FilterDefinitionLookUp
        {
            get;
            private set;
        }

        public HashSet<int> ParameterIsRestrictedOffsets
        {
            get;
            private set;
        }

        /// <summary>
        /// Offsets whose parameters take their value from another parameter; it is filled only
        /// through the Add method below, which keeps entries unique.
        /// </summary>
        private HashSet<int> ParameterIsValueOfParameterOffsetReference
        {
            get;
            set;
        }
        public HashSet<int> GetParameterIsValueOfParameterOffsetReference()
        {
            return this.ParameterIsValueOfParameterOffsetReference;
        }
        /// <summary>
        /// Returns true only when the offset was not yet recorded and has now been added, and false
        /// for a duplicate.
        /// </summary>
        public bool AddToParameterIsValueOfParameterOffsetReference(int valueToAdd)
        {
            bool rtn = false;

            if (this.ParameterIsValueOfParameterOffsetReference.Contains(valueToAdd) == false)
            {
                this.ParameterIsValueOfParameterOffsetReference.Add(valueToAdd);
                rtn = true;
            }
            return rtn;
        }

        public HashSet<int> SourceParameterMappingReference
        {
            get;
            private set;
        }
        public List<string> KeyWords
        {
            get;
            private set;
        }

        public void SetTypeSpecificVersionsOfFunction()
        {
            // Only the first group of type-specific versions is used; any further groups in the
            // XML are ignored.
            if (this.XmlMilFunctionObject.XmlTypeSpecificVersionsOfFunctionGroups.FirstOrDefault() != null)
            {
                this.TypeSpecificFunctionGroup = new TypeSpecificFunctionGroup(this.XmlMilFunctionObject.XmlTypeSpecificVersionsOfFunctionGroups.FirstOrDefault(), this);
            }
        }

        public ITypeSpecificFunctionGroup TypeSpecificFunctionGroup
        {
            get;
            private set;
        }

        public HashSet<string> UnsupportedFilterDefinitions
        {
            get;
            private set;
        }
        /// <summary>
        /// Records each filter id once; repeat calls with the same id change nothing.
        /// </summary>
        internal void AddToUnsupportedFilterDefinitions(string filterId)
        {
            if (this.UnsupportedFilterDefinitions.Contains(filterId) == false)
            {
                this.UnsupportedFilterDefinitions.Add(filterId);
            }
        }

        /// <summary>
        /// Keeps the order of categoryIds and silently skips ids with no matching category; an id
        /// given twice is returned twice.
        /// </summary>
        public List<ICategoryDefinition> GetCategoryDefinitions(List<string> categoryIds)
        {
            List<ICategoryDefinition> rtn = new List<ICategoryDefinition>();

            foreach (string categoryId in categoryIds)
            {
                if (this.FilterCategoryLookUp.ContainsKey(categoryId))
                {
                    ICategoryDefinition categoryDefinition = this.FilterCategoryLookUp[categoryId];
                    rtn.Add(categoryDefinition);
                }
            }
            return rtn;
        }

        /// <summary>
        /// Starts empty in the constructor; nothing in this class adds entries to it.
        /// </summary>
        public IDictionary<string, IValue> AnchorValues
        {
            get;
            private set;
        }

        public string ReturnValueDescription
        {
            get;
            private set;
        }
    }
}
