/*
 * Keeps two user preferences in the current-user registry through a lazily created singleton,
 * which Utilities exposes as static properties. Utilities also holds the shared function
 * dictionary and help object. When the dictionary is first set up, it loads the installed-board
 * list from a script file under an install directory that it reads from the local-machine
 * registry. That list drives the value availability check and the tooltip text, so
 * InitMILDictionary has to run before either of them. Other helpers work out the current parameter
 * of a partly typed signature, launch tool executables from the install directory, and load an
 * embedded icon.
 */
namespace Matrox.MILExtension
{
    using Matrox.MilDictionary;
    using Matrox.MilDictionary.Interfaces;
    using Matrox.AccessMILHelpLibrary;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using Microsoft.Win32;

    /// <summary>
    /// Reads both preferences once, when the singleton is built. Each setter writes its value back
    /// at once, so a change made to the registry from outside is not picked up while the instance
    /// lives.
    /// </summary>
    internal class SettingsHandler
    {
        private const string _settingsPathNoRoot = @"Software\Matrox\TordeTra\Runtime\Settings\MilVSAddon";
        /// <summary>
        /// Registry.GetValue and Registry.SetValue take a key name that begins with the hive, so
        /// this path includes the root. The hive-less path is kept separately.
        /// </summary>
        private const string _settingsPath = @"HKEY_CURRENT_USER\Software\Matrox\TordeTra\Runtime\Settings\MilVSAddon";

        private const string _useHardwareSpecificFilterKeyValue = "UseHardwareSpecificFilter";
        private const string _placeMILCompletionListFirstKeyValue = "PlaceMILCompletionListFirst";
        /// <summary>
        /// These values are used when a preference has never been stored, and also when reading it
        /// fails.
        /// </summary>
        private const bool _useHardwareSpecificFilter_Default = true;
        private const bool _placeMILCompletionListFirst_Default = true;

        private static SettingsHandler _settings;
        /// <summary>
        /// The instance is created on the first access, and that first access is when the registry
        /// is read.
        /// </summary>
        public static SettingsHandler Settings
        {
            get
            {
                if (_settings == null)
                    _settings = new SettingsHandler();
                return _settings;
            }
        }

        private bool _useHardwareSpecificFilter = _useHardwareSpecificFilter_Default;
        private bool _placeMILCompletionListFirst = _placeMILCompletionListFirst_Default;

        private SettingsHandler()
        {
            try
            {
                // With a null default, GetValue gives null whether the key or the value is
                // missing, so the default applies. A value stored as something other than an
                // integer makes the int? cast throw, and the catch leaves the field at its
                // initializer. Any nonzero number counts as true, so 2 reads as true.
                var settings1 = (int?)Registry.GetValue(_settingsPath, _useHardwareSpecificFilterKeyValue, null);
                if (settings1.HasValue)
                    _useHardwareSpecificFilter = (settings1 == 0) ? false : true;
                else
                    _useHardwareSpecificFilter = _useHardwareSpecificFilter_Default;
            }
            catch (Exception ex)
            {
                // The exception is logged and handed on, and the field keeps its default. Because
                // each setting has its own try block, a failure on the first read does not stop
                // the second.
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex, null);
            }

            try
            {
                var settings1 = (int?)Registry.GetValue(_settingsPath, _placeMILCompletionListFirstKeyValue, null);
                if (settings1.HasValue)
                    _placeMILCompletionListFirst = (settings1 == 0) ? false : true;
                else
                    _placeMILCompletionListFirst = _placeMILCompletionListFirst_Default;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex, null);
            }
        }

        /// <summary>
        /// The bool is stored as an int, 1 or 0, which matches the zero/nonzero test the
        /// constructor applies when reading. A failed write is logged and is not rethrown.
        /// </summary>
        public void SetRegistryValue(string key, bool value)
        {
            try
            {
                Registry.SetValue(_settingsPath, key, (value == true) ? 1 : 0);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex, null);
            }
        }

        /// <summary>
        /// The in-memory value changes before the registry write, so it stays changed for this
        /// session even if the write fails.
        /// </summary>
        public bool UseHardwardSpecificFilter
        {
            get => _useHardwareSpecificFilter;
            set
            {
                _useHardwareSpecificFilter = value;
                SetRegistryValue(_useHardwareSpecificFilterKeyValue, _useHardwareSpecificFilter);
            }
        }
        public bool PlaceMILCompletionListFirst
        {
            get => _placeMILCompletionListFirst;
            set
            {
                _placeMILCompletionListFirst = value;
                SetRegistryValue(_placeMILCompletionListFirstKeyValue, _placeMILCompletionListFirst);
            }
        }
    }
    public static class Utilities
    {
        /// <summary>
        /// This list is filled only by InitMILDictionary. It is iterated by
        /// IsIValueAvailableOnBoards and GetBoardAvailabilityTooltip, so those two rely on that
        /// call having run.
        /// </summary>
        private static List<Board> _installedBoards;

        // Public Properties
        public static MilFunctionDictionary FunctionDictionary { get; set; }
        public static AccessMILHelp HelpObj { get; set; }
        /// <summary>
        /// This forwards to the settings singleton, so setting it also persists the value to the
        /// registry.
        /// </summary>
        public static bool HardewareSpecificFilter
        {
            get => SettingsHandler.Settings.UseHardwardSpecificFilter;
            set
            {
                SettingsHandler.Settings.UseHardwardSpecificFilter = value;
            }
        }

        public static bool PlaceMILCompletionListFirst
        {
            get => SettingsHandler.Settings.PlaceMILCompletionListFirst;
            set
            {
                SettingsHandler.Settings.PlaceMILCompletionListFirst = value;
            }
        }

        public static bool ValueErrorTags { get; set; }
        /// <summary>
        /// Only the first call, while the dictionary is still null, does any work. If the board
        /// file is not found, the list becomes empty rather than null.
        /// </summary>
        public static void InitMILDictionary()
        {
            if (FunctionDictionary == null)
            {
                FunctionDictionary = MilFunctionDictionary.Instance;
                _installedBoards = Utilities.GetInstalledBoardsFile() ?? new List<Board>();
            }
        }

        /// <summary>
        /// Creates each shared object once, so repeated calls do nothing. The dictionary check is
        /// repeated inside InitMILDictionary.
        /// </summary>
        public static void InitalizeUtilities()
        {
            if (HelpObj == null)
            {
                HelpObj = new AccessMILHelp();
            }

            if (FunctionDictionary == null)
            {
                InitMILDictionary();
            }
        }



        /// <summary>
        /// Takes a zero-based parameter index and returns the trimmed text between the surrounding
        /// delimiters, or null when the index is out of range. For "Foo(a, b, c" the commas sit at
        /// 5 and 8. Index 0 gives "a" (between '(' and 5), index 1 gives "b" (between 5 and 8),
        /// index 2 gives "c" (everything after 8), and index 3 gives null. The last parameter keeps
        /// whatever follows it, so for "Foo(a, b)" index 1 gives "b)".
        /// </summary>
        public static string FindTextLineAtParameterOffset(string signature, int parameterOffset)
        {

            int start = 0;
            int count = 0;
            var commaIndexList = new List<int>();
            var parameterLine = string.Empty;
            while (start < signature.Length)
            {
                var idx = signature.IndexOf(',', start);
                if (idx == -1)
                    break;
                commaIndexList.Add(idx);
                count++;
                start = idx + 1;
            }

            // The variable count always equals commaIndexList.Count, so any index up to the number
            // of commas is accepted.
            if (parameterOffset < 0 || parameterOffset > commaIndexList.Count)
            {
                parameterLine = null;
            }
            else if (parameterOffset == commaIndexList.Count && parameterOffset != 0)
            {
                parameterLine = signature.Substring(commaIndexList[parameterOffset - 1] + 1).Trim();
            }
            else if (count == 0)
            {
                // With no commas, only index 0 gets this far, and the whole tail after '(' is
                // returned. If there is no '(', IndexOf gives -1 and the entire signature is
                // returned.
                parameterLine = signature.Substring(signature.IndexOf('(') + 1).Trim();
            }
            else if (parameterOffset == 0 && count != 0)
            {
                var paramStart = signature.IndexOf('(');
                var paramLength = commaIndexList[parameterOffset] - paramStart - 1;
                parameterLine = signature.Substring(paramStart + 1, paramLength).Trim();
            }
            else
            {
                var paramStart = commaIndexList[parameterOffset - 1];
                var paramLength = commaIndexList[parameterOffset] - paramStart - 1;
                parameterLine = signature.Substring(paramStart + 1, paramLength).Trim();
            }
            Logger.Log($"FindTextLineAtParameterOffset: Signature: '{signature}' ParameterOffset: '{parameterOffset}' Parameter: '{parameterLine}'");
            return parameterLine;
        }

        /// <summary>
        /// Returns -1 once the signature is closed with ')'. Otherwise it returns the number of
        /// commas plus one, a one-based position, whereas FindTextLineAtParameterOffset counts from
        /// 0. For "Foo(a, b" this gives 2, and for "Foo(" it gives 1. Commas are counted wherever
        /// they occur, including inside nested parentheses.
        /// </summary>
        public static int DetermineCurrentParameter(string signature)
        {
            if (signature.EndsWith(")"))
                return -1;
            int start = 0;
            int count = 0;
            while (start < signature.Length)
            {
                var idx = signature.IndexOf(',', start);
                if (idx == -1)
                    break;
                count++;
                start = idx + 1;
            }

            return count + 1;
        }

        /// <summary>
        /// Any constant that contains "MIL." is cut after its first '.', so "MIL.X" is looked up as
        /// "X". The result is whatever TryGetValue leaves in the out variable.
        /// </summary>
        public static IValueExpert GetConstantIValue(IMilParamExpert parameter, string milConstant)
        {
            IValueExpert value;
            if (milConstant.Contains("MIL."))
            {
                var idx = milConstant.IndexOf('.');
                milConstant = milConstant.Substring(idx + 1);
            }
            parameter.Values_Expert.TryGetValue(milConstant, out value);
            return value;
        }

        /// <summary>
        /// Collects only the ComboValue and ComboConstant entries from every group of the value, in group
        /// order.
        /// </summary>
        public static List<IValue> GetCombinations(IValue value)
        {
            List<IValue> list = new List<IValue>();
            foreach (IGroupCombo group in value.Groups)
            {
                foreach (IValue subvalue in group.Values)
                {
                    if (subvalue.ClassType == ClassType.ComboValue || subvalue.ClassType == ClassType.ComboConstant)
                    {
                        list.Add(subvalue);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Loads the embedded PNG into a GDI+ bitmap and converts its HBITMAP into a WPF
        /// BitmapSource, which the completion entries can show. A new bitmap is built on every
        /// call.
        /// </summary>
        public static ImageSource GetIcon()
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Matrox.MILExtension.Resources.Matrox_Imaging_16X16.png"));
            ImageSourceConverter imageSourceConverter = new ImageSourceConverter();

            return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(bitmap.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        public static bool IsToolAvailable(string application, bool get32Bit = false)
        {
            // The tool is looked for under the Tools folder of the install directory, in the
            // 64-bit or 32-bit registry view as requested.
            return Utilities.IsInstalled(Path.Combine("Tools", application), get32Bit);
        }

        /// <summary>
        /// Returns true only if the file exists at the given path relative to the install
        /// directory.
        /// </summary>
        public static bool IsInstalled(string path, bool get32Bit = false)
        {
            var toolPath = GetHelpInstallDir(get32Bit);
            toolPath = Path.Combine(toolPath, path);
            if (toolPath != null && File.Exists(toolPath))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Always reads the install directory from the 64-bit registry view. With UseShellExecute
        /// false, the path must point to an executable. The process is started and is not waited
        /// on.
        /// </summary>
        public static void OpenCopilot()
        {
            var toolPath = GetHelpInstallDir(false);
            toolPath = Path.Combine(toolPath, "MIL Copilot", "MILCopilot.exe");
            if (toolPath != null && File.Exists(toolPath))
            {
                var processInfo = new System.Diagnostics.ProcessStartInfo();
                var proc = new System.Diagnostics.Process();

                processInfo.FileName = toolPath;
                processInfo.CreateNoWindow = false;
                processInfo.UseShellExecute = false;

                proc.StartInfo = processInfo;
                proc.Start();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Unable to find MILCopilot.exe");
                Logger.Log("Unable to find MIL Tools through registry");
            }
        }

        /// <summary>
        /// The arguments are passed to the tool unchanged. A tool that is not found shows a message
        /// box instead of throwing.
        /// </summary>
        public static void OpenMILTool(string application, string arguments = "", bool get32Bit = false)
        {
            var toolPath = GetHelpInstallDir(get32Bit);
            toolPath = Path.Combine(toolPath, "Tools", application);
            if (toolPath != null && File.Exists(toolPath))
            {
                var processInfo = new System.Diagnostics.ProcessStartInfo();
                var proc = new System.Diagnostics.Process();

                processInfo.FileName = toolPath;
                processInfo.CreateNoWindow = false;
                processInfo.UseShellExecute = false;
                processInfo.Arguments = arguments;

                proc.StartInfo = processInfo;
                proc.Start();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show($"Unable to find MIL tool {application}");
                Logger.Log("Unable to find MIL Tools through registry");
            }
        }

        /// <summary>
        /// Returns true as soon as any installed board supports the value, and false only when
        /// every board rejects it. With no installed boards the loop never runs, so the result is
        /// true. For boards [A, B] where only B supports the value, A sets false, and B sets true
        /// and stops the loop.
        /// </summary>
        public static bool IsIValueAvailableOnBoards(IValue value)
        {
            bool available = true;
            foreach (var board in _installedBoards)
            {
                if (!value.IsBoardSupported(board))
                {
                    available = false;
                }
                else
                {
                    available = true;
                    break;
                }
            }
            return available;

        }

        /// <summary>
        /// With the hardware filter on, every installed board that is not in BoardRestrictions is
        /// listed with a trailing ", ". The variable missing counts those listed boards, and when
        /// it equals the installed count the list is replaced by "All installed systems". For
        /// installed [A, B] with restriction [B], the result is the prefix, then "A, ", then "\n".
        /// An empty installed list also gives "All installed systems". Every path ends with a
        /// newline.
        /// </summary>
        public static string GetBoardAvailabilityTooltip(IValue value)
        {
            var ttstring = "\n\nAvailable on: ";
            var missing = 0;
            if (Utilities.HardewareSpecificFilter)
            {
                foreach (var installedBoard in _installedBoards)
                {
                    if (!value.BoardRestrictions.Contains(installedBoard))
                    {
                        ttstring += installedBoard.ToString() + ", ";
                        missing++;
                    }
                }
                if (missing == _installedBoards.Count)
                    ttstring = "\n\nAvailable on: All installed systems";
            }
            else
            {   
                // With the filter off, installed boards are ignored. Any restriction at all points
                // to the help instead of listing boards.
                if (value.BoardRestrictions.Count != 0)
                {

                    ttstring += "See MIL Help";
                }
                else
                {
                    ttstring += "All systems\n";
                    return ttstring;
                }
            }



            return ttstring + "\n";
        }

        internal static string GetPlatformAvailabilityTooltip(IValue value)
        {
            return "";
        }

        /// <summary>
        /// Maps the OS restriction to a single tooltip line. None and any other value give an empty
        /// string, so callers can append the result unconditionally.
        /// </summary>
        internal static string GetOsRestrictionTooltip(IValue value)
        {
            switch (value.OSRestriction)
            {
                case OS.Linux:
                    return "OS: Only available on Linux\n";
                case OS.None:
                    return "";
                case OS.Windows:
                    return "OS: Only available on Windows\n";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Opens the local-machine hive in the requested view. On a 64-bit system the 32-bit view
        /// sees the redirected registry, so the two views can give different install directories.
        /// </summary>
        private static string GetHelpInstallDir(bool get32Bit)
        {
            RegistryKey localKey = null;
            if (get32Bit)
            {
                localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            }
            else
            {
                localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            }
            return OpenMILDirectoryRegistryKey(localKey);
        }

        /// <summary>
        /// If the subkey or the Directory value is missing in the given view, the null result makes
        /// the read throw. The catch then retries in the 32-bit view, and a failure there
        /// propagates to the caller.
        /// </summary>
        private static string OpenMILDirectoryRegistryKey(RegistryKey localKey)
        {
            string path = string.Empty;
            string keyPath = @"Software\Matrox\TordeTra";
            string valueName = "Directory";
            try
            {
                localKey = localKey.OpenSubKey(keyPath);
                path = localKey.GetValue(valueName).ToString();
            }
            catch
            {
                localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                localKey = localKey.OpenSubKey(keyPath);
                path = localKey.GetValue(valueName).ToString();
            }
            return path;
        }

        /// <summary>
        /// Collects the text between the first and last quote of each line that starts with a
        /// quote, so a line such as "X", yields X. It then keeps each Board enum value whose XML
        /// string from FunctionDictionary is among those names, which puts the result in enum
        /// order, not file order. This relies on FunctionDictionary already being set, as
        /// InitMILDictionary does before calling it. It returns null when the file is absent.
        /// </summary>
        private static List<Board> GetInstalledBoardsFile()
        {
            var toolPath = GetHelpInstallDir(false);
            toolPath = Path.Combine(toolPath, @"MIL\DOC\mil_help\content\DynamicInfo\installedBoards.js");
            List<string> lineList = new List<string>();
            if (toolPath != null && File.Exists(toolPath))
            {
                using (StreamReader reader = new StreamReader(toolPath))
                {
                    List<string> lines = new List<string>();
                    while (!reader.EndOfStream)
                    {
                        lines.Add(reader.ReadLine());
                    }
                    foreach (var line in lines)
                    {
                        if (line.StartsWith("\""))
                        {
                            lineList.Add(line.Substring(1, line.LastIndexOf('"') - 1));
                        }
                    }
                    List<Board> boardList = new List<Board>();
                    foreach (Board thisBoard in Enum.GetValues(typeof(Board)))
                    {
                        var xmlBoardString = FunctionDictionary.GetXmlBoardString(thisBoard);
                        if (lineList.Contains(xmlBoardString))
                        {
                            boardList.Add(thisBoard);
                        }
                    }
                    return boardList;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
