/*
 * Intercepts F1 in editable code views and opens help for the word under the caret, passing every
 * other command on to the next handler. CommandFilterProvider runs when a view is created, builds
 * a CommandFilter from that view and a word navigator, inserts it into the view's command chain
 * and stores the next target it gets back. Exec checks for the F1 command, takes the word at the
 * caret and hands it to ParseWordInEditor, which chooses function help, data-type help or constant
 * help. Any result other than S_OK, including after a caught exception, makes Exec forward the
 * command to the next target.
 */
using Matrox.MilDictionary.Interfaces;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Editor;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Editor;
using Microsoft.VisualStudio.Text.Operations;
using Microsoft.VisualStudio.TextManager.Interop;
using Microsoft.VisualStudio.Utilities;
using System.ComponentModel.Composition;
using Task = System.Threading.Tasks.Task;
using System;
using System.Runtime.InteropServices;
using System.Security;
using Constants = Microsoft.VisualStudio.VSConstants;


namespace Matrox.MILExtension
{
    class CommandFilter : IOleCommandTarget
    {
        private readonly IWpfTextView _wpfTextView;
        private readonly ITextStructureNavigator _navigator;

        /// <summary>
        /// Assigned by CommandFilterProvider.AddCommandFilter after the filter joins the view's
        /// chain; Exec and QueryStatus forward to it.
        /// </summary>
        internal IOleCommandTarget _nextCmdTarget;
        /// <summary>
        /// These copies of the Exec arguments are what the forwarding call at the end of Exec
        /// passes on.
        /// </summary>
        private Guid _pguidCmdGroup;
        private uint _nCmdID;
        private uint _nCmdexecopt;
        private IntPtr _pvaIn;
        private IntPtr _pvaOut;
        private readonly EditorParser _editorParser;

        public CommandFilter(IWpfTextView textView, ITextStructureNavigator navigator)
        {
            _wpfTextView = textView;
            _navigator = navigator;
            // The parser is fixed to C++, and OpenHelpForMILConstant uses it to find the function
            // call enclosing the caret.
            _editorParser = new EditorParser(EditorParser.Languages.cpp);
        }

        public int Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, IntPtr pvaIn, IntPtr pvaOut)
        {
            this._pguidCmdGroup = pguidCmdGroup;
            this._nCmdID = nCmdID;
            this._nCmdexecopt = nCmdexecopt;
            this._pvaIn = pvaIn;
            this._pvaOut = pvaOut;
            // Starting at -1 means any command other than F1 is not S_OK and so is forwarded
            // below.
            int hresult = -1;
            try
            {
                ThreadHelper.ThrowIfNotOnUIThread("Exec");
                // 1. Pass command handling to the next CommandFilter in chain.
                // Part of the OLE COM protocol. If you intercept a command,
                // you should not pass it to the next CommandFilter in the chain.
                if ((pguidCmdGroup == typeof(VSConstants.VSStd97CmdID).GUID) && (nCmdID == 377/*F1 key*/))
                {

                    Logger.Log("User pressed F1");
                    hresult = ProcessHelpCommand();
                }
            }
            catch (Exception ex) 
            {
                Logger.Log("Error caught in CommandFilter.Exec");
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }

            // 2. Pass command handling to the next CommandFilter.
            if(hresult != VSConstants.S_OK)
            {
                hresult = _nextCmdTarget.Exec(ref _pguidCmdGroup, _nCmdID, _nCmdexecopt, _pvaIn, _pvaOut);
            }
            return hresult;
        }

        public int QueryStatus(ref Guid pguidCmdGroup, uint cCmds, OLECMD[] prgCmds, IntPtr pCmdText)
        {
            // Delegating without change means this filter never alters whether any command is
            // enabled or visible.
            ThreadHelper.ThrowIfNotOnUIThread("QueryStatus");
            return _nextCmdTarget.QueryStatus(ref pguidCmdGroup, cCmds, prgCmds, pCmdText);
        }

        
        private int ProcessHelpCommand()
        {
            // Each null-conditional step yields null if the view or caret is missing or the caret
            // cannot be mapped into the view's buffer, which leads to the else branch.
            SnapshotPoint? caretPoint = _wpfTextView?.Caret?.Position.Point?.GetPoint(_wpfTextView.TextBuffer, PositionAffinity.Predecessor);
            if (caretPoint.HasValue)
            {
                // Stepping back one character finds the word that ends right at the caret, for
                // example when the caret sits just after the last letter of a name.
                TextExtent wordExtent = _navigator.GetExtentOfWord(caretPoint.Value - 1);
                string wordText = _wpfTextView.TextSnapshot.GetText(wordExtent.Span);
                return ParseWordInEditor(wordText);
            }
            else
            {
                // We must pass the F1 keyboard input to the default help system
                return 1;
            }
        }

private int ParseWordInEditor(string textSelectedInEditor)
        {
            // The checks run in order: a known function wins first; names starting with MIL_ or
            // Mos go to the data-type page; other names starting with M_ are handled as constants.
            // A null FunctionDictionary makes the first test false.
            int result = Constants.S_OK;
            Logger.StartSection("ParseWordInEditor");
            Logger.Log("textSelectedInEditor: " + textSelectedInEditor);
            if (Utilities.FunctionDictionary?.IsMilFunction(textSelectedInEditor) == true)
            {
                Logger.Log("openHelpFunction");
                Utilities.HelpObj?.openHelpFunction(textSelectedInEditor);
                result = Constants.S_OK;
            }
            else if (IsMILDataType(textSelectedInEditor))
            {
                Logger.Log("openHelpUserGuide");

                Utilities.HelpObj?.openHelpUserGuide("building-application", "MIL_custom_data_types_extensions_and_portability_functions");
                result = Constants.S_OK;
            }
            else if (textSelectedInEditor.StartsWith("M_"))
            {
                result = OpenHelpForMILConstant(textSelectedInEditor);
            }
            else
            { 
                // 1 is not S_OK, so Exec forwards F1 to the next handler.
                result = 1;
            }

            Logger.EndSection("ParseWordInEditor");
            return result;
        }

        private int OpenHelpForMILConstant(string selectedTextFromEditor)
        {
            int result = Constants.S_OK;
            Logger.StartSection("OpenHelpForMILConstant");
            if (_wpfTextView != null)
            {
                // The function line is the text of the call around the caret; its part before the
                // first '(' is used as the function name, so "Foo(a, b" gives "Foo".
                string functionLine = _editorParser?.GetFunctionLine(_wpfTextView);
                Logger.Log("Function line: " + functionLine);
                if(functionLine?.Contains("(") == true)
                {
                    string functionName = functionLine.Substring(0, functionLine.IndexOf('('));
                    Logger.Log("Function name: " + functionName);
                    IMilFunctionExpert functionExpert = Utilities.FunctionDictionary?.GetFunction_Expert(functionName);
                    // The parameter number is reduced by one before it is passed to
                    // GetParameter_Expert, which takes the zero-based index.
                    int parameterNumber = Utilities.DetermineCurrentParameter(functionLine);
                    Logger.Log(String.Format("Current parameter: {0}", parameterNumber));
                    IMilParamExpert  parameter_Expert = functionExpert?.GetParameter_Expert(parameterNumber - 1);
                    if (parameter_Expert != null)
                    {
                        // When this parameter depends on another one, help is keyed on the other
                        // parameter's text and its expert instead of on the selected word.
                        if (parameter_Expert?.DependentOnParameterOffset != null)
                        {
                            string textLineAtParameterOffset = Utilities.FindTextLineAtParameterOffset(functionLine, parameter_Expert.DependentOnParameterOffset.Value);                            
                            // Keeps the text after the first '.', so "X.M_A" becomes "M_A";
                            // without a dot IndexOf gives -1 and the whole text is kept.
                            textLineAtParameterOffset = textLineAtParameterOffset.Substring(textLineAtParameterOffset.IndexOf(".") + 1);
                            Logger.Log("independentConstantString: " + textLineAtParameterOffset);
                            IMilParamExpert independentParameterExpert = functionExpert.GetParameter_Expert(parameter_Expert.DependentOnParameterOffset.Value);
                            OpenConstantAtLinkOrFunction(independentParameterExpert, functionName, textLineAtParameterOffset);
                            result = Constants.S_OK;
                        }
                        else
                        {
                            OpenConstantAtLinkOrFunction(parameter_Expert, functionName, selectedTextFromEditor);
                            result = Constants.S_OK;
                        }
                    }
                }
                else
                {                    
                    OpenIndexForMILConstant(selectedTextFromEditor);
                    result = Constants.S_OK;
                }
            }
            else
            {
                // Without a text view no help is opened and F1 is forwarded.
                result = 1;
            }
            Logger.EndSection("OpenHelpForMILConstant");
            return result;
        }

        private void OpenIndexForMILConstant(string selectedTextFromEditor)
        {
            Logger.Log("OpenIndexForMILConstant: " + selectedTextFromEditor);
            Utilities.HelpObj?.openIndexAtConstant(selectedTextFromEditor);
        }

        private bool IsMILDataType(string datatype)
        {
            // StartsWith is case-sensitive, so "mil_int" does not match.
            return datatype.StartsWith("MIL_") || datatype.StartsWith("Mos");
        }

        private void OpenConstantAtLinkOrFunction(IMilParamExpert pararmeterExpert, string functionName, string wordText)
        {
            Logger.StartSection("OpenConstantAtLinkOrFunction");
            // The word is looked up among the parameter's known values; a match with a link opens
            // help at that link, and any other case opens help at the parameter's name within the
            // function's page.
            IValueExpert matchingValueExpert = null;
            if (pararmeterExpert?.Values_Expert?.TryGetValue(wordText, out matchingValueExpert) == true)
            {
                Logger.Log(String.Format("Found milconstant {0}", matchingValueExpert));
                if (matchingValueExpert?.Link != null)
                {
                    Logger.Log("Found milconstant link: " + matchingValueExpert?.Link);
                    Utilities.HelpObj?.openHelpAtConstant(functionName, matchingValueExpert.Link);
                }
                else
                {
                    Utilities.HelpObj?.openHelpAtConstant(functionName, pararmeterExpert?.Name);
                }
            }
            else
            {
                Utilities.HelpObj?.openHelpAtConstant(functionName, pararmeterExpert?.Name);
            }
            Logger.EndSection("OpenConstantAtLinkOrFunction");
        }
    }

    /// <summary>
    /// The export makes the editor call this provider for each editable view whose content type is
    /// "code".
    /// </summary>
    [Export(typeof(IVsTextViewCreationListener)), ContentType("code"), TextViewRole(PredefinedTextViewRoles.Editable)]
    class CommandFilterProvider : IVsTextViewCreationListener
    {
        [Import]
        internal IVsEditorAdaptersFactoryService EditorAdaptersFactory { get; set; }

        [Import]
        internal ITextStructureNavigatorSelectorService TextStructureNavigatorSelector { get; set; }

        public void VsTextViewCreated(IVsTextView textViewAdapter)
        {
            try
            {
                // Runs on every view creation, before the filter is built, because the filter
                // reads the function dictionary and help object from Utilities.
                Utilities.InitalizeUtilities();
                IWpfTextView textView = EditorAdaptersFactory.GetWpfTextView(textViewAdapter);
                if (textView != null)
                {
                    ITextStructureNavigator navigator = TextStructureNavigatorSelector.GetTextStructureNavigator(textView.TextBuffer);
                    AddCommandFilter(textViewAdapter, new CommandFilter(textView, navigator));
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }
        }

        private void AddCommandFilter(IVsTextView viewAdapter, CommandFilter commandFilter)
        {
            // AddCommandFilter places the filter in front of the view's existing handlers and
            // returns the handler that was next, which the filter must forward to.
            if (viewAdapter.AddCommandFilter(commandFilter, out IOleCommandTarget next) == VSConstants.S_OK)
            {
                if(next != null)
                {
                    commandFilter._nextCmdTarget = next;
                }
            }
        }
    }
}
