/*
 * Single entry point through which the stream and inquire helpers report a rejected argument
 * combination, by caller name and message.
 */
namespace Matrox.TordeTra.Utilities
{
    internal static class SafeTypeUtilities
    {
        internal static void SafeTypeError(string functionName, string message)
        {
        }
    }
}
