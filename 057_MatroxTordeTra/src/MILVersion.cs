/*
 * Reads the installed MIL revision from the local-machine registry and throws when the key is
 * absent or the revision differs from 10. A missing revision value, or one of exactly "0.0",
 * passes without a check.
 */
using System;
using System.Globalization;

namespace Matrox.TordeTra
   {
   class MILVersion
      {
      public static void Check()
         {
         // Retrieve MIL revision number from registry.
         Microsoft.Win32.RegistryKey MILKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Matrox\TordeTra\");
         if (MILKey != null)
            {
            string MILRevision = (string)MILKey.GetValue("Revision", "0.0");

            if (MILRevision.CompareTo("0.0") != 0)
               {
               NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
               // Fixing the separator to "." makes parsing independent of the current culture.
               numberFormatInfo.NumberDecimalSeparator = ".";

               // Keeps the text before the last dot, so "10.0.5" becomes "10.0", which parses to
               // 10.
               double tempMILRevision = Convert.ToDouble(
                     MILRevision.Substring(0, MILRevision.LastIndexOf('.')),
                     numberFormatInfo
                  );

               if (tempMILRevision != 10)
                  {
                  throw new Exception(string.Format(
                        "Wrong version of MIL installed.\nThe Matrox.TordeTra assembly you are currently using was designed to run with MIL {0:#.##}.\nThe MIL version currently installed is MIL {1}.",
                        10.ToString(), tempMILRevision.ToString()
                     )
                  );
                  }
               }
            }
         else
            {
            // The key itself is missing, which is reported as an incomplete installation.
            throw new Exception(string.Format("MIL {0:#.##} is not properly installed.",
                  10)
               );
            }
         }
      }
   }
