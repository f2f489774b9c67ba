using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.Language.Intellisense;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Operations;
using Microsoft.VisualStudio.Utilities;
using Matrox.MilDictionary.Interfaces;
using Matrox.MilDictionary;
using Matrox.MilDictionary.Helper;

namespace Matrox.MILExtension.StatementCompletion
{
    /// <summary>
    /// Offers MIL parameter values for the argument under the caret; adds a set only when the text
    /// before the caret names a known MIL function and contains an opening parenthesis.
    /// </summary>
    class CompletionSource : ICompletionSource
    {
        private CompletionSourceProvider _m_sourceProvider;
        private ITextBuffer _m_textBuffer;
        private IList<CompletionSet> _completionSets;
        private string _textOfInterest = "";
        private EditorParser _parser;
        private ICompletionSession _completionSession;

        private bool _m_isDisposed;

        /// <summary>
        /// Cached between sessions so the dictionary is queried again only when the function name
        /// changes.
        /// </summary>
        private IMilFunctionExpert _ifunction;

        public CompletionSource(CompletionSourceProvider sourceProvider, ITextBuffer textBuffer, EditorParser.Languages programmingLanguage)
        {
            _m_sourceProvider = sourceProvider;
            _m_textBuffer = textBuffer;
            _parser = new EditorParser(programmingLanguage);
        }

        void ICompletionSource.AugmentCompletionSession(ICompletionSession session, IList<CompletionSet> completionSets)
        {
            try
            {
                Logger.Log("Entering ICompletionSource.AugmentCompletionSession");

                // Runs before any lookup so the function dictionary is ready before
                // PopulateCompletionSet reads it.
                Utilities.InitMILDictionary();

                _completionSets = completionSets;
                _completionSession = session;
                // Holds the call text up to the caret; later steps split it at the first '(' to
                // get the function name.
                _textOfInterest = _parser.GetFunctionLine(session);

                //// if there is only empty spaces or no open bracket then just ignore
                if (_textOfInterest != string.Empty && _textOfInterest.Contains('('))
                {
                    Logger.Log("Entering populateCompletionSet");
                    PopulateCompletionSet();
                    Logger.Log("Leaving populateCompletionSet");
                }

                Logger.Log("Leaving ICompletionSource.AugmentCompletionSession");
            }
            catch (Exception e)
            {
                Logger.Log(e.Message);
                CrashHandler.HandleCrash(e, null);
            }
        }

        /// <summary>
        /// This method retrieves the token of interest,
        /// looks in our dictionary for a match and
        /// if found populates the completion set with possible matches for further intellisense.
        /// </summary>
        private void PopulateCompletionSet()
        {
            // Everything before the first '(' is taken as the name, so "MbufAlloc2d(" gives
            // "MbufAlloc2d". The caller has already checked that '(' is present, so IndexOf never
            // returns -1 here.
            string functionName = _textOfInterest.Substring(0, _textOfInterest.IndexOf('('));
            if (Utilities.FunctionDictionary.IsMilFunction(functionName))
            {
                Logger.Log("Entering buildCompletionAddition");
                BuildCompletionAddition(functionName);
                Logger.Log("Leaving buildCompletionAddition");
            }
        }

        /// <summary>
        /// This method populates completionSets with possible completions.
        /// We grab the MIL function definition that the token of interest matches to,
        /// determine the current parameter
        /// and populate the completionSets with the proper parameter values.
        /// </summary>
        /// <param name="functionName"></param>
        private void BuildCompletionAddition(string functionName)
        {
            if (_ifunction == null || _ifunction.MilFunctionName != functionName)
            {
                _ifunction = Utilities.FunctionDictionary.GetFunction_Expert(functionName);
            }

            // A result of -1 means no parameter position could be worked out.
            int currentParameter = Utilities.DetermineCurrentParameter(_textOfInterest);

            // A position equal to Parameters.Count still passes this check; only larger values and
            // -1 stop here.
            if (currentParameter > _ifunction.Parameters.Count || currentParameter == -1)
            {
                return;
            }

            Logger.Log("Entering addCompletionSet");
            AddCompletionSet(_ifunction, currentParameter);
            Logger.Log("Leaving addCompletionSet");
        }

        /// <summary>
        /// This method adds completion to the completion set.
        /// </summary>
        /// <param name="ifunction"></param>
        /// <param name="currentParameter"></param>
        private void AddCompletionSet(IMilFunctionExpert ifunction, int currentParameter)
        {
            CompletionBuilder d = new CompletionBuilder(_completionSession, ifunction, currentParameter, _parser);
            d.BuildParameterValues();
            List<Completion> list = d.CompletionList;
            Logger.Log("Entering FindTokenSpanAtPosition");
            ITrackingSpan span = FindTokenSpanAtPosition(_completionSession.GetTriggerPoint(_m_textBuffer), _completionSession);
            Logger.Log("Leaving FindTokenSpanAtPosition");
            var c = new CompletionSet(
                "Suggested MIL Values",
                "Suggested MIL Values",
                span,
                list,
                null);
            _completionSets.Add(c);
        }

        /// <summary>
        /// Attempts to find the applicable span for intellisense.
        /// </summary>
        /// <param name="point"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        private ITrackingSpan FindTokenSpanAtPosition(ITrackingPoint point, ICompletionSession session)
        {
            // Starts one character left of the caret, because the caret usually sits just after
            // the word being typed.
            SnapshotPoint currentPoint = (session.TextView.Caret.Position.BufferPosition) - 1;

            // After a separator such as ',' or ' ', the point moves back to the caret so the
            // extent is taken at the caret itself.
            if (!char.IsLetterOrDigit(currentPoint.GetChar()))
            {
                currentPoint = currentPoint + 1;
            }

            TextExtent extent = _m_sourceProvider.NavigatorService.GetTextStructureNavigator(_m_textBuffer).GetExtentOfWord(currentPoint);

            SnapshotPoint start = extent.Span.Start;
            SnapshotPoint end = extent.Span.End;

            // A one-character extent that is not a letter or digit is trimmed to zero length, so a
            // lone separator is not treated as the typed prefix and filtering starts from empty.
            if (extent.Span.Length == 1 && !char.IsLetterOrDigit(start.GetChar()))
            {
                end = end - 1;
            }

            // EdgeInclusive lets the span grow as the user keeps typing, which keeps the list
            // filtering.
            return currentPoint.Snapshot.CreateTrackingSpan(new SnapshotSpan(start, end), SpanTrackingMode.EdgeInclusive);
        }

        public void Dispose()
        {
            if (!_m_isDisposed)
            {
                // Only marks the instance as disposed; no resources are released, and repeated
                // calls do nothing.
                GC.SuppressFinalize(this);
                _m_isDisposed = true;
            }
        }
    }
}
