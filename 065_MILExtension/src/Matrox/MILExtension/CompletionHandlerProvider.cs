namespace Matrox.MILExtension
{
    using Microsoft.VisualStudio.Editor;
    using Microsoft.VisualStudio.Language.Intellisense;
    using Microsoft.VisualStudio.Text.Editor;
    using Microsoft.VisualStudio.TextManager.Interop;
    using Microsoft.VisualStudio.Utilities;
    using System;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Hooks into editable C/C++ text views so the command filter is created when each view opens.
    /// </summary>
    [Export(typeof(IVsTextViewCreationListener))]
    [ContentType("C/C++")]
    [TextViewRole(PredefinedTextViewRoles.Editable)]
    internal class CompletionHandlerProvider : IVsTextViewCreationListener
    {
        [Import]
        internal IVsEditorAdaptersFactoryService EditorAdaptersFactory { get; set; }

        [Import]
        internal ICompletionBroker CompletionBroker { get; set; }

        public void VsTextViewCreated(IVsTextView textViewAdapter)
        {
            Logger.Log("Entering CompletionHandlerProvider.VsTextViewCreated");
            try
            {
                IWpfTextView textView = this.EditorAdaptersFactory.GetWpfTextView(textViewAdapter);
                //it could be the case that someone else has already added a command filter, we need to chain ourselves to the existing one
                // if already added, do nothing: one instance per textview static created
                Func<CompletionCommandHandler> commandCreator = () => new CompletionCommandHandler(textViewAdapter, textView, this);
                // The view's property bag keeps one handler per view, so a second call never adds
                // a second filter to the chain; a view with no WPF view gets none.
                textView?.Properties.GetOrCreateSingletonProperty<CompletionCommandHandler>(commandCreator);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }

            Logger.Log("Leaving CompletionHandlerProvider.VsTextViewCreated");
        }
    }
}
