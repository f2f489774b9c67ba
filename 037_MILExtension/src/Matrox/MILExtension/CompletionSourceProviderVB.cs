/*
 * Registers with MEF a completion source provider for Visual Basic ("Basic") buffers, ordered
 * after the default provider. For each buffer it builds a CompletionSourceVB set to the VB
 * language and passes itself in, so the source can later reach the imported NavigatorService to
 * find word extents. Creation failures are logged and handed to the crash handler, and null is
 * returned.
 */
using System;
using System.ComponentModel.Composition;
using Microsoft.VisualStudio.Language.Intellisense;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Operations;
using Microsoft.VisualStudio.Utilities;
using Matrox.MilDictionary;
using Matrox.MilDictionary.Interfaces;


namespace Matrox.MILExtension
{
    [Export(typeof(ICompletionSourceProvider))]
    [ContentType("Basic")]
    [Name("MIL Statement completion VB")]
    [Order(After = "default")]
    class CompletionSourceProviderVB : ICompletionSourceProvider
    {
        #region MEF Imports
        /// <summary>
        /// Imports the navigator service, used to manage navigating through elements of text
        /// </summary>
        [Import]
        internal ITextStructureNavigatorSelectorService NavigatorService { get; set; }

        #endregion

        /// <summary>
        /// Creates the CompletionSource
        /// </summary>
        /// <param name="textBuffer"></param>
        /// <returns></returns>
        public ICompletionSource TryCreateCompletionSource(ITextBuffer textBuffer)
        {
            // Stays null if construction throws, so the editor gets no completion source for this
            // buffer instead of an exception.
            ICompletionSource source = null;
            try
            {
                Logger.Log("Creating completionSource");
                source = new CompletionSourceVB(this, textBuffer, EditorParser.Languages.vb);
                Logger.Log("CompletionSource created");
            }
            catch (Exception e)
            {
                Logger.Log(e.Message);
                CrashHandler.HandleCrash(e, null);
            }
            return source;
        }
    }
}
