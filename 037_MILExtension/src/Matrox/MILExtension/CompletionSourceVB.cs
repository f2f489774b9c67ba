using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Microsoft.VisualStudio.Language.Intellisense;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Utilities;
using Microsoft.VisualStudio.Text.Operations;
using Matrox.MilDictionary;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MILExtension
{
    class CompletionSourceVB : ICompletionSource
    {
        private CompletionSourceProviderVB _m_sourceProvider;
        private ITextBuffer _m_textBuffer;
        private string _textOfInterest = "";
        private IList<CompletionSet> _completionSets;
        private EditorParser _parser;
        private ICompletionSession _completionSession;
        private bool _m_isDisposed;
        private IMilFunctionExpert _ifunction = null;

        #region SourceProvider
        /// <summary>
        /// Constructor used for creating CompletionSource
        /// </summary>
        /// <param name="sourceProvider"></param>
        /// <param name="textBuffer"></param>
        public CompletionSourceVB(CompletionSourceProviderVB sourceProvider, ITextBuffer textBuffer, EditorParser.Languages programmingLanguage)
        {
            _m_sourceProvider = sourceProvider;
            _m_textBuffer = textBuffer;
            _parser = new EditorParser(programmingLanguage);
        }
        #endregion

        #region ICompletionSource Members
        /// <summary>
        /// Function resolves the IntelliSense suggestion and param information
        /// </summary>
        /// <param name="session"></param>
        /// <param name="completionSets"></param>
        void ICompletionSource.AugmentCompletionSession(ICompletionSession session, IList<CompletionSet> completionSets)
        {
            try
            {
                Logger.Log("Entering ICompletionSource.AugmentCompletionSession");
                // Runs on every session so the dictionary is ready before any lookup below.
                Utilities.InitMILDictionary();
                _completionSets = completionSets;
                _completionSession = session;
                _textOfInterest = _parser.GetFunctionLine(session.TextView.Caret.Position.BufferPosition);
                // Only lines with an opening parenthesis can be inside a call's argument list;
                // anything else adds nothing.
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
        /// Adds the suggestion to the IntelliSense box
        /// </summary>
        private void PopulateCompletionSet()
        {
            // The name is everything before the first '(', so for "MbufAlloc2d(a, " it is
            // "MbufAlloc2d".
            string functionName = _textOfInterest.Substring(0, _textOfInterest.IndexOf('('));
            if (Utilities.FunctionDictionary.IsMilFunction(functionName))
            {
                Logger.Log("Entering buildCompletionAddition");
                BuildCompletionAddition(functionName);
                Logger.Log("Leaving buildCompletionAddition");
            }
        }

        /// <summary>
        /// Determines the valid MIL values for the current MIL function and parameter
        /// The function is retrieved via the MILDictionary API, using the current function name.
        /// </summary>
        /// <param name="functionName"></param>
        private void BuildCompletionAddition(string functionName)
        {
            // The looked-up function is cached across sessions and refetched only when the name
            // changes.
            if (_ifunction == null || _ifunction.MilFunctionName != functionName)
            {
                _ifunction = Utilities.FunctionDictionary.GetFunction_Expert(functionName);
            }

            int currentParameter = Utilities.DetermineCurrentParameter(_textOfInterest);

            // If the current parameter is greater than the expected number of parameters for the function, or could not be resolved, do not add anything to the completion set.
            if (currentParameter > _ifunction.Parameters.Count || currentParameter == -1)
                return;

            Logger.Log("Entering addCompletionSet");
            AddCompletionSet(_ifunction, currentParameter);
            Logger.Log("Leaving addCompletionSet");
        }

        /// <summary>
        /// Adds a set of completions items to the list of completion suggestions
        /// </summary>
        /// <param name="ifunction"></param>
        /// <param name="currentParameter"></param>
        private void AddCompletionSet(IMilFunctionExpert ifunction, int currentParameter)
        {
            CompletionBuilder completionBuilder = new CompletionBuilder(ifunction, currentParameter, _parser);
            completionBuilder.BuildParameterValues(_textOfInterest);

            List<Completion> completionList = completionBuilder.CompletionList.Select(c => new Completion(c.DisplayText, c.InsertionText, c.Description, c.IconSource, "")).ToList();
            Logger.Log("Entering FindTokenSpanAtPosition");
            // The span is found from the caret rather than the trigger point, so it follows where
            // the caret is now.
            ITrackingSpan trackingSpan = FindTokenSpanAtPosition(_completionSession.GetTriggerPoint(_m_textBuffer), _completionSession);
            Logger.Log("Leaving FindTokenSpanAtPosition");
            CompletionSet completionSet = new CompletionSet(
                "Suggested MIL Values",
                "Suggested MIL Values",
                trackingSpan,
                completionList,
                null);

            // Appended to the list the editor passed in, so it is shown next to the other
            // providers' sets.
            _completionSets.Add(completionSet);
        }

        /// <summary>
        /// Extracts the TokenSpan for the completion session, i.e., the current function, parameter or value
        /// at the current text buffer position
        /// </summary>
        /// <param name="point"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        private ITrackingSpan FindTokenSpanAtPosition(ITrackingPoint point, ICompletionSession session)
        {
            // Steps back one character so the word just typed is found, not the separator after
            // it.
            SnapshotPoint currentPoint = session.TextView.Caret.Position.BufferPosition - 1;
            if (!(char.IsLetterOrDigit(currentPoint.GetChar())))
            {
                // When the previous character is punctuation or space, the caret position itself
                // is used instead.
                currentPoint += 1;
            }
            TextExtent extent = _m_sourceProvider.NavigatorService.GetTextStructureNavigator
                (_m_textBuffer).GetExtentOfWord(currentPoint);
            SnapshotPoint start = extent.Span.Start;
            SnapshotPoint end = extent.Span.End;
            // A one-character extent that is not a letter or digit is shrunk to empty, so a lone
            // character such as "(" or "," is not replaced on commit.
            if (extent.Span.Length == 1 && !char.IsLetterOrDigit(start.GetChar()))
                end -= 1;
            return currentPoint.Snapshot.CreateTrackingSpan
            (new SnapshotSpan(start, end), SpanTrackingMode.EdgeInclusive);
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// There are no unmanaged resources; this only marks the instance disposed and skips
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            if (!_m_isDisposed)
            {
                GC.SuppressFinalize(this);
                _m_isDisposed = true;
            }
        }
        #endregion
    }
}
