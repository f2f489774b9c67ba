/*
 * Reads the active platform name of the Visual Studio build configuration through the DTE
 * automation object and reports whether it is 32-bit. The platform comes from the active
 * document's project item, or else from its containing project; errors are logged and reported and
 * then give null.
 */
using System;
using EnvDTE;
using Microsoft.VisualStudio.Shell;

namespace Matrox.MILExtension.MILMenuAndToolBar
{
    public class DTEParser {

        DTE _dte;
        string _currentBuildConfiguration = "x64";
        public DTEParser() {
            _dte = ((DTE)Package.GetGlobalService(typeof(DTE)));
        }

        string GetVSConfigurationSettings()
        {
            try {
                if (_dte.Solution.Count != 0) {
                    if (_dte.ActiveDocument.ProjectItem.ConfigurationManager == null) {
                        return _dte.ActiveDocument.ProjectItem.ContainingProject.ConfigurationManager.ActiveConfiguration.PlatformName;
                    }
                    return _dte.ActiveDocument.ProjectItem.ConfigurationManager.ActiveConfiguration.PlatformName;
                }
                return null;
            }
            catch (Exception ex) {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
                return null;
            }
        }

        public bool IsConfiguration32Bit() {
            _currentBuildConfiguration = GetVSConfigurationSettings();
            // Null, from no open solution or a caught error, counts as not 32-bit; only the exact
            // names "Win32" and "x86" count as 32-bit.
            return (_currentBuildConfiguration != null && (_currentBuildConfiguration.Equals("Win32") || _currentBuildConfiguration.Equals("x86")));
        }
    }
}
