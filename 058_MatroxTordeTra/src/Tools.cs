namespace Matrox.TordeTra
{
   using System.Diagnostics;

   /// <summary>Little utility class holding debug-only helper methods.</summary>
   internal class Tools
   {
   #region /* Trace methods. */
   
   /// <summary>
   /// Calls to this method, including their argument evaluation, are removed unless DEBUG is
   /// defined.
   /// </summary>
   [Conditional("DEBUG")]
   public static void AssertTraceLevel()
      {
      }
   #endregion
   }
}
