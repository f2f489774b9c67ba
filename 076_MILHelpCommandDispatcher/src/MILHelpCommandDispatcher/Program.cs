/*
 * Launches a program from the Tools folder of an install directory read from the registry. The
 * program is named by the first command-line argument, which arrives as a file URI. Main hands the
 * arguments to parseArguments, which turns the first one into a local path and queues them all.
 * OpenMILTool dequeues that name, resolves it under Tools, and checks that the result stays inside
 * that folder and exists. It then starts the program with the remaining arguments, and failures
 * are written to standard error instead of escaping Main.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace MILHelpCommandDispatcher
{
    class Program
    {
        static void Main(string[] inputArguments)
        {
            try
            {
                parseArguments(inputArguments);
            }
            catch (Exception e)
            {
                logError(e);
            }
        }

        /// <summary>
        /// An empty array throws at the index, and a string the Uri constructor rejects throws
        /// there; Main's catch reports both.
        /// </summary>
        private static void parseArguments(string[] inputArguments)
        {
            // Convert file URI to absolute path.
            inputArguments[0] = new Uri(inputArguments[0]).LocalPath;

            // The queue keeps the original order, so the tool name is dequeued first and only the
            // rest become arguments.
            Queue<string> arguments = new Queue<string>(inputArguments.ToList());
            OpenMILTool(arguments);
        }

        private static void OpenMILTool(Queue<string> arguments)
        {
            // If the name is absolute or contains "..", the combined path can leave Tools, which
            // is why the containment check below is needed.
            string executable = Path.Combine(getMILInstallDirectory(false), "Tools", arguments.Dequeue());

            if (isValidExecutable(executable) && File.Exists(executable))
            {
                // With UseShellExecute false, FileName is started directly as an executable, not
                // opened through a file association.
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = executable,
                    CreateNoWindow = false,
                    UseShellExecute = false,
                    Arguments = buildArguments(arguments)
                };
                startProcess(startInfo);
            }
            else
            {
                logError(new ApplicationException("Unsupported tool"));
            }
        }

        /// <summary>
        /// Remaining items are joined with a space after each, so ["-a", "b"] gives "-a b " and an
        /// empty queue gives "".
        /// </summary>
        private static string buildArguments(Queue<string> arguments)
        {
            string rtnStr = "";

            foreach (var arg in arguments)
            {
                rtnStr += arg + " ";
            }

            return rtnStr;
        }

        /// <summary>
        /// The process is started but not waited on, and a start failure is logged here rather than
        /// passed to the caller.
        /// </summary>
        private static void startProcess(ProcessStartInfo startInfo)
        {
            try
            {
                Process process = new Process()
                {
                    StartInfo = startInfo
                };
                process.Start();
            }
            catch (Exception ex)
            {
                logError(ex);
            }
        }

        /// <summary>
        /// A missing subkey or value makes the 64-bit read throw, which falls back to the 32-bit
        /// view; if that also fails, the exception reaches the caller.
        /// </summary>
        private static String getMILInstallDirectory(bool get32Bit)
        {
            String directory = String.Empty;
            RegistryKey key = null;
            String subkey = @"Software\Matrox\TordeTra";
            string value = "Directory";

            if (get32Bit)
                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            else
                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            try
            {
                key = key.OpenSubKey(subkey);  // look for mil 64
                directory = key.GetValue(value).ToString();
            }
            catch
            {
                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);   // find MIL 32
                key = key.OpenSubKey(subkey);
                directory = key.GetValue(value).ToString();
            }
            return directory;
        }

        /// <summary>
        /// The trailing separator stops a sibling such as "...\ToolsExtra\a.exe" from matching
        /// "...\Tools". The comparison ignores case.
        /// </summary>
        private static bool isValidExecutable(string executable)
        {
            string toolsDirectory = Path.GetFullPath(Path.Combine(getMILInstallDirectory(false), "Tools"))
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(executable);
            return fullPath.StartsWith(toolsDirectory, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only the message is written; the stack trace and exception type are dropped.
        /// </summary>
        private static void logError(Exception e)
        {
            Console.Error.WriteLine(e.Message);
        }
    }
}
