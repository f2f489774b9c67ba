/*
 * Exports, via MEF, a completion source provider for C/C++ content, ordered after the default
 * provider. Each request builds a CompletionSource bound to this provider and the C++ parser; that
 * source later reads the imported navigator service to find word extents. Construction failures
 * are logged and sent to the crash handler.
 */
using System;
using System.ComponentModel.Composition;
using Microsoft.VisualStudio.Language.Intellisense;
using Microsoft.VisualStudio.Text.Operations;
using Microsoft.VisualStudio.Text.Tagging;
using Microsoft.VisualStudio.Utilities;
using Microsoft.VisualStudio.Text;

namespace Matrox.MILExtension.StatementCompletion
{
    // Content type that the function expert operates on.
    [Export(typeof(ICompletionSourceProvider))]
    [ContentType("C/C++")]
    [Name("MIL Statement completion")]
    [Order(After = "default")]

    class CompletionSourceProvider : ICompletionSourceProvider
    {
        /// <summary>
        /// Set by MEF import; must be present before a session computes its completion span.
        /// </summary>
        [Import]
        internal ITextStructureNavigatorSelectorService NavigatorService { get; set; }

        /// <summary>
        /// To implement a CompletionSource, return a new instance of it.
        /// </summary>
        /// <param name="textBuffer"></param>
        /// <returns></returns>
        public ICompletionSource TryCreateCompletionSource(ITextBuffer textBuffer)
        {
            // Stays null when construction throws, so null is returned instead of an exception.
            ICompletionSource completionSource = null;
            try
            {
                Logger.Log("Creating completionSource");

                completionSource = new CompletionSource(this, textBuffer, EditorParser.Languages.CPP);

                Logger.Log("CompletionSource created");
            }
            catch (Exception e)
            {
                Logger.Log(e.Message);
                CrashHandler.HandleCrash(e, null);
            }

            return completionSource;
        }
    }
}
