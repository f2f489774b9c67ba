/*
 * Intercepts editor commands for one text view and turns F1 on a MIL identifier into a help
 * lookup, passing every other command unchanged to the next target in the chain. Exec saves its
 * arguments in fields so that ExecuteNextCmdTarget can forward the same command later from any
 * branch, including the error path. For F1 the word at the caret is classified. A known function
 * name opens its function page, and a MIL_ or Mos type opens a user guide page. An M_ constant is
 * resolved against the enclosing call's function and parameter experts before the matching help
 * entry is opened. Words that match none of these fall through to the default F1 handler.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel.Composition;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Utilities;
using Microsoft.VisualStudio.Text.Editor;
using Microsoft.VisualStudio.Text.Operations;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Classification;

using Matrox.MilDictionary.Interfaces;
using Matrox.AccessMILHelpLibrary;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.TextManager.Interop;


namespace Matrox.MILExtension
{
    internal class CommandFilter : IOleCommandTarget
    {
        private readonly IWpfTextView _wpfTextView;
        /// <summary>
        /// Finds the word boundaries around the caret when F1 is pressed.
        /// </summary>
        private readonly ITextStructureNavigator _navigator;

        /// <summary>
        /// Set by CommandFilterProvider after the filter joins the view's command chain. Every
        /// forwarded Exec and QueryStatus dereferences it, so it has to be assigned before commands
        /// reach this filter.
        /// </summary>
        internal IOleCommandTarget _nextCmdTarget;
        /// <summary>
        /// Copies of the current Exec arguments, replayed by ExecuteNextCmdTarget. They only
        /// describe the command of the Exec call that most recently set them.
        /// </summary>
        private Guid _pguidCmdGroup;
        private uint _nCmdID;
        private uint _nCmdexecopt;
        private IntPtr _pvaIn;
        private IntPtr _pvaOut;
        /// <summary>
        /// Created with an unknown language and used to fetch the text of the call around the
        /// caret. The part of that text before '(' is taken as the function name.
        /// </summary>
        private readonly EditorParser _editorParser;

        public CommandFilter(IWpfTextView textView, ITextStructureNavigator navigator)
        {
            _wpfTextView = textView;
            _navigator = navigator;
            _editorParser = new EditorParser(EditorParser.Languages.Unknown);
        }

        #region IOleCommandTarget Members
        public int Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, IntPtr pvaIn, IntPtr pvaOut)
        {
            Logger.Log("Entering CommandFilter.Exec");
            // Saved before any branching, so that the catch block can still forward this exact
            // command.
            _pguidCmdGroup = pguidCmdGroup;
            _nCmdID = nCmdID;
            _nCmdexecopt = nCmdexecopt;
            _pvaIn = pvaIn;
            _pvaOut = pvaOut;

            try
            {
                // Only the standard F1Help command of the VSStd97 group is handled here.
                // Everything else is passed straight on.
                if (pguidCmdGroup != typeof(VSConstants.VSStd97CmdID).GUID || nCmdID != (uint)VSConstants.VSStd97CmdID.F1Help)
                {
                    var result = ExecuteNextCmdTarget();
                    Logger.Log($"Exiting CommandFilter.Exec with exit code: {result}");
                    return result;
                }
                else
                {
                    Logger.Log($"User pressed F1");
                    var result = ProcessHelpCommand();
                    Logger.Log($"Exiting CommandFilter.Exec with exit code: {result}");
                    return result;
                }
            }
            catch (Exception e)
            {
                Logger.Log("Error caught in CommandFilter.Exec");
                Logger.Log(e.Message);
                CrashHandler.HandleCrash(e);
                // After a failure the command still goes to the next target, so F1 falls back to
                // the default help.
                return ExecuteNextCmdTarget();
            }
        }

        public int QueryStatus(ref Guid pguidCmdGroup, uint cCmds, OLECMD[] prgCmds, IntPtr pCmdText)
        {
            Guid cmdGroup = pguidCmdGroup;
            // Status is never changed here. The query is forwarded with a copy of the group guid.
            return _nextCmdTarget.QueryStatus(ref cmdGroup, cCmds, prgCmds, pCmdText);
        }
        #endregion
        private int ProcessHelpCommand()
        {
            // Get the position of the cursor.

            SnapshotPoint? caretPosition = _wpfTextView?.Caret?.Position.Point?.GetPoint(_wpfTextView.TextBuffer, PositionAffinity.Predecessor);
            // When the caret cannot be mapped to a point in this buffer, F1 goes to the default
            // handler.
            if (caretPosition is null)
                return ExecuteNextCmdTarget();

            // Steps one character back, so that a caret placed just after a word still lands
            // inside that word.
            TextExtent extent = _navigator.GetExtentOfWord((SnapshotPoint)(caretPosition - 1));
            string textSelectedInEditor = _wpfTextView.TextSnapshot.GetText(extent.Span);

            return ParseWordInEditor(textSelectedInEditor);
        }

        private int ParseWordInEditor(string textSelectedInEditor)
        {
            int returnVal = 0;
            Logger.StartSection("ParseWordInEditor");
            Logger.Log("textSelectedInEditor: " + textSelectedInEditor);
            // The comparison with true treats a missing dictionary as no match, so the word moves
            // on to the next test.
            if (Utilities.FunctionDictionary?.IsMilFunction(textSelectedInEditor) == true) // CHECK IF IT'S A FUNCTION
            {
                Logger.Log("openHelpFunction");
                Utilities.HelpObj?.openHelpFunction(textSelectedInEditor);
                returnVal = 0;
            }
            else if (IsMILDataType(textSelectedInEditor))
            {
                Logger.Log("openHelpUserGuide");
                Utilities.HelpObj?.openHelpUserGuide("building-application", "MIL_custom_data_types_extensions_and_portability_functions");
                returnVal = 0;
            }
            else if (textSelectedInEditor.StartsWith("M_"))
            {
                // An M_ constant needs the surrounding call to find the right help entry.
                returnVal = OpenHelpForMILConstant(textSelectedInEditor);
            }
            else //ZHT, SHF, BT, etc
            {
                // Unrecognised words return control to the default F1 handling.
                returnVal = ExecuteNextCmdTarget();
            }
            Logger.EndSection("ParseWordInEditor");
            return returnVal;
        }

        private int OpenHelpForMILConstant(string selectedTextFromEditor)
        {
            int returnVal = 0;
            Logger.StartSection("OpenHelpForMILConstant");

            if (_wpfTextView != null)       // for compiler safety.
            {
                string? function = _editorParser?.GetFunctionLine(this._wpfTextView);
                Logger.Log("Function line: " + function);
                // With no '(' in the fetched text the caret is not inside a call, so the constant
                // is looked up in the help index instead.
                if (function?.Contains("(") == true)
                {
                    // Example: 'MbufAlloc2d(MilSystem, M_DEFAULT' gives 'MbufAlloc2d'.
                    string functionName = function.Substring(0, function.IndexOf('('));
                    Logger.Log("Function name: " + functionName);
                    IMilFunctionExpert functionExpert = Utilities.FunctionDictionary?.GetFunction_Expert(functionName);
                    int currentParameter = Utilities.DetermineCurrentParameter(function);
                    Logger.Log($"Current parameter: {currentParameter}");
                    // The expert is fetched at currentParameter - 1. For example, a result of 3
                    // selects offset 2.
                    IMilParamExpert? pararmeterExpert = functionExpert?.GetParameter_Expert(currentParameter - 1);
                    if (pararmeterExpert != null)
                        if (pararmeterExpert is not null && pararmeterExpert.DependentOnParameterOffset is not null)
                        {
                            // When the valid values of this parameter depend on another parameter,
                            // the constant written at that other offset decides which entry opens,
                            // not the selected word.
                            string wordOnLineOfDependency = Utilities.FindTextLineAtParameterOffset(function, (int)pararmeterExpert.DependentOnParameterOffset);

                            // Trim away the MIL product namespace.
                            wordOnLineOfDependency = wordOnLineOfDependency.Substring(wordOnLineOfDependency.IndexOf(".") + 1);
                            Logger.Log("independentConstantString: " + wordOnLineOfDependency);

                            // The lookup uses the dependency's own expert, so the word is searched
                            // in that parameter's value table.
                            IMilParamExpert? parameterExpertForDependency = functionExpert.GetParameter_Expert((int)pararmeterExpert.DependentOnParameterOffset);
                            OpenConstantAtLinkOrFunction(parameterExpertForDependency, functionName, wordOnLineOfDependency);
                            returnVal = 0;
                        }
                        else
                        {
                            OpenConstantAtLinkOrFunction(pararmeterExpert, functionName, selectedTextFromEditor);
                            returnVal = 0;
                        }
                }
                else
                {
                    // Outside a call, the constant is opened from the help index.
                    OpenIndexForMILConstant(selectedTextFromEditor);
                    returnVal = 0;
                }
            }
            else
                returnVal = ExecuteNextCmdTarget();

            Logger.EndSection("OpenHelpForMILConstant");
            return returnVal;
        }

        private void OpenIndexForMILConstant(string selectedTextFromEditor)
        {
            Logger.Log("OpenIndexForMILConstant: " + selectedTextFromEditor);
            Utilities.HelpObj?.openIndexAtConstant(selectedTextFromEditor);
        }

        /// <summary>
        /// Replays the saved Exec arguments on the next target. The guid is copied into a local
        /// because Exec takes it by ref.
        /// </summary>
        private int ExecuteNextCmdTarget()
        {
            Guid cmdGroup = _pguidCmdGroup;
            return _nextCmdTarget.Exec(ref cmdGroup, _nCmdID, _nCmdexecopt, _pvaIn, _pvaOut);
        }

        /// <summary>
        /// Prefix test only. For example, 'MIL_ID' and 'MosPrintf' both match.
        /// </summary>
        private bool IsMILDataType(string datatype)
        {
            return (datatype.StartsWith("MIL_") || datatype.StartsWith("Mos"));
        }

        /// <summary>
        /// Picks the anchor for openHelpAtConstant. It uses the value's own Link when the word is a
        /// known value that has one, and the parameter's Name otherwise.
        /// </summary>
        private void OpenConstantAtLinkOrFunction(IMilParamExpert? pararmeterExpert, string functionName, string wordText)
        {
            Logger.StartSection("OpenConstantAtLinkOrFunction");

            IValueExpert? valueExpert = null;
            // TryGetValue runs only when the table exists. A missing table or an unknown word goes
            // to the else branch.
            if (pararmeterExpert?.Values_Expert != null && pararmeterExpert.Values_Expert.TryGetValue(wordText, out valueExpert) == true)
            {
                Logger.Log($"Found milconstant {valueExpert}");
                if (valueExpert != null && valueExpert.Link != null)
                {
                    //Function parameter is an hyperlink, so open it directly
                    Logger.Log("Found milconstant link: " + valueExpert?.Link);
                    Utilities.HelpObj?.openHelpAtConstant(functionName, valueExpert.Link);
                }
                else
                {
                    // The help engine needs the function name to find the correct link in the correct function index.
                    // If we don't provide it, it just picks the first match in one of the functions.
                    Utilities.HelpObj?.openHelpAtConstant(functionName, pararmeterExpert.Name);
                }
            }
            else
            {
                // User selected something that doesn't have a link.
                // In that case, just open the doc for the function.
                Utilities.HelpObj?.openHelpAtConstant(functionName, pararmeterExpert?.Name as string);
            }

            Logger.EndSection("OpenConstantAtLinkOrFunction");
        }
    }
}
