using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Matrox.AccessMILHelpLibrary;
using Matrox.MilDictionary;
using Matrox.MilDictionary.Interfaces;
using Microsoft.Win32;
using MessageBox = System.Windows.Forms.MessageBox;

// ReSharper disable once CheckNamespace
namespace Matrox.MILExtension
{
    /// <summary>
    /// Holds the public utilities that are used in this extension
    /// </summary>
    public static class Utilities
    {
        #region Static members

        //get the help file
        public static MilFunctionDictionary FunctionDictionary { get; set; }

        //access to help file
        public static AccessMILHelp HelpObj { get; set; }

        /// <summary>
        /// list of all of the installed boards defined in the help installation
        /// </summary>
        static List<Board> _installedBoards;

        #endregion
        #region User settings
        /// <summary>
        /// Passes straight through to the settings singleton, so setting it also writes to the
        /// registry.
        /// </summary>
        public static bool HardewareSpecificFilter 
        {
            get
            {
                return SettingsHandler.Settings.UseHardwardSpecificFilter;
            }
            set
            {
                SettingsHandler.Settings.UseHardwardSpecificFilter = value;
            }
        }
        public static bool PlaceMILCompletionListFirst
        {
            get {
                Logger.Log($"PlaceMILCompletionListFirst: {SettingsHandler.Settings.PlaceMILCompletionListFirst}");
                return SettingsHandler.Settings.PlaceMILCompletionListFirst;
            }
            set { SettingsHandler.Settings.PlaceMILCompletionListFirst = value; }
        }
        public static bool ValueErrorTags { get; set; }
        #endregion
        #region Public Utilities

        /// <summary>
        /// initialize the help dictionary. This dictionary is created from the xml help file
        /// </summary>
        public static void InitMILDictionary()
        {
            // The installed board list is read only together with the first dictionary load;
            // an absent file gives an empty list.
            if (FunctionDictionary == null)
            {
                FunctionDictionary = MilFunctionDictionary.Instance;
                _installedBoards = GetInstalledBoardsFile() ?? new List<Board>();

            }
        }

        /// <summary>
        /// initialize both the MIL dictionary and the CHM reader
        /// </summary>
        public static void InitalizeUtilities()
        {
            if (HelpObj == null)
            {
                CreateHelpObj();
            }
            if (FunctionDictionary == null)
            {
                InitMILDictionary();
            }
        }

        /// <summary>
        /// find a certain text word that is separated by ','
        /// given a certain parameter. parameter offset starts at 1
        /// and not at 0
        /// </summary>
        /// <param name="signature"></param>
        /// <param name="parameterOffset"></param>
        /// <returns></returns>
        public static string FindTextLineAtParameterOffset(string signature, int parameterOffset)
        {
            // Offsets are 0-based, as the callers pass them: for "f(a, b, c" and parameterOffset 1
            // the text between the first and second commas, "b", is returned; for 2, everything
            // after the last comma, "c".
            var beginning = 0;
            var counter = 0;
            List<int> offsets = new List<int>();
            //starting from beginning, find all offsets
            try
            {

                while (beginning < signature.Length)
                {
                    var offset = signature.IndexOf(',', beginning);
                    if (offset == -1)
                    {
                        //search did not succeed, might be the last argument
                        break;
                    }

                    offsets.Add(offset);
                    counter++;
                    beginning = offset + 1;
                }
                // The last parameter has no closing comma, so it takes the tail of the signature;
                // every earlier parameter is cut between two commas.
                if (parameterOffset == 0 || parameterOffset != offsets.Count)
                {
                    // With no comma at all the whole text after '(' is the single argument,
                    // whatever parameterOffset was asked for.
                    if (counter == 0)
                    {
                        return signature.Substring(signature.IndexOf('(') + 1).Trim();
                    }
                    var start = parameterOffset == 0 ? signature.IndexOf('(') : offsets[parameterOffset - 1];
                    return signature.Substring(start + 1, offsets[parameterOffset] - start - 1).Trim();
                }
                else
                {
                    return signature.Substring(offsets[parameterOffset - 1] + 1).Trim();
                }
            }
            catch (Exception ex)
            {
                Logger.Log($"Exception: {ex.Message} Signature: {signature} ParameterOffset: {parameterOffset}");
                CrashHandler.HandleCrash(ex, $"Signature: {signature} ParameterOffset: {parameterOffset}");
                // Any indexing failure, such as an offset beyond the comma count, reaches callers as
                // ArgumentOutOfRangeException after being logged.
                throw new ArgumentOutOfRangeException(ex.Source, ex.Message);
            }

        }

        /// <summary>
        /// determine what the current programmer's parameter is, parameter counter starts from 1
        /// </summary>
        /// <param name="signature"></param>
        /// <returns></returns>
        public static int DetermineCurrentParameter(string signature)
        {
            // A closing ')' means the call is finished, so -1 signals no parameter is being typed.
            if (signature.EndsWith(")"))
            {
                return -1;
            }
            var beginning = 0;
            var counter = 0;
            while (beginning < signature.Length)
            {
                var offset = signature.IndexOf(',', beginning);
                if (offset == -1)
                {
                    //search did not succeed, might be the last argument
                    break;
                }
                counter++;
                beginning = offset + 1;
            }
            // Commas seen plus one: "f(a, b" gives 2. Commas inside nested calls or strings are
            // counted too.
            return counter + 1;
        }

        /// <summary>
        /// get the IValueExpert object given the string in the highest level MIL constants folder
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="milConstant"></param>
        /// <returns></returns>
        public static IValueExpert GetConstantIValue(IMilParamExpert parameter, string milConstant)
        {
            // Only the text after the first '.' is kept, so "MIL.M_DEFAULT" is looked up as
            // "M_DEFAULT".
            if (milConstant.Contains("MIL."))
            {
                //get everything on the right of the MIL. keyword
                var period = milConstant.IndexOf('.');
                milConstant = milConstant.Substring(period + 1);
            }
            IValueExpert outValue = null;
            // A missing key leaves outValue null, which is what callers receive.
            parameter.Values_Expert.TryGetValue(milConstant, out outValue);
            return outValue;
        }

        /// <summary>
        /// given an IValue, return the plain and combo values of each of its groups
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static List<IValue> GetCombinations(IValue value)
        {
            var retList = new List<IValue>();
            foreach (var g in value.Groups)
            {
                foreach (var v in g.Values)
                {
                    // Only VALUE and COMBOVALUE entries are returned; any other class type in a
                    // group is left out.
                    if (v.ClassType == ClassType.VALUE || v.ClassType == ClassType.COMBOVALUE)
                    {
                        retList.Add(v);
                    }
                }
            }
            return retList;
        }

        /// <summary>
        /// get the formatted icon for association with the command
        /// </summary>
        /// <returns></returns>
        public static ImageSource GetIcon()
        {
            try
            {
                // The resource name must match the assembly's default namespace plus folder and
                // file name, otherwise the stream is null and the catch returns null.
                var bmp = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Matrox.MILExtension.Resources.Matrox_Imaging_16X16.png"));
                var ic = new ImageSourceConverter();
                return Imaging.CreateBitmapSourceFromHBitmap(bmp.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
                return null;
            }
        }

        /// <summary>
        /// create a help object from the CHM
        /// </summary>
        public static void CreateHelpObj()
        {
            HelpObj = new AccessMILHelp();
        }

        #region Mil Tools

        /// <summary>
        /// Check whether a MIL tool is available
        /// </summary>
        /// <param name="application"></param>
        /// <returns></returns>
        public static bool IsToolAvailable(string application, bool get32Bit = false)
        {
            // Tools live under "Tools" in the MIL install directory read from the registry.
            string path = Path.Combine("Tools", application);
            return IsInstalled(path, get32Bit);
        }

        /// <summary>
        /// Check whether a MIL product exists under the help file path
        /// </summary>
        /// <param name="path"></param>
        /// <param name="get32Bit"></param>
        /// <returns></returns>
        public static bool IsInstalled(string path, bool get32Bit = false)
        {
            // GetHelpInstallDir throws when the registry key is missing in both views, so this can
            // throw instead of returning false.
            var programPath = GetHelpInstallDir(get32Bit);
            programPath = Path.Combine(programPath, path);
            if (programPath != null && File.Exists(programPath))
                return true;
            return false;
        }

        /// <summary>
        /// open a mil copilot
        /// </summary>
        public static void OpenCopilot()
        {
            //extract the help directory from the registry to open the MIL Tools
            var programPath = GetHelpInstallDir(false);
            programPath = System.IO.Path.Combine(programPath, "MIL Copilot", "MILCopilot.exe");
            if (programPath != null && File.Exists(programPath))
            {
                var startInfo = new ProcessStartInfo();
                startInfo.FileName = programPath;
                startInfo.CreateNoWindow = false;
                // UseShellExecute is off so the executable path is started directly.
                startInfo.UseShellExecute = false;
                var copilot = new Process();
                try
                {
                    copilot.StartInfo = startInfo;
                    copilot.Start();
                }
                catch (Exception ex)
                {
                    Logger.Log(ex.Message);
                    CrashHandler.HandleCrash(ex);
                }
            }
            else
            {
                MessageBox.Show("Unable to find MILCopilot.exe");
                Logger.Log("Unable to find MIL Tools through registry");
            }
        }

        /// <summary>
        /// opens a certain MIL Tool with given arguments from the help file
        /// </summary>
        public static void OpenMILTool(string application, string arguments = "", bool get32Bit = false)
        {
            //extract the help directory from the registry to open the MIL Tools
            var programPath = GetHelpInstallDir(get32Bit);
            programPath = System.IO.Path.Combine(programPath, "Tools", application);
            if (programPath != null && File.Exists(programPath))
            {
                var startInfo = new ProcessStartInfo();
                startInfo.FileName = programPath;
                startInfo.CreateNoWindow = false;
                startInfo.UseShellExecute = false;
                startInfo.Arguments = arguments;
                var milConfig = new Process();
                try
                {
                    milConfig.StartInfo = startInfo;
                    milConfig.Start();
                }
                catch (Exception ex)
                {
                    Logger.Log(ex.Message);
                    CrashHandler.HandleCrash(ex);
                }
            }
            else
            {
                MessageBox.Show($"Unable to find MIL tool {application}");
                Logger.Log("Unable to find MIL Tools through registry");
            }
        }
        #endregion

        #region Board Restrictions
        /// <summary>
        /// is the value supported by at least one of the installed boards
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsIValueAvailableOnBoards(IValue value)
        {
            // True when any installed board supports the value; an empty board list also yields
            // true.
            bool isAvailable = true;
            foreach (var ib in _installedBoards)
            {
                if (value.IsBoardSupported(ib) == false)
                {
                    isAvailable = false;
                }
                else
                {
                    isAvailable = true;
                    break;
                }
            }
            return isAvailable;
        }
        public static string GetBoardAvailabilityTooltip(IValue value)
        {
            string descriptionOfWhereIsSupported = "\n\nAvailable on: ";
            var count = 0;
            // With the hardware filter on, the installed boards not listed in the value's
            // restrictions are named; when none is restricted the list is replaced by "All
            // installed systems".
            if (Utilities.HardewareSpecificFilter)
            {

                foreach (var ib in _installedBoards)
                {
                    if (!value.BoardRestrictions.Contains(ib))
                    {
                        // Each name is followed by ", ", so a partial list ends in a trailing
                        // comma.
                        descriptionOfWhereIsSupported += ib.ToString() + ", ";
                        count++;
                    }
                }
                if (count == _installedBoards.Count)
                {
                    descriptionOfWhereIsSupported = "\n\nAvailable on: All installed systems";
                }
                
            }
            else
            {
                // With the filter off no board list is used: any restriction only points to the
                // help.
                if (value.BoardRestrictions.Count != 0)
                {
                    descriptionOfWhereIsSupported += "See MIL Help";
                }
                else
                    return descriptionOfWhereIsSupported += "All systems\n";
            }
          

            return descriptionOfWhereIsSupported+"\n";
        }

        internal static string GetPlatformAvailabilityTooltip(IValue value)
        {
            return "";
        }

        internal static string GetOsRestrictionTooltip(IValue value)
        {
            // An empty string means no OS line is added to the tooltip.
            switch (value.OSRestriction)
            {
                case OS.ALL:
                    return "";
                case OS.LINUX:
                    return "OS: Only available on Linux\n";
                case OS.WINDOWS:
                    return "OS: Only available on Windows\n";
                default:
                    return "";
            }
        }

        #endregion

        #endregion
        #region Private Support Code
        /// <summary>
        /// get the help install directory
        /// </summary>
        /// <param name="get32Bit"></param>
        /// <returns></returns>
        static string GetHelpInstallDir(bool get32Bit)
        {
            //register for the help file
            RegistryKey localKey = null;
            // The 32-bit flag chooses which registry view of HKEY_LOCAL_MACHINE is searched for
            // the install directory.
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
        /// Get the Directory key from the registry
        /// </summary>
        /// <param name="localKey"></param>
        /// <returns></returns>
        static string OpenMILDirectoryRegistryKey(RegistryKey localKey)
        {
            var registryRetString = string.Empty;
            var subKeyString = @"Software\Matrox\TordeTra";
            var keyString = "Directory";
            try
            {
                // If the requested view lacks the key or value, the null reference throws and the
                // 32-bit view is tried instead; a failure there propagates to the caller.
                localKey = localKey.OpenSubKey(subKeyString);
                registryRetString = localKey.GetValue(keyString).ToString();
            }
            catch
            {
                localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                localKey = localKey.OpenSubKey(subKeyString);
                registryRetString = localKey.GetValue(keyString).ToString();
            }
            return registryRetString;
        }

        /// <summary>
        /// get the list of installed boards
        /// </summary>
        /// <returns></returns>
        static List<Board> GetInstalledBoardsFile()
        {
            var programPath = GetHelpInstallDir(false);
            programPath = System.IO.Path.Combine(programPath, @"MIL\DOC\mil_help\content\DynamicInfo\installedBoards.js");
            List<string> humanBoardNames = new List<string>();
            List<Board> installedBoards;
            if (programPath != null && File.Exists(programPath))
            {
                using (StreamReader sr = new StreamReader(programPath))
                {
                    List<string> fileContents = new List<string>();
                    while (!sr.EndOfStream)
                    {
                        fileContents.Add(sr.ReadLine());
                    }
                    foreach (var content in fileContents)
                    {
                        // Only lines starting with a double quote are taken as board names; the
                        // text between the first quote and the last quote on the line is kept.
                        if (content.StartsWith("\""))
                        {
                            humanBoardNames.Add(content.Substring(1, content.LastIndexOf('"') - 1));
                        }
                    }
                    installedBoards = new List<Board>();
                    // A board counts as installed when its dictionary XML name exactly matches a
                    // name from the file, so names must agree in spelling and case.
                    foreach (var b in Enum.GetValues(typeof(Board)))
                    {
                        var boardName = FunctionDictionary.GetXmlBoardString((Board)b);
                        if (humanBoardNames.Contains(boardName))
                        {
                            installedBoards.Add((Board)b);
                        }
                    }
                }
            }
            else
            {
                // A missing file gives null rather than an empty list, which the board checks do
                // not allow for.
                return null;
            }
            return installedBoards;
        }
        #endregion

    }
}
