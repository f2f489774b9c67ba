namespace Matrox.MILExtension
{
    using System.Windows.Media;

    /// <summary>
    /// Interface that allows the implementation to provide the basic information 
    /// required to drive the MilCompletionSource without specifying the exact
    /// content.
    /// </summary>
    public interface IMilCompletion
    {
        /// <summary>
        /// Gets the text that is used to give a description on the right hand side
        /// of the completion list entry
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets the display text to be used in the completion list entry
        /// </summary>
        string DisplayText { get; }

        /// <summary>
        /// Gets the string to be inserted when an completion entry is selected.
        /// </summary>
        string InsertionText { get; }

        /// <summary>
        /// Gets the suffix to be inserted after the insertion text.
        /// </summary>
        string SuffixText { get; }
        /// <summary>
        /// Gets the image source to be used when displaying the element in the 
        /// auto-completion list
        /// </summary>
        ImageSource IconSource { get; }
    }
}
