using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// A SourceFunctionParameter is a child of PossibleParameterValueOption.
    /// It is the counterpart of a destination function parameter.
    /// This is a point where another value can influence a restrictions to the destination function.
    /// It uses the type specific function group and ZReference to determine the value it currently has.
    /// This value is part on the left of a info, validation or naming call (constructed via MilDestFunction/MilDestFunctionParameter)
    /// 
    /// Summerize for SourceFunctionParameter class:
    /// The value of the source function is passed to an instance of  
    /// MAPPING_FUNCTION_REFERENCE or a MAPPING_FUNCTION_BUILT_IN 	 or
    /// in the third case it's part of a validation, naming or info function call (with all parameters). At position "Value of Source Function Parameter" 
    /// </summary>
    public class SourceFunctionParameter : FuncComponent, ISourceFunctionParameter, IPossibleValuesUser
    {
        private XmlSrcFnParameter _xmlSrcFnParameterObject;
        private IPossibleValueFactory _possibleValueFactory = null;

        protected SourceFunctionParameter( XmlSrcFnParameter xmlSrcFnParameter , int index, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlSrcFnParameterObject = xmlSrcFnParameter;
            _classType = ClassType.SourceFunctionParameter;
            Index = index;
            _possibleValueFactory = new PossibleValueFactory();

        }

        public static SourceFunctionParameter CreateInstance(XmlSrcFnParameter xmlSrcFnParameter, int index, FuncComponent parentObj)
        {
            SourceFunctionParameter obj = new SourceFunctionParameter(xmlSrcFnParameter,  index, parentObj);
            obj.Initialize();
            return obj;
        }

        public void Initialize()
        {
            // If there is only one possible value to check, the following is set:
            if (_xmlSrcFnParameterObject.XmlZReferenceLink != null)
            {
                // A single reference also records its parameter offset on the owning function, so
                // the source parameter mapping is known.
                Value = new ZReference(_xmlSrcFnParameterObject.XmlZReferenceLink, this);
                if (Value.ParameterOffset != null)
                    MilFunction.SourceParameterMappingReference.Add((int)Value.ParameterOffset);
            }
            // In other cases the value can be a collection of Zreferences and constants or a combination (but not both). 
            // If a combination is the evaluation result, only one of the combined commands has to be evaluated (so the other results are dropped). 

            if (_xmlSrcFnParameterObject.XmlComboParamReference != null)
            {
                // A combination with parameter reference counts as a combination constant for
                // Constant, Name and ParameterOffset.
                CombinationWithParameterReference cbx = new CombinationWithParameterReference(_xmlSrcFnParameterObject.XmlComboParamReference, this);
                SourceFunctionValueToCombine = cbx;
                this.HasCombinationConstant = true;
            }
            // Always created, even if empty, so later Count checks never see null.
            SourceFunctionParameterCombination = new List<IZReference>();
            for (int i = 0; i < _xmlSrcFnParameterObject.CombinationZReferences.Count; i++)
            {
                ZReference zRef = new ZReference(_xmlSrcFnParameterObject.CombinationZReferences[i], this);
                SourceFunctionParameterCombination.Add(zRef);
            }
            PossibleValues = new List<IPossibleValue>();
            for (int i = 0; i < _xmlSrcFnParameterObject.PossibleValues.Count; i++)
            {
                IPossibleValue pv = _possibleValueFactory.CreateInstance(_xmlSrcFnParameterObject.PossibleValues[i], i, this, this);
                PossibleValues.Add(pv);
            }

            // Must run after PossibleValues is filled, because the state depends on its count.
            SetPossibleState();
        }
 


        public List<IPossibleValue> PossibleValues { get; private set; }


        public PossibleStateType PossibleState { get; private set; }

        public int Index { get; private set; }

        public void SetPossibleState()
        {

            string possibleState = _xmlSrcFnParameterObject.PossibleState;
            // With no possible values the state is always none, whatever the XML says.
            if (PossibleValues.Count > 0)
            {
                // PossibleState
                if (possibleState == "must-be")
                {
                    PossibleState = PossibleStateType.must_be;
                }
                else if (possibleState == "must-not-be")
                {
                    PossibleState = PossibleStateType.must_not_be;
                }
                else if (string.IsNullOrEmpty(possibleState))
                {
                    // There is no PossibleState xml Entry or it is empty
                }
            }
            else
            {
                PossibleState = PossibleStateType.none;
            }
        }


        public IZReference Value { get; private set; }


        public List<IZReference> SourceFunctionParameterCombination { get; private set; }

        public IZReference SourceFunctionValueToCombine { get; private set; }

        /// <summary>
        /// Priority: manual value, then single reference constant, then macro, then combination
        /// list, then combination constant.
        /// </summary>
        public string Constant
        {
            get
            {
                string value = null;
                if (!String.IsNullOrEmpty(_manualValue))
                {
                    // if it is a manual value, we should take it, otherwise default values aren't very helpful :-)
                    value = _manualValue;
                }
                else if (Value?.Constant != null)
                {
                    value = Value.Constant;
                }
                else if (Value?.Macro != null)
                {
                    StringBuilder macroSb = new StringBuilder();
                    StringBuilder macroParameterSb = new StringBuilder();
                    foreach (string s in Value.Macro.ParameterValues)
                    {
                        if (macroParameterSb.Length > 0)
                            macroParameterSb.Append(",");
                        macroParameterSb.Append(s);
                    }
                    // A macro with no parameters yields no value here, so Constant stays null and
                    // later branches are skipped.
                    if (macroParameterSb.Length > 0)
                    {
                        macroSb.Append(Value.Macro.Name).Append("(").Append(macroParameterSb).Append(")");
                        value = macroSb.ToString();
                    }
                }
                else if (SourceFunctionParameterCombination.Count > 0)
                {
                    // It is a combination
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < SourceFunctionParameterCombination.Count; i++)
                    {
                        if (i != 0)
                            sb.Append("+");
                        // A combination item with neither constant nor macro adds nothing, leaving
                        // a bare "+", e.g. "A++C".
                        if (!String.IsNullOrEmpty(SourceFunctionParameterCombination[i].Constant))
                        {
                            sb.Append(SourceFunctionParameterCombination[i].Constant);
                        }
                        else if (SourceFunctionParameterCombination[i].Macro != null)
                        {
                            // Macro arguments are shown as "(...)" in combinations, unlike the
                            // single-macro case.
                            sb.Append(SourceFunctionParameterCombination[i].Macro.Name + "(...)");
                        }
                    }
                    value = sb.ToString();
                }
                else if (this.HasCombinationConstant)
                {
                    value = this.SourceFunctionValueToCombine?.Constant;
                }
                return value;
            }
        }

        /// <summary>
        /// Same lookup order as FunctionToCheck: single reference, first combination item,
        /// combination constant.
        /// </summary>
        public override string Name
        {
            get
            {
                if (Value != null)
                {
                    return Value.Name;
                }
                else if (SourceFunctionParameterCombination.Count > 0)
                {
                    return SourceFunctionParameterCombination.FirstOrDefault().Name;
                }
                else if (HasCombinationConstant)
                {
                    return SourceFunctionValueToCombine?.Name;
                }
                return null;
            }
        }
        /// <summary>
        /// Is the index of the parameter inside the source function (e.g. MbufCopy has two parameters, SourceBuffer is 0, DestBuffer 1). 
        /// </summary>
        public int? ParameterOffset
        {
            get
            {
                if (Value != null)
                {
                    if (Value.ParameterOffset != null)
                    {
                        return Value.ParameterOffset;
                    }
                }

                if (SourceFunctionParameterCombination.Count > 0)
                {
                    // An offset is taken from a source only if it has one; otherwise the next
                    // source is tried.
                    if (SourceFunctionParameterCombination.FirstOrDefault().ParameterOffset != null)
                    {
                        return SourceFunctionParameterCombination.FirstOrDefault().ParameterOffset;
                    }
                }

                if (HasCombinationConstant)
                {
                    // .Value throws if the combination constant has no offset.
                    return SourceFunctionValueToCombine?.ParameterOffset.Value;
                }

                return null;
            }
        }

        public string ParameterName
        {
            get
            {
                if (Value != null)
                {
                    // A name is returned only where an offset exists, so name and offset come from
                    // the same source.
                    if (Value.ParameterOffset != null)
                    {
                        return Value.ParameterName;
                    }
                }

                if (SourceFunctionParameterCombination.Count > 0)
                {
                    if (SourceFunctionParameterCombination.FirstOrDefault().ParameterOffset != null)
                    {
                        return SourceFunctionParameterCombination.FirstOrDefault().ParameterName;
                    }
                }

                if (HasCombinationConstant)
                {
                    return SourceFunctionValueToCombine?.ParameterName;
                }

                return null;
            }
        }

        public IMilFunction FunctionToCheck
        {
            get
            {
                if (Value != null)
                {
                    return Value.FunctionToCheck;
                }
                else
                {
                    if (SourceFunctionParameterCombination.Count > 0)
                    {
                        return SourceFunctionParameterCombination.FirstOrDefault().FunctionToCheck ;
                    }

                    if (HasCombinationConstant)
                    {
                        return SourceFunctionValueToCombine?.FunctionToCheck;
                    }
                }

                return null;
            }
        }

        public bool HasCombinationConstant { get; private set; }
        // for call graph experiments and programmatically functions writing Dictionary.xml source functions are tracked recursively
        private string _manualValue;
        /// <summary>
        /// A SourceFunctionParameter usually gets a value constant string via Xml entry.
        /// But if no explicit value is stored within the xml, it may get the value set in the program like MbufFree(MdispAlloc(int,long,char*,long,long), int).
        /// Here, only the dependency to the first argument is logged by the system.
        /// For Call graph creation it is important to know the value.
        /// For later updates of comments this Entry can also be set manually.
        /// This manual value is set by the SourceFunction class during recursive analysis down situations like MbufFree(MdispAlloc( 
        /// <param name="value">The value found via analysis ( should be a macro or and Mil enum</param>
        /// </summary>
        public void SetManualValueAsConstant(string value, bool isCombinationConstant = true)
        {
            // A non-empty manual value overrides every XML-derived value in Constant.
            _manualValue = value;
            HasCombinationConstant = isCombinationConstant;
        }
    }
}
