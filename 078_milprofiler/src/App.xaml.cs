/*
 * Reads the command-line arguments at startup into public fields and read-only flag properties,
 * then reconciles conflicting combinations. The Startup handler sets a fixed culture, shows a
 * splash image, parses the arguments in order and creates the main window. It keeps the splash
 * visible for at least two seconds. Unhandled dispatcher exceptions are passed to CrashHandler,
 * and ExitCode becomes the process exit code in OnExit.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using System.Diagnostics;
using System.Windows;
using System.Timers;
using System.Linq;
using System.Windows.Resources;
using System.Xml.Serialization;
using System.Globalization;


namespace milprofiler
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class milProfilerApp : Application
    {
        /// <summary>
        /// Set by "-checkxmldict:" after expanding environment variables; an empty value counts as
        /// not requested in the reconcile step.
        /// </summary>
        public static string XmlDictOutputFile = "";
        /// <summary>
        /// Set by "-text", "-textdllonly" or "-debugtext", but cleared again later if no input file
        /// was given outside loop mode.
        /// </summary>
        public bool GenerateTextAndClose;
        public string FileToLoadOnStartup = "";
        /// <summary>
        /// Comes from "-dest:" or is derived from the input file name; cleared when text generation
        /// is off.
        /// </summary>
        public string DestinationFile = "";
        public bool DllOnly;
        public bool QuietMode;
        public bool KeepDefinesAsNumber;

        bool m_AdvancedMode;
        bool m_GenerateExampleXML;
        bool m_DebugTextMode;
        bool m_TestingLoop;
        string m_TestingLoopFile = "";     
        string m_OutputPath = "";
        /// <summary>
        /// Becomes true through the OutputPath setter, so it is true even for an empty "-out:"
        /// value.
        /// </summary>
        bool m_OutputPathExists;
        int _exitCode;
        private const int MINIMUM_SPLASH_TIME = 2000; // Miliseconds 

        /// <summary>
        /// Private, so instances are created only inside this class, as the generated Main does.
        /// </summary>
        private milProfilerApp()
        {
        }

        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            System.Runtime.InteropServices.COMException comException = e.Exception as System.Runtime.InteropServices.COMException;

            CrashHandler.HandleCrash(e.Exception);

            // Every exception goes to the crash handler first. Only a COM exception with exactly
            // this error code is marked handled; anything else keeps its default unhandled state.
            if(comException != null && comException.ErrorCode == -2147221040)
            {
                e.Handled = true;
            }
        }

        // This is exclusively used for Memory testing purposes and
        // is never expected to be used when customers are using the application.
        public bool MemoryLoopTest
        {
            // Always false; no field backs it.
            get{ return false; }
        }

        public bool AdvancedMode
        {
            get{ return m_AdvancedMode; }
        }


        public bool GenerateExampleXML
        {
            get { return m_GenerateExampleXML; }
        }

        public bool DebugTextMode
        {
            get { return m_DebugTextMode; }
        }

        public bool TestingLoop
        {
            get { return m_TestingLoop; }
        }

        public string TestingLoopFile
        {
            get { return m_TestingLoopFile; }
        }

        public bool OutputPathExists
        {
            get { return m_OutputPathExists; }
        }

        public string OutputPath 
        {
            get { return m_OutputPath; }

            // Setting any value, including "", marks the path as present.
            set 
            {
                m_OutputPathExists = true;
                m_OutputPath = value; 
            }
        }
        
        public int ExitCode
        { 
            get { return _exitCode; }
            set { _exitCode = value; } 
        }

        /// <summary>
        /// A toggle rather than a set, so passing "-int" twice leaves advanced mode off.
        /// </summary>
        public void ToggleAdvancedMode()
        {
            m_AdvancedMode = !m_AdvancedMode;
        }

        public void ActivateLoopTestMode( string LoopFile )
        {
            m_TestingLoop = true;
            m_TestingLoopFile = LoopFile;
        }


        private void app_Startup(object sender, StartupEventArgs e)
        {
            // Registered before any other startup work, so exceptions raised later on the UI
            // dispatcher reach the crash handler.
            Current.DispatcherUnhandledException += Application_DispatcherUnhandledException;
            
            // Fixes the UI thread's formatting and resource culture to en-US regardless of the
            // machine locale; for example, decimals format with '.'.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

            // Splash screen
            SplashScreen splash = new SplashScreen("Resources/SplashScreen.png");
			// The first argument (autoClose) is false, so the splash stays up until the explicit
			// Close at the end of this method; the second keeps it topmost.
			splash.Show(false, true);

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();            

            if (e.Args.Length > 0)
            {
                // Arguments apply left to right. A later value replaces an earlier one, unknown
                // dash options are ignored, and the last non-dash argument becomes the input file.
                foreach (string arg in e.Args)
                {
                    // Process parameters 
                    if (arg.StartsWith("-"))
                    {
                        if (arg == "-text" || arg == "-textdllonly")
                        {
                            GenerateTextAndClose = true;
                            // Whichever of "-text" and "-textdllonly" comes last decides DllOnly.
                            DllOnly = (arg == "-textdllonly");                              
                        }
                        else if( arg == "-debugtext" )
                        {
                            GenerateTextAndClose = true;
                            m_DebugTextMode = true;
                        }
                        else if (arg == "-quiet")
                        {
                            QuietMode = true;
                        }
                        else if( arg.StartsWith("-dest:") )
                        {
                             // Takes everything after the prefix, e.g. "-dest:out.log" gives
                             // "out.log"; unlike the file and loop paths, it is not
                             // environment-expanded.
                             DestinationFile = arg.Substring("-dest:".Length, arg.Length - "-dest:".Length );
                        }
                        else if (arg == "-int" )
                        {
                            ToggleAdvancedMode();
                        }
                        else if (arg == "-examplexml")
                        {
                            m_GenerateExampleXML = true;
                        }
                        else if (arg == "-numberdefines")
                        {
                            KeepDefinesAsNumber = true;
                        }
                        else if (arg.StartsWith("-out:"))
                        {
                            // Goes through the property setter so m_OutputPathExists is raised
                            // too; e.g. "-out:results" gives "results".
                            OutputPath = arg.Substring("-out:".Length, arg.Length - "-out:".Length );
                        }
                        else if (arg.StartsWith("-testloop:"))
                        {
                            ActivateLoopTestMode(                                
                                Environment.ExpandEnvironmentVariables(
                                    arg.Substring("-testloop:".Length, arg.Length - "-testloop:".Length)
                                )
                            );
                        }
                        else if (arg.StartsWith("-checkxmldict:"))
                        {
                            XmlDictOutputFile = Environment.ExpandEnvironmentVariables(
                                arg.Substring("-checkxmldict:".Length, arg.Length - "-checkxmldict:".Length));
                        }
                    }
                    else
                    {
                        // else its the file to load
                        FileToLoadOnStartup = Environment.ExpandEnvironmentVariables(arg);
                    }
                }

                // If we did not give loop testing parameter, there is no file to open and no folder to open; close down than since we weren't meaning to open up the GUI in the first place.
                if ((GenerateTextAndClose == true) && (FileToLoadOnStartup == "") && TestingLoop == false)
                {                                       
                    // If the user did not specify a input file to convert, close the Profiler
                    GenerateTextAndClose = false;                      
                }
                else if ((GenerateTextAndClose == true && FileToLoadOnStartup != "" && DestinationFile == "") && TestingLoop == false)
                {
                    // Remove extension from input file and replace it with ".log"
                    // Example: "trace.v1.txt" becomes "trace.v1.log", and a name with no dot just
                    // gets ".log" appended.
                    DestinationFile = System.IO.Path.ChangeExtension(FileToLoadOnStartup, ".log");
                    // Only the first matching branch of this chain runs. In this branch, text mode
                    // with an input file but no "-dest:" gets a derived .log destination and
                    // disables example XML.
                    m_GenerateExampleXML = false;
                }
                else if ((!string.IsNullOrEmpty(XmlDictOutputFile) && FileToLoadOnStartup != "" && DestinationFile == "") && TestingLoop == false)
                {
                    // Remove extension from input file and replace it with ".log"
                    DestinationFile = System.IO.Path.ChangeExtension(FileToLoadOnStartup, ".log");
                    // The same derivation is applied when only a dictionary check was requested
                    // for an input file.
                    m_GenerateExampleXML = false;
                }
                else if ((GenerateTextAndClose == false && DestinationFile != ""))
                {
                    // Cancel command destination if no input file is included
                    DestinationFile = "";
                }
                else if (TestingLoop == false && m_OutputPathExists == true)
                {
                    // Reached only when no earlier branch matched outside loop mode. For example,
                    // "-out:dir" alone is dropped here, while "-text in.txt -out:dir" matches the
                    // earlier branch and keeps it.
                    m_OutputPathExists = false;
                }
            }

            // The window is built and shown while the splash is still on screen.
            MainWindow mainWindow = new MainWindow();
            mainWindow.Show();

            // This introduces a minimum 2 second window we show the snapshot
            stopWatch.Stop();
            // Worked example: if startup took 600 ms, the thread sleeps 1400 ms; at 2000 ms or
            // more nothing is added.
            int nMilliSecondsLeft = ((milProfilerApp.MINIMUM_SPLASH_TIME) - Convert.ToInt32(stopWatch.ElapsedMilliseconds));
            if (nMilliSecondsLeft > 0)
                System.Threading.Thread.Sleep(nMilliSecondsLeft);

            // Close the splashscreen
            splash.Close (TimeSpan.FromMilliseconds(100));       
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Hands over whatever ExitCode holds when the application shuts down; it is 0 unless
            // something has set it.
            e.ApplicationExitCode = ExitCode;
        }

    }
}
