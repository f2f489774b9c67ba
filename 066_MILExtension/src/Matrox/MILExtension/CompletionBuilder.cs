using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Matrox.MILExtension
{
    /// <summary>
    /// Builds the completion list for one parameter of one library function call. An instance is
    /// meant to be used once: BuildParameterValues only ever adds to CompletionList and never
    /// clears it.
    /// </summary>
    public class CompletionBuilder
    {
        private EditorParser _parser;
        private IMilFunctionExpert _functionName;
        private IMilParamExpert _milFunctionParameter;
        /// <summary>
        /// One-based position of the parameter under the cursor. The parser and the function expert
        /// take a zero-based index, so every lookup below subtracts one.
        /// </summary>
        private int _parameterOffset;
        private string _textAtCurrentCursorPosition = "";
        private string _textAtCurrentParameterOffset = "";
        private bool _isParameterDependent;
        private bool _isInputParameter;

        public List<IMilCompletion> CompletionList { get; private set; }

        public CompletionBuilder(IMilFunctionExpert functionName, int parameterOffset, EditorParser parser)
        {
            _functionName = functionName;
            _parameterOffset = parameterOffset;
            _parser = parser;

            CompletionList = new List<IMilCompletion>();
        }
        /// <summary>
        /// Takes the call text and fills CompletionList. If the parameter text already contains
        /// '[', '&lt;' or a quote, it returns early and leaves the list as it was. Output
        /// parameters get no entries, but still go through the sort.
        /// </summary>
        public void BuildParameterValues(string line)
        {
            _textAtCurrentCursorPosition = line;
            // Zero-based lookup. For example, the third argument has _parameterOffset 3 and is
            // read at index 2.
            _textAtCurrentParameterOffset = Utilities.FindTextLineAtParameterOffset(_textAtCurrentCursorPosition, _parameterOffset - 1);

            // This early return also skips SortCompletions, so the unsupported-language exception
            // below is not raised on this path.
            if (_textAtCurrentParameterOffset.Contains('[') || _textAtCurrentParameterOffset.Contains('<') || _textAtCurrentParameterOffset.Contains("\""))
            {
                return;
            }

            _milFunctionParameter = _functionName.GetParameter_Expert(_parameterOffset - 1);
            // DependentOnParameterOffset is nullable; null means the allowed values do not depend
            // on another argument.
            _isParameterDependent = _milFunctionParameter.DependentOnParameterOffset != null;
            _isInputParameter = _milFunctionParameter.Direction.Equals(ParamDirection.In);

            if (_isInputParameter)
            {
                BuildCompletionsForInParameters();
                if (_milFunctionParameter.Type == ParamType.MIL_CONST_TEXT_PTR)
                {
                    // The MIL_TEXT entry is appended after the table entries. Only C++ gets it,
                    // because BuildMILTextIfConstTxtPtr has no case for other languages.
                    BuildMILTextIfConstTxtPtr();
                }
            }
            // Must run last, so that M_DEFAULT is moved to the front after all entries have been
            // added.
            SortCompletions();
        }
        /// <summary>
        /// Offers the MIL_TEXT( macro for text-pointer parameters. Its insertion text leaves the
        /// parenthesis open so the user types the argument.
        /// </summary>
        private void BuildMILTextIfConstTxtPtr()
        {
            EditorParser.Languages language = _parser.CurrentLanguage;

            switch (language)
            {
                case EditorParser.Languages.cpp:
                    CompletionList.Add(new MilCompletion("MIL_TEXT()", "MIL_TEXT(", "Specifies the MIL_TEXT macro", "Macro"));
                    break;
            }
        }
        private void BuildCompletionsForInParameters()
        {
            if (_isParameterDependent)
            {
                BuildCompletionListWithDependency();
            }
            else
            {
                BuildCompletionListWithoutDependency();
            }
        }
        private void BuildCompletionListWithoutDependency()
        {
            // Text such as "M_A + " or "M_A | " means the user is extending a combination, so only
            // the values that combine with the first recognised constant are listed.
            if (ContainsCombinationCharacter(_textAtCurrentParameterOffset))
            {
                BuildCombinationCompletionList(_textAtCurrentParameterOffset, _milFunctionParameter);
            }
            else
            {
                BuildCompletionsFromTables();
            }
        }
        /// <summary>
        /// Used when the allowed values depend on another argument. It reads that argument's text
        /// and picks one of three paths: the current argument is a combination, the other argument
        /// is a combination, or the other argument is a single constant. If the other argument is
        /// empty, nothing is added.
        /// </summary>
        private void BuildCompletionListWithDependency()
        {
            // If the dependent constant has not been written on a line so far we cannot proceed.
            if (_milFunctionParameter.DependentOnParameterOffset <= _parameterOffset)
            {
                // Check if there is a dependency
                string dependencyLineValue = Utilities.FindTextLineAtParameterOffset(_textAtCurrentCursorPosition, (int)_milFunctionParameter.DependentOnParameterOffset);

                if (dependencyLineValue != string.Empty)
                {
                    IMilParamExpert dependencyParameter = _functionName.GetParameter_Expert((int)_milFunctionParameter.DependentOnParameterOffset);

                    if (ContainsCombinationCharacter(_textAtCurrentParameterOffset))
                    {
                        IValue dependentOnIValue = GetMILConstant(dependencyLineValue, dependencyParameter);
                        if (dependentOnIValue != null)
                        {
                            // nonCombinationIndependentName for languages other than cpp should contain prefix (example - MIL.M_DEFAULT)
                            IValue dependentTargetIValue = GetDependentMILConstant(_textAtCurrentParameterOffset, _milFunctionParameter, dependentOnIValue);
                            BuildDependentCombinationCompletion(dependentTargetIValue);
                        }
                    }
                    else if (ContainsCombinationCharacter(dependencyLineValue))
                    {
                        IValue dependentOnIvalue = GetMILConstant(dependencyLineValue, dependencyParameter);

                        if (dependentOnIvalue != null)
                        {
                            string dependentParameterConstant = dependentOnIvalue.Name;
                            IValue combinationDependentConstant = GetCombinationConstant(dependentOnIvalue, dependencyLineValue);

                            if (combinationDependentConstant != null)
                            {
                                BuildDependentConstantCompletions(combinationDependentConstant);
                            }
                            else
                            {
                                BuildDependentCompletions(dependencyParameter, dependentParameterConstant);
                            }
                        }
                    }
                    else
                    {
                        BuildDependentCompletions(dependencyParameter, dependencyLineValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the first piece of the combination text that names a combination value of
        /// independentConstant and carries its own dependent values. Returns null if no piece
        /// qualifies.
        /// </summary>
        private IValue GetCombinationConstant(IValue independentConstant, string textOfInterest)
        {
            List<string> splittedConstants = new List<string>();

            // Extract combination of matching independent constants
            List<IValue> combinationValuesAssociatedWithIndependentConstant = Utilities.GetCombinations(independentConstant);

            // '+' takes precedence over '|'. For "A + B | C" the pieces are "A" and "B | C". If
            // neither character is present, no pieces are produced and the method returns null.
            if (textOfInterest.Contains("+"))
            {
                splittedConstants = textOfInterest.Split('+').ToList();
            }
            else if (textOfInterest.Contains("|"))
            {
                splittedConstants = textOfInterest.Split('|').ToList();
            }
            foreach (string value in splittedConstants)
            {
                // Trim any extra spaces
                string trimmedConstant = value.Trim();

                // Strip 'MIL.'
                if (_parser.CurrentLanguage == EditorParser.Languages.cs || _parser.CurrentLanguage == EditorParser.Languages.vb)
                {
                    // Drops everything up to and including the first '.'. For example, "MIL.M_X"
                    // becomes "M_X". Text without a dot is kept whole, because IndexOf gives -1
                    // and -1 + 1 is 0.
                    trimmedConstant = trimmedConstant.Substring(trimmedConstant.IndexOf('.') + 1);
                }

                // Compare each detected constant with an equivalent in combination
                foreach (IValue combinationValue in combinationValuesAssociatedWithIndependentConstant)
                {
                    if (combinationValue.Name.Equals(trimmedConstant) && combinationValue.DependentValues.Count != 0)
                    {
                        return combinationValue;
                    }
                }
            }
            return null;
        }
        private void BuildCombinationCompletionList(string constant, IMilParamExpert parameter)
        {
            IValue milConstant = GetMILConstant(constant, parameter);

            if (milConstant != null)
            {
                List<IValue> iValueCombinationList = Utilities.GetCombinations(milConstant);

                if (iValueCombinationList.Count != 0)
                {
                    iValueCombinationList = SortValuesByVisibility(iValueCombinationList);
                    foreach (IValue iValue in iValueCombinationList)
                    {
                        MilCompletion milCompletionValue = BuildCompletion(iValue, _parser.CurrentLanguage);
                        if (milCompletionValue != null)
                        {
                            CompletionList.Add(milCompletionValue);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Splits the text on '+' or '|' and returns the first piece, in written order, that the
        /// parameter recognises. For "M_A + M_B" it returns M_A if M_A is known, otherwise M_B.
        /// Returns null when no piece matches.
        /// </summary>
        private IValue GetMILConstant(string textOfInterest, IMilParamExpert parameter)
        {
            List<string> noncombinationConstants = new List<string>();

            if (textOfInterest.Contains("+"))
            {
                noncombinationConstants = textOfInterest.Split('+').ToList();
            }
            else if (textOfInterest.Contains("|"))
            {
                noncombinationConstants = textOfInterest.Split('|').ToList();
            }
            else
            {
                noncombinationConstants.Add(textOfInterest);
            }

            IValue fetchedConst = null;

            foreach (string constant in noncombinationConstants)
            {
                string nonCombinationConstant = constant.Trim();

                fetchedConst = Utilities.GetConstantIValue(parameter, nonCombinationConstant);
                if (fetchedConst != null)
                {
                    return fetchedConst;
                }
            }

            return null;
        }
        /// <summary>
        /// Same splitting as GetMILConstant, but the pieces are looked up among dependentOnValue's
        /// dependent values for this parameter's offset. That offset is expected to be present as a
        /// key in DependentValues.
        /// </summary>
        private IValue GetDependentMILConstant(string textOfInterest, IMilParamExpert parameter, IValue dependentOnValue)
        {
            List<string> noncombinationConstants = new List<string>();

            if (textOfInterest.Contains("+"))
            {
                noncombinationConstants = textOfInterest.Split('+').ToList();
            }
            else if (textOfInterest.Contains("|"))
            {
                noncombinationConstants = textOfInterest.Split('|').ToList();
            }
            else
            {
                noncombinationConstants.Add(textOfInterest);
            }

            IValue fetchedConst = null;

            foreach (string constant in noncombinationConstants)
            {
                string nonCombinationConstant = constant.Trim();

                // When no key matches, FirstOrDefault yields a default KeyValuePair whose Value is
                // null, so the null check below moves on to the next piece.
                fetchedConst = dependentOnValue.DependentValues[parameter.Offset].FirstOrDefault(v => v.Key.Equals(nonCombinationConstant)).Value;
                if (fetchedConst != null)
                {
                    return fetchedConst;
                }
            }

            return null;
        }
        /// <summary>
        /// Lists every grouped value of the parameter, sorted, and then the ungrouped reference
        /// value, if any.
        /// </summary>
        private void BuildCompletionsFromTables()
        {
            List<IValue> iValueList = new List<IValue>();

            if (_milFunctionParameter.ValueGroups.Count != 0)
            {
                foreach (IGroup group in _milFunctionParameter.ValueGroups)
                {
                    foreach (IValue milConstant in group.Values)
                    {
                        iValueList.Add(milConstant);
                    }
                }

                // Sorts by Visibility and then by Name. SortCompletions may still move M_DEFAULT
                // ahead of this order.
                iValueList = SortValuesByVisibility(iValueList);

                foreach (IValue iValue in iValueList)
                {
                    MilCompletion milCompletionValue = BuildCompletion(iValue, _parser.CurrentLanguage);
                    if (milCompletionValue != null)
                    {
                        CompletionList.Add(milCompletionValue);
                    }
                }
                // The ungrouped reference value is added after the sorted block and is not sorted
                // with it.
                if (_milFunctionParameter.UngroupedReferenceValue != null)
                {
                    MilCompletion ungroupedIValue = BuildCompletion(_milFunctionParameter.UngroupedReferenceValue, _parser.CurrentLanguage);
                    if (ungroupedIValue != null)
                    {
                        CompletionList.Add(ungroupedIValue);
                    }
                }
            }
            else if (_milFunctionParameter.UngroupedReferenceValue != null)
            {
                MilCompletion ungroupedIValue = BuildCompletion(_milFunctionParameter.UngroupedReferenceValue, _parser.CurrentLanguage);
                if (ungroupedIValue != null)
                {
                    CompletionList.Add(ungroupedIValue);
                }
            }
        }
        /// <summary>
        /// Looks up the constant written for the other parameter and lists its dependent values for
        /// the current zero-based index. Nothing is added if that constant is unknown.
        /// </summary>
        private void BuildDependentCompletions(IMilParamExpert independentParameter, string independentConstant)
        {
            IValueExpert nonCombinationMilConstant = Utilities.GetConstantIValue(independentParameter, independentConstant);
            if (nonCombinationMilConstant != null)
            {
                foreach (KeyValuePair<string, IValue> value in nonCombinationMilConstant.DependentValues[_parameterOffset - 1])
                {
                    MilCompletion milCompletionValue = BuildCompletion(value.Value, _parser.CurrentLanguage);
                    if (milCompletionValue != null)
                    {
                        CompletionList.Add(milCompletionValue);
                    }
                }
            }
        }
        private void BuildDependentConstantCompletions(IValue milConstant)
        {
            foreach (KeyValuePair<string, IValue> value in milConstant.DependentValues[_parameterOffset - 1])
            {
                MilCompletion milCompletionValue = BuildCompletion(value.Value, _parser.CurrentLanguage);
                if (milCompletionValue != null)
                {
                    CompletionList.Add(milCompletionValue);
                }
            }
        }
        private void BuildDependentCombinationCompletion(IValue milConstant)
        {
            List<IValue> combinationValues = Utilities.GetCombinations(milConstant);
            foreach (IValue value in combinationValues)
            {
                MilCompletion milCompletionValue = BuildCompletion(value, _parser.CurrentLanguage);
                if (milCompletionValue != null)
                {
                    CompletionList.Add(milCompletionValue);
                }
            }
        }
        /// <summary>
        /// Turns one value into an entry, or returns null to leave it out. Values are left out when
        /// hardware filtering is on and no available board supports them. They are also left out
        /// when the language/ClassType pair has no entry form. _languageName is always empty, so in
        /// C# and VB the display and insertion text are the bare name.
        /// </summary>
        private MilCompletion BuildCompletion(IValue value, EditorParser.Languages language)
        {
            string _languageName = "";

            if (Utilities.HardewareSpecificFilter)
            {
                if (!Utilities.IsIValueAvailableOnBoards(value))
                {
                    return null;
                }
            }


            // In C++, a '.' or "->" in the argument means member access, so no constants are
            // offered there.
            if (_textAtCurrentParameterOffset.Contains('.') || _textAtCurrentParameterOffset.Contains("->"))
            {
                if (language.Equals(EditorParser.Languages.cpp))
                {
                    return null;
                }
            }

            string tooltipstring = value.ToolTipShort;
            // Availability notes are appended only when a short tooltip exists. Otherwise the
            // tooltip stays empty, unless the value is marked Reserved.
            if (!tooltipstring.Equals(string.Empty))
            {
                tooltipstring += Utilities.GetBoardAvailabilityTooltip(value);
                tooltipstring += Utilities.GetOsRestrictionTooltip(value);
                tooltipstring += Utilities.GetPlatformAvailabilityTooltip(value);
            }
            else
            {
                var x = value.UngroupedReferenceValueType;
                if (x.Equals(UngroupedReferenceValueType.ParameterReservedForFutureUse))
                {
                    tooltipstring = "Reserved for future expansion";
                }
            }


            bool isGrouped = value.Groups.Count != 0; //IsGrouped
            List<IValue> valueCombinations = Utilities.GetCombinations(value);
            // C# and VB constants are qualified, so entries are offered there only once the text
            // ends with "MIL.". Names containing a quote are the exception.
            bool isReference = _textAtCurrentParameterOffset.EndsWith("MIL.");

            if (!isReference)
                if (!value.Name.Contains("\""))
                    if (language.Equals(EditorParser.Languages.cs) || language.Equals(EditorParser.Languages.vb))
                        return null;

            ClassType myEnum = value.ClassType;
            switch (myEnum)
            {
                case ClassType.ValConstant:
                    // If it is a combination
                    if (isGrouped && valueCombinations.Any(c => Utilities.IsIValueAvailableOnBoards(c)))
                    {
                        string displayType = "Combinations available";
                        string possibleCombinationValues = "\r\nPossible Combination Values\r\n";

                        foreach (IGroupCombo combinationGroup in value.Groups)
                        {
                            foreach (IValue combinationValue in combinationGroup.Values)
                            {
                                if (combinationValue.ClassType == ClassType.ComboConstant || combinationValue.ClassType == ClassType.ComboMacro)
                                {
                                    possibleCombinationValues += "-> " + combinationValue.Name + "\r\n";
                                }
                            }
                        }
                        switch (language)
                        {
                            case EditorParser.Languages.cpp:
                                // The C++ combination entry uses the full ToolTip, without the
                                // availability notes added to tooltipstring.
                                return new MilCompletion(value.Name, value.Name, value.ToolTip + possibleCombinationValues, displayType);
                            case EditorParser.Languages.cs:
                            case EditorParser.Languages.vb:
                                return new MilCompletion(_languageName + value.Name, _languageName + value.Name, tooltipstring + possibleCombinationValues, displayType);
                            default:
                                break;
                        }
                    }
                    else
                    {
                        switch (language)
                        {
                            case EditorParser.Languages.cpp:
                                return new MilCompletion(value.Name, value.Name, tooltipstring, "");
                            case EditorParser.Languages.cs:
                            case EditorParser.Languages.vb:
                                return new MilCompletion(_languageName + value.Name, _languageName + value.Name, tooltipstring, "");
                            default:
                                break;
                        }
                    }
                    break;
                case ClassType.ValMacro:
                    switch (language)
                    {
                        case EditorParser.Languages.cpp:
                            // Macros insert the name followed by "(" so the user continues with
                            // the arguments.
                            return new MilCompletion(value.Name, value.Name + "(", tooltipstring, "Macro");
                        case EditorParser.Languages.cs:
                        case EditorParser.Languages.vb:
                            return new MilCompletion(_languageName + value.Name, _languageName + value.Name + "(", tooltipstring, "Macro");
                        default:
                            break;
                    }
                    break;
#if MILDICTIONARY_C_TYPE_CLASSES // classes of an older dictionary that Matrox.MilDictionary has no kind for
                case ClassType.Type:
                    break;
                case ClassType.Bitfield:
                    break;
#endif
                case ClassType.ComboMacro:
                    switch (language)
                    {
                        case EditorParser.Languages.cpp:
                            return new MilCompletion(value.Name, value.Name + "(", tooltipstring, "Macro");
                        case EditorParser.Languages.cs:
                        case EditorParser.Languages.vb:
                            return new MilCompletion(_languageName + value.Name, _languageName + value.Name + "(", tooltipstring, "Macro");
                        default:
                            break;
                    }
                    break;
#if MILDICTIONARY_C_TYPE_CLASSES // classes of an older dictionary that Matrox.MilDictionary has no kind for
                case ClassType.Interface_datatype:
                    //According to the .dox:
                    //"This class type implies that the specified identifier represents an interface class data type for the programming language"
                    switch (language)
                    {
                        case EditorParser.Languages.cpp:
                            // In C++, text-type values are inserted wrapped in MIL_TEXT( ), while
                            // the name alone is displayed.
                            return new MilCompletion(value.Name, "MIL_TEXT(" + value.Name + ")", tooltipstring, "");
                        case EditorParser.Languages.cs:
                        case EditorParser.Languages.vb:
                            if (!isReference)
                                return new MilCompletion(_languageName + value.Name, _languageName + value.Name, tooltipstring, "");
                            break;
                        default:
                            break;
                    }
                    break;
                case ClassType.Parameter_type_declaration:
                    switch (language)
                    {
                        case EditorParser.Languages.cpp:
                            return new MilCompletion(value.Name, "MIL_TEXT(" + value.Name + ")", tooltipstring, "");
                        case EditorParser.Languages.cs:
                        case EditorParser.Languages.vb:
                            if (!isReference)
                                return new MilCompletion(_languageName + value.Name, _languageName + value.Name, tooltipstring, "");
                            break;
                        default:
                            break;
                    }
                    break;
#endif
                case ClassType.ComboConstant:
                    // If it is a combination
                    if (isGrouped && valueCombinations.Any(c => Utilities.IsIValueAvailableOnBoards(c)))
                    {
                        string displayType = "Combinations available";
                        string possibleCombinationValues = "\r\nPossible Combination Values\r\n";

                        foreach (IGroupCombo combinationGroup in value.Groups)
                        {
                            foreach (IValue combinationValue in combinationGroup.Values)
                            {
                                if (combinationValue.ClassType == ClassType.ComboConstant || combinationValue.ClassType == ClassType.ComboMacro)
                                {
                                    possibleCombinationValues += "-> " + combinationValue.Name + "\r\n";
                                }
                            }
                        }
                        switch (language)
                        {
                            case EditorParser.Languages.cpp:
                                return new MilCompletion(value.Name, value.Name, tooltipstring + possibleCombinationValues, displayType);
                            case EditorParser.Languages.cs:
                            case EditorParser.Languages.vb:
                                return new MilCompletion(_languageName + value.Name, _languageName + value.Name, tooltipstring + possibleCombinationValues, displayType);
                            default:
                                break;
                        }
                    }
                    else
                    {
                        switch (language)
                        {
                            case EditorParser.Languages.cpp:
                                return new MilCompletion(value.Name, value.Name, tooltipstring, "");
                            case EditorParser.Languages.cs:
                            case EditorParser.Languages.vb:
                                return new MilCompletion(_languageName + value.Name, _languageName + value.Name, tooltipstring, "");
                            default:
                                break;
                        }
                    }
                    break;
#if MILDICTIONARY_C_TYPE_CLASSES // classes of an older dictionary that Matrox.MilDictionary has no kind for
                case ClassType.Character:
                    switch (language)
                    {
                        case EditorParser.Languages.cpp:
                            return new MilCompletion(value.Name, value.Name, tooltipstring, "");
                        case EditorParser.Languages.cs:
                        case EditorParser.Languages.vb:
                            return new MilCompletion(_languageName + value.Name, _languageName + value.Name, tooltipstring, "");
                        default:
                            break;
                    }
                    break;
#endif
                case ClassType.ValString:
                    break;
#if MILDICTIONARY_C_TYPE_CLASSES // classes of an older dictionary that Matrox.MilDictionary has no kind for
                case ClassType.Void:
                    break;
#endif
                case ClassType.ValValue:
                    break;
#if MILDICTIONARY_C_TYPE_CLASSES // classes of an older dictionary that Matrox.MilDictionary has no kind for
                case ClassType.Integer_ptr:
                    break;
#endif
                case ClassType.ValMilID:
                    break;
#if MILDICTIONARY_C_TYPE_CLASSES // classes of an older dictionary that Matrox.MilDictionary has no kind for
                case ClassType.Mil_id_ptr_ptr:
                    break;
                case ClassType.Mil_function_type:
                    break;
                case ClassType.Mil_function_type_ptr:
                    break;
                case ClassType.Macro_unknown_return_type:
                    break;
                case ClassType.Mil_status:
                    break;
                case ClassType.Unknown:
                    break;
                case ClassType.wchar_t:
                    break;
                case ClassType.Float:
                    break;
                case ClassType.Float_ptr:
                    break;
                case ClassType.Double:
                    break;
                case ClassType.Double_ptr:
                    break;
                case ClassType.Unicode_char_ptr:
                    break;
                case ClassType.Unicode_char_ptr_ptr:
                    break;
#endif
                case ClassType.ValStringConstant:
                    switch (language)
                    {
                        case EditorParser.Languages.cpp:
                            return new MilCompletion(value.Name, "MIL_TEXT(" + value.Name + ")", tooltipstring, "");
                        case EditorParser.Languages.cs:
                        case EditorParser.Languages.vb:
                            if (!isReference)
                                return new MilCompletion(_languageName + value.Name, _languageName + value.Name, tooltipstring, "");
                            break;
                        default:
                            break;
                    }
                    break;
                case ClassType.ComboStringConstant:
                    switch (language)
                    {
                        case EditorParser.Languages.cpp:
                            return new MilCompletion(value.Name, "MIL_TEXT(" + value.Name + ")", tooltipstring, "");
                        case EditorParser.Languages.cs:
                        case EditorParser.Languages.vb:
                            if (!isReference)
                                return new MilCompletion(_languageName + value.Name, _languageName + value.Name, tooltipstring, "");
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    Logger.Log("Unknown ClassType");
                    break;
            }

            return null;
        }
        /// <summary>
        /// A '+' or '|' anywhere in the text counts as a combination.
        /// </summary>
        private bool ContainsCombinationCharacter(string constant)
        {
            return (constant.Contains("+") || constant.Contains("|"));
        }
        private List<IValue> SortValuesByVisibility(List<IValue> values)
        {
            return values.OrderBy(x => x.Visibility).ThenBy(x => x.Name).ToList();
        }
        /// <summary>
        /// Moves the first entry whose DisplayText is exactly M_DEFAULT to the front and keeps the
        /// order of everything else. This is an exact match, and works for C# and VB because their
        /// display text carries no prefix. Any language other than C++, C# or VB throws
        /// ApplicationException, even when the list is empty.
        /// </summary>
        private void SortCompletions()
        {
            string MDEFAULT = String.Empty;
            switch (_parser.CurrentLanguage)
            {
                case EditorParser.Languages.cpp:
                case EditorParser.Languages.cs:
                case EditorParser.Languages.vb:
                    MDEFAULT = "M_DEFAULT";
                    break;
                default:
                    throw new ApplicationException("unsupported language");
            }

            if (CompletionList.Count != 0)
            {
                // Works on a copy, and CompletionList is replaced with the reordered copy.
                List<IMilCompletion> reverseSortedList = CompletionList.ToList();

                // Put the default first
                int i = reverseSortedList.FindIndex(x => x.DisplayText == MDEFAULT);
                if (i != -1)
                {
                    var listItem = reverseSortedList[i];
                    reverseSortedList.RemoveAt(i);
                    reverseSortedList.Insert(0, listItem);
                }

                CompletionList = reverseSortedList;
            }
        }
    }

    internal class MilCompletion : IMilCompletion
    {
        /// <summary>
        /// A single icon shared by all entries, loaded on first access.
        /// </summary>
        private static System.Windows.Media.ImageSource _iconSource = null;
        public static System.Windows.Media.ImageSource StaticIconSource { get { return _iconSource ?? (_iconSource = Utilities.GetIcon()); } }
        public System.Windows.Media.ImageSource IconSource { get { return StaticIconSource; } }
        public string DisplayText { get; }
        public string Description { get; }
        public string InsertionText { get; }
        public string SuffixText { get; }
        public MilCompletion(string displayText, string insertionText, string description, string suffixText = "")
        {
            DisplayText = displayText;
            InsertionText = insertionText;
            Description = description;
            SuffixText = suffixText;
        }
    }
}
