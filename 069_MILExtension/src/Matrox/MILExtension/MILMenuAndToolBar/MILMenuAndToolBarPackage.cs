using System;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
// ReSharper disable once RedundantUsingDirective
using Matrox.MILMenuAndToolBar;

namespace Matrox.MILExtension.MILMenuAndToolBar
{
    /// <summary>
    /// This is the class that implements the package exposed by this assembly.
    ///
    /// The minimum requirement for a class to be considered a valid package for Visual Studio
    /// is to implement the IVsPackage interface and register itself with the shell.
    /// This package uses the helper classes defined inside the Managed Package Framework (MPF)
    /// to do it: it derives from the Package class that provides the implementation of the
    /// IVsPackage interface and uses the registration attributes defined in the framework to
    /// register itself and its components with the shell. These attributes tell the pkgdef creation
    /// utility what data to put into .pkgdef file.
    /// </summary>
    /// <remarks>
    /// To get loaded into VS, the package must be referred by &lt;Asset Type="Microsoft.VisualStudio.VsPackage" ...&gt; in .vsixmanifest file.
    /// </remarks>
    [PackageRegistration(UseManagedResourcesOnly = true)]
    [InstalledProductRegistration("#110", "#112", "1.0", IconResourceID = 400)]
    [ProvideAutoLoad(UIContextGuids80.SolutionExists)]
    [ProvideMenuResource("Menus.ctmenu", 1)]
    [Guid(GuidList.GuidMenuAndToolBarPkgString)]
    public sealed class MILMenuAndToolBarPackage : Package {

        /// <summary>
        /// Training website opened in the shell browser by both Vision Academy commands.
        /// </summary>
        private const string _visionAcademy = "https://www.vendor.example/imaging/vision_academy/";
        DTEParser _dteParser;
        OleMenuCommandService _mcs;

        /// <summary>
        /// Default constructor of the package.
        /// Inside this method you should place any initialization code that does not require
        /// any Visual Studio service because at this point the package object is created but
        /// not sited yet inside Visual Studio environment. The place to do all the other
        /// initialization is the Initialize method.
        /// </summary>
        public MILMenuAndToolBarPackage() {
            // Runs before the package is sited, so only initialization that needs no Visual Studio
            // service belongs here.
            Logger.Log("Entering MILMenuAndToolBarPackage()");
            try
            {
                Trace.WriteLine(string.Format(CultureInfo.CurrentCulture, "Entering constructor for: {0}", this.ToString()));
                Utilities.InitalizeUtilities();
                _dteParser = new DTEParser();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }
            Logger.Log("Leaving MILMenuAndToolBarPackage()");
        }

        /////////////////////////////////////////////////////////////////////////////
        // Overridden Package Implementation

        #region Package Members

        /// <summary>
        /// Initialization of the package; this method is called right after the package is sited, so this is the place
        /// where you can put all the initialization code that rely on services provided by VisualStudio.
        /// </summary>
        protected override void Initialize()
        {
            Logger.Log("Entering MILMenuAndToolBarPackage.Initialize");
            try
            {
                Trace.WriteLine (string.Format(CultureInfo.CurrentCulture, "Entering Initialize() of: {0}", this.ToString()));
                // Must run before GetService so the base package is ready to answer service
                // requests.
                base.Initialize();

                // Add our command handlers for menu (commands must exist in the .vsct file)
                _mcs = GetService(typeof(System.ComponentModel.Design.IMenuCommandService)) as OleMenuCommandService;
                // Without the menu command service no commands are registered, and the menu items
                // stay inert.
                if (null != _mcs ) {
                    AddMenuCommands();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }
            Logger.Log("Leaving MILMenuAndToolBarPackage.Initialize");
        }

        /// <summary>
        /// Menu and toolbar variants of the same action are separate command IDs, so each must be
        /// registered on its own.
        /// </summary>
        void AddMenuCommands()
        {
            //Create all menu commands
            CreateMenuCommand((int)PkgCmdIDList.CmdidConfigPage, CommandEventHandler);
            CreateMenuCommand((int)PkgCmdIDList.CmdidConfigPageToolBar, CommandEventHandler);
            // The toggle commands start checked from the current setting and refresh their check
            // mark before each display through the status handler.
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
        /// One handler serves every command; it dispatches on the command ID and ignores disabled
        /// commands.
        /// </summary>
        void CommandEventHandler(object sender, EventArgs e)
        {
            if (sender is OleMenuCommand)
            {
                OleMenuCommand command = sender as OleMenuCommand;
                if (command.Enabled) {
                    switch ((uint)command.CommandID.ID) {
                        case PkgCmdIDList.CmdidCopilot:
                        case PkgCmdIDList.CmdidCopilotToolbar:
                            Utilities.OpenCopilot();
                            break;
                        case PkgCmdIDList.CmdidDocumentation:
                            // The two arguments select the user guide and topic to open.
                            Utilities.HelpObj.openHelpUserGuide("building-application", "Using_MIL_Addon_to_Visual_Studio");
                            break;
                        case PkgCmdIDList.CmdidOpenExampleLauncher:
                        case PkgCmdIDList.CmdidOpenExampleLauncherToolBar:
                            // Toolbar and menu variants map through the menu ID so both launch the
                            // same executable.
                            this.OpenTool(PkgCmdIDList.GetToolFromID(PkgCmdIDList.CmdidOpenExampleLauncher));
                            break;
                        case PkgCmdIDList.CmdidOpenMILConfig:
                        case PkgCmdIDList.CmdidOpenMILConfigToolBar:
                            this.OpenTool(PkgCmdIDList.GetToolFromID(PkgCmdIDList.CmdidOpenMILConfig));
                            break;
                        case PkgCmdIDList.CmdidOpenMILHelp:
                        case PkgCmdIDList.CmdidOpenMILHelpToolBar:
                            Utilities.HelpObj.openHelp();
                            break;
                        case PkgCmdIDList.CmdidOpenProfiler:
                        case PkgCmdIDList.CmdidOpenProfilerToolBar:
                            this.OpenTool(PkgCmdIDList.GetToolFromID(PkgCmdIDList.CmdidOpenProfiler));
                            break;
                        case PkgCmdIDList.CmdidGetFormat:
                            // Opens the configuration tool on its GETFORMAT page; the
                            // configuration page command below uses the MILHELP page instead.
                            this.OpenTool(PkgCmdIDList.GetToolFromID(PkgCmdIDList.CmdidGetFormat), "-page GETFORMAT");
                            break;
                        case PkgCmdIDList.CmdidConfigPage:
                        case PkgCmdIDList.CmdidConfigPageToolBar:
                            this.OpenTool(PkgCmdIDList.GetToolFromID(PkgCmdIDList.CmdidConfigPage), "-page MILHELP");
                            break;
                        case PkgCmdIDList.CmdidEnableCompletionFirst:
                            // Flipping the setting is enough; the check mark is updated by the
                            // status handler on the next query.
                            Utilities.PlaceMILCompletionListFirst = !Utilities.PlaceMILCompletionListFirst;
                            break;
                        case PkgCmdIDList.CmdidEnableHSFilter:
                            Utilities.HardewareSpecificFilter = !Utilities.HardewareSpecificFilter;
                            break;
                        case PkgCmdIDList.CmdidVisionAcademy:
                        case PkgCmdIDList.CmdidVisionAcademyToolbar:
                            VsShellUtilities.OpenBrowser(_visionAcademy);
                            break;
                        default:
                            // Reached for registered commands with no case here, so the click is
                            // only logged.
                            Logger.Log(string.Format("Unknown command ID: {0}", (uint)command.CommandID.ID));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Status handler keeping the check mark in sync with the completion-order setting.
        /// </summary>
        void ChangePlaceMILCompletionListFirstIcon(object sender, EventArgs e)
        {
            var command = sender as OleMenuCommand;
            if (command != null)
            {
                command.Checked = Utilities.PlaceMILCompletionListFirst;
            }
        }


        /// <summary>
        /// Status handler keeping the check mark in sync with the hardware-specific filter setting.
        /// </summary>
        void ChangeHardwareFilterIcon(object sender, EventArgs e)
        {
            var command = sender as OleMenuCommand;
            if (command != null)
            {
                command.Checked = Utilities.HardewareSpecificFilter;
            }
        }

        /// <summary>
        /// Registers a command and disables it when the tool it launches is not installed; the
        /// check happens only once, at registration.
        /// </summary>
        OleMenuCommand CreateMenuCommand(int commandId, EventHandler commandHandler, EventHandler queryBeforeStatus = null)
        {
            var menuCommandID = new CommandID(GuidList.GuidMenuAndToolBarCmdSet, commandId);
            var menuCommand = new OleMenuCommand(commandHandler, menuCommandID);
            // Adding a null handler to the event is allowed and has no effect, so the optional
            // parameter needs no check.
            menuCommand.BeforeQueryStatus += queryBeforeStatus;
            //make sure the tools are installed before enabling the commands
            if (commandId != PkgCmdIDList.CmdidOpenMILHelpToolBar && commandId != PkgCmdIDList.CmdidOpenMILHelp && commandId != PkgCmdIDList.CmdidDocumentation
                && commandId != PkgCmdIDList.CmdidEnableCompletionFirst && commandId != PkgCmdIDList.CmdidEnableHSFilter
                && commandId != PkgCmdIDList.CmdidVisionAcademy && commandId != PkgCmdIDList.CmdidVisionAcademyToolbar)
            {
                // Copilot is checked by its own install path instead of through GetToolFromID.
                if (commandId == PkgCmdIDList.CmdidCopilot || commandId == PkgCmdIDList.CmdidCopilotToolbar) {
                    if (!Utilities.IsInstalled(System.IO.Path.Combine("MIL Copilot", "MILCopilot.exe"), false)) {
                        menuCommand.Enabled = false;
                    }
                }
                else if (!Utilities.IsToolAvailable(PkgCmdIDList.GetToolFromID((uint)commandId), false))
                {
                    menuCommand.Enabled = false;
                }
            }
            // Requires _mcs to be set; it is called only after Initialize has obtained the
            // service.
            _mcs.AddCommand(menuCommand);
            return menuCommand;
        }

        /// <summary>
        /// The initial check state comes from the value passed in; later changes are shown only
        /// through the status handler.
        /// </summary>
        OleMenuCommand CreateToggleCommand(int commandId, EventHandler commandHandler, bool itemToToggle, EventHandler queryBeforeStatus = null)
        {
            CommandID menuCommandID = new CommandID(GuidList.GuidMenuAndToolBarCmdSet, commandId);
            var menuCommand = new OleMenuCommand(commandHandler, menuCommandID);

            menuCommand.Checked = itemToToggle;
            menuCommand.BeforeQueryStatus += queryBeforeStatus;
            _mcs.AddCommand(menuCommand);
            return menuCommand;
        }

        /// <summary>
        /// The platform is read afresh on each launch so the tool's bitness follows the active
        /// project; anything not recognized as 32-bit opens the 64-bit form.
        /// </summary>
        void OpenTool(string toolExecutable, string arguments = "") {
            if (_dteParser.IsConfiguration32Bit()) {
                Utilities.OpenMILTool(toolExecutable, arguments, true);
            }
            else {
                Utilities.OpenMILTool(toolExecutable, arguments, false);
            }
        }
        #endregion
    }
}
