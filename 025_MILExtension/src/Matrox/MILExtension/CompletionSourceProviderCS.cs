/*
 * Exports through MEF a completion source provider for C# content, ordered after the default one,
 * that builds a CompletionSourceCS for each buffer it is asked about. Its imported navigator
 * service is what that source uses to find the word under the caret.
 */
using System.ComponentModel.Composition;
using Microsoft.VisualStudio.Language.Intellisense;
using Microsoft.VisualStudio.Text.Operations;
using Microsoft.VisualStudio.Utilities;
using Microsoft.VisualStudio.Text;
using System;

namespace Matrox.MILExtension
{
    [Export(typeof(ICompletionSourceProvider))]
    [ContentType("CSharp")]
    [Name("MIL Statement completion CS")]
    [Order(After = "default")]

    class CompletionSourceProviderCS : ICompletionSourceProvider
    {

        [Import]
        internal ITextStructureNavigatorSelectorService NavigatorService { get; set; }

        public ICompletionSource TryCreateCompletionSource(ITextBuffer textBuffer)
        {
            ICompletionSource completionSource = null;
            // If construction throws, the error is logged and handed to the crash handler, and
            // null is returned.
            try
            {
                Logger.Log("Creating completionSource");
                completionSource = new CompletionSourceCS(this, textBuffer, EditorParser.Languages.CS);
                Logger.Log("CompletionSource created");
            }
            catch (Exception ee)
            {
                Logger.Log(ee.Message);
                CrashHandler.HandleCrash(ee, null);
            }

            return completionSource;
        }

    }
}
