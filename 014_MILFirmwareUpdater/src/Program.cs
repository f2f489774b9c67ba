/*
 * Entry point that parses the command-line switches, refuses to run beside another instance, and
 * then chooses between the GUI form and a console-only path. The console path lists processes that
 * have mil.dll loaded, builds the board list, and updates only in silent mode when no such process
 * was found. It can also shut the system down afterwards. The thread captured at startup is the
 * reference for IsRunningOnMainThread, which the form uses to decide whether to marshal calls back
 * to the UI thread. A named mutex is taken at startup and released at the end of Main.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System;

namespace MILFirmwareUpdater
{
    static class Program
    {
        
        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
       
        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
 
        [DllImport("user32.dll")]
        static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);
        [DllImport("user32.dll")]
        static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll")]
        static extern IntPtr RemoveMenu(IntPtr hMenu, uint nPosition, uint wFlags);
        internal const uint SC_CLOSE = 0xF060;
        internal const uint MF_GRAYED = 0x00000001;
        internal const uint MF_BYCOMMAND = 0x00000000;

        [DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        static Thread _startupThread = null;
        
        /// <summary>
        /// Created owned by the calling thread and released at the end of Main.
        /// </summary>
        private static System.Threading.Mutex FirmwareUpdaterMutex = new System.Threading.Mutex(true, "matroximaging.FirmwareUpdaterStarted"); 
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Must be captured before any form exists, because IsRunningOnMainThread compares
            // against it.
            _startupThread = Thread.CurrentThread;
            Console.WriteLine(Application.ProductName + " " + Application.ProductVersion + "\n");
            //Disable Close Button to prevent application crashes when console closes
            bool bGuiEnabled = false, bSilentMode = false, bForceShutdown = false, bPrintBoardList = false;
            IntPtr HWND = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
            IntPtr HMENU = GetSystemMenu(HWND, false);
            // Grays and then removes the Close command on the system menu of the process's main
            // window.
            EnableMenuItem(HMENU, SC_CLOSE, MF_GRAYED); 
            RemoveMenu(HMENU, SC_CLOSE, 0x0);     
            foreach (var arg in args)
            {
                // Switches are matched case-insensitively. /S forces the GUI off and /G turns it
                // on only when /S was not already seen, so in both "/S /G" and "/G /S" silent mode
                // wins.
                if (arg.ToUpper() == "/S")
                {
                    Console.WriteLine("Using Silent Mode.");
                    bSilentMode = true;
                    bGuiEnabled = false;
                }
                if(arg.ToUpper() == "/G")
                {
                    Console.WriteLine("GUI is Enabled.");
                    bGuiEnabled = bSilentMode ? false : true;
                }
                if (arg.ToUpper() == "/T")
                {
                    Console.WriteLine("System will shutdown when operation is completed.");
                    bForceShutdown = true;
                }
                if (arg.ToUpper() == "/L")
                {
                    Console.WriteLine("Board listing has been requested.");
                    bPrintBoardList = true;
                }
                // Help prints usage and exits before the instance check and before any board work.
                if (arg.ToUpper() == "/?" || arg.ToUpper() == "/H")
                {
                    Console.WriteLine("Updates Northwind Vision board's firmware.\n");
                    Console.WriteLine(Path.GetFileName(Application.ExecutablePath).Split(new char[]{ '.' })[0] + " [/S] [/G] [/T] [/L]");
                    Console.WriteLine(String.Format("   {0,-10}{1,-80}", "/S", "Process the updates without requiring user input (Incompatible with GUI option)."));
                    Console.WriteLine(String.Format("   {0,-10}{1,-80}", "/G", "Display the user interface (default behavior when no argument passed) (Incompatible with silent option)."));
                    Console.WriteLine(String.Format("   {0,-10}{1,-80}", "/T", "Turn off the PC once operation is completed. (require /S)"));
                    Console.WriteLine(String.Format("   {0,-10}{1,-80}", "/L", "Prints the system list to the console."));
                    return;
                }
            }
            // Also brings the other instance's window to the front.
            if(FirmwareUpdaterAlreadyStarted())
            {
                Console.WriteLine("Another instance of MIL Firmware Updater is already started");
                return;               
            }
            
            bool bToDisable = true; 
           
            // When the console title starts with the executable path or contains the launcher
            // title, false is passed and the window is hidden; otherwise it is shown.
            if ((Console.Title.ToLower().StartsWith(Application.ExecutablePath.ToLower())) || Console.Title.Contains("FirmwareUpdater Launcher Console"))
                 bToDisable = false;
                        
            setConsoleWindowVisibility(bToDisable, Console.Title);
            // With no arguments the GUI is used. An argument list such as "/T" alone takes the
            // console path but performs no update, because silent mode is off.
            if (args.Length == 0)
            {
                Console.WriteLine("Using graphical interface.");
                bGuiEnabled = true;
            }
            Console.WriteLine("");            
            if (bGuiEnabled)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FirmwareUpdater(bForceShutdown, bSilentMode, bPrintBoardList));
            }
            else
            {
                // Running programs are reported but do not stop the board list from being
                // generated.
                List<String> program_name = ListProgramsRunningMil();
                if (program_name.Count != 0)
                {                 
                    Console.WriteLine("\nSome application are still using Mil.dll\nPlease close them before continuing");
                    foreach (string program in program_name)
                    {
                        Console.WriteLine("\t{0}", program);
                    }
                }
                Console.WriteLine("\nGenerating board list");
                BoardList m_BoardList = new BoardList();
                m_BoardList.GenerateBoardList(bPrintBoardList);
                if (bSilentMode)
                {
                    // In silent mode the update runs only if no process had mil.dll loaded.
                    // Shutdown also requires at least one firmware board to have been queued.
                    if (program_name.Count == 0)
                    {
                        m_BoardList.UpdateSelectedBoards(bSilentMode);
                        if (bForceShutdown && (m_BoardList.BoardToUpdateCount > 0))
                        {
                            m_BoardList.Shutdown();
                        }
                    }
                    else
                    {
                        Console.WriteLine("Could not perform the requested operation due to other programs running that still use mil.dll ");
                    }
                }
            }
            FirmwareUpdaterMutex.ReleaseMutex();
            return;            
        }
        /// <summary>
        /// Looks up the window by exact title and does nothing if none is found. Show command 0
        /// hides the window and 1 shows it normally.
        /// </summary>
        public static void setConsoleWindowVisibility(bool visible, string title)
        {
            //got to get the window by its name first, in order to process with it
            IntPtr hWnd = FindWindow(null, title);
            if (hWnd != IntPtr.Zero)
            {
                if (!visible)
                    ShowWindow(hWnd, 0);
                else
                    ShowWindow(hWnd, 1);  
            }
        }

        /// <summary>
        /// Returns the names of processes whose loaded modules include a path containing "mil.dll",
        /// compared case-insensitively. A fixed set of process names, including this updater, is
        /// skipped.
        /// </summary>
        public static List<String> ListProgramsRunningMil()
        {
            List<string> process_running = new List<string>();
            foreach (Process p in Process.GetProcesses())
            {
                string name = "";
                bool bprocess_use_mil = false;
                try
                {
                    name = p.ProcessName;
                    if (!(name.ToLower().Contains("mtxgigeservice")) &&
                        !(name.ToLower().Contains("firmwareupdater")) &&
                        !(name.ToLower().Contains("mtxsightmonitor")) &&
                        !(name.ToLower().Contains("driverlogviewer")) &&
                        !(name.ToLower().Contains("mtxprotocol")) &&
                        !(name.ToLower().Contains("mtxwatchdogmanager")))
                    {
                        // Enumerating modules of another process can throw for access or exit
                        // reasons. Each such exception is swallowed, so that process is simply not
                        // counted.
                        if (!p.HasExited)
                        {
                            foreach (ProcessModule module in p.Modules)
                            {
                                if (module.FileName.ToLower().Contains("mil.dll"))
                                    bprocess_use_mil = true;
                            }
                        }
                    }
                }
                catch (System.ComponentModel.Win32Exception)
                { }
                catch (System.InvalidOperationException)
                { }
                catch (System.PlatformNotSupportedException)
                { }
                catch (System.NotSupportedException)
                { }
                catch (System.ArgumentNullException)
                { }
                catch (System.Exception)
                { }

                if (bprocess_use_mil == true)
                {
                    process_running.Add(name);
                }
            }
            return process_running;

        }
        //Check that only one instance of utility is running simultaneously
        public static bool FirmwareUpdaterAlreadyStarted()
        {
            // Compares each process name with this assembly's name, case-insensitively, skipping
            // the current process id. Every match is brought forward, and the scan continues
            // through all processes.
            bool bDoubleInstance = false;
            foreach (Process p in Process.GetProcesses())
            {
                try
                {
                    if (p.ProcessName.ToLower().Equals(Assembly.GetExecutingAssembly().GetName().Name.ToLower()))
                    {
                        if(p.Id != Process.GetCurrentProcess().Id)
                        {
                            SwitchToThisWindow(p.MainWindowHandle, true);
                            bDoubleInstance = true;
                        }                        
                    }
                }
                catch(InvalidOperationException)
                {
                    // The process has ended since the list was taken: it is no other instance.
                }
                catch(Exception exception)
                {
                    // Any other failure is shown to the user, and the scan goes on.
                    MessageBox.Show(exception.Message);
                }
            }
            return bDoubleInstance;
        }

        /// <summary>
        /// Returns true only on the thread that entered Main.
        /// </summary>
        public static bool IsRunningOnMainThread()
        {
            return Thread.CurrentThread == _startupThread;
        }
    }
}
