using System.Runtime.CompilerServices;

namespace Matrox.TordeTra
{
    /// <summary>
    /// A class used to store additional runtime options.
    /// </summary>
    internal static class RuntimeOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether lazy exception info is enabled.
        /// </summary>
        public static bool LazyExceptionInfo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether safe type overloads are enabled.
        /// </summary>
        public static bool UseSafeType { get; set; }
    }
}
