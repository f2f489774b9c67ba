using System;
using Microsoft.Win32;
using System.Globalization;

namespace Matrox.TordeTra
   {
   /// <summary>
   /// For internal use only.
   /// </summary>
#if MATROX_MIL_ASSEMBLY_PUBLIC
   public class MILVersion
#else
   internal class MILVersion
#endif
      {
      public static void Check()
         {
         RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Matrox\TordeTra\");
         if (key != null)
            {
            string MILRegistryVersionString = string.Empty;
            MILRegistryVersionString = (string)key.GetValue("Revision", "0.0");
            if (string.Compare(MILRegistryVersionString, "0.0") != 0)
               {
               // Convert from a non-localized string such as "10.0"
               NumberFormatInfo ni   = new NumberFormatInfo();
               ni.NumberDecimalSeparator = ".";

               double MILRegistryVersion = System.Convert.ToDouble(MILRegistryVersionString.Substring(0, MILRegistryVersionString.LastIndexOf('.')), ni);
               System.Double AssemblyMILVersion = 10;

               if (AssemblyMILVersion != MILRegistryVersion)
                  {
                  throw new Exception(string.Format("Wrong version of MIL installed.\n" +
                                                    "The Matrox.TordeTra assembly you are currently using was designed to run with MIL {0:#.##}.\n" +
                                                    "The MIL version currently installed is MIL {1}.", AssemblyMILVersion.ToString(), MILRegistryVersion.ToString()));
                  }
               }
            }
         else
            {
            throw new Exception(string.Format("MIL {0:#.##} is not properly installed.", 10));
            }
         }
      }
   }
