/*
 * Keeps an optional process-wide trace log in the temp folder. The static constructor decides once
 * whether logging is on. It checks the MILVSADDONLOGGER environment variable, where "1" turns
 * logging on and "2" also adds the process id to the file name. It also checks for a nonzero
 * TracersType value under the machine or the user registry key. If any source asks for logging, it
 * opens the file and writes a header. Every public logging method goes through LLLog, which does
 * nothing when no file is open.
 */
using System;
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
            bool loggerSet = false;

            // enabledebug mode
            string lo = Environment.GetEnvironmentVariable("MILVSADDONLOGGER");
            string pidExtra = string.Empty;
            if (lo != null)
            {
                if (lo.Equals("1"))
                {
                    Log("Logging Enabled, MILVSADDONLOGGER = 1");
                    loggerSet = true;
                }
                else if (lo.Equals("2"))
                {
                    Log("Logging Enabled, MILVSADDONLOGGER = 2");
                    loggerSet = true;
                    pidExtra = "_" + System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
                }
            }

            // Supports local machine and user tracing
            object o = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Matrox\TordeTra\runtime\Settings\Debug", @"TracersType", 0);
            if (o != null)
            {
                // Registry.GetValue returns null when the key is missing, or the default 0 when
                // the key exists without the value. A DWORD arrives as int and a QWORD as long, so
                // any other value type leaves this source off.
                if ((o is int && (int)o != 0) || (o is long && (long)o != 0))
                {
                    Log("Logging Enabled via HKEY_LOCAL_MACHINE");
                    loggerSet = true;
                }
            }
            object ou = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Matrox\TordeTra\runtime\Settings\Debug", @"TracersType", 0);
            if (ou != null)
            {
                if ((ou is int && (int)ou != 0) || (ou is long && (long)ou != 0))
                {
                    Log("Logging Enabled via HKEY_CURRENT_USER");
                    loggerSet = true;
                }
            }

            if (loggerSet)
            {
                Enabled = true;
                try
                {
                    // Example: with MILVSADDONLOGGER set to "2" and process id 1234, the file name
                    // ends in "milvsaddonruntimelog_1234.txt"; otherwise pidExtra is empty.
                    _logFileName = Path.GetTempPath() + "\\milvsaddonruntimelog" + pidExtra +  ".txt";
                    _logFile = new StreamWriter(_logFileName, false);
                    _startTime = new DateTime();
                    _startTime = DateTime.Now;
                    _logFile.WriteLine("Start time  : " + _startTime.ToString());
                    _logFile.WriteLine("Process Name: " + AppDomain.CurrentDomain.FriendlyName);
                    _logFile.Write("Process Args: ");
                    string[] args = Environment.GetCommandLineArgs();
                    // Starts at 1 because element 0 of GetCommandLineArgs is the program itself,
                    // so only the real arguments are written.
                    for (int i = 1; i < args.GetLength(0); i++)
                    {
                        _logFile.Write(args[i] + " ");
                    }
                    _logFile.WriteLine();
                    _logFile.WriteLine("Process Id  : " + System.Diagnostics.Process.GetCurrentProcess().Id);
                    _logFile.WriteLine("---------------------------------------------------------------");

                    Log("Logger started");
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Set true whenever some source requests logging, even if opening the file afterwards
        /// fails and nothing is written.
        /// </summary>
        public static bool Enabled { get; private set; }

        private static void LLLog(String message)
        {
            if (_logFile != null)
            {
                // Elapsed milliseconds divided by 1000 gives seconds; e.g. 1534 ms is printed as
                // "1.534", right-aligned in 10 characters, after the thread id padded to 3.
                double time = DateTime.Now.Subtract(_startTime).TotalMilliseconds / 1000;
                try
                {
                    _logFile.WriteLine(Thread.CurrentThread.ManagedThreadId.ToString().PadLeft(3, ' ') + ":" + time.ToString("F3").PadLeft(10, ' ') + ": " + message);
                    // Flushing after every line keeps the file complete up to the last message if
                    // the process ends abruptly.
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
        /// Object overloads log only the runtime type name, tagged ConsSta/ConsEnd, to bracket
        /// construction of that object.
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

        public static string LogFile()
        {
            return _logFileName;
        }
    }
}
