/*
 * Writes a crash report for an exception to a text file in the temp folder, then records the
 * report's path in the runtime log. The file name combines the executing assembly's version with
 * an MD5 hex digest of the exception text. As a result, the same exception text from the same
 * version always maps to one file, and each new report overwrites it. Any failure while building
 * or writing the report is swallowed, so handling a crash never throws.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace Matrox.MILExtension
{
    public static class CrashHandler
    {
        public static void HandleCrash(Exception except, string info = null)
        {
            try
            {
                System.Version ver = Assembly.GetExecutingAssembly().GetName().Version;

                String hash = null;

                // MD5 yields 16 bytes, and the loop turns each into two uppercase hex digits
                // ("X2", e.g. 10 becomes "0A"), giving a 32-character name part.
                byte[] hashArray = MD5.Create().ComputeHash(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(except.ToString())));
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < hashArray.Length; i++)
                {
                    sb.Append(hashArray[i].ToString("X2"));
                }
                hash = sb.ToString();

                String fileName = Path.Combine(Path.GetTempPath(), string.Format("milvsaddonCrash_{0}_{1}.txt", ver, hash));

                // The false argument overwrites an existing report with the same name rather than
                // appending to it.
                using (StreamWriter log = new StreamWriter(fileName, false))
                {
                    System.DateTime now = DateTime.Now;
                    log.WriteLine("Date         : " + now.ToString());
                    log.WriteLine("Version      : " + ver);
                    log.WriteLine("Command Line : " + Environment.CommandLine);
                    log.WriteLine("------------------------------");
                    log.WriteLine(except.ToString());
                    if (info != null) log.WriteLine(info);

                    // dump the settings used
                    log.WriteLine("------------------------------");
                    log.WriteLine("Settings");
                    log.WriteLine("Use Hardware Specific Filter   : " + SettingsHandler.Settings.UseHardwardSpecificFilter.ToString());
                    log.WriteLine("Place MIL Completion List first: " + SettingsHandler.Settings.UseHardwardSpecificFilter.ToString());


                    log.WriteLine("------------------------------");
                }

                Logger.Log("MIL VS Addon crashed and generated dump file: " + fileName);
            }
            catch (Exception)
            {
            }
        }
    }
}
