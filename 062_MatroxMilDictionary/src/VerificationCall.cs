/*
 * Builds a verification call from its XML wrapper beneath a parent component and shares the
 * parent's MIL function name. The constructor creates the optional WhereInfoReturned. Initialize,
 * which CreateInstance always calls, then builds parameter mappings and z-references and reads the
 * bit-encoded, inquiry-type and return-type attributes. The request-type properties take their
 * answer from the first z-reference when one exists, otherwise from the one mapping that specifies
 * the type. GetVerificationCallAsString renders call text from a function's parameter list using
 * those mappings.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    class VerificationCall : FuncComponent, IVerificationCall
    {
        /// <summary>
        /// Source of every attribute read here; the constructor and the Set methods all take their
        /// values from it.
        /// </summary>
        XmlVerificationCall    _xmlMilObjectVerificationCall;
        protected WhereInfoReturned _whereInfoReturned;
        private List<IFuncComponentExpert> _children;

        /// <summary>
        /// Leaves mappings empty and ZReferences null. The request-type properties read
        /// ZReferences.Count, so they throw until Initialize has run.
        /// </summary>
        protected VerificationCall(XmlVerificationCall xmlVerificationCall, int index, FuncComponent parentObj)
            :base(parentObj.MilFunctionName, parentObj)
        {
            _xmlMilObjectVerificationCall = xmlVerificationCall;
            _name = _xmlMilObjectVerificationCall.Name;
            _classType = ClassType.VerificationCall;
            this.ParameterMappings = new List<IParameterMapping>();

            this.Index = index;

            if (_xmlMilObjectVerificationCall.XmlWhereInfoReturned != null)
            {
                // A derived type that implements IPossibleValuesUser is passed on, so the possible
                // values created under WhereInfoReturned are tied to it.
                if (this is IPossibleValuesUser)
                {
                    _whereInfoReturned = WhereInfoReturned.CreateInstance(_xmlMilObjectVerificationCall.XmlWhereInfoReturned, this, this as IPossibleValuesUser);
                }
                else
                {
                    _whereInfoReturned = WhereInfoReturned.CreateInstance(_xmlMilObjectVerificationCall.XmlWhereInfoReturned, this);
                }
            }
        }

        public static VerificationCall CreateInstance(XElement verificationFunctionElement, int index, FuncComponent parentObj)
        {
            return CreateInstance(new XmlVerificationCall(verificationFunctionElement), index, parentObj);
        }

        public static VerificationCall CreateInstance(XmlVerificationCall xmlVerificationCall, int index, FuncComponent parentObj)
        {
            VerificationCall verificationCallObject = new VerificationCall(xmlVerificationCall, index, parentObj);
            // Completes the object after construction. Every public way in goes through here, so
            // Initialize always runs once.
            verificationCallObject.Initialize();

            return verificationCallObject;
        }

        public void Initialize()
        {
            // Each mapping receives its position as its index, in XML order.
            for(int i = 0; i < _xmlMilObjectVerificationCall.ParameterMappings.Count; i++)
            {
                ParameterMapping parameterMapping = ParameterMapping.CreateInstance(_xmlMilObjectVerificationCall.ParameterMappings[i], i, this);
                this.ParameterMappings.Add(parameterMapping);
            }

            // When the first mapping's destination names this same MIL function, every input
            // parameter offset of the function is registered as a value-of-parameter offset. The
            // Contains check stops the same offset from being added twice.
            if (ParameterMappings.FirstOrDefault() != null &&
                ParameterMappings.FirstOrDefault().DestinationFunctionParameter != null &&
                MilFunctionName == ParameterMappings.FirstOrDefault().DestinationFunctionParameter.Name)
            {
                foreach (IMilParam inputParam in MilFunction.GetInputParameters())
                {
                    if (!MilFunction.GetParameterIsValueOfParameterOffsetReference().Contains(inputParam.Offset))
                    {
                        MilFunction.AddToParameterIsValueOfParameterOffsetReference(inputParam.Offset);
                    }
                }
            }

            // InquiryType and ReturnType must be set before the description below, which prints
            // them.
            SetBitEncoded();
            SetZReferences();
            SetInquiryType();
            SetReturnType();

            SetDescription("Verification Call" + Name + "; ClassType: " + ClassType.ToString() + "; InquireType: " + InquiryType.ToString() + "; ReturnType: " + ReturnType.ToString());
        }

        public bool BitEncoded { get; private set; }
        public InquiryType InquiryType { get; private set; }
        public ReturnType ReturnType { get; private set; }        

        /// <summary>
        /// Only the exact strings "yes" and "no" change the flag. Any other value leaves it as it
        /// was, which is false on a new object.
        /// </summary>
        public void SetBitEncoded()
        {
            string bitEncodedAttribute = _xmlMilObjectVerificationCall.BitEncoded;
            if (bitEncodedAttribute == "yes")
                BitEncoded = true;
            else if (bitEncodedAttribute == "no")
                BitEncoded = false;
        }

        /// <summary>
        /// Unrecognised non-empty strings leave InquiryType unchanged, at the enum default on a new
        /// object.
        /// </summary>
        public void SetInquiryType()
        {
            string value = _xmlMilObjectVerificationCall.Type;
            if (value == "dedicated-inquiry-call")
                InquiryType = InquiryType.DedicatedInquiryCall;
            else if (value == "repeat-call")
                InquiryType = InquiryType.RepeatCall;
            else if (value == "explicit-parameter-restriction")
                InquiryType = InquiryType.ExplicitParameterRestriction;
            else if(string.IsNullOrEmpty(value))
                InquiryType = InquiryType.None;

        }

        /// <summary>
        /// As with the inquiry type, an unrecognised non-empty string leaves ReturnType unchanged.
        /// </summary>
        public void SetReturnType()
        {
            string value = _xmlMilObjectVerificationCall.ReturnType;
            if (value == "validation")
                ReturnType = ReturnType.Validation;
            else if (value == "return-inquired-values")
                ReturnType = ReturnType.ReturnInquiredValues;
            else if (string.IsNullOrEmpty(value))
                ReturnType = ReturnType.None;

        }

        public List<IZReference> ZReferences { get; private set; }

        /// <summary>
        /// Replaces the list on each call and wraps each XML link with this call as its owner.
        /// </summary>
        public void SetZReferences()
        {
            List<XElement> xmlZReferenceLinkList = _xmlMilObjectVerificationCall.ZReferences;
            this.ZReferences = new List<IZReference>();
            xmlZReferenceLinkList.ForEach((XElement zRefLink) =>
            {
                ZReferences.Add(new ZReference(new XmlZReferenceLink(zRefLink), this));
            });
        }

        public List<IParameterMapping> ParameterMappings { get; private set; }
        /// <summary>
        /// Re-evaluated on every access. It returns null when no mapping specifies the type, and
        /// the last such mapping when several do, after writing a console message.
        /// </summary>
        public IParameterMapping ParameterMappingForRequestType 
        {
            get
            {
                var ableToSpecify = ParameterMappings.Where(g => g.SpecifiesType);

                // if more than one parameter mapping is found to be able to specify the verification call type, 
                // it'll be helpful to log and find if this is the case for any 
                if (ableToSpecify.Count() > 1)
                {
                    System.Console.WriteLine("// Error: Should be only have a maximum of one parameter mapping with a constant found");
                }
                return ableToSpecify.LastOrDefault<IParameterMapping>();
            }
        }

        /// <summary>
        /// Precedence: the first z-reference's name, then the request-type mapping's destination
        /// name, else null.
        /// </summary>
        public string DestinationFunctionNameForRequestType
        {
            get 
            {
                string destName = null;
                if (ZReferences.Count > 0)
                {
                    destName = ZReferences[0].Name;
                }
                else if (ParameterMappings.Count > 0 && ParameterMappingForRequestType != null && ParameterMappingForRequestType.DestinationFunctionParameter != null)
                {
                    destName = ParameterMappingForRequestType.DestinationFunctionParameter.Name;
                }
                return destName;
            }
        }
        /// <summary>
        /// Uses the same precedence as the destination name: the first z-reference first, then the
        /// request-type mapping.
        /// </summary>
        public int? DestinationParameterOffsetForRequestType
        {
            get 
            {
                int? parameterOffset = null;
                if (ZReferences.Count > 0)
                {
                    parameterOffset = ZReferences[0].ParameterOffset;
                }
                else if (ParameterMappings.Count > 0 && ParameterMappingForRequestType != null)
                {
                    parameterOffset = ParameterMappingForRequestType.DestinationFunctionParameter.ParameterOffset;
                }
                return parameterOffset; 
            }
        }
        /// <summary>
        /// A z-reference constant wins. Otherwise the source parameter constant of the request-type
        /// mapping is used, and null is returned if either is missing.
        /// </summary>
        public string ConstantNameForRequestType
        {
            get 
            {
                string name = null;
                if (ZReferences.Count > 0)
                {
                    name = ZReferences[0].Constant;
                }
                else if (ParameterMappingForRequestType != null)
                {
                    if (ParameterMappingForRequestType.SourceFunctionParameter != null)
                    {
                        name = ParameterMappingForRequestType.SourceFunctionParameter.Constant;
                    }
                }

                return name;
            }
        }
        public IWhereInfoReturned WhereInfoReturnedObject
        {
            get { return _whereInfoReturned; }
        }
        /// <summary>
        /// Null unless both WhereInfoReturned and its destination parameter exist.
        /// </summary>
        public int? Offset 
        { 
            get 
            { 
                if(WhereInfoReturnedObject != null && WhereInfoReturnedObject.DestinationFunctionParameter != null) 
                    return WhereInfoReturnedObject.DestinationFunctionParameter.ParameterOffset; 
                return null;
            }
        }

        /// <summary>
        /// False when there is no WhereInfoReturned.
        /// </summary>
        public bool UseReturnValue
        {
            get { return WhereInfoReturnedObject != null && WhereInfoReturnedObject.UseReturnValue; }
        }

        public IZReference DestinationFunctionParameter
        {
            get
            {
                IZReference destParam = null;
                if (ParameterMappingForRequestType != null)
                {
                    destParam = this.ParameterMappingForRequestType.DestinationFunctionParameter;
                }
                return destParam;
            }
        }

        public ISourceFunctionParameter SourceFunctionParameter
        {
            get
            {
                ISourceFunctionParameter param = null;
                if (ParameterMappingForRequestType != null)
                {
                    param = this.ParameterMappingForRequestType.SourceFunctionParameter;
                }
                return param;
            }
        }

        /// <summary>
        /// Falls back to this call's own MIL function when no request-type destination is known. It
        /// passes fixed placeholder names for the object and the inquired value.
        /// </summary>
        public string VerificationCallAsString
        {
            get 
            {
                string function = null;
                if (!string.IsNullOrEmpty(DestinationFunctionNameForRequestType))
                {
                    function = DestinationFunctionNameForRequestType;
                }
                else
                {
                    function = MilFunctionName;
                }

                return GetVerificationCallAsString(function, "iD", "inquiredValue");
            }
        }

        /// <summary>
        /// Does nothing without a request-type mapping. Otherwise it keeps only that mapping and
        /// writes the manual value as its source constant. It then clears the destination name, so
        /// with no z-references the call text falls back to MilFunctionName.
        /// </summary>
        public void SetManualVerificationCall(string manualValue, string parameterName, bool isCombinationConstant = true)
        {
            if (ParameterMappingForRequestType != null)
            {
                // Iterates over a copy, because removing from ParameterMappings while walking it
                // would break the enumeration.
                IParameterMapping[] parameterMappingArray = new IParameterMapping[ParameterMappings.Count];
                ParameterMappings.CopyTo(parameterMappingArray);
                for (int i = 0; i < parameterMappingArray.Length; i++)
                {
                    if (parameterMappingArray[i] != ParameterMappingForRequestType)
                    {
                        ParameterMappings.Remove(parameterMappingArray[i]);
                    }
                }

                SourceFunctionParameter.SetManualValueAsConstant(manualValue);
                DestinationFunctionParameter.SetName(null);
                DestinationFunctionParameter.SetParameterName(parameterName);
            }
        }

        /// <summary>
        /// Without a leading comma, offset 0 gets the object placeholder. Out parameters become
        /// numbered refs: the first is plain, the next gets suffix 0, then 1. Example: offset 0
        /// (object), offset 1 mapped to constant C, and two Outs give "(iD, MIL.C, ref
        /// inquiredValue, ref inquiredValue0)".
        /// </summary>
        public string GetVerificationCallAsString(string usedByfunction, string milObjectString, string inquiredValueString)
        {
            IMilFunction milFunction;
            // Resolves the parameter list: its own function when the name matches, otherwise a
            // lookup in the shared function dictionary.
            if (usedByfunction == MilFunctionName)
            {
                milFunction = MilFunction;
            }
            else
            {
                milFunction = MilFunctionDictionary.Instance.GetFunction(usedByfunction);
            }

            int refIndex = -1;

            // The call is named after the request-type destination when there is one, otherwise
            // after usedByfunction, while the parameter list comes from usedByfunction.
            StringBuilder verificationCallString = new StringBuilder("MIL." + (string.IsNullOrEmpty(DestinationFunctionNameForRequestType) ? usedByfunction : DestinationFunctionNameForRequestType) + "(");
            foreach (IMilParam param in milFunction.Parameters)
            {
                if (param.Offset == 0)
                {
                    verificationCallString.Append(milObjectString);
                }
                else if (param.Direction == ParamDirection.Out)
                {
                    verificationCallString.Append(", ref " + inquiredValueString + (refIndex >= 0? refIndex.ToString() : string.Empty));
                    ++refIndex;
                }
                else
                {
                    // An input parameter takes the constant of the first mapping aimed at its
                    // offset. Without a mapping or constant it becomes the "val" placeholder.
                    IParameterMapping sourceParam = ParameterMappings.Where(p => p.DestinationFunctionParameter.ParameterOffset == param.Offset).FirstOrDefault();
                    if (sourceParam != null)
                    {
                        if (sourceParam.SourceFunctionParameter.Constant != null)
                        {
                            verificationCallString.Append(", MIL." + sourceParam.SourceFunctionParameter.Constant);
                        }
                        else
                        {
                            verificationCallString.Append(", val");
                        }
                    }
                    else
                    {
                        verificationCallString.Append(", val");
                    }
                }
            }
            verificationCallString.Append(")");

            return verificationCallString.ToString();
        }

        public int Index { get; private set; }   

        /// <summary>
        /// Empty string, not null, when the first mapping has no function to check.
        /// </summary>
        public string InquiryFunctionName 
        {
            get 
            {
                string inquiryFunctionName = "";

                if (ParameterMappings.FirstOrDefault() != null && 
                    ParameterMappings.FirstOrDefault().DestinationFunctionParameter != null && 
                    ParameterMappings.FirstOrDefault().DestinationFunctionParameter.FunctionToCheck != null)
                {
                    inquiryFunctionName = ParameterMappings.FirstOrDefault().DestinationFunctionParameter.FunctionToCheck.Name;
                }

                return inquiryFunctionName;
            }
        }

        /// <summary>
        /// Built once and cached: WhereInfoReturned first, then the mappings in order. Later
        /// changes to ParameterMappings, for example from SetManualVerificationCall, are not
        /// reflected.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {
            if (_children == null)
            {
                this._children = new List<IFuncComponentExpert>();
                _children.Add(WhereInfoReturnedObject as IFuncComponentExpert);
                _children.AddRange(ParameterMappings.Cast<IFuncComponentExpert>().ToList());
            }
            return _children;
        }

        public List<int> ImpliedOneToOneParameterMappingOffsets
        {
            get 
            {
                // there are cases, where there is not an explicit mapping between an object passed and other parameters
                // for eg. GetResult is implemented as a verification call of Val
                // GetResult s1, M_ARRAY_SIZE_X, &arraySizeX -- Get the size of the read result buffer from the host.
                // In this case, since functions that are being specified are used by their name, they are implicitly mapped in the same order
                // MIL function called: M_ARRAY_SIZE_X, MIL inquiry call is MIL.MbufInquire(s1, M_SIZE_X, out val)
                // M_ARRAY_SIZE_X -> M_SIZE_X, s1 -> s1


                List<int> implyMappedOffsets = new List<int>();
                // Only when the call checks its own function. Input offsets other than 0 that no
                // mapping targets are implied: inputs 1, 2, 3 with a mapping on 2 give [1, 3].
                if (MilFunctionName == InquiryFunctionName)
                {
                    
                    List<int> inputParameters = MilFunctionDictionary.Instance.GetFunction(InquiryFunctionName).GetInputParameters().Where((IMilParam ip) => ip.Offset != 0).Select((IMilParam g) => g.Offset).ToList();
                    List<int> parameterMappingOffsets = ParameterMappings.Select(h => h.DestinationFunctionParameter.ParameterOffset.Value).ToList();

                    implyMappedOffsets = inputParameters.Where(i => !parameterMappingOffsets.Contains(i)).ToList();
                }
                return implyMappedOffsets;
            }
        }
    }
}
