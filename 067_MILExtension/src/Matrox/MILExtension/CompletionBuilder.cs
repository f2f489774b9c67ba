/*
 * Builds the Visual Studio IntelliSense completion list for one parameter of a MIL function call.
 * After construction with a completion session, a function expert, a parameter offset and a
 * parser, a caller runs BuildParameterValues. It reads the call text, isolates the text of the
 * current parameter, and, for input parameters only, draws values from a dependency, a combination
 * or the parameter's value tables. Every candidate value passes through BuildCompletion, which
 * filters it by hardware, member-access context and language, then formats the display text,
 * insertion text and tooltip according to its ClassType. Results accumulate in CompletionList,
 * which SortCompletions finally replaces with a reordered copy.
 */
using Matrox.MilDictionary.Interfaces;
using Microsoft.VisualStudio.Language.Intellisense;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace Matrox.MILExtension
{
    /// <summary>
    /// The main builder class for the completion that is shown nsupon quick info
    /// </summary>
    public class CompletionBuilder
    {
        // Private
        private EditorParser _parser;
        /// <summary>
        /// Handed to the parser so it can read the function line at the session's position.
        /// </summary>
        private ICompletionSession _completionSession;
        /// <summary>
        /// Source of per-parameter data; GetParameter_Expert is called with the current offset
        /// minus one, and with a dependency offset used unchanged.
        /// </summary>
        private IMilFunctionExpert _functionName;
        private IMilParamExpert _milFunctionParameter;
        /// <summary>
        /// Fixed for the builder's lifetime; the current parameter's text, its parameter data and
        /// its DependentValues entry are all looked up at this value minus one.
        /// </summary>
        private int _parameterOffset;
        /// <summary>
        /// Both text fields start empty and are filled only by BuildParameterValues;
        /// BuildCompletion reads the parameter text to decide context, so it must run after that
        /// assignment.
        /// </summary>
        private string _textAtCurrentCursorPosition = "";
        private string _textAtCurrentParamterOffset = "";
        private ImageSource _iconSource = Utilities.GetIcon();
        /// <summary>
        /// Cached by BuildParameterValues so the branch methods below need not query the parameter
        /// again.
        /// </summary>
        private bool _isParameterDependent;
        private bool _isInputParameter;

        #region Public Properties

        /// <summary>
        /// Generate the completion list that is to be displayed.  Must implement ICompletion
        /// </summary>
        public List<Completion> CompletionList
        {
            get;
            private set;
        }
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="session"></param>
        /// <param name="functionName"></param>
        /// <param name="parameterOffset"></param>
        /// <param name="parser"></param>
        public CompletionBuilder(ICompletionSession session, IMilFunctionExpert functionName, int parameterOffset, EditorParser parser)
        {
            _completionSession = session;
            _functionName = functionName;
            _parameterOffset = parameterOffset;
            _parser = parser;

            // Starts empty so Count checks and Add calls never meet null; SortCompletions may swap
            // in a new instance, so callers should read the property after BuildParameterValues
            // rather than keep an earlier reference.
            CompletionList = new List<Completion>();
        }

        /// <summary>
        /// Creates the completion list containing the possible values based on the _parameterOffset
        /// number provided in the constructor
        /// </summary>
        public void BuildParameterValues()
        {
            // Text of the whole call as the parser extracts it for this session; both the current
            // and the dependent parameter texts are cut from it.
            _textAtCurrentCursorPosition = _parser.GetFunctionLine(_completionSession);
            // Offset minus one selects the current parameter's segment of the call text.
            _textAtCurrentParamterOffset = Utilities.FindTextLineAtParameterOffset(_textAtCurrentCursorPosition, _parameterOffset - 1);

            // Any '[', '<' or double quote in the parameter text ends the method at once: no
            // lookup is made, the list stays empty and SortCompletions does not run.
            if (_textAtCurrentParamterOffset.Contains("[") || _textAtCurrentParamterOffset.Contains("<") || _textAtCurrentParamterOffset.Contains("\""))
            {
                return;
            }

            // Only after the text checks pass is the parameter data fetched; the two flags below
            // drive every later branch.
            _milFunctionParameter = _functionName.GetParameter_Expert(_parameterOffset - 1);
            _isParameterDependent = _milFunctionParameter.DependentOnParameterOffset.HasValue;
            _isInputParameter = _milFunctionParameter.Direction.Equals(ParamDirection.In);

            // Output and other non-input parameters get no values, but the list is still passed to
            // SortCompletions.
            if (_isInputParameter)
            {

                // This is done so that constants that contain a '+' regardless of their data
                // type aren't seperated into different completions
                BuildCompletionsForInParameters();

                // Need to add MIL_TEXT() when a PTR_CONST_WCHAR is the ParamType
                if (_milFunctionParameter.Type == ParamType.PTR_CONST_WCHAR)
                {
                    // Added after the value completions, so it ends up after them unless it is
                    // moved by the sort step, which only moves M_DEFAULT.
                    BuildMILTextIfConstTxtPtr();
                }
            }

            // SortCompletions throws ApplicationException for any language other than cpp, cs or
            // vb, even when the list is empty.
            SortCompletions();
        }

        private void BuildMILTextIfConstTxtPtr()
        {
            // Only C++ reaches the Add below; C# and VB, and any other language, return without an
            // entry.
            switch (_parser.CurrentLanguage)
            {
                case EditorParser.Languages.cpp:
                    break;
                case EditorParser.Languages.cs:
                    return;
                case EditorParser.Languages.vb:
                    return;
                default: return;
            }

            // Passes null for the icon, unlike the value completions, which use
            // Utilities.GetIcon().
            CompletionList.Add(new Completion("MIL_TEXT()", "MIL_TEXT", "Specifies the MIL_TEXT macro", null, null));
        }

        /// <summary>
        /// A dependent parameter is filled only from its dependency, and otherwise from its
        /// combinations or tables; the two sources are never mixed.
        /// </summary>
        private void BuildCompletionsForInParameters()
        {
            // If Parameter is dependent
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
            // A '+' or '|' in the current text means the user is building a combined constant, so
            // only combinations of the recognised part are listed.
            if (ContainsCombinationCharacter(_textAtCurrentParamterOffset))
            {
                BuildCombinationCompletionList(_textAtCurrentParamterOffset, _milFunctionParameter);
            }
            else
            {
                // Plain text (including empty text) falls back to everything in the parameter's
                // value groups.
                BuildCompletionsFromTables();
            }
        }
        private void BuildCompletionListWithDependency()
        {
            // Need to make sure the IDependency constant is above the currently identified dependent parameter
            // There may be a scenario where the dependent parameterOffset is below the current cursor position
            // Example - MbufAlloc2d(System.IntPtr MilSystem, System.Int32 SizeX, System.Int32 SizeY, MIL_INT Type, MIL_TEXT_PTR BufAttrListPtr, MIL_INT * BufIdPtr)
            // M_DEFAULT is dependent on BufArrListPtr.  Default is first parameter offset, but
            // BufAttrListPtr is sixth. Need to stay away from this
            if (_milFunctionParameter.DependentOnParameterOffset.Value <= _parameterOffset)
            {
                // Any exception inside is swallowed; completions added before the throw stay in
                // the list.
                try
                {
                    string textOfDependentParamter = Utilities.FindTextLineAtParameterOffset(_textAtCurrentCursorPosition, _milFunctionParameter.DependentOnParameterOffset.Value);
                    // If the dependent argument has not been typed yet, nothing is added.
                    if (textOfDependentParamter != string.Empty)
                    {
                        IMilParamExpert dependentParameter = _functionName.GetParameter_Expert(_milFunctionParameter.DependentOnParameterOffset.Value);

                        // For combined dependent text, the first recognised constant is found,
                        // then any combination of it whose own dependent values are populated
                        // takes precedence.
                        if (ContainsCombinationCharacter(textOfDependentParamter))
                        {
                            IValue milConstant = GetMILConstant(textOfDependentParamter, dependentParameter);
                            string milConstantName = milConstant.Name;

                            // Returns null when no part of the text names a combination that
                            // carries dependent values.
                            IValue milConstantCombination = GetCombinationConstant(milConstant, textOfDependentParamter);

                            if (milConstantCombination != null)
                            {
                                // The combination's dependent values replace those of the base
                                // constant.
                                BuildDependentCombinationConstantCompletions(milConstantCombination);
                            }
                            else
                            {
                                // Falls back to the base constant's name, since the raw combined
                                // text would not match a single constant.
                                BuildDependentCompletions(dependentParameter, milConstantName);
                            }
                        }
                        else
                        {
                            // Plain dependent text is used as the constant name directly.
                            BuildDependentCompletions(dependentParameter, textOfDependentParamter);
                        }

                    }
                }
                catch (Exception)
                {
                    // Do nothing in case if can't find inline. It will go to the
                    // displaying the tables version
                }
            }
        }

        /// <summary>
        /// Returns an IValue whos Dependent Values contains the milConstant provided
        /// </summary>
        /// <param name="independentConstant"></param>
        /// <param name="textOfInterest"></param>
        /// <returns></returns>
        private IValue GetCombinationConstant(IValue independentConstant, string textOfInterest)
        {
            // Stays empty when the text has neither separator, so the loop is skipped and null is
            // returned.
            List<string> milConstants = new List<string>();
            // All combinations of the independent constant; each part of the text is matched
            // against these by name.
            List<IValue> milCombinations = Utilities.GetCombinations(independentConstant);

            // '+' takes precedence: in "A + B | C" only '+' splits, giving "A" and "B | C".
            if (textOfInterest.Contains('+'))
            {
                milConstants = textOfInterest.Split('+').ToList();
            }
            else if (textOfInterest.Contains('|'))
            {
                milConstants = textOfInterest.Split('|').ToList();
            }

            foreach (string milConstant in milConstants)
            {
                // Parts are tried in text order, and the first combination found that matches
                // wins.
                string constant = milConstant.Trim();

                // Make sure to remove the MIL. for when Combinations are check for C# and VB
                if (_parser.CurrentLanguage == EditorParser.Languages.cs || _parser.CurrentLanguage == EditorParser.Languages.vb)
                {
                    // Strips everything up to the first dot, e.g. "MIL.M_X" becomes "M_X"; without
                    // a dot IndexOf gives -1, so Substring(0) leaves the text unchanged.
                    constant = constant.Substring(constant.IndexOf('.') + 1);
                }

                foreach (IValue val in milCombinations)
                {
                    // Exact, case-sensitive name match; a combination with no dependent values is
                    // skipped even when its name matches.
                    if (val.Name.Equals(constant) && val.DependentValues.Count != 0)
                    {
                        return val;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Lists every combination of the first part of the text that resolves to a constant of the
        /// parameter; if no part resolves, or it has no combinations, nothing is added.
        /// </summary>
        private void BuildCombinationCompletionList(string constant, IMilParamExpert parameter)
        {
            IValue value = GetMILConstant(constant, parameter);

            if (value != null)
            {
                List<IValue> combinationValues = Utilities.GetCombinations(value);

                if (combinationValues.Count != 0)
                {
                    // Sorts the combination list by Visibility (User, Advanced, System)
                    combinationValues = SortValuesByVisibility(combinationValues);

                    foreach (IValue val in combinationValues)
                    {
                        Completion completion = BuildCompletion(val, _parser.CurrentLanguage);
                        if (completion != null)
                        {
                            CompletionList.Add(completion);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the first part, in text order, that resolves against the parameter; e.g. for
        /// "M_A + M_B" where only M_B is known, M_B is returned. Text without '+' or '|' always
        /// yields null.
        /// </summary>
        private IValue GetMILConstant(string textOfInterest, IMilParamExpert parameter)
        {
            List<string> milConstants = new List<string>();

            // Need to split it by the combination characters and build out the list for combinations
            if (textOfInterest.Contains('+'))
            {
                milConstants = textOfInterest.Split('+').ToList();
            }
            else if (textOfInterest.Contains('|'))
            {
                milConstants = textOfInterest.Split('|').ToList();
            }

            IValue value = null;
            foreach (string constant in milConstants)
            {
                string tempConstant = constant.Trim();

                value = Utilities.GetConstantIValue(parameter, tempConstant);
                if (value != null)
                {
                    return value;
                }
            }
            return null;
        }
        /// <summary>
        /// Flattens all of the parameter's value groups into one list; a value listed in two groups
        /// appears twice.
        /// </summary>
        private void BuildCompletionsFromTables()
        {
            List<IValue> allValues = new List<IValue>();

            // Filter by available groups for the parameter
            if (_milFunctionParameter.ValueGroups.Count != 0)
            {
                foreach (IGroup group in _milFunctionParameter.ValueGroups)
                {
                    foreach (IValue value in group.Values)
                    {
                        allValues.Add(value);
                    }
                }

                // Sorts the combination list by Visibility (User, Advanced, System)
                allValues = SortValuesByVisibility(allValues);

                // Add values that are within groups
                foreach (IValue value in allValues)
                {
                    Completion completion = BuildCompletion(value, _parser.CurrentLanguage);
                    if (completion != null)
                    {
                        CompletionList.Add(completion);
                    }
                }

                // Check to see if there are any ungrouped values
                if (_milFunctionParameter.UngroupedReferenceValue != null)
                {
                    Completion completion = BuildCompletion(_milFunctionParameter.UngroupedReferenceValue, _parser.CurrentLanguage);
                    if (completion != null)
                    {
                        CompletionList.Add(completion);
                    }
                }
            }
            else if (_milFunctionParameter.UngroupedReferenceValue != null)
            {
                // There are no available groups, so just add the ungrouped reference value
                Completion completion = BuildCompletion(_milFunctionParameter.UngroupedReferenceValue, _parser.CurrentLanguage);
                if (completion != null)
                {
                    CompletionList.Add(completion);
                }
            }
            return;
        }

        /// <summary>
        /// Resolves the typed dependency text to a constant of the parameter it depends on, then
        /// lists that constant's dependent values stored for the current parameter.
        /// </summary>
        private void BuildDependentCompletions(IMilParamExpert independentParameter, string independentConstant)
        {
            IValueExpert independentValue = Utilities.GetConstantIValue(independentParameter, independentConstant);
            // Check if it exists - could be null if a completion colon doesn't exist
            if (independentValue != null)
            {
                // Get dependent constants - at the dependent parameter offset, not the current one
                foreach (var dependentConstant in independentValue.DependentValues[_parameterOffset - 1])
                {
                    Completion completion = BuildCompletion(dependentConstant.Value, _parser.CurrentLanguage);
                    if (completion != null)
                    {
                        CompletionList.Add(completion);
                    }
                }
            }
        }

        /// <summary>
        /// Same as BuildDependentCompletions but reads the dependent values of an already resolved
        /// combination constant.
        /// </summary>
        private void BuildDependentCombinationConstantCompletions(IValue milConstant)
        {
            foreach (KeyValuePair<string, IValue> val in milConstant.DependentValues[_parameterOffset - 1])
            {
                Completion completion = BuildCompletion(val.Value, _parser.CurrentLanguage);
                if (completion != null)
                {
                    CompletionList.Add(completion);
                }
            }
        }

        /// <summary>
        /// Returns null to leave a value out. Filters run in order: hardware availability, then C++
        /// member access, then the C#/VB "MIL." prefix, and the ClassType switch decides what
        /// remains.
        /// </summary>
        private Completion BuildCompletion(IValue value, EditorParser.Languages language)
        {
            // I know it seems weird, but it's needed for the swich statements below
            bool alwaysTrue = true;
            // Used for Preview Edition
            string colour = "";

            // With the hardware filter switched on, values not available on the selected boards
            // are dropped before any formatting.
            if (Utilities.HardewareSpecificFilter)
            {
                if (!Utilities.IsIValueAvailableOnBoards(value))
                {
                    return null;
                }
            }

            // Check if the expression ends with the functions and the language is C++,
            // don't do anything
            if ((_textAtCurrentParamterOffset.Contains('.') || _textAtCurrentParamterOffset.Contains("->")) && language.Equals(EditorParser.Languages.cpp))
            {
                return null;
            }


            string toolTip = value.ToolTipShort;
            // An empty short tooltip gets only the reserved-for-expansion text, and only for that
            // type; it never gets the availability lines added below.
            if (toolTip.Equals(string.Empty))
            {
                if (value.UngroupedReferenceValueType.Equals(UngroupedReferenceValueType.ReservedForExpansion))
                {
                    toolTip = "Reserved for future expansion";
                }
            }
            else
            {
                // Availability, OS and platform lines are appended to the short tooltip, followed
                // by the visibility level.
                toolTip += Utilities.GetBoardAvailabilityTooltip(value);
                toolTip += Utilities.GetOsRestrictionTooltip(value);
                toolTip += Utilities.GetPlatformAvailabilityTooltip(value);
                toolTip += "User level: " + value.Visibility + "\n";
            }

            // A value with any groups is shown as a combination head, with the members of those
            // groups listed in its tooltip.
            bool hasCombinations = value.Groups.Count != 0;

            // For C# and VB, completions appear only when the parameter text ends exactly in
            // "MIL.": "MIL." passes, while "MIL.M_DE" returns null. C++ is not affected.
            if (!_textAtCurrentParamterOffset.EndsWith("MIL."))
            {
                if (language.Equals(EditorParser.Languages.cs) || language.Equals(EditorParser.Languages.vb))
                {
                    return null;
                }
            }

            // Only Define, Function, MILText, MILTextMacro, Constant and the four combined Define
            // kinds can produce a completion; all other types fall through to null.
            switch (value.ClassType)
            {
                case ClassType.Define:
                    if (hasCombinations == alwaysTrue)
                    {
                        string combinationString = " (combinations available)";
                        string tooltipComponent = "\r\nPossible Combination Values\r\n";
                        // Lists each Define, Function or Constant member of every group as an "->
                        // name" line.
                        foreach (IGroupCombo combo in value.Groups)
                        {
                            foreach (IValue comboVal in combo.Values)
                            {
                                if (comboVal.ClassType == ClassType.Define || comboVal.ClassType == ClassType.Function || comboVal.ClassType == ClassType.Constant)
                                {
                                    tooltipComponent += "-> " + comboVal.Name + "\r\n";
                                }
                            }
                        }

                        switch (language)
                        {
                            case (EditorParser.Languages.cpp):
                                // C++ uses the value's full ToolTip here, not the built toolTip,
                                // so its description lacks the availability and user-level lines;
                                // the display text gets the suffix, while the insertion text is
                                // the bare name.
                                return new Completion(value.Name + combinationString, value.Name, value.ToolTip + tooltipComponent, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                            case (EditorParser.Languages.cs):
                            case (EditorParser.Languages.vb):
                                // colour is always empty here, so the name is inserted with no
                                // prefix.
                                return new Completion(colour + value.Name + combinationString, colour + value.Name, toolTip + tooltipComponent, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                        }
                    }
                    else
                    {
                        switch (language)
                        {
                            case (EditorParser.Languages.cpp):
                                return new Completion(value.Name, value.Name, toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                            case (EditorParser.Languages.cs):
                            case (EditorParser.Languages.vb):
                                return new Completion(colour + value.Name, colour + value.Name, toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                        }
                    }
                    // Reached only for a language other than the three handled, giving null.
                    break;

                case ClassType.Function:
                    switch (language)
                    {
                        case (EditorParser.Languages.cpp):
                            // Functions insert the name with an opening parenthesis so the user
                            // can type the arguments.
                            return new Completion(value.Name, value.Name + "(", toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                        case (EditorParser.Languages.cs):
                        case (EditorParser.Languages.vb):
                            return new Completion(colour + value.Name, colour + value.Name + "(", toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                    }
                    break;

                case ClassType.MILText:
                    switch (language)
                    {
                        case (EditorParser.Languages.cpp):
                            // Inserts an opened MIL_TEXT(" call for the user to finish; C# and VB
                            // get no entry.
                            return new Completion(value.Name, "MIL_TEXT(\"", toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                        case (EditorParser.Languages.cs):
                        case (EditorParser.Languages.vb):
                            break;
                    }
                    break;

                case ClassType.MILTextMacro:
                    switch (language)
                    {
                        case (EditorParser.Languages.cpp):
                            // Wraps the constant's own name in MIL_TEXT(...) for insertion; C# and
                            // VB get no entry.
                            return new Completion(value.Name, "MIL_TEXT(" + value.Name + ")", toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                        case (EditorParser.Languages.cs):
                        case (EditorParser.Languages.vb):
                            break;
                    }
                    break;

                case ClassType.Constant:
                    switch (language)
                    {
                        case (EditorParser.Languages.cpp):
                            // Constants insert their name unchanged and show no combination
                            // suffix.
                            return new Completion(value.Name, value.Name, toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                        case (EditorParser.Languages.cs):
                        case (EditorParser.Languages.vb):
                            return new Completion(colour + value.Name, colour + value.Name, toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                    }
                    break;
                case ClassType.DefineWhichCanRepresentAFunctionOrConstant:
                    // Same as the Define case, except that Constant members are left out of the
                    // tooltip list and C++ uses the built toolTip.
                    if (hasCombinations == alwaysTrue)
                    {
                        string combinationString = " (combinations available)";
                        string tooltipComponent = "\r\nPossible Combination Values\r\n";
                        foreach (IGroupCombo combo in value.Groups)
                        {
                            foreach (IValue comboVal in combo.Values)
                            {
                                if (comboVal.ClassType == ClassType.Define || comboVal.ClassType == ClassType.Function)
                                {
                                    tooltipComponent += "-> " + comboVal.Name + "\r\n";
                                }
                            }
                        }
                        switch (language)
                        {
                            case (EditorParser.Languages.cpp):
                                return new Completion(value.Name + combinationString, value.Name, toolTip + tooltipComponent, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                            case (EditorParser.Languages.cs):
                            case (EditorParser.Languages.vb):
                                return new Completion(colour + value.Name + combinationString, colour + value.Name, toolTip + tooltipComponent, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                        }
                    }
                    else
                    {
                        switch (language)
                        {
                            case (EditorParser.Languages.cpp):
                                return new Completion(value.Name, value.Name, toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                            case (EditorParser.Languages.cs):
                            case (EditorParser.Languages.vb):
                                return new Completion(colour + value.Name, colour + value.Name, toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                        }
                    }
                    break;
                case ClassType.DefineWhichCanRepresentAFunctionOrMILText:
                    switch (language)
                    {
                        case (EditorParser.Languages.cpp):
                            // Treated like a function: the name is inserted with "(".
                            return new Completion(value.Name, value.Name + "(", toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText    
                        case (EditorParser.Languages.cs):
                        case (EditorParser.Languages.vb):
                            return new Completion(colour + value.Name, colour + value.Name + "(", toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText    
                    }
                    break;
                case ClassType.DefineWhichCanRepresentMILTextOrConstant:
                    switch (language)
                    {
                        case (EditorParser.Languages.cpp):
                            // Treated like MILText in C++, with the opened MIL_TEXT(" call
                            // inserted; C# and VB get no entry.
                            return new Completion(value.Name, "MIL_TEXT(\"", toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                        case (EditorParser.Languages.cs):
                        case (EditorParser.Languages.vb):
                            break;
                    }
                    break;
                case ClassType.DefineWhichCanRepresentMILTextMacroOrConstant:
                    switch (language)
                    {
                        case (EditorParser.Languages.cpp):
                            // Treated like MILTextMacro in C++; C# and VB get no entry.
                            return new Completion(value.Name, "MIL_TEXT(" + value.Name + ")", toolTip, Utilities.GetIcon(), ""); // string DisplayText, string InsertionText, string Description, ImageSource IconSource,	 	string IconAutomationText
                        case (EditorParser.Languages.cs):
                        case (EditorParser.Languages.vb):
                            break;
                    }
                    break;
                // The class types from here to the default case never produce a completion.
                case ClassType.New:
                    break;
                case ClassType.FixedWidthReference:
                    break;
                case ClassType.AnyPtr:
                    break;
                case ClassType.ConstPtr:
                    break;
                case ClassType.VoidPtr:
                    break;
                case ClassType.AnyTextPtr:
                    break;
                case ClassType.ConstTextPtr:
                    break;
                case ClassType.InPtr:
                    break;
                case ClassType.OutPtr:
                    break;
                case ClassType.InOutPtr:
                    break;
                case ClassType.VoidPtrOrConstPtr:
                    break;
                case ClassType.VoidPtrOrConstTextPtr:
                    break;
                case ClassType.VoidPtrOrAnyTextPtr:
                    break;
                case ClassType.VoidPtrOrInPtr:
                    break;
                case ClassType.VoidPtrOrOutPtr:
                    break;
                case ClassType.VoidPtrOrInOutPtr:
                    break;
                case ClassType.VoidPtrOrFlexOrLyraPtr:
                    break;
                case ClassType.Pixel:
                    break;
                case ClassType.RealPixel:
                    break;
                case ClassType.MinusOnePtr:
                    break;
                case ClassType.ArraySizeError:
                    break;
                default:
                    // Unrecognised types are logged and then skipped through the final null.
                    Logger.Log("Unknown ClassType");
                    break;
            }
            return null;
        }

        /// <summary>
        /// True when either '+' or '|' occurs anywhere, including inside an unfinished constant
        /// name.
        /// </summary>
        private bool ContainsCombinationCharacter(string constant)
        {
            if (constant.Contains("+") || constant.Contains("|"))
            {
                return true;
            }
            return false;
        }

        private List<IValue> SortValuesByVisibility(List<IValue> values)
        {
            // Orders by visibility and then by name, returning a new list; values with equal
            // visibility and name keep their input order.
            return values.OrderBy(x => x.Visibility).ThenBy(x => x.Name).ToList();
        }

        private void SortCompletions()
        {
            string MDEFAULT = string.Empty;
            // Every supported language maps to the same name; any other language throws before the
            // list is examined.
            switch (_parser.CurrentLanguage)
            {
                case (EditorParser.Languages.cpp):
                    MDEFAULT = "M_DEFAULT";
                    break;
                case (EditorParser.Languages.cs):
                case (EditorParser.Languages.vb):
                    MDEFAULT = "M_DEFAULT";
                    break;
                default:
                    throw new ApplicationException("unsupported language");
            }

            if (CompletionList.Count != 0)
            {
                // Make M_DEFAULT at the top of the list
                List<Completion> temp = CompletionList.ToList();
                // Matches the display text exactly, so a combination head shown as "M_DEFAULT
                // (combinations available)" is not moved.
                int defaultIndex = temp.FindIndex(x => x.DisplayText == MDEFAULT);
                if (defaultIndex != -1)
                {
                    // Move M_DEFAULT to top of the list
                    Completion defaultCompletion = temp[defaultIndex];
                    temp.RemoveAt(defaultIndex);
                    // Only the first exact M_DEFAULT entry moves to the top; all other entries
                    // keep their relative order.
                    temp.Insert(0, defaultCompletion);
                }

                // Replaces the list instance rather than reordering it in place.
                CompletionList = temp;
            }
        }
    }
}
