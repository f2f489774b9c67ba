using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Editor;
using Microsoft.VisualStudio.Text.Operations;
using Microsoft.VisualStudio.Language.Intellisense;

namespace Matrox.MILExtension
{
    /// <summary>
    /// Extracts the text of the call being typed, from just after the function name's start up to
    /// the caret, so parameter positions can be worked out.
    /// </summary>
    public class EditorParser
    {
        #region members and enums
        public enum Languages { cpp, cs, vb }
        public Languages CurrentLanguage { get; set; }
        ITextSearchService _searchService;
        /// <summary>
        /// Shared by the GetFunctionLine overloads; each call sets it before parsing, so one
        /// instance is not meant for concurrent use.
        /// </summary>
        SnapshotPoint _currentPoint;
        #endregion

        public EditorParser(Languages language)
        {
            CurrentLanguage = language;
        }

        public EditorParser(Languages language, ITextSearchService searchService)
        {
            CurrentLanguage = language;
            _searchService = searchService;
        }

        public string GetFunctionLine(IWpfTextView session)
        {
            _currentPoint = session.Caret.Position.BufferPosition;
            return ParseSession();
        }

        public string GetFunctionLine(ICompletionSession session)
        {
            _currentPoint = session.TextView.Caret.Position.BufferPosition;
            return ParseSession();
        }

        public string GetFunctionLine(SnapshotSpan span)
        {
            _currentPoint = span.Start;
            return ParseSession();
        }

        /*
         * For each search string find all of the spans in the textsnapshot
         */
        public IEnumerable<SnapshotSpan> FindAll(string searchPattern, ITextSnapshot textSnapshot)
        {
            if (_searchService == null)
            {
                // Only logged; with no search service the FindAll call below throws a
                // NullReferenceException.
                Logger.Log(new ApplicationException("search service not initalized").Message);
            }
            if (textSnapshot == null)
            {
                return null;
            }
            return _searchService.FindAll(new FindData(searchPattern, textSnapshot)
            {
                FindOptions = FindOptions.MatchCase | FindOptions.UseRegularExpressions
            });
        }

        /// <summary>
        /// From the current point, retrieve the current line and return it
        /// </summary>
        string ParseSession()
        {

            switch (CurrentLanguage)
            {
                case Languages.cpp:
                    return ParseCPPandCSSession();

                case Languages.cs:
                    return ParseCPPandCSSession();

                case Languages.vb:
                    return ParseVBSession();

                default:
                    throw new ApplicationException("unsupported programming language");
            }
        }


        #region Private Functions

        /// <summary>
        /// For a C++ or C# file: get the text line that was typed by the user
        /// </summary>
        /// <returns></returns>
        string ParseCPPandCSSession()
        {
            //retrieve the text in the snapshot span from _currentPoint onwards so that all text is collected
            //such as the autocompleted , and ;
            try
            {
                var lineStart = FindFunctionScope();
                // Position 0 means the scan reached the buffer start without finding a boundary,
                // so no call text is returned.
                if (lineStart == 0)
                {
                    return string.Empty;
                }

                // Starts one character after the boundary found and ends at the caret, which keeps
                // the function name and the open call, e.g. "MbufAlloc2d(MilSystem, 640".
                return _currentPoint.Snapshot.CreateTrackingSpan(lineStart.Position + 1, _currentPoint.Position - (lineStart.Position + 1), SpanTrackingMode.EdgeNegative).GetText(_currentPoint.Snapshot).Trim();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }
            return "";
        }

        /// <summary>
        /// Find the last point where the open brace or a semicolon is found
        /// </summary>
        /// <returns></returns>
        SnapshotPoint FindFunctionScope()
        {
            var point = _currentPoint;
            int bracketAssumption = 0;
            // Starts on the character just before the caret.
            point -= 1;
            // Walks back to the nearest unmatched '(' while skipping balanced "(...)" groups, so a
            // nested call already closed does not end the search; ';' or '{' also stop it.
            while (point.GetChar() != '(' && point.GetChar() != ';' && point.GetChar() != '{')
            {
                if (point.Position == 0)
                {
                    //this is a continuation, must check above this in order to find determine full snapshot
                    return point;
                }
                else if (point.GetChar() == ')')
                {
                    bracketAssumption += 1;
                }
                // Consumes characters until the matching '(' brings the depth back to zero; an
                // unbalanced ')' with no '(' before it runs past the buffer start and throws.
                while (bracketAssumption != 0)
                {
                    point -= 1;
                    if (point.GetChar() == ')')
                    {
                        bracketAssumption += 1;
                    }
                    else if (point.GetChar() == '(')
                    {
                        bracketAssumption -= 1;
                    }
                }
                point -= 1;
            }
            //the last point is on the semicolon
            point -= 1;
            // Steps back over the identifier letters, digits and underscores so the returned point
            // sits just before the function name.
            while (char.IsLetter(point.GetChar()) || char.IsNumber(point.GetChar()) || point.GetChar() == '_')
            {
                if (point.Position == 0)
                {
                    //this is a continuation, must check above this in order to find determine full snapshot
                    return point;
                }
                point -= 1;
            }
            return point;
        }

        /// <summary>
        /// For a visual basic file: get the text line that was typed by the user
        /// </summary>
        /// <returns></returns>
        string ParseVBSession()
        {
            try
            {
                if (_currentPoint.Position == 0)
                {
                    return "";
                }
                var lineStart = FindVBFunctionScope();
                // When the scan reached the buffer start on a name character, the span starts at 0
                // so that character is kept.
                int start = lineStart.Position + 1;
                if (lineStart.Position == 0 && (char.IsLetter(lineStart.GetChar()) || char.IsNumber(lineStart.GetChar()) || lineStart.GetChar() == '_'))
                {
                    start = 0;
                }
                return _currentPoint.Snapshot.CreateTrackingSpan(start, _currentPoint.Position - start, SpanTrackingMode.EdgeNegative).GetText(_currentPoint.Snapshot).Trim();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }
            return "";
        }

        /// <summary>
        /// Find the last point where the open brace or a line break is found 
        /// </summary>
        /// <returns></returns>
        SnapshotPoint FindVBFunctionScope()
        {
            var point = _currentPoint;
            int bracketAssumption = 0;
            point -= 1;
            // VB has no ';' terminator, so a line break ends the search instead of ';' or '{'.
            while (point.GetChar() != '(' && point.GetChar() != '\n' && point.GetChar() != '\r')
            {
                if (point.Position == 0)
                {
                    //this is a continuation, must check above this in order to find determine full snapshot
                    return point;
                }
                else if (point.GetChar() == ')')
                {
                    bracketAssumption += 1;
                }
                while (bracketAssumption != 0)
                {
                    point -= 1;
                    if (point.GetChar() == ')')
                    {
                        bracketAssumption += 1;
                    }
                    else if (point.GetChar() == '(')
                    {
                        bracketAssumption -= 1;
                    }
                }
                point -= 1;
            }
            point -= 1;
            while (char.IsLetter(point.GetChar()) || char.IsNumber(point.GetChar()) || point.GetChar() == '_')
            {
                if (point.Position == 0)
                {
                    //this is a continuation, must check above this in order to find determine full snapshot
                    return point;
                }
                point -= 1;
            }
            return point;
        }


        #endregion
    }
}
