/*
 * Extracts, from a Visual Studio text buffer, the text of the function call being typed, from the
 * name before its open parenthesis up to a given point. A GetFunctionLine call stores the caret or
 * the given point in _currentPoint, and ParseSession then picks a language-specific path that
 * reads it. Both paths use FindFunctionScope to walk backward with their own stop characters. They
 * then slice the snapshot from just after the point it returns up to _currentPoint and trim the
 * result.
 */
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Editor;
using System;

namespace Matrox.MILExtension
{
    public class EditorParser
    {
        private SnapshotPoint _currentPoint;
        public enum Languages
        {
            cpp,
            cs,
            vb,
        }
        public Languages CurrentLanguage { get; set; }

        public EditorParser(Languages language)
        {
            this.CurrentLanguage = language;
        }

        public string GetFunctionLine(IWpfTextView session)
        {
            _currentPoint = session.Caret.Position.BufferPosition;
            return ParseSession();
        }

        public string GetFunctionLine(SnapshotPoint point)
        {
            this._currentPoint = point;
            return ParseSession();
        }

        private string ParseSession()
        {
            // C++ and C# share one scan; any value outside the three enum members throws.
            switch (CurrentLanguage)
            {
                case Languages.cpp:
                case Languages.cs:
                    return ParseCPPandCSSession();
                case Languages.vb:
                    return ParseVBSession();
                default:
                    throw new ApplicationException("Unsupported programming language");
            }
        }

        private string ParseCPPandCSSession()
        {
            var startPoint = FindCppCssFunctionScope();
            string result = string.Empty;
            // SnapshotPoint converts implicitly to its int Position, so a scan that ended at the
            // buffer start gives an empty string. Example: for "x = MbufAlloc2D(sys, " with the
            // caret at the end, the scan stops at '(' and backs over MbufAlloc2D to the space. The
            // trimmed slice is then "MbufAlloc2D(sys,".
            if (startPoint != 0)
            {
                result = _currentPoint.Snapshot.CreateTrackingSpan(startPoint.Position + 1, _currentPoint.Position - (startPoint.Position + 1), SpanTrackingMode.EdgeNegative).GetText(_currentPoint.Snapshot).Trim();
            }
            return result;
        }

        private SnapshotPoint FindCppCssFunctionScope()
        {
            return FindFunctionScope(new char[] {'(',';','{'});
        }

        private string ParseVBSession()
        {
            if (_currentPoint.Position == 0)
            {
                return string.Empty;
            }
            var startPoint = FindVBFunctionScope();
            // When the scan reached the buffer start on a name character, the span starts at 0 so
            // that character is kept.
            int start = startPoint.Position + 1;
            if (startPoint.Position == 0 && (char.IsLetter(startPoint.GetChar()) || char.IsNumber(startPoint.GetChar()) || startPoint.GetChar() == '_'))
            {
                start = 0;
            }
            return _currentPoint.Snapshot.CreateTrackingSpan(start, _currentPoint.Position - start, SpanTrackingMode.EdgeNegative).GetText(_currentPoint.Snapshot).Trim();
        }

        private SnapshotPoint FindVBFunctionScope()
        {
            // A line break ends the VB search where C++ and C# stop at ';' or '{'.
            return FindFunctionScope(new char[] { '(', '\n', '\r' });
        }

        /// <summary>
        /// Phase one steps back from the character before the point until it reaches a stop
        /// character, jumping over balanced (...) groups. For "f(g(a), " the ')' starts a count,
        /// the walk returns to g's '(' and then reaches f's '('. Phase two moves past the stop
        /// character and back over letters, digits and underscores. It returns the first other
        /// character before the name, or position 0.
        /// </summary>
        private SnapshotPoint FindFunctionScope(char[] param)
        {
            SnapshotPoint startPoint = _currentPoint;
            int RParCount = 0;
            startPoint = PreviousCharacter(startPoint);
            while ((startPoint.GetChar() != param[0]) &&
                    (startPoint.GetChar() != param[1]) &&
                    (startPoint.GetChar() != param[2]))
            {
                // PreviousCharacter stays put at position 0, so these checks are what end the
                // loops at the buffer start.
                if (startPoint.Position == 0)
                {
                    return startPoint;
                }

                if (startPoint.GetChar() == ')')
                    RParCount++;

                while (RParCount != 0 && startPoint.Position != 0)
                {
                    startPoint = PreviousCharacter(startPoint);
                    if (startPoint.GetChar() == ')')
                        RParCount++;
                    else if (startPoint.GetChar() == '(')
                        RParCount--;
                }
                startPoint = PreviousCharacter(startPoint);
            }

            startPoint = PreviousCharacter(startPoint);
            while (char.IsLetter(startPoint.GetChar()) || char.IsNumber(startPoint.GetChar()) || startPoint.GetChar() == '_')
            {
                if (startPoint.Position == 0)
                {
                    return startPoint;
                }
                startPoint = PreviousCharacter(startPoint);
            }
            return startPoint;
        }

        private SnapshotPoint PreviousCharacter(SnapshotPoint point)
        {
            if (point.Position > 0)
            {
                return point.Subtract(1);
            }
            else
            {
                return point;
            }
        }
    }
}
