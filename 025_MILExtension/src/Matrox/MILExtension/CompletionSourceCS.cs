/*
 * Adds a "Suggested MIL Values" completion tab in C# editors when the text before the caret is a
 * call to a function found in the MIL dictionary. AugmentCompletionSession gets that text from
 * EditorParser. PopulateCompletionSet cuts out the function name. BuildCompletionAddition looks up
 * the function and finds which parameter is being typed. AddCompletionSet has CompletionBuilder
 * produce candidate values and adds them as a set over the word at the caret.
 * AugmentCompletionSession stores the session and the set list in fields, and the later methods
 * read them, so those methods only work when called through it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.VisualStudio.Language.Intellisense;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Operations;

using Matrox.MilDictionary.Interfaces;
using Matrox.MilDictionary;

namespace Matrox.MILExtension
{
    class CompletionSourceCS : ICompletionSource
    {
        private CompletionSourceProviderCS _m_sourceProvider;
        private ITextBuffer _m_textBuffer;
        private IList<CompletionSet> _completionSets;
        private EditorParser _parser;
        private ICompletionSession _completionSession;
        private bool _m_isDisposed;

        /// <summary>
        /// Cached function entry, kept across sessions and looked up again only when the requested
        /// name differs from the cached one or the cached object is not an IMilFunction.
        /// </summary>
        private IMilFunctionExpert _ifunction;
        private string _textOfInterest = "";

        public CompletionSourceCS(CompletionSourceProviderCS sourceProvider, ITextBuffer textBuffer, EditorParser.Languages programmingLanguage)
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
                // Called on every session so the dictionary is ready before PopulateCompletionSet
                // queries FunctionDictionary.
                Utilities.InitMILDictionary();
                _completionSets = completionSets;
                _completionSession = session;

                _textOfInterest = _parser.GetFunctionLine(session);

                // No tab is added unless the text is non-empty and contains "(", which
                // PopulateCompletionSet needs to cut the name.
                if (_textOfInterest != string.Empty)
                {
                    if (_textOfInterest.Contains("("))
                    {
                        Logger.Log("Entering populateCompletionSet");
                        PopulateCompletionSet();
                        Logger.Log("Leaving populateCompletionSet");
                    }
                }

                Logger.Log("Leaving ICompletionSource.AugmentCompletionSession");

            }
            catch (Exception ee)
            {
                // Exceptions are logged and passed to the crash handler instead of leaving this
                // editor callback.
                Logger.Log(ee.Message);
                CrashHandler.HandleCrash(ee, null);
            }
        }

        void PopulateCompletionSet()
        {
            // Everything before the first "(" is the name, so "MbufAlloc2d(sys, 10, " yields
            // "MbufAlloc2d".
            String functionName = _textOfInterest.Substring(0, _textOfInterest.IndexOf('('));
            if (Utilities.FunctionDictionary.IsMilFunction(functionName))
            { 
                Logger.Log("Entering buildCompletionAddition");
                BuildCompletionAddition(functionName);
                Logger.Log("Leaving buildCompletionAddition");
            }
        }

        void BuildCompletionAddition(String functionName)
        {
            if ((null == _ifunction) || (_ifunction as IMilFunction)?.MilFunctionName != functionName)
            {
                _ifunction = Utilities.FunctionDictionary.GetFunction_Expert(functionName);
            }

            int currentParameter = Utilities.DetermineCurrentParameter(_textOfInterest);
            // Gives up when no parameter position can be found (-1) or the position is above the
            // parameter count, e.g. 4 for a three-parameter function.
            if (currentParameter > _ifunction.Parameters.Count || currentParameter == -1)
            {
                return;
            }

            Logger.Log("Entering addCompletionSet");
            AddCompletionSet(_ifunction, currentParameter);
            Logger.Log("Leaving addCompletionSet");

        }


        void AddCompletionSet(MilDictionary.Interfaces.IMilFunctionExpert ifunction, int currentParameter)
        {

            // BuildParameterValues must run before CompletionList is read, since it fills that
            // list.
            CompletionBuilder completionBuilder = new CompletionBuilder(_completionSession, ifunction, currentParameter, _parser);

            completionBuilder.BuildParameterValues();

            List<Completion> completionList = completionBuilder.CompletionList;


            Logger.Log("Entering FindTokenSpanAtPosition");
            ITrackingSpan Span = FindTokenSpanAtPosition(_completionSession.GetTriggerPoint(_m_textBuffer), _completionSession);
            Logger.Log("Leaving FindTokenSpanAtPosition");

            CompletionSet completionSetToAdd = new CompletionSet(
                "Suggested MIL Values",    //the non-localized title of the tab
                "Suggested MIL Values",    //the display title of the tab
                Span,
                completionList,
                null);

            _completionSets.Add(completionSetToAdd);
        }

        private ITrackingSpan FindTokenSpanAtPosition(ITrackingPoint point, ICompletionSession session)
        {
            // Starts on the character just before the caret, the one most recently typed.
            SnapshotPoint currentPoint = session.TextView.Caret.Position.BufferPosition - 1;

            // After a separator such as "(" or ",", moves back to the caret so the word extent is
            // taken there instead of on the separator.
            if (!(Char.IsLetterOrDigit(currentPoint.GetChar())))
            {
                currentPoint += 1;
            }

            TextExtent extent = _m_sourceProvider.NavigatorService.GetTextStructureNavigator(_m_textBuffer).GetExtentOfWord(currentPoint);

            SnapshotPoint start = extent.Span.Start;
            SnapshotPoint end = extent.Span.End;

            // A one-character extent that is not a letter or digit is shrunk to an empty span at
            // its start, so the completion list filters from nothing rather than from it.
            if (extent.Span.Length == 1 && !Char.IsLetterOrDigit(start.GetChar()))
            {
                end -= 1;
            }

            // EdgeInclusive lets the span grow as characters are typed at its end, so the list
            // keeps filtering on the partial word.
            return (currentPoint.Snapshot.CreateTrackingSpan((new SnapshotSpan(start, end)), SpanTrackingMode.EdgeInclusive));

        }



        public void Dispose()
        {
            // Only sets the flag and suppresses finalization, once; nothing else is released.
            if (!_m_isDisposed)
            {
                GC.SuppressFinalize(this);
                _m_isDisposed = true;
            }
        }
    }
}
