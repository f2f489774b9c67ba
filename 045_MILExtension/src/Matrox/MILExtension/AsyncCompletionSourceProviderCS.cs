/*
 * Provides C# editors with a completion source and keeps one AsyncCompletionSource per text view.
 * GetOrCreate returns the cached source for a view, or builds one for C# and stores it. When the
 * view closes, it removes that view from the cache.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Microsoft.VisualStudio.Language.Intellisense.AsyncCompletion;
using Microsoft.VisualStudio.Text.Editor;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Operations;
using Microsoft.VisualStudio.Utilities;

namespace Matrox.MILExtension
{
    [Export(typeof(IAsyncCompletionSourceProvider))]
    [ContentType("CSharp")]
    [Name("MIL Async Statement Completion CS")]
    [Order(After= "default")]
    class AsyncCompletionSourceProviderCS : IAsyncCompletionSourceProvider
    { 
        /// <summary>
        /// One source per view, so each view keeps its own parser and its cached function expert.
        /// </summary>
        IDictionary<ITextView, IAsyncCompletionSource> _cache = new Dictionary<ITextView, IAsyncCompletionSource>();
  
        [Import]
        ITextStructureNavigatorSelectorService _structureNavigatorSelector;

        public IAsyncCompletionSource GetOrCreate(ITextView textView)
        { 
            if (_cache.TryGetValue(textView, out var source))
                return source;

            EditorParser.Languages programmingLanguage = EditorParser.Languages.cs;

            var newSource = new AsyncCompletionSource(_structureNavigatorSelector, programmingLanguage);
            // Without this handler, closed views and their sources would stay referenced by the
            // dictionary.
            textView.Closed += (o, e) => _cache.Remove(textView); // clean up memory as files are closed
            _cache.Add(textView, newSource);
            return newSource;
        }
    }
}
