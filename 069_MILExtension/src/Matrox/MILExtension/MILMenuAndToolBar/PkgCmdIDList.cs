/*
 * Defines the numeric IDs of the menu and toolbar commands, and maps an ID to the executable name
 * of the tool it launches. Menu IDs sit at 0x1xx and their toolbar twins at 0x2xx. The package
 * switches on these values, and passes them to GetToolFromID to learn which tool to check for or
 * open.
 */
namespace Matrox.MILExtension.MILMenuAndToolBar
{
    static class PkgCmdIDList
    {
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

        public static string GetToolFromID(uint id)
        {
            switch (id)
            {
                case PkgCmdIDList.CmdidOpenMILConfig:
                case PkgCmdIDList.CmdidOpenMILConfigToolBar:
                // GetFormat and ConfigPage open the same executable as the configuration command.
                // The package tells them apart by the "-page" argument it passes.
                case PkgCmdIDList.CmdidGetFormat:
                case PkgCmdIDList.CmdidConfigPage:
                case PkgCmdIDList.CmdidConfigPageToolBar:
                    return "MILConfig.exe";
                case PkgCmdIDList.CmdidOpenExampleLauncher:
                case PkgCmdIDList.CmdidOpenExampleLauncherToolBar:
                    return "ExampleLauncher.exe";
                case PkgCmdIDList.CmdidOpenProfiler:
                case PkgCmdIDList.CmdidOpenProfilerToolBar:
                    return "Profiler.exe";
                case PkgCmdIDList.CmdidCopilot:
                    return "MILCoPilot.exe";
                // Any other ID gives an empty string. This covers the Copilot toolbar, help,
                // documentation, both toggles and Vision Academy.
                default:
                    return "";
            }
        }
    }
}
