using System.Diagnostics;
using System.Security.Permissions;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Contains useful tools or methods to build your own assembly
    /// </summary>
    class Tools
    {
        /// <summary>
        /// Calls are compiled out unless the calling build defines DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        public static void AssertTraceLevel()
		{
        }
    }
}
