/*
 * Writes a crash report for an exception to a text file in the user's temp folder, then records
 * that file's path through Logger. The file name combines the executing assembly's version with an
 * MD5 hash of the exception's full text. Repeated crashes with identical text and stack trace
 * therefore overwrite one file instead of adding new ones.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Security.Cryptography;
namespace Matrox.MILExtension
{
    public static class CrashHandler
    {
        public static void HandleCrash(Exception except, string info = null)
        {
            // Any exception raised while building or writing the report is caught and dropped, so
            // it does not reach the caller of HandleCrash.
            try
            {
                string currentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string filename = null;
                using (var md5 = MD5.Create())
                {
                    using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(except.ToString())))
                    {
                        var hash = md5.ComputeHash(stream);
                        StringBuilder sb = new StringBuilder();
                        // Each hash byte becomes two uppercase hex digits, so MD5's 16 bytes give
                        // a 32-character name part.
                        for (int i = 0; i < hash.Length; i++)
                        {
                            sb.Append(hash[i].ToString("X2"));
                        }

                        filename = Path.Combine(Path.GetTempPath(), String.Format("milvsaddonCrash_{0}_{1}.txt", currentVersion, sb.ToString()));
                    }
                }

                using (StreamWriter sr = new StreamWriter(filename, false)) // Always overwrite existing file
                {
                    DateTime currentTime = DateTime.Now;
                    sr.WriteLine("Date         : " + currentTime.ToString());
                    sr.WriteLine("Version      : " + currentVersion);
                    sr.WriteLine("Command Line : " + Environment.CommandLine);
                    sr.WriteLine("------------------------------");
                    sr.WriteLine(except.ToString());
                    // Optional caller context follows the exception text; a null info adds no
                    // line.
                    if(info != null)
                    {
                        sr.WriteLine(info);    
                    }
                    sr.WriteLine("------------------------------");
                    sr.WriteLine("Settings");
                    // Current SettingsHandler values are included so the report shows which
                    // options were active at the crash.
                    sr.WriteLine("Use Hardware Specific Filter   : " + SettingsHandler.Settings.UseHardwardSpecificFilter.ToString());
                    sr.WriteLine("Place MIL Completion List first: " + SettingsHandler.Settings.PlaceMILCompletionListFirst.ToString());
                    sr.WriteLine("------------------------------");
                }

                Logger.Log("MIL VS Addon crashed and generated dump file: " + filename);
            }
            catch(Exception)
            {

            }
        }
    }
}
