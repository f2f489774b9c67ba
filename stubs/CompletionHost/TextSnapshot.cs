// Stand-in for the Visual Studio editor's text buffer snapshot (ITextSnapshot) and tracking span,
// reduced to what the extension's parser reads: the characters, the length and the text of a span.
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Utilities;

namespace CompletionHost
{
    public class TextSnapshot : ITextSnapshot
    {
        private readonly string _text;

        public TextSnapshot(string text) { _text = text; }

        /// <summary>The caret at the end of the text, as after typing it.</summary>
        public SnapshotPoint End => new SnapshotPoint(this, _text.Length);

        public int Length => _text.Length;
        public char this[int position] => _text[position];
        public string GetText(Span span) => _text.Substring(span.Start, span.Length);
        public string GetText(int startIndex, int length) => _text.Substring(startIndex, length);
        public string GetText() => _text;
        /// <summary>
        /// Both overloads ignore trackingMode, and the span is never moved to another version. The
        /// Visual Studio editor instead returns a span that follows edits made after it was
        /// created.
        /// </summary>
        public ITrackingSpan CreateTrackingSpan(int start, int length, SpanTrackingMode trackingMode) => new TrackingSpan(new Span(start, length));
        public ITrackingSpan CreateTrackingSpan(Span span, SpanTrackingMode trackingMode) => new TrackingSpan(span);

        /// <summary>
        /// These members throw NotSupportedException, whereas the Visual Studio editor's snapshot
        /// implements them.
        /// </summary>
        public ITextBuffer TextBuffer => throw new NotSupportedException();
        public IContentType ContentType => throw new NotSupportedException();
        public ITextVersion Version => throw new NotSupportedException();
        public int LineCount => throw new NotSupportedException();
        public IEnumerable<ITextSnapshotLine> Lines => throw new NotSupportedException();
        public char[] ToCharArray(int startIndex, int length) => throw new NotSupportedException();
        public void CopyTo(int sourceIndex, char[] destination, int destinationIndex, int count) => throw new NotSupportedException();
        public ITrackingPoint CreateTrackingPoint(int position, PointTrackingMode trackingMode) => throw new NotSupportedException();
        public ITrackingPoint CreateTrackingPoint(int position, PointTrackingMode trackingMode, TrackingFidelityMode trackingFidelity) => throw new NotSupportedException();
        public ITrackingSpan CreateTrackingSpan(Span span, SpanTrackingMode trackingMode, TrackingFidelityMode trackingFidelity) => throw new NotSupportedException();
        public ITrackingSpan CreateTrackingSpan(int start, int length, SpanTrackingMode trackingMode, TrackingFidelityMode trackingFidelity) => throw new NotSupportedException();
        public ITextSnapshotLine GetLineFromLineNumber(int lineNumber) => throw new NotSupportedException();
        public ITextSnapshotLine GetLineFromPosition(int position) => throw new NotSupportedException();
        public int GetLineNumberFromPosition(int position) => throw new NotSupportedException();
        public void Write(System.IO.TextWriter writer, Span span) => throw new NotSupportedException();
        public void Write(System.IO.TextWriter writer) => throw new NotSupportedException();

        private class TrackingSpan : ITrackingSpan
        {
            private readonly Span _span;
            public TrackingSpan(Span span) { _span = span; }
            public string GetText(ITextSnapshot snapshot) => snapshot.GetText(_span);
            public SnapshotSpan GetSpan(ITextSnapshot snapshot) => new SnapshotSpan(snapshot, _span);
            public ITextBuffer TextBuffer => throw new NotSupportedException();
            public SpanTrackingMode TrackingMode => SpanTrackingMode.EdgeNegative;
            public TrackingFidelityMode TrackingFidelity => TrackingFidelityMode.Forward;
            public Span GetSpan(ITextVersion version) => throw new NotSupportedException();
            public SnapshotPoint GetStartPoint(ITextSnapshot snapshot) => throw new NotSupportedException();
            public SnapshotPoint GetEndPoint(ITextSnapshot snapshot) => throw new NotSupportedException();
        }
    }
}
