namespace Matrox.TordeTra
{
    /// <summary>
    /// MIL class containing utility methods associated to MFunc.
    /// </summary>
    internal static class MFuncUtilities
    {
        /// <summary>
        /// Returns the string representing the interpreter language unchanged.
        /// </summary>
        /// <param name="interpreterLanguage">String representing the interpreter language.</param>
        /// <returns>The given interpreter language.</returns>
        internal static string GetInterpreterLanguage(string interpreterLanguage)
        {
            // Returns the argument as given; null in gives null out.
            return interpreterLanguage;
        }
    }
}
