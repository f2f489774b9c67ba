/*
 * Intercepts editor keystroke commands for one text view and drives any completion session open on
 * it before passing each command along. The constructor inserts the handler into the view's
 * command filter chain and keeps the next handler, which Exec and QueryStatus forward to. Exec
 * reads the typed character, optionally makes the MIL suggestion set the selected one in the first
 * session, and commits or dismisses the session on Return, Tab, whitespace or punctuation. It
 * refilters the session on letters, digits, Backspace or Delete. The _isFirst flag stays set after
 * a promotion until that session's Dismissed event clears it, so each session is promoted at most
 * once.
 */
namespace Matrox.MILExtension
{
    using Microsoft.VisualStudio;
    using Microsoft.VisualStudio.Language.Intellisense;
    using Microsoft.VisualStudio.OLE.Interop;
    using Microsoft.VisualStudio.Shell;
    using Microsoft.VisualStudio.Text.Editor;
    using Microsoft.VisualStudio.TextManager.Interop;
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.InteropServices;

    internal class CompletionCommandHandler : IOleCommandTarget
    {
        /// <summary>
        /// Returned by AddCommandFilter; every command not fully handled here is forwarded to it.
        /// </summary>
        private IOleCommandTarget _nextCommandHandler;
        private ITextView _textView;
        private CompletionHandlerProvider _provider;
        /// <summary>
        /// Assigned only in the commit branch, so it is null until the first commit key and may
        /// afterwards refer to the session seen on an earlier keystroke.
        /// </summary>
        private ICompletionSession _session;
        /// <summary>
        /// True while the MIL suggestion set has been promoted in a session that has not yet been
        /// dismissed.
        /// </summary>
        private bool _isFirst;

        internal CompletionCommandHandler(IVsTextView textViewAdapter, ITextView textView, CompletionHandlerProvider provider)
        {
            this._textView = textView;
            this._provider = provider;

            //add the command to the command chain
            textViewAdapter.AddCommandFilter(this, out this._nextCommandHandler);
        }

        public int Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, System.IntPtr pvaIn, System.IntPtr pvaOut)
        {
            char typedChar = char.MinValue;
            uint cmdID = nCmdID;
            // -1 means "not handled yet"; only S_OK stops the command from being forwarded at the
            // end.
            int method = -1;
            try
            {
                ThreadHelper.ThrowIfNotOnUIThread(nameof(Exec));
                //make sure the input is a char before getting it
                if (pguidCmdGroup == VSConstants.VSStd2K && nCmdID == (uint)VSConstants.VSStd2KCmdID.TYPECHAR)
                {
                    // Only TYPECHAR carries a character, as a VARIANT in pvaIn; for other commands
                    // typedChar stays char.MinValue, which is neither whitespace, punctuation,
                    // letter nor digit.
                    typedChar = (char)(ushort)Marshal.GetObjectForNativeVariant(pvaIn);
                }

                //find the session that has been called by another application (normally done in completion/QuickInfo source)
                ReadOnlyCollection<ICompletionSession> sessions = null;
                sessions = this._provider.CompletionBroker.GetSessions(this._textView);

                if (Utilities.PlaceMILCompletionListFirst)
                {
                    this.MakeMILSessionFirst(sessions);
                }

                //check for a commit character
                if (nCmdID == (uint)VSConstants.VSStd2KCmdID.RETURN
                    || nCmdID == (uint)VSConstants.VSStd2KCmdID.TAB
                    || char.IsWhiteSpace(typedChar) || char.IsPunctuation(typedChar) && typedChar != '_')
                {
                    //check for a a selection
                    if (sessions.Count != 0)
                    {
                        // Reached on a commit key: Return, Tab, whitespace, or punctuation other
                        // than '_' (underscore counts as punctuation, so it is excluded so typing
                        // it neither commits nor dismisses). Only the first session is considered.
                        this._session = sessions[0];
                        ///If there is a session...
                        if (!this._session.IsDismissed)
                        {
                            // A selected item is committed; with nothing selected the session is
                            // dismissed so the key acts normally.
                            if (this._session.SelectedCompletionSet.SelectionStatus.IsSelected)
                            {
                                // then commit it ...
                                this._session.Commit();

                                // For Return and Tab, S_OK marks the command handled, so no
                                // newline or tab reaches the buffer; whitespace and punctuation
                                // still go to the editor after the commit.
                                if (nCmdID == (uint)VSConstants.VSStd2KCmdID.RETURN
                                    || nCmdID == (uint)VSConstants.VSStd2KCmdID.TAB)
                                {
                                    //also, don't add the character to the buffer, do not go ahead and handle pressing the key
                                    method = VSConstants.S_OK;
                                }
                            }
                            else
                            {
                                // don't commit...
                                this._session.Dismiss();
                            }
                        }
                    }
                    //continue on and let the editor make a new line
                }
                else
                {
                    //redo the filter if there is a letter, a deletion, or if it is a backspace
                    if (cmdID == (uint)VSConstants.VSStd2KCmdID.BACKSPACE
                        || cmdID == (uint)VSConstants.VSStd2KCmdID.DELETE
                        || !typedChar.Equals(char.MinValue) && char.IsLetterOrDigit(typedChar))
                    {
                        // Refilters only a session that has started and is not dismissed.
                        if (this._session?.IsStarted == true)
                        {
                            if (this._session?.IsDismissed == false)
                            {
                                this._session.Filter();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported and logged but not rethrown, so the command is still
                // forwarded below.
                CrashHandler.HandleCrash(ex);
                Logger.Log(ex.Message);
            }

            if (method != VSConstants.S_OK)
            {
                method = this._nextCommandHandler.Exec(ref pguidCmdGroup, nCmdID, nCmdexecopt, pvaIn, pvaOut);
            }

            return method;
        }

        /// <summary>
        /// Selects the MIL suggestion set in the first session when that session has started, has
        /// another set selected, and contains a set with the SuggestedMILValues moniker. Dismissed
        /// is subscribed before _isFirst is set so the flag is cleared when the session closes;
        /// while it is set, calls do nothing.
        /// </summary>
        private void MakeMILSessionFirst(ReadOnlyCollection<ICompletionSession> sessions)
        {
            if (!this._isFirst && sessions != null)
            {
                //If a session is in the queue and it's not the MIL session, make it first.
                if (sessions.FirstOrDefault()?.IsStarted == true)
                {
                    if (sessions?.FirstOrDefault()?.SelectedCompletionSet?.Moniker != DefinitionStrings.SuggestedMILValues)
                    {
                        var milSet = sessions?.FirstOrDefault()?.CompletionSets?.FirstOrDefault(o => o.Moniker == DefinitionStrings.SuggestedMILValues);
                        if (milSet != null)
                        {
                            sessions.FirstOrDefault().Dismissed += this.CompletionCommandHandler_Dismissed;
                            sessions.FirstOrDefault().SelectedCompletionSet = milSet;
                            Logger.Log("Suggested MIL Values Placed First");
                            this._isFirst = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes from the session that raised the event and clears _isFirst so a later
        /// session can be promoted.
        /// </summary>
        private void CompletionCommandHandler_Dismissed(object sender, EventArgs e)
        {
            (sender as ICompletionSession).Dismissed -= this.CompletionCommandHandler_Dismissed;
            this._isFirst = false;
        }

        public int QueryStatus(ref Guid pguidCmdGroup, uint cCmds, OLECMD[] prgCmds, System.IntPtr pCmdText)
        {
            // Status queries are not altered; every one goes to the next handler.
            ThreadHelper.ThrowIfNotOnUIThread(nameof(QueryStatus));
            return this._nextCommandHandler.QueryStatus(ref pguidCmdGroup, cCmds, prgCmds, pCmdText);
        }
    }
}
