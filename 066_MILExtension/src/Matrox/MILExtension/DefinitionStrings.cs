namespace Matrox.MILExtension
{
    /// <summary>
    /// Names shared by the completion sources and the command handler.
    /// </summary>
    internal static class DefinitionStrings
    {
        /// <summary>
        /// Moniker and display name of the completion set of suggested values.
        /// </summary>
        public const string SuggestedMILValues = "Suggested MIL Values";
    }
}
