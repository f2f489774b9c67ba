/*
 * Registered through MEF for C/C++ content and ordered after the default provider, it creates one
 * completion source per text buffer. It passes itself to that source so the source can reach the
 * imported navigator service. Every buffer is parsed as C++. A construction failure is logged and
 * reported, and null is returned instead of throwing.
 */
namespace Matrox.MILExtension
{
    using Microsoft.VisualStudio.Language.Intellisense;
    using Microsoft.VisualStudio.Text;
    using Microsoft.VisualStudio.Text.Operations;
    using Microsoft.VisualStudio.Utilities;
    using System;
    using System.ComponentModel.Composition;

    [Export(typeof(ICompletionSourceProvider))]
    [ContentType("C/C++")]
    [Name("MIL Statement Completion CPP")]
    [Order(After = "default")]
    internal class CompletionSourceProvider : ICompletionSourceProvider
    {
        [Import]
        internal ITextStructureNavigatorSelectorService NavigatorService { get; set; }

        public ICompletionSource TryCreateCompletionSource(ITextBuffer textBuffer)
        {
            // Every C/C++ buffer is parsed as cpp.
            var programmingLanguage = EditorParser.Languages.cpp;

            ICompletionSource result = null;

            try
            {
                result = new CompletionSource(this, textBuffer, programmingLanguage);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }

            return result;
        }
    }
}
