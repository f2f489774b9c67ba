/*
 * Registers a Visual Studio package that loads in the background and, once on the UI thread, adds
 * menu and toolbar commands under one command-set GUID. Every command goes to one handler, which
 * switches on the command ID to launch an external tool, open help or a web page, or flip a
 * settings flag. Before a tool is launched, DTEParser reads the active document's platform to
 * choose the 32-bit or 64-bit variant. Commands whose tool is missing are disabled when created,
 * and the two toggle commands refresh their check marks through BeforeQueryStatus handlers.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel.Design;
using EnvDTE;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio;

namespace Matrox.MILExtension.MILMenuAndToolBar
{
    // Guids.cs defines Constants that you are going to use to register Plugs as a bit of the VS environment
    internal static class GuidList
    {
        /// <summary>
        /// The package string feeds the Guid attribute on the package class, and the command-set
        /// string is paired with each numeric command ID to form a CommandID.
        /// </summary>
        public const string GuidMenuAndToolBarPkgString = "31e45b80-9823-4309-960a-87e32d4ef1f5";
        public const string GuidMenuAndToolBarCmdSetString = "5d443be7-b1e5-43f7-a79f-8e9f85df89cc";

        /// <summary>
        /// Parsed once, so every CommandID built in the package shares this instance.
        /// </summary>
        public static readonly Guid GuidMenuAndToolBarCmdSet = new Guid(GuidMenuAndToolBarCmdSetString);
    };

    /// <summary>
    /// This is the class that implements the package exposed by this assembly.
    /// </summary>
    [Microsoft.VisualStudio.Shell.PackageRegistrationAttribute(UseManagedResourcesOnly = true, AllowsBackgroundLoading = true)]
    [InstalledProductRegistration("#110", "#112", "1.0", IconResourceID = 400)]
    [ProvideAutoLoad("{10534154-102D-46E2-ABA8-A6BFA25BA0BE}", PackageAutoLoadFlags.BackgroundLoad)]
    [ProvideMenuResource("Menus.ctmenu", 1)]
    [Guid(GuidList.GuidMenuAndToolBarPkgString)] //ComVisible(true) is optional when using Guid in AttributeUsage.
    public sealed class MILMenuAndToolBarPackage : AsyncPackage
    {
        /// <summary>
        /// Page opened in the default browser by both the menu and the toolbar vision academy
        /// commands.
        /// </summary>
        private const string _visionAcademy = "https://www.vendor.example/imaging/vision_academy/";
        private DTEParser _dteParser;
        private OleMenuCommandService _mcs;

        /// <summary>
        /// Default constructor of the package.
        /// Inside this method you can place any initialization code that does not require 
        /// any Visual Studio service because at this point the package object is created but 
        /// not sited yet inside Visual Studio environment. The place to do all the other 
        /// initialization is the Initialize method.
        /// </summary>
        public MILMenuAndToolBarPackage()
        {
            Logger.Log("Entering MILMenuAndToolBarPackage()");
            // Any exception from the trace call is logged and handed to the crash handler, so it
            // never escapes the constructor.
            try
            {
                Trace.WriteLine(string.Format(CultureInfo.CurrentCulture, "Entering constructor for: {0}", this.ToString()));
            }
            catch (Exception e)
            {
                Logger.Log($"{e.Message}");
                CrashHandler.HandleCrash(e);
            }

            Logger.Log("Leaving MILMenuAndToolBarPackage()");
        }
        #region Package Members

        /// <summary>
        /// Initialization of the package; this method is called right after the package is sited, so this is the place
        /// where you can put all the initialization code that rely on services provided by VisualStudio.
        /// </summary>
        protected override async System.Threading.Tasks.Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress)
        {
            Logger.Log("Entering MILMenuAndToolBarPackage.Initialize");
            try
            {
                Trace.WriteLine(string.Format(CultureInfo.CurrentCulture, "Entering Initialize() of: {0}", this.ToString()));

                // DTE and the menu command service are read below, so the method moves to the UI
                // thread first.
                await this.JoinableTaskFactory.SwitchToMainThreadAsync(cancellationToken);

                Utilities.InitalizeUtilities();
                // The "as" cast yields null if the service is missing, and DTEParser then reports
                // no platform, so tools later open as 64-bit.
                var dte = await GetServiceAsync(typeof(DTE)) as DTE;
                _dteParser = new DTEParser(dte);
                // _mcs must be set before AddMenuCommands, because every Create method calls
                // _mcs.AddCommand; if the service is not an OleMenuCommandService, no commands are
                // added.
                _mcs = null;
                if (await GetServiceAsync(typeof(IMenuCommandService)) is OleMenuCommandService mcs)
                {
                    _mcs = mcs;
                    AddMenuCommands();
                }
           
                // Switches to the UI thread in order to consume some services used in command initialization
                await this.JoinableTaskFactory.SwitchToMainThreadAsync(cancellationToken);
            }
            catch (Exception e)
            {
                Logger.Log($"{e.Message}");
                CrashHandler.HandleCrash(e);        
            }
            Logger.Log("Leaving MILMenuAndToolBarPackage.Initialize");
        }

        /// <summary>
        /// Each menu item and its toolbar twin are registered as separate commands but share the
        /// single handler.
        /// </summary>
        private void AddMenuCommands()
        {
            CreateMenuCommand((int)PkgCmdIDList.CmdidConfigPage, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidConfigPageToolBar, CommandEventHandler);
            // The current flag value is passed as the initial check state, and the icon handler
            // keeps it in sync whenever Visual Studio queries the command's status.
            CreateToggleCommand((int)PkgCmdIDList.CmdidEnableHSFilter, CommandEventHandler, Utilities.HardewareSpecificFilter, ChangeHardwareFilterIcon);
            CreateToggleCommand((int)PkgCmdIDList.CmdidEnableCompletionFirst, CommandEventHandler, Utilities.PlaceMILCompletionListFirst, ChangePlaceMILCompletionListFirstIcon);
            CreateMenuCommand((int)PkgCmdIDList.CmdidDocumentation, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidGetFormat, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidOpenExampleLauncher, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidOpenExampleLauncherToolBar, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidOpenMILConfig, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidOpenMILConfigToolBar, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidOpenMILHelp, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidOpenMILHelpToolBar, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidOpenProfiler, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidOpenProfilerToolBar, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidCopilot, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidCopilotToolbar, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidVisionAcademy, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidVisionAcademyToolbar, CommandEventHandler);
        }

        /// <summary>
        /// Acts only when the sender is an enabled OleMenuCommand, so a command disabled at
        /// creation does nothing even if invoked.
        /// </summary>
        private void CommandEventHandler(object sender, EventArgs e)
        {
            if (sender is OleMenuCommand menuCommand && menuCommand.Enabled == true)
            {
                // Menu and toolbar IDs for the same feature fall through to one action.
                switch (menuCommand.CommandID.ID)
                {
                    case (int)PkgCmdIDList.CmdidCopilot:
                    case (int)PkgCmdIDList.CmdidCopilotToolbar:
                        Utilities.OpenCopilot();
                        break;
                    case (int)PkgCmdIDList.CmdidDocumentation:
                        Utilities.HelpObj.openHelpUserGuide("building-application", "Using_MIL_Addon_to_Visual_Studio");
                        break;
                    case (int)PkgCmdIDList.CmdidOpenMILHelp:
                    case (int)PkgCmdIDList.CmdidOpenMILHelpToolBar:
                        Utilities.HelpObj.openHelp();
                        break;
                    case (int)PkgCmdIDList.CmdidGetFormat:
                        // Opens the configuration tool directly on its GETFORMAT page; the
                        // config-page commands below use the MILHELP page instead.
                        OpenTool("MILConfig.exe", "-page GETFORMAT");
                        break;
                    case (int)PkgCmdIDList.CmdidEnableCompletionFirst:
                        // Only the flag is flipped here; the check mark follows when
                        // ChangePlaceMILCompletionListFirstIcon runs on the next status query.
                        Utilities.PlaceMILCompletionListFirst = !Utilities.PlaceMILCompletionListFirst;
                        break;
                    case (int)PkgCmdIDList.CmdidEnableHSFilter:
                        Utilities.HardewareSpecificFilter = !Utilities.HardewareSpecificFilter;
                        break;
                    case (int)PkgCmdIDList.CmdidOpenExampleLauncher:
                    case (int)PkgCmdIDList.CmdidOpenExampleLauncherToolBar:
                        OpenTool("ExampleLauncher.exe");
                        break;
                    case (int)PkgCmdIDList.CmdidOpenMILConfig:
                    case (int)PkgCmdIDList.CmdidOpenMILConfigToolBar:
                        OpenTool("MILConfig.exe");
                        break;
                    case (int)PkgCmdIDList.CmdidOpenProfiler:
                    case (int)PkgCmdIDList.CmdidOpenProfilerToolBar:
                        OpenTool("Profiler.exe");
                        break;
                    case (int)PkgCmdIDList.CmdidConfigPage:
                    case (int)PkgCmdIDList.CmdidConfigPageToolBar:
                        OpenTool("MILConfig.exe", "-page MILHELP");
                        break;
                    case (int)PkgCmdIDList.CmdidVisionAcademy:
                    case (int)PkgCmdIDList.CmdidVisionAcademyToolbar:
                        VsShellUtilities.OpenBrowser(_visionAcademy);
                        break;
                    // Every ID registered in AddMenuCommands has a case, so this logs only when
                    // some other command is routed here.
                    default:
                        Logger.Log($"Unknown command ID: {menuCommand.CommandID.ID}");
                        break;
                }
            }
        }

        /// <summary>
        /// BeforeQueryStatus handler that copies the current setting into the command's check mark.
        /// </summary>
        private void ChangePlaceMILCompletionListFirstIcon(object sender, EventArgs e)
        {
            if (sender is OleMenuCommand command)
            {
                command.Checked = Utilities.PlaceMILCompletionListFirst;
            }
        }

        /// <summary>
        /// Same as the completion-list handler, but for the hardware-specific filter setting.
        /// </summary>
        private void ChangeHardwareFilterIcon(object sender, EventArgs e)
        {
            if (sender is OleMenuCommand command)
            {
                command.Checked = Utilities.HardewareSpecificFilter;
            }
        }

        /// <summary>
        /// Builds the CommandID from the shared command-set GUID and the given ID, decides once
        /// whether the command starts disabled, and then registers it.
        /// </summary>
        private OleMenuCommand CreateMenuCommand(int commandId, EventHandler commandHandler, EventHandler queryBeforeStatus = null)
        {
            CommandID uniqueCommandId = new CommandID(GuidList.GuidMenuAndToolBarCmdSet, (int)commandId);
            var command = new OleMenuCommand(commandHandler, uniqueCommandId);
            // Adding a null handler has no effect, which is the case for every call from
            // AddMenuCommands.
            command.BeforeQueryStatus += queryBeforeStatus;
            
            // Help, documentation, the two toggles and vision academy need no local executable, so
            // they always stay enabled.
            if (commandId != (int)PkgCmdIDList.CmdidOpenMILHelp
                && commandId != (int)PkgCmdIDList.CmdidOpenMILHelpToolBar
                && commandId != (int)PkgCmdIDList.CmdidDocumentation
                && commandId != (int)PkgCmdIDList.CmdidEnableCompletionFirst
                && commandId != (int)PkgCmdIDList.CmdidEnableHSFilter
                && commandId != (int)PkgCmdIDList.CmdidVisionAcademy
                && commandId != (int)PkgCmdIDList.CmdidVisionAcademyToolbar)
            {
                // Copilot is checked through its own install path rather than GetToolFromID.
                if (commandId == (int)PkgCmdIDList.CmdidCopilot || commandId == (int)PkgCmdIDList.CmdidCopilotToolbar)
                {
                    if (Utilities.IsInstalled(System.IO.Path.Combine("MIL Copilot", "MILCopilot.exe"), false) == false)
                    {
                        command.Enabled = false;
                    }
                }
                else
                {
                    // GetToolFromID maps each remaining ID to an executable; for example,
                    // CmdidGetFormat (0x106) gives "MILConfig.exe", and the command is disabled if
                    // that tool is not available. Enabled is never set back to true, so
                    // availability is fixed for the package's lifetime.
                    if (!(Utilities.IsToolAvailable(PkgCmdIDList.GetToolFromID((uint)commandId), false)))
                    {
                        command.Enabled = false;
                    }
                }
            }
            _mcs.AddCommand(command);
            return command;
        }

        /// <summary>
        /// itemToToggle is a bool copied at call time, so it sets only the initial check state;
        /// later changes reach the UI through the queryBeforeStatus handler.
        /// </summary>
        private OleMenuCommand CreateToggleCommand(int commandId, EventHandler commandHandler, bool itemToToggle, EventHandler queryBeforeStatus = null)
        {
            CommandID uniqueCommandId = new CommandID(GuidList.GuidMenuAndToolBarCmdSet, (int)commandId);
            var command = new OleMenuCommand(commandHandler, uniqueCommandId);
            command.BeforeQueryStatus += queryBeforeStatus;
            command.Checked = itemToToggle;
            _mcs.AddCommand(command);
            return command;
        }

        /// <summary>
        /// The platform is read again on each launch, so switching configurations takes effect on
        /// the next launch. Win32 or x86 selects the 32-bit tool; anything else, including no
        /// solution or no active document, selects 64-bit.
        /// </summary>
        private void OpenTool(string toolExecutable, string arguments = "")
        {
            if (_dteParser.IsConfiguration32Bit())
            {
                Utilities.OpenMILTool(toolExecutable, arguments, true);
            }
            else
            {
                Utilities.OpenMILTool(toolExecutable, arguments, false);
            }
        }
        #endregion

    }

    /// <summary>
    /// Reads the platform name of the active configuration that governs the active document.
    /// </summary>
    public class DTEParser
    {
        readonly DTE _dte;
        /// <summary>
        /// The default is overwritten on every IsConfiguration32Bit call, possibly with null.
        /// </summary>
        string _currentBuildConfiguration = "x64";

        public DTEParser(DTE dte)
        {
            _dte = dte;
        }

        /// <summary>
        /// Prefers the project item's own configuration manager and falls back to the containing
        /// project's. It returns null with no DTE, a solution with no projects, or no active
        /// document.
        /// </summary>
        private string GetVSConfigurationSettings()
        {
            string platformName = null;
           
            if (_dte != null && _dte?.Solution?.Count != 0)
            {
                if (_dte?.ActiveDocument?.ProjectItem?.ConfigurationManager == null)
                {
                    platformName = _dte?.ActiveDocument?.ProjectItem?.ContainingProject?.ConfigurationManager?.ActiveConfiguration?.PlatformName;
                }
                else
                {
                    platformName = _dte?.ActiveDocument?.ProjectItem?.ConfigurationManager?.ActiveConfiguration?.PlatformName;
                }
            }

            return platformName;
        }

        public bool IsConfiguration32Bit()
        {
            _currentBuildConfiguration = GetVSConfigurationSettings();
           
            // The comparison is exact and case-sensitive: "Win32" or "x86" gives true, while
            // "x64", "ARM64" or null give false.
            if (_currentBuildConfiguration != null && (_currentBuildConfiguration.Equals("Win32") || _currentBuildConfiguration.Equals("x86")))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Command IDs of the menu and toolbar items.
    /// </summary>
    internal static class PkgCmdIDList
    {
        /// <summary>
        /// Menu items use 0x1xx and toolbar items 0x2xx. The low byte matches across a pair only
        /// for profiler, example launcher, help, configuration and config page.
        /// </summary>
        public const uint CmdidOpenProfiler = 0x101;
        public const uint CmdidOpenExampleLauncher = 0x102;
        public const uint CmdidOpenMILHelp = 0x103;
        public const uint CmdidOpenMILConfig = 0x104;
        public const uint CmdidEnableHSFilter = 0x105;
        public const uint CmdidGetFormat = 0x106;
        public const uint CmdidConfigPage = 0x107;
        public const uint CmdidDocumentation = 0x108;
        public const uint CmdidEnableCompletionFirst = 0x109;
        public const uint CmdidCopilot = 0x110;
        public const uint CmdidVisionAcademy = 0x111;
        public const uint CmdidOpenProfilerToolBar = 0x201;
        public const uint CmdidOpenExampleLauncherToolBar = 0x202;
        public const uint CmdidOpenMILHelpToolBar = 0x203;
        public const uint CmdidOpenMILConfigToolBar = 0x204;
        public const uint CmdidConfigPageToolBar = 0x207;
        public const uint CmdidCopilotToolbar = 0x208;
        public const uint CmdidVisionAcademyToolbar = 0x209;

        /// <summary>
        /// Maps a tool-launching command ID to its executable name. Every ID that CreateMenuCommand
        /// sends here has a case; any other ID falls through to the empty string.
        /// </summary>
        public static string GetToolFromID(uint id)
        {
            switch (id)
            {
                case CmdidOpenMILConfig:
                case CmdidOpenMILConfigToolBar:
                case CmdidGetFormat:
                case CmdidConfigPage:
                case CmdidConfigPageToolBar:
                    return "MILConfig.exe";

                case CmdidOpenExampleLauncher:
                case CmdidOpenExampleLauncherToolBar:
                    return "ExampleLauncher.exe";

                case CmdidOpenProfiler:
                case CmdidOpenProfilerToolBar:
                    return "Profiler.exe";

                case CmdidCopilot:
                    return "MILCoPilot.exe";
            }
            return "";
        }
    }
}
