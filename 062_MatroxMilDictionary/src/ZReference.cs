/*
 * Describes a reference to a value: a constant, a reserved word's constant, a parameter of this or
 * another function, a macro, a group or a value anchor. The constructor reads all of this from an
 * XmlZReferenceLink. Depending on the kind of reference, it records parameter offsets on the
 * owning MilFunction through AddToParameterIsValueOfParameterOffsetReference. StringValue turns
 * the reference into readable text, while FunctionToCheck and ParameterOffset find the function
 * and parameter it points at.
 */
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    class ZReference : FuncComponent, IZReference
    {
        private XmlZReferenceLink _xmlZReferenceLink;

        public ZReference(XmlZReferenceLink zReference, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlZReferenceLink = zReference;

            // If the XML has no function name, or an empty one, the owning function's name is
            // used, so the reference targets its own function.
            SetName(_xmlZReferenceLink.OFunction);
           

            _classType = ClassType.VerificationCall;
            // This call must come after SetName and before the checks below, because
            // ParameterOffset resolves ParameterName against the function that Name selects.
            SetParameterName(_xmlZReferenceLink.ParameterOffset);

            // A constant, whether given directly or through a reserved word, registers offset 0 on
            // the owning function rather than a real parameter offset.
            if (_xmlZReferenceLink.Constant != null)
            {
                Constant = _xmlZReferenceLink.Constant;
                MilFunction.AddToParameterIsValueOfParameterOffsetReference(0);
            }
            else if (_xmlZReferenceLink.MILReservedWordTypeLink != null)
            {
                Constant = _xmlZReferenceLink.MILReservedWordTypeLink.Constant;
                MilFunction.AddToParameterIsValueOfParameterOffsetReference(0);
            }
            else if (ParameterOffset.HasValue)
            {
                if (!MilFunction.GetParameterIsValueOfParameterOffsetReference().Contains(ParameterOffset.Value))
                {
                    if (MilFunction.Name == this.Name)
                    {
                        MilFunction.AddToParameterIsValueOfParameterOffsetReference(ParameterOffset.Value);
                    }
                }
            }
            if (_xmlZReferenceLink.MacroTypeLink != null)
            {
                Macro = new MacroInfo(_xmlZReferenceLink.MacroTypeLink, this);
            }
            if (_xmlZReferenceLink.GroupTypeLink != null)
            {
                GroupName = _xmlZReferenceLink.GroupTypeLink.GroupLink;
            }
            if (!string.IsNullOrEmpty(_xmlZReferenceLink.ValueAnchorName))
            {
                ValueAnchorName = _xmlZReferenceLink.ValueAnchorName;
            }
        }

        public string Constant { get; private set; }

        public string ParameterName { get; private set; }

        public void SetName(string name = null)
        {
            if (!string.IsNullOrEmpty(name))
            {
                //set to name defined in xml
                _name = name;
                return;
            }
            //set to current ohjectName
            _name = MilFunctionName;
        }

        public int? ParameterOffset
        {
            get { return MilCommon.GetParameterOffset(ParameterName, this.FunctionToCheck); }
        }

        public IMilFunction FunctionToCheck
        {
            get {
                IMilFunction functionToCheck = null;
                // When the name matches the owning function, that function is used directly;
                // otherwise the name is looked up in the MilFunctionDictionary singleton.
                if (Name == this.MilFunction.Name)
                {
                    functionToCheck = this.MilFunction;
                }
                else
                {
                    functionToCheck = MilFunctionDictionary.Instance.GetFunction(Name);
                }
                return functionToCheck;
            }
        }

        public void SetParameterName(string parameterOffsetString)
        {
            ParameterName = parameterOffsetString;
        }

        public string StringValue
        {
            get
            {
                // The checks run in priority order: constant, parameter offset, group, macro, then
                // the raw element text. Example: a macro named F with parameter values a and b
                // gives "F(a,b)", and with no parameter values it gives "F(...)".
                if(!string.IsNullOrEmpty(Constant))
                {
                    return Constant;
                }
                if(ParameterOffset.HasValue)
                {
                    return "value of parameter " + ParameterOffset.ToString();
                }
                if (!string.IsNullOrEmpty(GroupName))
                {
                    return "a value from group " + GroupName;
                }
                if (Macro != null)
                {
                    string parametersString="...";
                    if(_xmlZReferenceLink.MacroTypeLink.MacroParameterValues.Count>0)
                    {
                        parametersString = string.Join(",", _xmlZReferenceLink.MacroTypeLink.MacroParameterValues.ToArray());
                    }
                    return _xmlZReferenceLink.MacroTypeLink.MacroName + "(" + parametersString + ")";
                }
                return (string)_xmlZReferenceLink._elem;
            }

        }

        public IMacroInfo Macro
        {
            get; private set;
        }

        public string GroupName
        {
            get; private set;
        }

        public string ValueAnchorName
        {
            get; private set;
        }
    }
}
