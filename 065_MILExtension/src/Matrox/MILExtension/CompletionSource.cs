/*
 * Supplies a completion set of suggested argument values when the caret sits inside a call to a
 * function the MIL dictionary recognizes. AugmentCompletionSession asks the parser for the call
 * text before the caret. When that text has '(', the name before the first '(' is looked up, the
 * function's details are fetched, and the index of the argument being typed is computed.
 * CompletionBuilder then produces the values, which are wrapped as Completion entries in one set
 * and appended to the session's set list.
 */
namespace Matrox.MILExtension
{
    using Matrox.MilDictionary.Interfaces;

    using Microsoft.VisualStudio.Language.Intellisense;
    using Microsoft.VisualStudio.Text;
    using Microsoft.VisualStudio.Text.Operations;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class CompletionSource : ICompletionSource
    {
        private CompletionSourceProvider _sourceProvider;
        private ITextBuffer _textBuffer;
        private IList<CompletionSet> _completionSets;
        private EditorParser _parser;
        private ICompletionSession _completionSession;
        /// <summary>
        /// Cached function details, fetched again only when the function name changes between
        /// calls.
        /// </summary>
        private IMilFunctionExpert _ifunction = null;
        private string _textOfInterest = "";
        private bool _isDisposed;

        public CompletionSource(CompletionSourceProvider sourceProvider, ITextBuffer textBuffer, EditorParser.Languages programmingLanguage)
        {
            this._sourceProvider = sourceProvider;
            this._textBuffer = textBuffer;
            this._parser = new EditorParser(programmingLanguage);
        }

        void ICompletionSource.AugmentCompletionSession(ICompletionSession session, IList<CompletionSet> completionSets)
        {
            try
            {
                // The dictionary is initialised on every augmentation, before any lookup uses it.
                Utilities.InitMILDictionary();
                this._completionSets = completionSets;
                this._completionSession = session;

                this._textOfInterest = this._parser.GetFunctionLine(session.TextView.Caret.Position.BufferPosition);

                // Text without '(' has no function name before an argument list, so no set is
                // added.
                if (this._textOfInterest != string.Empty && this._textOfInterest.Contains('('))
                {
                    this.PopulateCompletionSet();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }
        }

        private void PopulateCompletionSet()
        {
            // Takes everything before the first '(': for "Fn(a, b" the name is "Fn".
            var functionName = this._textOfInterest.Substring(0, this._textOfInterest.IndexOf('('));

            if (Utilities.FunctionDictionary.IsMilFunction(functionName))
            {
                this.BuildCompletionAddition(functionName);
            }
        }

        private void BuildCompletionAddition(string functionName)
        {
            if (this._ifunction == null || this._ifunction?.MilFunctionName != functionName)
            {
                this._ifunction = Utilities.FunctionDictionary.GetFunction_Expert(functionName);
            }

            var currentParameter = Utilities.DetermineCurrentParameter(this._textOfInterest);

            // -1 means no parameter could be determined; a position beyond the function's
            // parameter count also adds nothing.
            if (currentParameter <= this._ifunction.Parameters.Count && currentParameter != -1)
            {
                this.AddCompletionSet(this._ifunction, currentParameter);
            }
        }

        private void AddCompletionSet(IMilFunctionExpert ifunction, int currentParameter)
        {
            var builder = new CompletionBuilder(ifunction, currentParameter, this._parser);
            builder.BuildParameterValues(this._parser.GetFunctionLine(this._completionSession.TextView.Caret.Position.BufferPosition));
            var completions = builder.CompletionList;

            var completionList = new List<Completion>();

            foreach (IMilCompletion comp in completions)
            {
                // A non-empty suffix is shown in parentheses after the display text: display "A"
                // with suffix "B" becomes "A (B)", while an empty suffix leaves "A".
                var suffixText = comp.SuffixText?.Length == 0 ? "" : " (" + comp.SuffixText + ")";

                // The list shows display text plus suffix, but committing inserts InsertionText.
                completionList.Add(new Completion(comp.DisplayText + suffixText, comp.InsertionText, comp.Description, comp.IconSource, ""));
            }

            var insertionPoint = this.FindTokenSpanAtPosition(this._completionSession.GetTriggerPoint(this._textBuffer), this._completionSession);

            // CompletionCommandHandler looks for this moniker when choosing which set to select
            // first.
            var completionSet = new CompletionSet(DefinitionStrings.SuggestedMILValues, DefinitionStrings.SuggestedMILValues, insertionPoint, completionList, null);

            Logger.Log($"AddCompletionSet: Function: '{ifunction.MilFunctionName}' Parameter: {currentParameter} Suggestions count: {completionList.Count}");

            this._completionSets.Add(completionSet);
        }

        private ITrackingSpan FindTokenSpanAtPosition(ITrackingPoint point, ICompletionSession session)
        {
            // Starts one character before the caret; if that is not a letter or digit (for example
            // just after '(' or ','), it moves back to the caret itself.
            SnapshotPoint currentPoint = (session.TextView.Caret.Position.BufferPosition) - 1;

            if (!char.IsLetterOrDigit(currentPoint.GetChar()))
            {
                currentPoint += 1;
            }

            ITextStructureNavigator navigator = this._sourceProvider.NavigatorService.GetTextStructureNavigator(this._textBuffer);

            TextExtent extent = navigator.GetExtentOfWord(currentPoint);

            var triggerPoint = session.GetTriggerPoint(this._textBuffer.CurrentSnapshot).Value;

            // The span always runs from the earlier point to the later one. With a trigger point
            // of 20 and a point of 23 it covers 20–23, and edge-inclusive tracking lets it grow as
            // typing continues at its ends.
            if (triggerPoint.Position < currentPoint.Position)
            {
                return currentPoint.Snapshot.CreateTrackingSpan(new SnapshotSpan(triggerPoint, currentPoint), SpanTrackingMode.EdgeInclusive);
            }

            return currentPoint.Snapshot.CreateTrackingSpan(new SnapshotSpan(currentPoint, triggerPoint), SpanTrackingMode.EdgeInclusive);
        }

        public void Dispose()
        {
            // Only records the disposed state; repeated calls do nothing.
            if (!this._isDisposed)
            {
                GC.SuppressFinalize(this);
                this._isDisposed = true;
            }
        }
    }
}
