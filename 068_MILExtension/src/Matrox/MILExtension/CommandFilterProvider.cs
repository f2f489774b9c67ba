/*
 * Hooks two command handlers into each editable code view as Visual Studio creates it.
 * VsTextViewCreated initialises the shared utilities, gets the WPF view for the adapter, adds a
 * CommandFilter for F1 help and stores one CompletionCommandHandler in the view's properties.
 * While a completion session is open, the handler can switch the selected list to the "Suggested
 * MIL Values" set. On Return, Tab, comma or ')', it commits a selected item or dismisses the
 * session. Commands it does not consume, and any exception it catches, end in forwarding to the
 * next handler.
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
using Microsoft.VisualStudio.Editor;
using Microsoft.VisualStudio.Language.Intellisense;
using System.Collections.ObjectModel;

namespace Matrox.MILExtension
{
    /// <summary>
    /// MEF exports this listener, so it is called for every editable view whose content type is
    /// code or derives from it.
    /// </summary>
    [Export(typeof(IVsTextViewCreationListener))]
    [ContentType("code")]
    [TextViewRole("EDITABLE")]
    internal class CommandFilterProvider : IVsTextViewCreationListener
    {
        /// <summary>
        /// MEF fills these imports before VsTextViewCreated is called.
        /// </summary>
        [Import(typeof(IVsEditorAdaptersFactoryService))]
        internal IVsEditorAdaptersFactoryService EditorAdaptersFactory { get; set; }

        [Import(typeof(ITextStructureNavigatorSelectorService))]
        internal ITextStructureNavigatorSelectorService TextStructureNavigatorSelector { get; set; }

        //Visual studio 2015 specific
        [Import]
        internal ICompletionBroker CompletionBroker { get; set; }
        /// <summary>
        /// Not used by the code shown here.
        /// </summary>
        [Import]
        internal SVsServiceProvider ServiceProvider { get; set; }
        public void VsTextViewCreated(IVsTextView textViewAdapter)
        {
            Logger.Log("Entering CommandFilterProvider.VsTextViewCreated");
            try
            {
                // Called on each view creation, before any filter is added.
                Utilities.InitalizeUtilities();

                IWpfTextView? textView = EditorAdaptersFactory.GetWpfTextView(textViewAdapter);
                // A view with no WPF counterpart gets no filters.
                if (textView is null) return;

                ITextStructureNavigator? navigator = TextStructureNavigatorSelector.GetTextStructureNavigator(textView.TextBuffer);
                AddCommandFilter(textViewAdapter, new CommandFilter(textView, navigator));
                // The singleton property keeps one completion handler per view. Its constructor
                // adds itself to the command chain, so creating it twice would add a second
                // filter.
                textView.Properties.GetOrCreateSingletonProperty(delegate { return new CompletionCommandHandler(textViewAdapter, textView, this); });
            }
            catch (Exception e)
            {
                Logger.Log(e.Message);
                CrashHandler.HandleCrash(e);
            }
            Logger.Log("Leaving CommandFilterProvider.VsTextViewCreated");
        }

        private void AddCommandFilter(IVsTextView viewAdapter, CommandFilter commandFilter)
        {
            // The next target is set only when registration succeeds and returns a non-null next.
            // Otherwise _nextCmdTarget stays unset.
            if (viewAdapter.AddCommandFilter(commandFilter, out IOleCommandTarget next) == VSConstants.S_OK)
            {
                if (next != null) commandFilter._nextCmdTarget = next;
            }
        }
    }

    /// <summary>
    /// Command filter that watches typing while a completion session is open, to reorder and commit
    /// MIL completion lists.
    /// </summary>
    internal class CompletionCommandHandler : IOleCommandTarget
    {
        /// <summary>
        /// Filled by AddCommandFilter in the constructor. QueryStatus always forwards to it, and
        /// Exec does too unless a commit consumes the key.
        /// </summary>
        private IOleCommandTarget? _m_nextCommandHandler;
        private ITextView? _m_textView;
        private CommandFilterProvider _m_provider;
        ICompletionSession? _m_session;

        /// <summary>
        /// True once this handler has switched the current session to the MIL values set. It is
        /// reset when that session is dismissed, so the switch happens once per session.
        /// </summary>
        private bool _isFirst = false;

        internal CompletionCommandHandler(IVsTextView textViewAdapter, ITextView textView, CommandFilterProvider provider)
        {
            _m_textView = textView;
            _m_provider = provider;

            //add the command to the command chain
            textViewAdapter.AddCommandFilter(this, out _m_nextCommandHandler);
        }

        /// <summary>
        /// Custom function for keeping custom completions separate from IntelliSense.
        /// This is used to provide custom MIL constants, even when IntelliSense isn't prepared to do the task. IntelliSense
        /// often has a problem offering the correct constants due to a variety of reasons.
        /// Implement your custom completion code here.
        /// </summary>
        public int Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, IntPtr pvaIn, IntPtr pvaOut)
        {
            Logger.Log("Entering CompletionCommandHandler.Exec");
            try
            {
                char typedChar = '\0';

                //capture the command being passed in to the method.t
                if (pguidCmdGroup == VSConstants.VSStd2K && nCmdID == (uint)VSConstants.VSStd2KCmdID.TYPECHAR)
                {
                    // For TYPECHAR, the typed character arrives as a variant holding a 16-bit
                    // value.
                    typedChar = (char)(ushort)Marshal.GetObjectForNativeVariant(pvaIn);
                }

                //iterate through the copy of the queue of completion sessions
                ReadOnlyCollection<ICompletionSession> sessions = _m_provider.CompletionBroker.GetSessions(this._m_textView);
                Logger.Log("About to enter Session has been started and is not first");
                Logger.Log("IsFirst: " + _isFirst.ToString() + "  IsStarted: " + sessions?.FirstOrDefault()?.IsStarted);
                // The switch is tried only while a session is started and _isFirst is still false.
                if (sessions?.FirstOrDefault()?.IsStarted == true && _isFirst == false)
                {
                    Logger.Log("Entered Session has been started and is not first");
                    // If we should place the MIL Values pane up as the first pane, do so.
                    if (Utilities.PlaceMILCompletionListFirst == true)
                    {
                        // Ignore if the MIL Values menu is already current.
                        if (sessions?.FirstOrDefault()?.SelectedCompletionSet?.Moniker != "Suggested MIL Values")
                        {
                            Logger.Log("Entered if PlaceMILCompletionListFirst is true and selected menu is not currently MIL Values");
                            CompletionSet? completionSet = sessions?.FirstOrDefault()?.CompletionSets?.FirstOrDefault(o => o.Moniker == "Suggested MIL Values");
                            if (completionSet != null)
                            {
                                // Hooking Dismissed lets _isFirst reset when this session closes.
                                sessions.FirstOrDefault().Dismissed += new EventHandler(CompletionCommandHandler_Dismissed);
                                sessions.FirstOrDefault().SelectedCompletionSet = completionSet;
                                Logger.Log("Suggested MIL Values Placed First");
                                _isFirst = true;
                            }
                        }
                    }// if (Utilities.PlaceMILCompletionListFirst == true)
                }

                // Return and Tab are recognised by command ID alone. Comma and ')' come from the
                // TYPECHAR value captured above.
                if (nCmdID == (uint)VSConstants.VSStd2KCmdID.RETURN || nCmdID == (uint)VSConstants.VSStd2KCmdID.TAB || typedChar.Equals(',') || typedChar.Equals(')'))
                {
                    if (sessions.Count != 0)
                    {
                        _m_session = sessions[0];
                        if (!_m_session.IsDismissed)
                        {
                            // A selected item is committed. Without a selection the session is
                            // closed, and the key goes on to the next handler below.
                            if (_m_session.SelectedCompletionSet.SelectionStatus.IsSelected)
                            {
                                _m_session.Commit();

                                //If command was a comma or a right paren, allow it to be processed
                                if (typedChar.Equals(',') || typedChar.Equals(')'))
                                {
                                    Logger.Log("Leaving CompletionCommandHandler.Exec with exit code: 1");
                                    // Comma and ')' are still passed on, so the character is
                                    // inserted after the committed item.
                                    return _m_nextCommandHandler.Exec(ref pguidCmdGroup, nCmdID, nCmdexecopt, pvaIn, pvaOut);
                                }
                                else
                                {
                                    Logger.Log("Leaving CompletionCommandHandler.Exec with exit code: 2");
                                    // Return or Tab is consumed by the commit and never reaches
                                    // the editor.
                                    return VSConstants.S_OK;
                                }

                            }
                            else
                            {
                                _m_session.Dismiss();
                            }
                        }

                    }// if (sessions.Count != 0)

                }
    }
            catch (Exception e)
            {
                // Errors are reported and logged, and the command is still forwarded below.
                CrashHandler.HandleCrash(e);
                Logger.Log(e.Message);
            }
            Logger.Log("Leaving CompletionCommandHandler.Exec with exit code: 3");
            return _m_nextCommandHandler.Exec(ref pguidCmdGroup, nCmdID, nCmdexecopt, pvaIn, pvaOut);
        }

        /// <summary>
        /// Unhooks itself and clears the flag, so the next session can again be switched to the MIL
        /// list.
        /// </summary>
        private void CompletionCommandHandler_Dismissed(object sender, EventArgs? e)
        {
            (sender as ICompletionSession).Dismissed -= new EventHandler(CompletionCommandHandler_Dismissed);
            _isFirst = false;
        }

        /// <summary>
        /// Status is forwarded unchanged.
        /// </summary>
        public int QueryStatus(ref Guid pguidCmdGroup, uint cCmds, OLECMD[] prgCmds, IntPtr pCmdText)
        {
            return _m_nextCommandHandler.QueryStatus(ref pguidCmdGroup, cCmds, prgCmds, pCmdText);
        }
    }
}
