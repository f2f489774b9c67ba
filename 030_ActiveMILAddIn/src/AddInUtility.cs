/*
 * Registers five named add-in commands, builds a top-level popup menu and a code-window context
 * popup from them, fills a toolbox tab with ActiveX controls, adds include and library folders to
 * the VC++ Win32 and x64 platforms, and checks or replaces ActiveX references whose versions
 * differ from the registered ones. AddActiveMILCommands must run before the menu methods, because
 * those look each command up by its full name to attach a control. Install folder, edition and
 * versions are read from one registry key under HKLM; each reader shows a message box on failure
 * and falls back to an empty string. GetProjectAMILRefListToUpdate builds the list that
 * UpdateProjectReferenceVersion consumes, and DispatchCommandExecution routes executed command
 * names to handlers that start processes or open dialogs.
 */
using System;
using Microsoft.Win32;
using Extensibility;
using EnvDTE80;
using AMilExtensibility;
using ArrayList = System.Collections.ArrayList;
using DialogResult = System.Windows.Forms.DialogResult;
using EnvDTE;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using Microsoft.VisualStudio.CommandBars;
using Microsoft.VisualStudio.VCProjectEngine;
using Project = EnvDTE.Project;
using Projects = EnvDTE.Projects;
using Registry = Microsoft.Win32.Registry;
using String = System.String;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
namespace ActiveMILAddIn
{
    /// <summary>
    /// Holds the popups and toolbar that the add-in creates, so that RemoveActiveMILCommands can
    /// delete them and SaveSettings can read the toolbar's layout.
    /// </summary>
    public class AddInUtility : AMilExtensibilityConstants
    {

        /// <summary>
        /// Toolbar whose row, left position, visibility and enabled state SaveSettings stores; it
        /// must be set before RemoveActiveMILCommands is called with bRemoveBars true.
        /// </summary>
        private CommandBar ActiveMIL_ToolBar;
        /// <summary>
        /// Popup inserted into the main menu bar by AddActiveMILMenu; RemoveActiveMILCommands
        /// deletes it.
        /// </summary>
        private CommandBarPopup PopupObj_On_Vs_Menu;
        /// <summary>
        /// Popup inserted into the "Code Window" context menu by AddActiveMILContextualMenu;
        /// RemoveActiveMILCommands deletes it.
        /// </summary>
        private CommandBarPopup PopupObj_Code_Window;

        /// <summary>
        /// One stale reference found by GetProjectAMILRefListToUpdate: the project reference
        /// itself, the version read from the registry for its class, and the 38-character library
        /// ID used to add the reference back.
        /// </summary>
        private struct ReferenceToUpdateType
        {
            public VSLangProj.Reference AMILRef;
            public int RegisteredMajorVersion;
            public int RegisteredMinorVersion;
            public string strLibraryID;
        }

        /// <summary>
        /// Registers each command only when CommandExists does not find it, so calling this again
        /// after the commands already exist adds no duplicates. Every command is created as
        /// supported and enabled, with picture-and-text style and button type, and its full name
        /// becomes "ActiveMILAddIn.Connect." plus the short name passed here. The remove, menu and
        /// dispatch methods all rely on that full name.
        /// </summary>
        public void AddActiveMILCommands(DTE2 applicationObject, EnvDTE.AddIn addInInstance)
        {
            // An empty context array is passed by ref to every AddNamedCommand2 call.
            object[] contextGUIDS = new object[] { };

            Commands2 commands = (Commands2)applicationObject.Commands;

            if ((this.CommandExists((_DTE)applicationObject, "Help_Command") == false))
            {
                commands.AddNamedCommand2(addInInstance, "Help_Command", "Help", "Open the ActiveMIL help file", false, 2007, ref contextGUIDS, (int)(vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled), (int)(vsCommandStyle.vsCommandStylePictAndText), vsCommandControlType.vsCommandControlTypeButton);
            }
            if ((this.CommandExists((_DTE)applicationObject, "About_Command") == false))
            {
                commands.AddNamedCommand2(addInInstance, "About_Command", "About", "About ActiveMIL", true, 0, ref contextGUIDS, (int)(vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled), (int)(vsCommandStyle.vsCommandStylePictAndText), vsCommandControlType.vsCommandControlTypeButton);
            }
            if ((this.CommandExists((_DTE)applicationObject, "ControlCenter_Command") == false))
            {
                commands.AddNamedCommand2(addInInstance, "ControlCenter_Command", "ControlCenter", "Start the MIL/ActiveMIL Control Center utility", false, 2014, ref contextGUIDS, (int)(vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled), (int)(vsCommandStyle.vsCommandStylePictAndText), vsCommandControlType.vsCommandControlTypeButton);
            }
            if ((this.CommandExists((_DTE)applicationObject, "MILConfig_Command") == false))
            {
                commands.AddNamedCommand2(addInInstance, "MILConfig_Command", "MILConfig", "Start the MIL/ActiveMIL configuration utility", false, 2010, ref contextGUIDS, (int)(vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled), (int)(vsCommandStyle.vsCommandStylePictAndText), vsCommandControlType.vsCommandControlTypeButton);
            }
            if ((this.CommandExists((_DTE)applicationObject, "AMILAddInOptions_Command") == false))
            {
                commands.AddNamedCommand2(addInInstance, "AMILAddInOptions_Command", "Options...", "Opens the ActiveMIL Add-In options page", true, 0, ref contextGUIDS, (int)(vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled), (int)(vsCommandStyle.vsCommandStylePictAndText), vsCommandControlType.vsCommandControlTypeButton);
            }
        }

        /// <summary>
        /// Reports existence by trying the lookup: Commands.Item throws for an unknown name, and
        /// any exception is treated as "not found".
        /// </summary>
        private bool CommandExists(_DTE applicationObject, string CommandName)
        {
            try
            {
                Command PtrCommand = applicationObject.Commands.Item(("ActiveMILAddIn.Connect." + CommandName), -1);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Tears down what the add and menu methods created. With bRemoveBars true, both popups are
        /// deleted first, then the toolbar's layout is saved and the toolbar is deleted. After that
        /// the five commands are deleted by full name. Everything runs in one try block, so the
        /// first failure silently skips every later step; for example, a missing Help command
        /// leaves the other four commands in place.
        /// </summary>
        public void RemoveActiveMILCommands(DTE2 applicationObject, bool bRemoveBars)
        {
            try
            {
                if (bRemoveBars == true)
                {
                    PopupObj_Code_Window.Delete(false);
                    PopupObj_On_Vs_Menu.Delete(false);

                    // Must run before ActiveMIL_ToolBar.Delete, because SaveSettings reads its
                    // values from that toolbar.
                    this.SaveSettings();
                    ActiveMIL_ToolBar.Delete();
                }

                Command PtrCommand = default(Command);

                PtrCommand = applicationObject.Commands.Item("ActiveMILAddIn.Connect.Help_Command", -1);
                PtrCommand.Delete();

                PtrCommand = applicationObject.Commands.Item("ActiveMILAddIn.Connect.About_Command", -1);
                PtrCommand.Delete();

                PtrCommand = applicationObject.Commands.Item("ActiveMILAddIn.Connect.ControlCenter_Command", -1);
                PtrCommand.Delete();

                PtrCommand = applicationObject.Commands.Item("ActiveMILAddIn.Connect.MILConfig_Command", -1);
                PtrCommand.Delete();

                PtrCommand = applicationObject.Commands.Item("ActiveMILAddIn.Connect.AMILAddInOptions_Command", -1);
                PtrCommand.Delete();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Inserts an "&amp;ActiveMIL" popup just to the right of the Tools menu, then appends the
        /// Control Center, MIL configuration, Help, Options and About commands in that order. The
        /// commands must already be registered. Any failure, such as a missing "MenuBar" or "Tools"
        /// control or an unregistered command, is swallowed and leaves the menu partly built.
        /// </summary>
        public void AddActiveMILMenu(DTE2 applicationObject)
        {
            try
            {
                Command command = default(Command);
                CommandBarControl ActiveMILCmdBarCtrlObj = default(CommandBarControl);
                CommandBar MenuBarCommandBar = default(CommandBar);
                CommandBarControl ToolMenuCommandBarCtrlObj = default(CommandBarControl);
                int ToolMenuIndex = 0;

                CommandBars MenuCmdBarObjs = (CommandBars)applicationObject.CommandBars;

                MenuBarCommandBar = MenuCmdBarObjs["MenuBar"];
                ToolMenuCommandBarCtrlObj = MenuCmdBarObjs["MenuBar"].Controls["Tools"];
                // Inserting at the Tools index plus one places the new popup directly after Tools;
                // for example, Tools at index 7 gives position 8.
                ToolMenuIndex = ToolMenuCommandBarCtrlObj.Index + 1;

                // The final true argument adds the popup as a temporary control.
                this.PopupObj_On_Vs_Menu = (CommandBarPopup)MenuBarCommandBar.Controls.Add(MsoControlType.msoControlPopup, Type.Missing, Type.Missing, ToolMenuIndex, true);
                this.PopupObj_On_Vs_Menu.Caption = "&ActiveMIL";
                this.PopupObj_On_Vs_Menu.Visible = true;

                // Add the Control Center Item
                command = applicationObject.Commands.Item("ActiveMILAddIn.Connect.ControlCenter_Command", 1);
                // Passing Controls.Count + 1 appends each control after the ones already in the
                // popup, so the order of these calls is the order shown in the menu.
                ActiveMILCmdBarCtrlObj = (CommandBarControl)command.AddControl(this.PopupObj_On_Vs_Menu.CommandBar, (this.PopupObj_On_Vs_Menu.Controls.Count + 1));
                // BeginGroup draws a separator above this control; Options and About set it as
                // well, giving three groups in the popup.
                ActiveMILCmdBarCtrlObj.BeginGroup = true;

                // Add the MIL configuration Item
                command = applicationObject.Commands.Item("ActiveMILAddIn.Connect.MILConfig_Command", 1);
                ActiveMILCmdBarCtrlObj = (CommandBarControl)command.AddControl(this.PopupObj_On_Vs_Menu.CommandBar, (this.PopupObj_On_Vs_Menu.Controls.Count + 1));

                // Add the Help Item
                command = applicationObject.Commands.Item("ActiveMILAddIn.Connect.Help_Command", 1);
                ActiveMILCmdBarCtrlObj = (CommandBarControl)command.AddControl(this.PopupObj_On_Vs_Menu.CommandBar, (this.PopupObj_On_Vs_Menu.Controls.Count + 1));

                // Add the Option Item
                command = applicationObject.Commands.Item("ActiveMILAddIn.Connect.AMILAddInOptions_Command", 1);
                ActiveMILCmdBarCtrlObj = (CommandBarControl)command.AddControl(this.PopupObj_On_Vs_Menu.CommandBar, (this.PopupObj_On_Vs_Menu.Controls.Count + 1));
                ActiveMILCmdBarCtrlObj.BeginGroup = true;

                // Add the About Control
                command = applicationObject.Commands.Item("ActiveMILAddIn.Connect.About_Command", 1);
                ActiveMILCmdBarCtrlObj = (CommandBarControl)command.AddControl(this.PopupObj_On_Vs_Menu.CommandBar, (this.PopupObj_On_Vs_Menu.Controls.Count + 1));
                ActiveMILCmdBarCtrlObj.BeginGroup = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the same kind of popup in the code editor's context menu, placed right after the
        /// "Outlining" entry, with only the Control Center, MIL configuration and Help commands.
        /// Failures are swallowed, as in AddActiveMILMenu.
        /// </summary>
        public void AddActiveMILContextualMenu(DTE2 applicationObject)
        {
            try
            {
                Command command = default(Command);
                int ContextMenuIndex = 0;
                CommandBar contextMenu_CommandBar = default(CommandBar);
                CommandBarControl contextMenu_CommandBarCtrlObj = default(CommandBarControl);

                CommandBars contextMenu_CmdBarObjs = (CommandBars)applicationObject.CommandBars;

                contextMenu_CommandBar = contextMenu_CmdBarObjs["Code Window"];
                contextMenu_CommandBarCtrlObj = contextMenu_CmdBarObjs["Code Window"].Controls["Outlining"];
                ContextMenuIndex = contextMenu_CommandBarCtrlObj.Index + 1;
                this.PopupObj_Code_Window = (CommandBarPopup)contextMenu_CommandBar.Controls.Add(MsoControlType.msoControlPopup, Type.Missing, Type.Missing, ContextMenuIndex, true);
                // The accelerator here is on the second letter, unlike the main-menu popup, which
                // uses "&ActiveMIL".
                this.PopupObj_Code_Window.Caption = "A&ctiveMIL";
                this.PopupObj_Code_Window.BeginGroup = true;
                this.PopupObj_Code_Window.Visible = true;

                // Add the Control Center Item
                command = applicationObject.Commands.Item("ActiveMILAddIn.Connect.ControlCenter_Command", 1);
                command.AddControl(this.PopupObj_Code_Window.CommandBar, (this.PopupObj_Code_Window.Controls.Count + 1));

                // Add the MIL configuration Item
                command = applicationObject.Commands.Item("ActiveMILAddIn.Connect.MILConfig_Command", 1);
                command.AddControl(this.PopupObj_Code_Window.CommandBar, (this.PopupObj_Code_Window.Controls.Count + 1));

                // Add the Help Item
                command = applicationObject.Commands.Item("ActiveMILAddIn.Connect.Help_Command", 1);
                command.AddControl(this.PopupObj_Code_Window.CommandBar, (this.PopupObj_Code_Window.Controls.Count + 1));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the toolbar's row, left position, visibility and enabled state into the
        /// application settings, sets PositionWasSaved to true, and persists them with Save. It
        /// throws if ActiveMIL_ToolBar is null; the only shown caller runs it inside a try.
        /// </summary>
        private void SaveSettings()
        {
            Properties.Settings.Default.RowIndex = this.ActiveMIL_ToolBar.RowIndex;
            Properties.Settings.Default.Left = this.ActiveMIL_ToolBar.Left;
            Properties.Settings.Default.Visible = this.ActiveMIL_ToolBar.Visible;
            Properties.Settings.Default.Enabled = this.ActiveMIL_ToolBar.Enabled;
            Properties.Settings.Default.PositionWasSaved = true;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Rebuilds the "ActiveMIL" toolbox tab from scratch: any existing tab with that name is
        /// removed, a new one is added, and controls 1 to N from the index tables are added to it.
        /// N is 8 when the registry reports a non-"Full" install and 20 otherwise. Unlike the other
        /// public methods here, this one has no try block, so failures reach the caller.
        /// </summary>
        public void AddActiveMILToolBox(DTE2 applicationObject)
        {
            object CtrlsToolBox = null;
            // The Object of the window with this fixed ID is cast to ToolBox just below;
            // RemoveActiveMILToolBox uses the same ID.
            CtrlsToolBox = applicationObject.Windows.Item("{B1E99781-AB81-11D0-B683-00AA00A3EE26}").Object;

            ToolBox oToolBox = null;
            oToolBox = (ToolBox)CtrlsToolBox;

            ToolBoxTabs oToolBoxTabs = default(ToolBoxTabs);
            ToolBoxItems oToolBoxItems = default(ToolBoxItems);
            int NbOfCtrl_ActiveMIL = 0;
            oToolBoxTabs = oToolBox.ToolBoxTabs;

            ToolBoxTab ToolBoxTabObj = default(ToolBoxTab);
            int i = default(int);
            IEnumerator Items = default(IEnumerator);
            Items = oToolBoxTabs.GetEnumerator();
            while (Items.MoveNext())
            {
                ToolBoxTabObj = (ToolBoxTab)Items.Current;
                if (ToolBoxTabObj.Name == "ActiveMIL")
                {
                    this.RemoveActiveMILToolBox(applicationObject);
                }
            }

            // Clean and add again
            oToolBoxTabs.Add("ActiveMIL");

            // Get the items
            oToolBoxItems = oToolBoxTabs.Item("ActiveMIL").ToolBoxItems;

            // Any edition value other than "Full", including an unreadable registry key, counts as
            // the lighter install. In that case only indexes 1 to 8 are added, which run from the
            // Application control through the ImageProcessing control.
            if (this.IsActiveMILLiteInstalled() == true)
            {
                NbOfCtrl_ActiveMIL = 8;
            }
            else
            {
                NbOfCtrl_ActiveMIL = 20;
            }

            // The loop is 1-based to match the case labels of both lookup tables, and the same
            // index picks both the name and the class ID, so the two tables must stay aligned.
            for (i = 1; i <= NbOfCtrl_ActiveMIL; i++)
            {
                this.AddControlOnToolBox(oToolBoxItems, this.GetDescriptionFromIndex(i), this.GetClassIDFromIndex(i));
            }

            // Activates the first tab in the toolbox, not necessarily the ActiveMIL tab just
            // added.
            oToolBox.ToolBoxTabs.Item(1).Activate();

        }

        /// <summary>
        /// Adds one control by class ID unless the tab already holds an item with the same name, or
        /// holds the older spaced "Edge Finder" name when the EdgeFinder control is requested.
        /// After the add, it checks the last item in the tab: if its name, trimmed and compared
        /// case-insensitively, is not controlName, the add is treated as having produced the wrong
        /// item and that item is deleted. Exceptions from the add or the check are swallowed, so a
        /// control that cannot be added is simply absent.
        /// </summary>
        private void AddControlOnToolBox(ToolBoxItems items, String controlName, String controlGUID)
        {
            // If a more recent version of the ActiveMIL control exists (example : with edgefinder)
            // set the flag to false to not add the old version

            // Check that the control is not installed already
            bool bAddTheCtrl = true;
            ToolBoxItem temp = default(ToolBoxItem);
            IEnumerator Items = null;
            Items = items.GetEnumerator();
            while (Items.MoveNext())
            {
                temp = (ToolBoxItem)Items.Current;
                if (temp.Name == controlName)
                {
                    bAddTheCtrl = false;
                    break;
                }
                else if (temp.Name == "ActiveMIL Edge Finder Control" & controlName == "ActiveMIL EdgeFinder Control")
                {
                    bAddTheCtrl = false;
                    break;
                }
            }

            if (bAddTheCtrl == true)
            {
                try
                {
                    items.Add(controlName, controlGUID, vsToolBoxItemFormat.vsToolBoxItemFormatGUID);

                    // Count is used as the index of the newly appended item, which assumes the
                    // collection is 1-based and that Add appends at the end.
                    if (items.Item(items.Count).Name.ToUpper().Trim().CompareTo(controlName.ToUpper().Trim()) != 0)
                    {
                        items.Item(items.Count).Delete();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns the class ID for a toolbox index from 1 to 20, with the same numbering as
        /// GetDescriptionFromIndex; any other index returns an empty string. Several of these IDs
        /// also appear as registry lookup keys in GetOCXVersionFromLIBID, so a change here may need
        /// to be mirrored there.
        /// </summary>
        private String GetClassIDFromIndex(int Index)
        {
            int argiMILCtrl = Index;
            switch (argiMILCtrl)
            {
                // 1 - MIL Application Control
                case 1:
                    return "{E1208DE6-A783-11D0-9161-00A024D24992}";
                // 2 - MIL System Control
                case 2:
                    return "{6D9F7F74-9658-11D0-BDB5-00608CC9F9FB}";
                // 3 - MIL Image Control
                case 3:
                    return "{03985968-6B33-11D0-AB4A-00608CC9CA57}";
                // 4 - MIL Display Control
                case 4:
                    return "{E9502373-9624-11D0-BDB4-00608CC9F9FB}";
                // 5 - MIL Digitizer Control
                case 5:
                    return "{B9475B93-8F25-11D0-914B-00A024D24992}";
                // 6 - MIL GraphicContext Control
                case 6:
                    return "{F2E7BDE6-B006-11D0-9162-00A024D24992}";
                // 7 - MIL Threading Control
                case 7:
                    return "{0393566B-EB7A-41e5-BE99-F8557ED29B45}";
                // 8 - MIL ImageProcessing Control
                case 8:
                    return "{4FD68BB6-A7E7-11D1-9F0D-00608CC9F9FB}";
                // 9 - MIL CharacterRecognition Control
                case 9:
                    return "{A0EEEC96-A7D2-11D1-9F0C-00608CC9F9FB}";
                // 10 - MIL Code Control    ** OBSOLETE **
                case 10:
                    return "{DAF83296-A796-11D1-9F0C-00608CC9F9FB}";
                // 11 - MIL CodeReader Control
                case 11:
                    return "{E019669C-B814-4c1a-A890-E311116EAB0F}";
                // 12 - MIL PatternMatching Control
                case 12:
                    return "{B1599D66-A7CA-11D1-9F0C-00608CC9F9FB}";
                // 13 - MIL Measurement Control
                case 13:
                    return "{242F02F6-A862-11D1-9F0D-00608CC9F9FB}";
                // 14 - MIL BlobAnalysis Control
                case 14:
                    return "{154919D6-A7DA-11D1-9F0C-00608CC9F9FB}";
                // 15 - MIL Calibration Control
                case 15:
                    return "{A1592493-137D-11D3-AEC0-006008AB3788}";
                // 16 - MIL ModelFinder Control
                case 16:
                    return "{7991BCB1-1735-4699-A3FF-90590F019281}";
                // 17 - MIL EdgeFinder Control
                case 17:
                    return "{DDB937A1-0D5C-48E4-B798-42FC14A150A9}";
                // 18 - MIL StringReader Control
                case 18:
                    return "{9411783A-E2A4-46E3-82D2-C84AC83472AE}";
                // 19 - MIL Registration Control
                case 19:
                    return "{5fc4313f-560e-11da-9bc5-00123f70602d}";
                // 20 - MIL Metrology control
                case 20:
                    return "{9c91aa23-98b7-4819-8658-649a70a60ba9}";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the toolbox display name for the same 1-to-20 numbering as GetClassIDFromIndex;
        /// any other index returns an empty string. AddControlOnToolBox compares these names with
        /// existing toolbox items, so renaming one changes which items count as already installed.
        /// </summary>
        private String GetDescriptionFromIndex(int Index)
        {
            int argiMILCtrl = Index;
            switch (argiMILCtrl)
            {
                // 1 - MIL Application Control
                case 1:
                    return "ActiveMIL Application Control";
                // 2 - MIL System Control
                case 2:
                    return "ActiveMIL System Control";
                // 3 - MIL Image Control
                case 3:
                    return "ActiveMIL Image Control";
                // 4 - MIL Display Control
                case 4:
                    return "ActiveMIL Display Control";
                // 5 - MIL Digitizer Control
                case 5:
                    return "ActiveMIL Digitizer Control";
                // 6 - MIL GraphicContext Control
                case 6:
                    return "ActiveMIL GraphicContext Control";
                // 7 - MIL Threading Control
                case 7:
                    return "ActiveMIL Threading Control";
                // 8 - MIL ImageProcessing Control
                case 8:
                    return "ActiveMIL ImageProcessing Control";
                // 9 - MIL CharacterRecognition Control
                case 9:
                    return "ActiveMIL CharacterRecognition Control";
                // 10 - MIL Code Control    ** OBSOLETE **
                case 10:
                    return "ActiveMIL Code Control (Obsolete)";
                // 11 - MIL CodeReader Control
                case 11:
                    return "ActiveMIL CodeReader Control";
                // 12 - MIL PatternMatching Control
                case 12:
                    return "ActiveMIL PatternMatching Control";
                // 13 - MIL Measurement Control
                case 13:
                    return "ActiveMIL Measurement Control";
                // 14 - MIL BlobAnalysis Control
                case 14:
                    return "ActiveMIL BlobAnalysis Control";
                // 15 - MIL Calibration Control
                case 15:
                    return "ActiveMIL Calibration Control";
                // 16 - MIL ModelFinder Control
                case 16:
                    return "ActiveMIL ModelFinder Control";
                // 17 - MIL EdgeFinder Control
                case 17:
                    return "ActiveMIL EdgeFinder Control";
                // 18 - MIL StringReader Control
                case 18:
                    return "ActiveMIL StringReader Control";
                // 19 - MIL Registration Control
                case 19:
                    return "ActiveMIL Registration Control";
                // 20 - MIL Metrology control
                case 20:
                    return "ActiveMIL Metrology Control";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Deletes the toolbox tab named "ActiveMIL". A missing tab or an unavailable toolbox
        /// throws inside the try and is silently ignored, which lets AddActiveMILToolBox call this
        /// freely.
        /// </summary>
        public void RemoveActiveMILToolBox(DTE2 applicationObject)
        {
            try
            {
                object CtrlsToolBox = null;
                CtrlsToolBox = applicationObject.Windows.Item("{B1E99781-AB81-11D0-B683-00AA00A3EE26}").Object;

                ToolBox oToolBox = null;
                oToolBox = (ToolBox)CtrlsToolBox;

                //Supprime l'onglet existant
                ToolBoxTabs oToolBoxTabs = default(ToolBoxTabs);
                oToolBoxTabs = oToolBox.ToolBoxTabs;
                oToolBoxTabs.Item("ActiveMIL").Delete();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the "Type" value from the install registry key and returns false only when it
        /// equals "Full" exactly, case included. A missing key makes OpenSubKey return null, and a
        /// missing value makes GetValue return null. Either case throws, shows an error box, and
        /// leaves strRegType empty, so the method returns true.
        /// </summary>
        private bool IsActiveMILLiteInstalled()
        {
            RegistryKey RegKeyObj;
            String strRegType = "";

            try
            {
                RegKeyObj = Registry.LocalMachine.OpenSubKey("Software\\Matrox\\TordeTra");

                strRegType = RegKeyObj.GetValue("Type").ToString();
            }
            catch (Exception)
            {
                MessageBox.Show("MIL registry seem to be corrupted.", "ActiveMIL Add-in", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (strRegType == "Full")
            {
                return false;
            }

            // MIL is installed without the ActiveMIL (or it's corrupted also.)
            return true;
        }

        /// <summary>
        /// Adds the controls folder to the library directories and the VC++ include folder to the
        /// include directories of the Win32 and x64 platforms, each only when it is not already
        /// listed. The registry install folder is joined with no separator, so it must end in a
        /// backslash: "C:\MIL\" gives "C:\MIL\ACTIVEMIL\CONTROLS". Any exception ends the method
        /// silently, keeping whatever changes were already made, such as the Win32 update when the
        /// x64 lookup throws.
        /// </summary>
        public void AddActiveMILPath(DTE2 applicationObject)
        {
            try
            {
                string strRegDirOCX;
                string strRegDirIncludeFile;
                // GetMILDirectory is called twice, so a broken registry key shows its error box
                // twice. On that path the empty directory yields a relative path such as
                // "ACTIVEMIL\CONTROLS".
                strRegDirOCX = GetMILDirectory().ToUpper() + "ACTIVEMIL\\CONTROLS";
                strRegDirIncludeFile = GetMILDirectory().ToUpper() + "ACTIVEMIL\\CONTAINERS\\VSTUDIO2005\\VC++\\INCLUDE";

                //get the VC++ project engine to update the include and library paths
                Projects projects = (Projects)applicationObject.GetObject("VCProjects");
                VCProjectEngine pProjEngine = (VCProjectEngine)projects.Properties.Item("VCProjectEngine").Object;

                if (pProjEngine != null)
                {
                    IVCCollection pPlatforms = (IVCCollection)pProjEngine.Platforms;
                    VCPlatform pPlatform = (VCPlatform)pPlatforms.Item("Win32");
                    if (pPlatform != null)
                    {
                        // Both sides are uppercased, so the test is a case-insensitive substring
                        // search. For example, "c:\a;C:\MIL\ACTIVEMIL\CONTROLS" already contains
                        // the target and is left unchanged; otherwise ";" plus the folder is
                        // appended.
                        if (pPlatform.IncludeDirectories.ToUpper().IndexOf(strRegDirIncludeFile) == -1)
                        {
                            pPlatform.IncludeDirectories = pPlatform.IncludeDirectories + ";" + strRegDirIncludeFile;
                        }

                        if (pPlatform.LibraryDirectories.ToUpper().IndexOf(strRegDirOCX) == -1)
                        {
                            pPlatform.LibraryDirectories = pPlatform.LibraryDirectories + ";" + strRegDirOCX;
                        }
                    }

                    pPlatform = (VCPlatform)pPlatforms.Item("x64");
                    if (pPlatform != null)
                    {
                        if (pPlatform.IncludeDirectories.ToUpper().IndexOf(strRegDirIncludeFile) == -1)
                        {
                            pPlatform.IncludeDirectories = pPlatform.IncludeDirectories + ";" + strRegDirIncludeFile;
                        }

                        if (pPlatform.LibraryDirectories.ToUpper().IndexOf(strRegDirOCX) == -1)
                        {
                            pPlatform.LibraryDirectories = pPlatform.LibraryDirectories + ";" + strRegDirOCX;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private string GetMILDirectory()
        {
            string tmp_InstallDir = "";

            try
            {
                RegistryKey objKey = Registry.LocalMachine.OpenSubKey("Software\\Matrox\\TordeTra");
                tmp_InstallDir = objKey.GetValue("Directory").ToString();

            }
            catch (Exception)
            {
                MessageBox.Show("MIL registry seem to be corrupted.", "ActiveMIL Add-in", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return tmp_InstallDir;
        }

        /// <summary>
        /// Returns false as soon as one recognized ActiveX reference has a major or minor version
        /// different from the one registered for its control class. It returns true when all
        /// recognized references match, when the project kind is neither of the two IDs checked,
        /// and also after any exception, which is shown in a message box first.
        /// </summary>
        public bool ValidProjectReferenceVersion(EnvDTE.Project AMILProject)
        {
            try
            {
                // The non-short-circuit "|" evaluates both comparisons; only these two project
                // kinds are cast to VSProject, and any other kind skips the check and returns
                // true.
                if (AMILProject.Kind == "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}" | AMILProject.Kind == "{F184B08F-C81C-45F6-A57F-5ABD9991F28F}")
                {
                    VSLangProj.VSProject vsProj;
                    vsProj = (VSLangProj.VSProject)AMILProject.Object;

                    // These starting values are always overwritten by GetOCXVersionFromLIBID
                    // before they are compared.
                    int lMajorVersion = 9;
                    int lMinorVersion = 1;

                    foreach (VSLangProj.Reference vsRef in vsProj.References)
                    {
                        if (vsRef.Type == VSLangProj.prjReferenceType.prjReferenceTypeActiveX)
                        {
                            string idRef = "";
                            idRef = this.GetGUIDForReferenceIdentity(vsRef.Identity);
                            // The switch on strings is ordinal and case-sensitive, so a library ID
                            // must match these literals character for character. The list must
                            // stay identical to the cases in GetOCXVersionFromLIBID and
                            // GetProjectAMILRefListToUpdate.
                            switch (idRef)
                            {
                                case "{A700DC51-04A2-11D3-BF87-00A024D24992}":
                                case "{154919D3-A7DA-11D1-9F0C-00608CC9F9FB}":
                                case "{A1592490-137D-11D3-AEC0-006008AB3788}":
                                case "{A0EEEC93-A7D2-11D1-9F0C-00608CC9F9FB}":
                                case "{DAF83293-A796-11D1-9F0C-00608CC9F9FB}":
                                case "{88786B33-8E21-43d7-9C10-EDD7AE65A318}":
                                case "{0F66884A-9C4A-4E63-9C14-42C27D218F9E}":
                                case "{4FD68BB3-A7E7-11D1-9F0D-00608CC9F9FB}":
                                case "{242F02F3-A862-11D1-9F0D-00608CC9F9FB}":
                                case "{9BBA7E91-4FF6-46C3-AEB6-5DEECE03105C}":
                                case "{B1599D63-A7CA-11D1-9F0C-00608CC9F9FB}":
                                case "{113F38C2-DC36-438C-BA91-1BFD49CC6AEA}":
                                case "{5FC43139-560E-11DA-9BC5-00123F70602D}":
                                case "{0526F5F1-3EA6-4F05-B53F-13A7E1EBC388}":
                                    break;

                                default:
                                    // Inside a switch within a loop, continue moves to the next
                                    // reference, so unrecognized ActiveX libraries are never
                                    // checked.
                                    continue;
                            }
                            // May throw when the registry version is missing or malformed; the
                            // outer catch then reports the error and the method returns true.
                            this.GetOCXVersionFromLIBID(idRef, out lMajorVersion, out lMinorVersion);

                            if (vsRef.MajorVersion != lMajorVersion | vsRef.MinorVersion != lMinorVersion)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex_)
            {
                String strErrMsgD;
                strErrMsgD = "An error occur while validating the project references versions: " + ex_.Message;
                strErrMsgD = strErrMsgD + "\nSource: " + ex_.Source;
                strErrMsgD = strErrMsgD + "\nTarget site:" + ex_.TargetSite;
                strErrMsgD = strErrMsgD + "\nStackFrame:\n" + ex_.StackTrace;

                MessageBox.Show(strErrMsgD, "ActiveMIL Add-In - Reference update");
            }
            return true;
        }

        /// <summary>
        /// Takes the first 38 characters of a reference identity, which is the length of a braced
        /// GUID (32 hex digits, 4 hyphens and 2 braces). An identity shorter than 38 characters
        /// makes Substring throw, and the error is rethrown with the identity included in the
        /// message.
        /// </summary>
        private string GetGUIDForReferenceIdentity(string RefIdentity)
        {
            
            try
            {
                return RefIdentity.Substring(0, 38);
            }
            catch (Exception err)
            {
                string error;
                error = "Error while searching the ActiveX LIBID for reference Identity ";
                error = error + RefIdentity + ": " + err.Message;
                throw new Exception(error);
            }
        }

        /// <summary>
        /// Maps a type library ID to one control class ID, then reads that class's "Version" subkey
        /// under HKEY_CLASSES_ROOT. For an unrecognized library ID, it returns 9 and 1 with no
        /// registry access. For a recognized one, any failure to open the key or parse its default
        /// value throws an exception naming the key path.
        /// </summary>
        private void GetOCXVersionFromLIBID(string strLIBID, out int MajorVersion, out int MinorVersion)
        {
            string strRegKeyCLSID; //CLSID
            string strRegKeyVersion; //Version

            switch (strLIBID)
            {
                case "{A700DC51-04A2-11D3-BF87-00A024D24992}": // AMIL_SYSTEMLib
                    strRegKeyCLSID = "{6D9F7F74-9658-11D0-BDB5-00608CC9F9FB}";
                    break;
                case "{154919D3-A7DA-11D1-9F0C-00608CC9F9FB}": // AMIL_BLOBANALYSISLib
                    strRegKeyCLSID = "{154919D6-A7DA-11D1-9F0C-00608CC9F9FB}";
                    break;
                case "{A1592490-137D-11D3-AEC0-006008AB3788}": // AMIL_CALIBRATIONLib
                    strRegKeyCLSID = "{A1592493-137D-11D3-AEC0-006008AB3788}";
                    break;
                case "{A0EEEC93-A7D2-11D1-9F0C-00608CC9F9FB}": // AMIL_CHARACTERRECOGNITIONLib
                    strRegKeyCLSID = "{A0EEEC96-A7D2-11D1-9F0C-00608CC9F9FB}";
                    break;
                case "{DAF83293-A796-11D1-9F0C-00608CC9F9FB}": // AMIL_CODELib
                    strRegKeyCLSID = "{DAF83296-A796-11D1-9F0C-00608CC9F9FB}";
                    break;
                case "{88786B33-8E21-43d7-9C10-EDD7AE65A318}": // AMIL_CODEREADERLib
                    strRegKeyCLSID = "{E019669C-B814-4c1a-A890-E311116EAB0F}";
                    break;
                case "{0F66884A-9C4A-4E63-9C14-42C27D218F9E}": // AMIL_EDGEFINDERLib
                    strRegKeyCLSID = "{DDB937A1-0D5C-48E4-B798-42FC14A150A9}";
                    break;
                case "{4FD68BB3-A7E7-11D1-9F0D-00608CC9F9FB}": // AMIL_IMAGEPROCESSINGLib
                    strRegKeyCLSID = "{4FD68BB6-A7E7-11D1-9F0D-00608CC9F9FB}";
                    break;
                case "{242F02F3-A862-11D1-9F0D-00608CC9F9FB}": // AMIL_MEASUREMENTLib
                    strRegKeyCLSID = "{242F02F6-A862-11D1-9F0D-00608CC9F9FB}";
                    break;
                case "{9BBA7E91-4FF6-46C3-AEB6-5DEECE03105C}": // AMIL_MODELFINDERLib
                    strRegKeyCLSID = "{7991BCB1-1735-4699-A3FF-90590F019281}";
                    break;
                case "{B1599D63-A7CA-11D1-9F0C-00608CC9F9FB}": // AMIL_PATTERNMATCHINGLib
                    strRegKeyCLSID = "{B1599D66-A7CA-11D1-9F0C-00608CC9F9FB}";
                    break;
                case "{113F38C2-DC36-438C-BA91-1BFD49CC6AEA}": // AMIL_STRINGREADERLib
                    strRegKeyCLSID = "{9411783A-E2A4-46E3-82D2-C84AC83472AE}";
                    break;
                case "{5FC43139-560E-11DA-9BC5-00123F70602D}": // AMIL_REGISTRATIONLib
                    strRegKeyCLSID = "{5fc4313f-560e-11da-9bc5-00123f70602d}";
                    break;
                case "{0526F5F1-3EA6-4F05-B53F-13A7E1EBC388}": // AMIL_METROLOGYLib
                    strRegKeyCLSID = "{9c91aa23-98b7-4819-8658-649a70a60ba9}";
                    break;
                default:
                    MajorVersion = 9;
                    MinorVersion = 1;
                    return;
            }

            // Out parameters must be assigned on every path; these values are what the caller
            // keeps only if the read below succeeds, since a failure throws instead.
            MajorVersion = 9;
            MinorVersion = 1;

            strRegKeyVersion = "CLSID\\" + strRegKeyCLSID + "\\Version";

            

            try
            {
                RegistryKey objKey;
                String[] RegQueryResults = new String[2];
                char[] RegSplitter = new char[]{'.'};
                objKey = Registry.ClassesRoot.OpenSubKey(strRegKeyVersion);
                string val = objKey.GetValue("").ToString();
                // Splitting at most into 2 parts at '.' turns "2.5" into 2 and 5. A value such as
                // "2.5.1" gives a minor part of "5.1", which int.Parse rejects, and a value with
                // no dot leaves no second element; both throw and are wrapped below.
                RegQueryResults = val.Split(RegSplitter, 2);
                MajorVersion = int.Parse(RegQueryResults[0]);
                MinorVersion = int.Parse(RegQueryResults[1]);
            }
            catch (Exception err)
            {
                string error;
                error = "Error while searching the ActiveMIL OCX reference version in the registry in key, registering ActiveMIL OCXs should resolve the problem : " + strRegKeyVersion;
                error = error + ":" + err.Message;
                throw (new Exception(error));
            }
        }

        /// <summary>
        /// Collects a ReferenceToUpdateType for every recognized ActiveX reference whose version
        /// differs from the registered one, using the same ID list as ValidProjectReferenceVersion.
        /// Unlike that method, it checks no project kind and returns nothing early. Any exception
        /// ends the scan silently and returns the entries gathered so far, so an empty list can
        /// mean either that nothing needs updating or that the scan failed.
        /// </summary>
        public ArrayList GetProjectAMILRefListToUpdate(EnvDTE.Project AMILProject)
        {

            VSLangProj.VSProject vsProj;
            int lMajorVersion = 9;
            int lMinorVersion = 1;
            string strReferenceLIBID;

            ArrayList ReferenceInfo2Update = new ArrayList();
            try
            {
                vsProj = (VSLangProj.VSProject)AMILProject.Object;

                foreach (VSLangProj.Reference vsRef in vsProj.References)
                {
                    if (vsRef.Type == VSLangProj.prjReferenceType.prjReferenceTypeActiveX)
                    {
                        strReferenceLIBID = GetGUIDForReferenceIdentity(vsRef.Identity);
                        switch (strReferenceLIBID)
                        {
                            case "{A700DC51-04A2-11D3-BF87-00A024D24992}":
                            case "{154919D3-A7DA-11D1-9F0C-00608CC9F9FB}":
                            case "{A1592490-137D-11D3-AEC0-006008AB3788}":
                            case "{A0EEEC93-A7D2-11D1-9F0C-00608CC9F9FB}":
                            case "{DAF83293-A796-11D1-9F0C-00608CC9F9FB}":
                            case "{88786B33-8E21-43d7-9C10-EDD7AE65A318}":
                            case "{0F66884A-9C4A-4E63-9C14-42C27D218F9E}":
                            case "{4FD68BB3-A7E7-11D1-9F0D-00608CC9F9FB}":
                            case "{242F02F3-A862-11D1-9F0D-00608CC9F9FB}":
                            case "{9BBA7E91-4FF6-46C3-AEB6-5DEECE03105C}":
                            case "{B1599D63-A7CA-11D1-9F0C-00608CC9F9FB}":
                            case "{113F38C2-DC36-438C-BA91-1BFD49CC6AEA}":
                            case "{5FC43139-560E-11DA-9BC5-00123F70602D}":
                            case "{0526F5F1-3EA6-4F05-B53F-13A7E1EBC388}":
                                break;

                            default:
                                continue;
                        }

                        this.GetOCXVersionFromLIBID(strReferenceLIBID, out lMajorVersion, out lMinorVersion);

                        if (vsRef.MajorVersion != lMajorVersion | vsRef.MinorVersion != lMinorVersion)
                        {
                            // The struct is boxed when added to the ArrayList;
                            // UpdateProjectReferenceVersion unboxes each item as
                            // ReferenceToUpdateType.
                            ReferenceToUpdateType RefInfo = new ReferenceToUpdateType();

                            RefInfo.AMILRef = vsRef;
                            RefInfo.RegisteredMajorVersion = lMajorVersion;
                            RefInfo.RegisteredMinorVersion = lMinorVersion;
                            RefInfo.strLibraryID = strReferenceLIBID;

                            ReferenceInfo2Update.Add(RefInfo);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return ReferenceInfo2Update;
        }

        /// <summary>
        /// For each entry, picks the wrapper tool, removes the old reference, then adds the library
        /// back by ID at the registered major and minor version with locale 0, and sets CopyLocal
        /// to true. The steps run in that order, so a failure in the add step leaves the old
        /// reference already removed. Each step rethrows with its own message, and the outer catch
        /// shows it in a message box, stopping at that entry with the remaining entries left
        /// unprocessed.
        /// </summary>
        public void UpdateProjectReferenceVersion(EnvDTE.Project AMILproject, ArrayList AMILRefListToUpdate)
        {
            try
            {
                foreach (ReferenceToUpdateType RefInfo in AMILRefListToUpdate)
                {
                    string WrapperTool;
                    try
                    {
                        // The search is case-sensitive: an identity containing "aximp" keeps the
                        // aximp wrapper, and every other identity, including "AXIMP", gets tlbimp.
                        if (RefInfo.AMILRef.Identity.IndexOf("aximp") == -1)
                        {
                            WrapperTool = "tlbimp";
                        }
                        else
                        {
                            WrapperTool = "aximp";
                        }
                    }
                    catch (Exception err)
                    {
                        string ErrorMessage;
                        ErrorMessage = "Error while searching the wrapper tools for reference library " + RefInfo.strLibraryID + " version " + RefInfo.AMILRef.Version + ":" + err.Message;
                        throw (new Exception(ErrorMessage));
                    }

                    try
                    {
                        RefInfo.AMILRef.Remove();
                    }
                    catch (Exception err)
                    {
                        string ErrorMessage;
                        ErrorMessage = "Error while removing ActiveX reference (" + WrapperTool.ToUpper().Trim() + ".exe) for library " + RefInfo.strLibraryID + " version " + RefInfo.AMILRef.Version + ":" + err.Message;
                        throw (new Exception(ErrorMessage));
                    }

                    int lRegMajorVer;
                    int lRegMinorVer;
                    lRegMajorVer = RefInfo.RegisteredMajorVersion;
                    lRegMinorVer = RefInfo.RegisteredMinorVersion;

                    try
                    {
                        // Add the ActiveX
                        VSLangProj.Reference newRef = ((VSLangProj.VSProject)AMILproject.Object).References.AddActiveX(RefInfo.strLibraryID, lRegMajorVer, lRegMinorVer, 0, WrapperTool);
                        newRef.CopyLocal = true;
                    }
                    catch (Exception err)
                    {
                        string ErrorMessage;
                        ErrorMessage = "Error while adding ActiveX reference (" + WrapperTool.ToUpper().Trim() + ".exe) for library " + RefInfo.strLibraryID + " for version " + lRegMajorVer.ToString();
                        ErrorMessage = ErrorMessage + "." + lRegMinorVer.ToString() + ":" + err.Message;
                        throw (new Exception(ErrorMessage));
                    }
                }
            }
            catch (Exception ex_)
            {
                String strErrMsgD;
                strErrMsgD = "An error occur while updating reference version: " + ex_.Message;
                strErrMsgD = strErrMsgD + "\nSource: " + ex_.Source;
                strErrMsgD = strErrMsgD + "\nTarget site:" + ex_.TargetSite;
                strErrMsgD = strErrMsgD + "\nStackFrame:\n" + ex_.StackTrace;

                MessageBox.Show(strErrMsgD, "ActiveMIL Add-In - Reference update");
            }
        }

        /// <summary>
        /// Sets handled to true only for the five full command names registered by
        /// AddActiveMILCommands and runs the matching handler. Any other name leaves handled false
        /// so that the host can route the command elsewhere. Exceptions thrown by a handler, for
        /// example when a program cannot be started, reach the caller.
        /// </summary>
        public void DispatchCommandExecution(string CommandName, ref bool handled, ref SnippetManager MySnippetManager, DTE2 applicationObject)
        {
            handled = false;
            switch (CommandName)
            {
                case "ActiveMILAddIn.Connect.Help_Command":
                    {
                        handled = true;
                        this.CommandFunction_Help();
                        break;
                    }
                case "ActiveMILAddIn.Connect.About_Command":
                    {
                        handled = true;
                        this.CommandFunction_About();
                        break;
                    }
                case "ActiveMILAddIn.Connect.ControlCenter_Command":
                    {
                        handled = true;
                        this.CommandFunction_CtrlCenter();
                        break;
                    }
                case "ActiveMILAddIn.Connect.MILConfig_Command":
                    {
                        handled = true;
                        this.CommandFunction_MILConfig();
                        break;
                    }
                case "ActiveMILAddIn.Connect.AMILAddInOptions_Command":
                    {
                        handled = true;
                        this.CommandFunction_Options();
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the compiled help file with hh.exe from the install folder; a failed start is
        /// swallowed, so the user sees nothing happen.
        /// </summary>
        private void CommandFunction_Help()
        {
            string ActiveMILHelpPath = GetMILDirectory() + "ActiveMIL\\Help\\ActiveMILHelp.chm";
            try
            {
                System.Diagnostics.Process.Start("hh.exe", ActiveMILHelpPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads both version strings from the registry and shows them in a modal About dialog; an
        /// unreadable value shows its error box first and is passed as an empty string.
        /// </summary>
        private void CommandFunction_About()
        {
            AboutBox AboutDialog = new AboutBox(this.getAMILVersion(), this.getMILVersion());
            AboutDialog.ShowDialog();
        }




        /// <summary>
        /// Starts the Control Center program from the install folder, with that folder as the
        /// working directory. There is no catch here, so a missing executable throws to
        /// DispatchCommandExecution's caller.
        /// </summary>
        private void CommandFunction_CtrlCenter()
        {
            Process MyProcess = new Process();

            string processPath = GetMILDirectory() + "MILControlCenter.exe";

            MyProcess.StartInfo.WorkingDirectory = GetMILDirectory();
            MyProcess.StartInfo.FileName = processPath;
            MyProcess.Start();
        }

        private void CommandFunction_MILConfig()
        {
            // Runs the configuration tool under the install folder's Tools subfolder with the
            // fixed arguments shown; start failures are not caught.
            String strConfigPath = GetMILDirectory() + "Tools\\MILConfig.exe";
            Process.Start(strConfigPath, "-page def");
        }

        /// <summary>
        /// Loads the current automatic-GC flag from the shared SolutionManager instance into the
        /// dialog and writes the edited value back only when the dialog closes with OK; Cancel
        /// leaves the setting unchanged.
        /// </summary>
        private void CommandFunction_Options()
        {
            AddInOptions AddInOptionsDlg = new AddInOptions();

            SolutionManager sm_ = SolutionManager.getSolutionManagerInstance();

            AddInOptionsDlg.EnableAutoGCOption = sm_.EnableAutoGC;

            if (AddInOptionsDlg.ShowDialog() == DialogResult.OK)
            {
                sm_.EnableAutoGC = AddInOptionsDlg.EnableAutoGCOption;
            }
        }

        private void CommandFunction_Snippet(ref SnippetManager MySnippetManager, DTE2 applicationObject)
        {
        }

        /// <summary>
        /// Returns the "MilVersion" registry value, or an empty string after an error box when the
        /// key or value cannot be read.
        /// </summary>
        private string getMILVersion()
        {
            String strRegMilVersion = "";
            try
            {
                RegistryKey MILADDINREG_Key = Registry.LocalMachine.OpenSubKey("Software\\Matrox\\TordeTra");
                strRegMilVersion = MILADDINREG_Key.GetValue("MilVersion").ToString();
            }
            catch (Exception)
            {
                MessageBox.Show("MIL registry seem to be corrupted.", "ActiveMIL Add-in", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return strRegMilVersion;
        }

        /// <summary>
        /// Returns the "ActiveMilVersion" registry value, or an empty string after an error box
        /// when the key or value cannot be read.
        /// </summary>
        private string getAMILVersion()
        {
            String strRegAMilVersion = "";
            try
            {
                RegistryKey MILADDINREG_Key = Registry.LocalMachine.OpenSubKey("Software\\Matrox\\TordeTra");
                strRegAMilVersion = MILADDINREG_Key.GetValue("ActiveMilVersion").ToString();
            }
            catch (Exception)
            {
                MessageBox.Show("MIL registry seem to be corrupted.", "ActiveMIL Add-in", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return strRegAMilVersion;
        }
    }

}
