/*
 * Provides a process-wide, timestamped text log that is turned on only by an environment variable
 * or registry settings. The static constructor decides whether logging is on. If it is, the
 * constructor opens a file in the temp folder, writes a header and keeps the writer open. Every
 * public method adds a tag and goes through LLLog, which writes and flushes one line when the file
 * is open and does nothing otherwise.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Matrox.MILExtension
{
    public static class Logger
    {
        private static string _logFileName;
        private static StreamWriter _logFile;
        private static DateTime _startTime;
        static Logger()
        {
            bool startLogging = false;

            #region Check if we should proceed with logging or not
            // A value of "1" enables logging, and "2" also adds the process id to the file name so
            // each process gets its own log. Any other value leaves the decision to the registry
            // checks.
            string logenv = Environment.GetEnvironmentVariable("MILVSADDONLOGGER");
            string pidappend = string.Empty;
            if (logenv != null)
            {
                if (logenv.Equals("1"))
                {
                    Log("Logging Enabled, MILVSADDONLOGGER = 1");
                    startLogging = true;
                }
                else if (logenv.Equals("2"))
                {
                    Log("Logging Enabled, MILVSADDONLOGGER = 2");
                    startLogging = true;
                    pidappend = ("_" + Process.GetCurrentProcess().Id.ToString());
                }
            }

            // Registry.GetValue returns the given default 0 when the key exists but the value does
            // not, and null when the key is missing. A nonzero TracersType in either hive turns
            // logging on.
            object dwordValue = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Matrox\\TordeTra\\runtime\\Settings\\Debug", "TracersType", 0);
            if (dwordValue != null)
            {
                if ((dwordValue is int && (int)dwordValue != 0) || (dwordValue is long && (long)dwordValue != 0))
                {
                    Log("Logging Enabled via HKEY_LOCAL_MACHINE");
                    startLogging = true;
                }
            }

            dwordValue = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Matrox\\TordeTra\\runtime\\Settings\\Debug", "TracersType", 0);
            if (dwordValue != null)
            {
                if ((dwordValue is int && (int)dwordValue != 0) || (dwordValue is long && (long)dwordValue != 0))
                {
                    Log("Logging Enabled via HKEY_CURRENT_USER");
                    startLogging = true;
                }
            }
            #endregion
            if (startLogging == true)
            {
                // Enabled is set before the file is opened, so it stays true even if opening
                // fails; LLLog then skips every write because _logFile is null.
                Enabled = true;
                try
                {
                    // This is the typical TEMP folder of the user.
                    _logFileName = System.IO.Path.GetTempPath() + "\\" + "milvsaddonruntimelog" + pidappend + ".txt";
                    _logFile = new System.IO.StreamWriter(_logFileName, false); // Overwrites at every creation
                    _startTime = new DateTime();
                    _startTime = DateTime.Now;
                    _logFile.WriteLine("Start time  : " + _startTime.ToString());
                    _logFile.WriteLine("Process Name: " + AppDomain.CurrentDomain.FriendlyName);
                    _logFile.Write("Process Args: ");

                    var args = Environment.GetCommandLineArgs();
                    // Index 0 is the program path, so only the arguments follow.
                    for (int i = 1; i < args.GetLength(0); ++i)
                    {
                        _logFile.Write(args[i] + " ");
                    }
                    _logFile.WriteLine("");
                    _logFile.WriteLine("Process Id  : " + Process.GetCurrentProcess().Id.ToString());
                    _logFile.WriteLine("---------------------------------------------------------------");

                    Log("Logger started");
                }
                catch (Exception)
                {

                }
            }
        }

        public static bool Enabled { get; private set; }

        private static void LLLog(string message)
        {
            if (_logFile != null)
            {
                TimeSpan elapsed = DateTime.Now.Subtract(_startTime);
                double dTime = elapsed.TotalMilliseconds / 1000.0;
                try
                {
                    // Thread id padded to 3 and elapsed seconds to 10, for example thread 7 at 1.5
                    // s gives "  7:     1.500: " before the message.
                    var strtobewritten = Thread.CurrentThread.ManagedThreadId.ToString().PadLeft(3, ' ') + ":" + dTime.ToString("F3").PadLeft(10, ' ') + ": " + message;
                    _logFile.WriteLine(strtobewritten);
                    // Flushing each line keeps the file complete up to the last entry if the
                    // process ends abruptly.
                    _logFile.Flush();
                }
                catch (Exception)
                {

                }
            }
        }
        public static void StartSection(string message)
        {
            LLLog("Start  : " + message);
        }
        public static void EndSection(string message)
        {
            LLLog("End    : " + message);
        }

        /// <summary>
        /// The object overloads log only the runtime type name, marking the start and end of that
        /// object's construction.
        /// </summary>
        public static void StartSection(object constructed)
        {
            LLLog("ConsSta: " + constructed.GetType().ToString());
        }

        public static void EndSection(object constructed)
        {
            LLLog("ConsEnd: " + constructed.GetType().ToString());
        }

        public static void Log(string message)
        {
            LLLog("Log    : " + message);
        }

        /// <summary>
        /// Null when logging was not enabled.
        /// </summary>
        public static string LogFile()
        {
            return _logFileName;
        }
    }
}
