/*
 * Adds the ActiveMIL tools to the Visual Studio automation model: it registers named commands,
 * places them on a popup next to Tools and on the code-window context menu, fills a toolbox tab
 * with ActiveX controls, adds include and library folders to the Win32 and x64 VC++ platforms, and
 * brings a project's ActiveX references up to the versions registered on the machine.
 * AddActiveMILCommands has to run before the menu methods, because they look each command up by
 * its full name and add controls from it. The popup and toolbar fields are shared by the add and
 * remove methods. The MIL directory, the MIL and ActiveMIL versions and the Lite/Full type come
 * from one registry key under HKEY_LOCAL_MACHINE, while OCX versions come from HKEY_CLASSES_ROOT.
 * Reference updating runs from GetProjectAMILRefListToUpdate through GetOCXVersionFromLIBID into
 * UpdateProjectReferenceVersion, which removes and re-adds each out-of-date reference.
 */
using System;
using System.Collections;
using Microsoft.Win32;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.CommandBars;
using System.IO;
using System.Windows.Forms;
using AMilExtensibility90;
using VCProjectEngine = Microsoft.VisualStudio.VCProjectEngine;

namespace ActiveMILAddIn90
{
  public partial class AddInUtility : AMilExtensibilityConstants
  {
        // local variation
        CommandBar ActiveMIL_ToolBar;
        /// <summary>
        /// Popup on the main menu bar, set by AddActiveMILMenu and deleted by
        /// RemoveActiveMILCommands when bars are removed.
        /// </summary>
        CommandBarPopup PopupObj_On_Vs_Menu;
        /// <summary>
        /// Popup on the code window context menu, set by AddActiveMILContextualMenu and deleted
        /// together with the main-menu popup.
        /// </summary>
        CommandBarPopup PopupObj_Code_Window;
		
		/// <summary>
		/// One out-of-date ActiveX reference found by GetProjectAMILRefListToUpdate: the project
		/// reference, the major and minor version registered for its control, and its braced LIBID.
		/// UpdateProjectReferenceVersion unboxes these from an ArrayList.
		/// </summary>
		struct ReferenceToUpdateType
		{
			public VSLangProj.Reference AMILRef;
			public int RegisteredMajorVersion;
			public int RegisteredMinorVersion;
			/// <summary>
			/// The first 38 characters of the reference Identity, passed unchanged to AddActiveX
			/// when the reference is re-created.
			/// </summary>
			public string strLibraryID;
		};

        /// <summary>
        /// Sets no state; the command bar fields are filled later by the menu methods.
        /// </summary>
        public AddInUtility()
        {
        }

        #region menus command management

        // Add all commands in the IDE
        public void AddActiveMILCommands(DTE2 applicationObject, AddIn addInInstance)
        {
            // Registers six named commands, each only when CommandExists reports it missing, so
            // connecting again does not try to create a second copy. This empty context list is
            // shared by every AddNamedCommand2 call and passed by ref, as that call's signature
            // requires.
            object[] contextGUIDS = new object[] { };
            // The status argument in each call below adds Supported (1) and Enabled (2) to get 3;
            // the two flags are separate bits, so the sum equals a bitwise OR.
            Commands2 commands = (Commands2)applicationObject.Commands;

            // This short name must match the suffix used by CommandExists, the menu methods,
            // RemoveActiveMILCommands and DispatchCommandExecution, which all refer to the command
            // as "ActiveMILAddIn90.Connect." followed by this name.
            string commandName = "Help_Command";

            if (!CommandExists(applicationObject, commandName))
            {
                // The returned Command is not kept; later code finds it again by full name through
                // applicationObject.Commands.Item.
                Command command1 =
                    commands.AddNamedCommand2(addInInstance,	// AddInInstance
                    "Help_Command",								// Name
                    "Help",										// ButtonText
                    "Open the ActiveMIL help file", 			// ToolTip
                    false, 										// MSDIUseOnly
                    2007,										// Bitmap
                    ref contextGUIDS, 							// ContextUIGUIDS
                    (int)vsCommandStatus.vsCommandStatusSupported +   // StatusOption
                    (int)vsCommandStatus.vsCommandStatusEnabled,
                    (int)vsCommandStyle.vsCommandStylePictAndText,    // CommandStyleOption
                    vsCommandControlType.vsCommandControlTypeButton); // ControlType

            }

            // Each block below follows the same pattern: it checks for the command by its short
            // name and registers it only when it is missing.
            commandName = "About_Command";
            if (!CommandExists(applicationObject, commandName))
            {
                Command command2 =
                    commands.AddNamedCommand2(addInInstance,	// AddInInstance
                    "About_Command",							// Name
                    "About",									// ButtonText
                    "About ActiveMIL",							// ToolTip
                    true, 										// MSDIUseOnly
                    0,											// Bitmap
                    ref contextGUIDS, 							// ContextUIGUIDS
                    (int)vsCommandStatus.vsCommandStatusSupported +   // StatusOption
                    (int)vsCommandStatus.vsCommandStatusEnabled,
                    (int)vsCommandStyle.vsCommandStylePictAndText,    // CommandStyleOption
                    vsCommandControlType.vsCommandControlTypeButton); // ControlType

            }

            commandName = "ControlCenter_Command";
            if (!CommandExists(applicationObject, commandName))
            {
                Command command3 =
                    commands.AddNamedCommand2(addInInstance,	// AddInInstance
                    "ControlCenter_Command",					// Name
                    "ControlCenter",							// ButtonText
                    "Start the MIL/ActiveMIL Control Center utility", // ToolTip
                    false, 										// MSDIUseOnly
                    2014,										// Bitmap
                    ref contextGUIDS, 							// ContextUIGUIDS
                    (int)vsCommandStatus.vsCommandStatusSupported +   // StatusOption
                    (int)vsCommandStatus.vsCommandStatusEnabled,
                    (int)vsCommandStyle.vsCommandStylePictAndText,    // CommandStyleOption
                    vsCommandControlType.vsCommandControlTypeButton); // ControlType

            }

            commandName = "MILConfig_Command";
            if (!CommandExists(applicationObject, commandName))
            {
                Command command4 =
                    commands.AddNamedCommand2(addInInstance,	// AddInInstance
                    "MILConfig_Command",						// Name
                    "MILConfig",								// ButtonText
                    "Start the MIL/ActiveMIL configuration utility", // ToolTip
                    false, 										// MSDIUseOnly
                    2010,										// Bitmap
                    ref contextGUIDS, 							// ContextUIGUIDS
                    (int)vsCommandStatus.vsCommandStatusSupported +   // StatusOption
                    (int)vsCommandStatus.vsCommandStatusEnabled,
                    (int)vsCommandStyle.vsCommandStylePictAndText,    // CommandStyleOption
                    vsCommandControlType.vsCommandControlTypeButton); // ControlType

            }

            // "Options..." is only the button text; execution goes to CommandFunction_Options
            // through DispatchCommandExecution.
            commandName = "AMILAddInOptions_Command";
            if (!CommandExists(applicationObject, commandName))
            {
                Command command5 =
                    commands.AddNamedCommand2(addInInstance,	// AddInInstance
                        "AMILAddInOptions_Command",					// Name
                        "Options...",								// ButtonText
                        "Opens the ActiveMIL Add-In options page",	// ToolTip
                        true, 										// MSDIUseOnly
                        0,											// Bitmap
                        ref contextGUIDS, 							// ContextGUIDS
                        (int)vsCommandStatus.vsCommandStatusSupported +   // Status
                        (int)vsCommandStatus.vsCommandStatusEnabled,
                        (int)vsCommandStyle.vsCommandStylePictAndText,    // CommandStyleOption
                        vsCommandControlType.vsCommandControlTypeButton); // ControlType
            }

            // The menu methods in this class place this command in neither popup;
            // DispatchCommandExecution still routes it to CommandFunction_Snippet.
            commandName = "CodeSnippets_Command";
            if (!CommandExists(applicationObject, commandName))
            {
                Command command6 =
                    commands.AddNamedCommand2(addInInstance,	// AddInInstance
                        "CodeSnippets_Command",						// Name
                        "CodeSnippets",								// ButtonText
                        "Start the ActiveMIL snippet utility",		// ToolTip
                        false, 										// MSDIUseOnly
                        0,											// Bitmap
                        ref contextGUIDS, 							// ContextGUIDS
                        (int)vsCommandStatus.vsCommandStatusSupported +   // Status
                        (int)vsCommandStatus.vsCommandStatusEnabled,
                        (int)vsCommandStyle.vsCommandStylePictAndText,    // CommandStyleOption
                        vsCommandControlType.vsCommandControlTypeButton); // ControlType
            }
        }

        // Check if a command exist
        private bool CommandExists(DTE2 applicationObject, String CommandName)
        {
            // Commands.Item throws when no command has the given full name, so the exception is
            // the signal that the command is missing; any other failure is reported as missing
            // too.
            try
            {
                applicationObject.Commands.Item("ActiveMILAddIn90.Connect." + CommandName, -1);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        // Remove all commands in the IDE
        public void RemoveActiveMILCommands(DTE2 applicationObject, bool bRemoveBars)
        {
            // When bRemoveBars is true, the two popups, the saved settings and the toolbar are
            // handled first, then the six commands. All of it shares one try block with an empty
            // catch, so an exception at any step ends the method without a message.
            try
            {
                if (bRemoveBars == true)
                {
                    // delete Context Window
                    PopupObj_Code_Window.Delete(false);
                    // delete the toolMenu window
                    PopupObj_On_Vs_Menu.Delete(false);

                    // SaveSettings reads RowIndex, Left, Visible and Enabled from the toolbar, so
                    // it has to run before ActiveMIL_ToolBar.Delete.
                    SaveSettings();

                    ActiveMIL_ToolBar.Delete();
                }
                // Each command is looked up by its full name and deleted, in the same order as it
                // was registered in AddActiveMILCommands.
                Command command_item;
                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.Help_Command", -1);
                command_item.Delete();
                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.About_Command", -1);
                command_item.Delete();
                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.ControlCenter_Command", -1);
                command_item.Delete();
                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.MILConfig_Command", -1);
                command_item.Delete();
                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.AMILAddInOptions_Command", -1);
                command_item.Delete();
                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.CodeSnippets_Command", -1);
                command_item.Delete();
            }
            catch (System.Exception)
            {
            }
        }

        // Add ActiveMIL menu Popup in the IDE
        public void AddActiveMILMenu(DTE2 applicationObject)
        {
            // Puts an "&ActiveMIL" popup on the main menu bar directly to the right of Tools and
            // fills it with five of the registered commands. Any failure, such as a command not
            // yet registered, is swallowed.
            try
            {
                CommandBars vsCommandBars = (CommandBars)applicationObject.CommandBars;
                // add a new popup for the Tools menu
                CommandBar objMenuBar =
                vsCommandBars["MenuBar"];

                // Finds the Tools entry by caption, only to learn its position.
                CommandBarControl objToolMenu =
                vsCommandBars["MenuBar"].Controls["Tools"];

                // Controls.Add takes a 1-based position, so Tools.Index + 1 places the popup right
                // after Tools; for example, Tools at position 7 gives 8.
                int toolsControlIndex = objToolMenu.Index + 1;

                // The final argument true makes the popup temporary, so it is not kept when the
                // IDE closes and has to be created again on each connection.
                PopupObj_On_Vs_Menu =
                (CommandBarPopup)objMenuBar.Controls.Add(
                        MsoControlType.msoControlPopup,
                        System.Type.Missing,
                        System.Type.Missing,
                        toolsControlIndex,
                        true);

                // The ampersand makes A the access key. The context-menu popup uses "A&ctiveMIL",
                // so c is its key there.
                PopupObj_On_Vs_Menu.Caption = "&ActiveMIL";
                PopupObj_On_Vs_Menu.Visible = true;

                Command command_item;
                CommandBarControl new_control;
                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.ControlCenter_Command", 1);
                // Controls.Count + 1 appends each control after the ones already added, which
                // keeps the order Control Center, MILConfig, Help, Options, About.
                new_control = (CommandBarControl)command_item.AddControl(PopupObj_On_Vs_Menu.CommandBar, PopupObj_On_Vs_Menu.Controls.Count + 1);
                // BeginGroup draws a separator above the control; separators come before Control
                // Center, Options and About.
                new_control.BeginGroup = true;

                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.MILConfig_Command", 1);
                new_control = (CommandBarControl)command_item.AddControl(PopupObj_On_Vs_Menu.CommandBar, PopupObj_On_Vs_Menu.Controls.Count + 1);

                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.Help_Command", 1);
                new_control = (CommandBarControl)command_item.AddControl(PopupObj_On_Vs_Menu.CommandBar, PopupObj_On_Vs_Menu.Controls.Count + 1);

                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.AMILAddInOptions_Command", 1);
                new_control = (CommandBarControl)command_item.AddControl(PopupObj_On_Vs_Menu.CommandBar, PopupObj_On_Vs_Menu.Controls.Count + 1);
                new_control.BeginGroup = true;

                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.About_Command", 1);
                new_control = (CommandBarControl)command_item.AddControl(PopupObj_On_Vs_Menu.CommandBar, PopupObj_On_Vs_Menu.Controls.Count + 1);
                new_control.BeginGroup = true;
            }
            catch (System.Exception)
            {
            }
        }

        // Add ActiveMIL contextual Menu in the IDE
        public void AddActiveMILContextualMenu(DTE2 applicationObject)
        {
            // Follows the same pattern as AddActiveMILMenu, but on the "Code Window" context menu,
            // placed right after its Outlining entry, with three commands and no separators
            // between them.
            try
            {
                CommandBars vsCommandBars = (CommandBars)applicationObject.CommandBars;
                // add a new popup for the Code Window menu
                CommandBar objMenuBar =
				vsCommandBars["Code Window"];

                CommandBarControl objToolMenu =
				vsCommandBars["Code Window"].Controls["Outlining"];

                // As on the main menu, Index + 1 puts the popup immediately after the Outlining
                // entry.
                int toolsControlIndex = objToolMenu.Index + 1;

                PopupObj_Code_Window =
                (CommandBarPopup)objMenuBar.Controls.Add(
                        MsoControlType.msoControlPopup,
                        System.Type.Missing,
                        System.Type.Missing,
                        toolsControlIndex,
                        true);

                PopupObj_Code_Window.Caption = "A&ctiveMIL";
                // BeginGroup on the popup itself separates it from the context-menu entries above
                // it.
                PopupObj_Code_Window.BeginGroup = true;
                PopupObj_Code_Window.Visible = true;

                Command command_item;				
                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.ControlCenter_Command", 1);
                // The control returned here is not needed, since no separator is set inside this
                // popup.
                command_item.AddControl(PopupObj_Code_Window.CommandBar, PopupObj_Code_Window.Controls.Count + 1);

                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.MILConfig_Command", 1);
                command_item.AddControl(PopupObj_Code_Window.CommandBar, PopupObj_Code_Window.Controls.Count + 1);

                command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect.Help_Command", 1);
                command_item.AddControl(PopupObj_Code_Window.CommandBar, PopupObj_Code_Window.Controls.Count + 1);
            }
            catch (System.Exception )
            {
            }
        }
        
        // Save preference for toolbar
		private void SaveSettings()
		{
			// Copies the toolbar's row, horizontal position, visibility and enabled state into
			// user settings, and sets PositionWasSaved to mark these values as filled in.
			ActiveMILAddIn90.Properties.Settings.Default.RowIndex = ActiveMIL_ToolBar.RowIndex;
			ActiveMILAddIn90.Properties.Settings.Default.Left = ActiveMIL_ToolBar.Left;
			ActiveMILAddIn90.Properties.Settings.Default.Visible = ActiveMIL_ToolBar.Visible;
			ActiveMILAddIn90.Properties.Settings.Default.Enabled = ActiveMIL_ToolBar.Enabled;
			ActiveMILAddIn90.Properties.Settings.Default.PositionWasSaved = true;

			// Save writes the settings; until it runs, the values set above exist only in memory.
			ActiveMILAddIn90.Properties.Settings.Default.Save();
		}

        #endregion

        #region Tool box management

        // Add ToolBox tab in the IDE
        public void AddActiveMILToolBox(DTE2 applicationObject)
        {
			// define object
            EnvDTE.ToolBox toolBox =
                         (EnvDTE.ToolBox)applicationObject.Windows.
			Item(EnvDTE.Constants.vsWindowKindToolbox).Object;

			// Rebuilds the ActiveMIL toolbox tab from the start: any existing tab with that name
			// is deleted, a new one is added, and 8 (Lite) or 20 (Full) controls are installed by
			// index.
			EnvDTE.ToolBoxTabs tabs =
				(EnvDTE.ToolBoxTabs)toolBox.ToolBoxTabs;
			EnvDTE.ToolBoxTab Tab;
			EnvDTE.ToolBoxItems items;
            int ControlCount;
            int i;
            
			// scan the tabs to find a previous Active MIL tab
            foreach (EnvDTE.ToolBoxTab tabExplorer in toolBox.ToolBoxTabs)
			{
				// Tab names are compared exactly, and RemoveActiveMILToolBox deletes the tab by
				// this same name.
				if (tabExplorer.Name == "ActiveMIL")
				{
					RemoveActiveMILToolBox(applicationObject);
				}
			}

			// add a new tab in toolbox
			Tab = tabs.Add("ActiveMIL");
			// New controls are added to the items collection of the tab that was just created.
			items = (EnvDTE.ToolBoxItems)Tab.ToolBoxItems;

            // define number of control to install
            if (IsActiveMILLiteInstalled())
            {
                // Indices 1 to 8 cover Application through ImageProcessing in both lookup tables;
                // the controls from index 9 on are installed only with the full package.
                ControlCount = 8;	// ActiveMIL Lite installed
            }
            else
            {
                // Matches the highest index handled by GetClassIDFromIndex and
                // GetDescriptionFromIndex; raising it without new cases there would add items with
                // empty names and CLSIDs.
                ControlCount = 20;	// ActiveMIL full installed
            }

			// install control on toolbox
            for (i = 1; i <= ControlCount; i++)
            {
                // Index i selects the matching entries in both tables; for example, i = 3 gives
                // "ActiveMIL Image Control" with its CLSID. The two tables have to stay aligned.
                AddControlOnToolBox(items, GetDescriptionFromIndex(i), GetClassIDFromIndex(i));
            }
            // activate the tab
            try
            {
                // Activates the tab at position 2 of the tab collection, which is chosen by
                // position, not by name; a failure is ignored.
                toolBox.ToolBoxTabs.Item(2).Activate();
            }
            catch (System.Exception)
            {
            }
		}

        // add an item in the toolbox
		void AddControlOnToolBox(EnvDTE.ToolBoxItems items, String controlName, String controlGUID)
		{
			// Adds one control by CLSID unless an item with the same display name is already on
			// the tab. An existing "ActiveMIL Edge Finder Control" also counts as a match for
			// "ActiveMIL EdgeFinder Control", so a tab that already holds the spaced name does not
			// get a second EdgeFinder entry.
			bool fAddItem=true;
			EnvDTE.ToolBoxItem toolBoxItem;

			
			// check if a previous definition exist
			foreach (EnvDTE.ToolBoxItem item in items)
			{
				if(item.Name==controlName)
				{
					// name already used
					fAddItem=false;
					break;
				}
                if (item.Name == "ActiveMIL Edge Finder Control" &&
                    controlName == "ActiveMIL EdgeFinder Control")
                {
                    fAddItem = false;
                    break;
                }
 			}

			if(fAddItem==true)
			{
				try
				{
					// After Add, the new item is expected at position items.Count. If that item's
					// name differs from controlName, ignoring case and surrounding spaces, the
					// last item is deleted; for example, " activemil image control " would still
					// match "ActiveMIL Image Control". Any exception from Add or from this check
					// is swallowed, so a control that cannot be added is silently skipped.
					items.Add(controlName, controlGUID, EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatGUID );
                   
					// if we get a new index to control, remove control inserted
					if (items.Item(items.Count).Name.ToUpper().Trim().CompareTo(controlName.ToUpper().Trim()) != 0)
					{
						items.Item(items.Count).Delete ();
					}
				}
                catch (System.Exception)
				{
				}
			}
		}

        // retrieve controlGUID from index
		String GetClassIDFromIndex(int Index)
		{
			// Maps a toolbox index from 1 to 20 to the CLSID used to add that control; any other
			// index gives an empty string. Many of these CLSIDs appear again in
			// GetOCXVersionFromLIBID, where the version of the same control is read.
			switch (Index)
			{
				case 1:				// 1-ActiveMIL Application 
					return "{E1208DE6-A783-11D0-9161-00A024D24992}";
				case  2:				// 2-ActiveMIL System
					return "{6D9F7F74-9658-11D0-BDB5-00608CC9F9FB}";
				case  3:				// 3-ActiveMIL Image
					return "{03985968-6B33-11D0-AB4A-00608CC9CA57}";
				case  4:				// 4-ActiveMIL Display
					return "{E9502373-9624-11D0-BDB4-00608CC9F9FB}";
				case  5:				// 5-ActiveMIL Digitizer
					return "{B9475B93-8F25-11D0-914B-00A024D24992}";
				case  6:				// 6-ActiveMIL GraphicContext
					return "{F2E7BDE6-B006-11D0-9162-00A024D24992}";
				case  7:				// 7-MIL Thread
					return "{0393566B-EB7A-41e5-BE99-F8557ED29B45}";
				case  8:				// 8-ActiveMIL ImageProcessing
					return "{4FD68BB6-A7E7-11D1-9F0D-00608CC9F9FB}";
				case  9:				// 9-ActiveMIL CharacterRecognition
					return "{A0EEEC96-A7D2-11D1-9F0C-00608CC9F9FB}";
                case 10:				// 10-ActiveMIL Code obsolete
                    return "{DAF83296-A796-11D1-9F0C-00608CC9F9FB}";
                case 11:				// 11-ActiveMIL CodeReader
                    return "{E019669C-B814-4c1a-A890-E311116EAB0F}";
                case 12:				// 12-ActiveMIL PatternMatching
					return "{B1599D66-A7CA-11D1-9F0C-00608CC9F9FB}";
				case 13:				// 13-ActiveMIL Measurement
					return "{242F02F6-A862-11D1-9F0D-00608CC9F9FB}";
				case 14:				// 14-ActiveMIL Blob analysis
					return "{154919D6-A7DA-11D1-9F0C-00608CC9F9FB}";
                case 15:				// 15-ActiveMIL Calibration
                    return "{A1592493-137D-11D3-AEC0-006008AB3788}";
                case 16:				// 16-ActiveMIL ModelFinder
                    return "{7991BCB1-1735-4699-A3FF-90590F019281}";
                case 17:				// 17-ActiveMIL EdgeFinder
					return "{DDB937A1-0D5C-48E4-B798-42FC14A150A9}";
				case 18:				// 18-ActiveMIL StringReader
					return "{9411783A-E2A4-46E3-82D2-C84AC83472AE}";
				case 19:				// 19-ActiveMIL Registration
					return "{5fc4313f-560e-11da-9bc5-00123f70602d}";
				case 20:				// 20-ActiveMIL Metrology
					return "{9c91aa23-98b7-4819-8658-649a70a60ba9}";
				default:
					return "";
			}
		}

        // retrieve description from index
		String GetDescriptionFromIndex(int Index)
		{
			// Display names for the same indices as GetClassIDFromIndex. They are used as toolbox
			// item names and for the duplicate check in AddControlOnToolBox; an index outside 1 to
			// 20 gives an empty string.
			switch (Index)
			{
				case 1:				// 1-ActiveMIL Application 
					return "ActiveMIL Application Control";
				case 2:				// 2-ActiveMIL System
					return "ActiveMIL System Control";
				case 3:				// 3-ActiveMIL Image
					return "ActiveMIL Image Control";
				case 4:				// 4-ActiveMIL Display
					return "ActiveMIL Display Control";
				case 5:				// 5-ActiveMIL Digitizer
					return "ActiveMIL Digitizer Control";
				case 6:				// 6-ActiveMIL GraphicContext
					return "ActiveMIL GraphicContext Control";
				case 7:				// 7-MIL Thread
					return "ActiveMIL Threading Control";
				case 8:				// 8-ActiveMIL ImageProcessing
					return "ActiveMIL ImageProcessing Control";
				case 9:				// 9-ActiveMIL CharacterRecognition
					return "ActiveMIL CharacterRecognition Control";
				case 10:				// 10-ActiveMIL Code obsolete
                    return "ActiveMIL Code Control (Obsolete)";
                case 11:				// 11-ActiveMIL CodeReader
                    return "ActiveMIL CodeReader Control";
                case 12:				// 12-ActiveMIL PatternMatching
					return "ActiveMIL PatternMatching Control";
				case 13:				// 13-ActiveMIL Measurement
					return "ActiveMIL Measurement Control";
				case 14:				// 14-ActiveMIL Blob analysis
					return "ActiveMIL BlobAnalysis Control";
                case 15:				// 15-ActiveMIL Calibration
                    return "ActiveMIL Calibration Control";
                case 16:				// 16-ActiveMIL ModelFinder
                    return "ActiveMIL ModelFinder Control";
                case 17:				// 17-ActiveMIL EdgeFinder
					return "ActiveMIL EdgeFinder Control";
				case 18:				// 18-ActiveMIL StringReader
					return "ActiveMIL StringReader Control";
				case 19:				// 19-ActiveMIL Registration
					return "ActiveMIL Registration Control";
				case 20:				// 20-ActiveMIL Metrology
					return "ActiveMIL Metrology Control";
				default:
					return "";
			}
		}

        // Remove ActiveMIL ToolBox tab in the IDE
		public void RemoveActiveMILToolBox(DTE2 applicationObject)
		{
			// Deletes the tab named "ActiveMIL"; when no such tab exists, Item throws and the
			// exception is ignored.
			try
			{
				EnvDTE.ToolBox toolBox =
                         (EnvDTE.ToolBox)applicationObject.Windows.
				Item(EnvDTE.Constants.vsWindowKindToolbox).Object;
				// The toolbox tab is found by name, so a tab renamed by the user is not removed.
				toolBox.ToolBoxTabs.Item("ActiveMIL").Delete();
			}
			catch (System.Exception )
			{
			}
		}

		/// <summary>
		/// Returns false only when the registry Type value is exactly "Full". Any other value,
		/// including the empty string left after a failed read and its error message, reports Lite
		/// (true).
		/// </summary>
		bool IsActiveMILLiteInstalled()
		{
			RegistryKey milRegKey;
			string sMILType = "";

			try
			{
				// OpenSubKey returns null for a missing key, and GetValue returns null for a
				// missing value, so either case makes the next call throw and land in the catch.
				milRegKey=Registry.LocalMachine.OpenSubKey(@"Software\Matrox\TordeTra");
				sMILType=milRegKey.GetValue("Type").ToString();
			}
			catch(System.Exception)
			{
				System.Windows.Forms.MessageBox.Show("MIL registry seem to be corrupted.","ActiveMIL Add-in",System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Error);
			}
			if(sMILType=="Full")
				return false;
			else
				return true;
		}

        #endregion

        #region path management

		// add ActiveMIL directories to each project
		public void AddActiveMILPath(DTE2 applicationObject)
		{
			// Appends the ActiveMIL include and library folders to the Win32 and x64 VC++ platform
			// settings when they are not already listed. Every failure is swallowed, including a
			// missing project engine or platform.
			try
			{
			
				// The value from GetMILDirectory is joined directly, so it is expected to end with
				// a backslash; for example, "X:\Mil\" becomes "X:\MIL\ACTIVEMIL\CONTROLS". Both
				// strings are upper-cased so that the IndexOf checks below ignore case.
				// GetMILDirectory is read twice, so a registry failure shows its message box
				// twice.
				string ActiveMILLib = GetMILDirectory().ToUpper() + @"ACTIVEMIL\CONTROLS";
				string ActiveMILInclude = GetMILDirectory().ToUpper() + @"ACTIVEMIL\CONTAINERS\VSTUDIO2008\VC++\INCLUDE";

				EnvDTE.Projects mainProjects;
				VCProjectEngine.VCProjectEngine VCEngine;
				VCProjectEngine.IVCCollection VCColProjects;

				// The VC++ project engine is reached through the "VCProjects" automation object
				// and its "VCProjectEngine" property.
				mainProjects= (EnvDTE.Projects) applicationObject.GetObject ("VCProjects");
				VCEngine = (VCProjectEngine.VCProjectEngine) mainProjects.Properties.Item("VCProjectEngine").Object;
				if(VCEngine != null)
				{
					VCColProjects = (VCProjectEngine.IVCCollection) VCEngine.Platforms;
					VCProjectEngine.VCPlatform VCPlatform;

					VCPlatform = (VCProjectEngine.VCPlatform) VCColProjects.Item ("Win32");
					// The existing list is upper-cased only for the search; the stored value keeps
					// its own case and gets ";" plus the new folder appended. For example,
					// "$(VCInstallDir)include" becomes
					// "$(VCInstallDir)include;X:\MIL\ACTIVEMIL\CONTAINERS\VSTUDIO2008\VC++\INCLUDE".
					// Because IndexOf checks for a substring, a longer path that contains the
					// ActiveMIL path also counts as present.
					if(VCPlatform != null)
					{
						// add only if missing
						if(VCPlatform.IncludeDirectories.ToUpper().IndexOf(ActiveMILInclude)==-1)
							VCPlatform.IncludeDirectories=VCPlatform.IncludeDirectories + ";" + ActiveMILInclude;

						if(VCPlatform.LibraryDirectories.ToUpper().IndexOf(ActiveMILLib)==-1)
							VCPlatform.LibraryDirectories=VCPlatform.LibraryDirectories + ";" + ActiveMILLib;
					}

					// The x64 block repeats the Win32 block; a change to one usually has to be
					// made in both.
					VCPlatform = (VCProjectEngine.VCPlatform) VCColProjects.Item ("x64");
					if(VCPlatform != null)
					{
						// add only if missing
						if(VCPlatform.IncludeDirectories.ToUpper().IndexOf(ActiveMILInclude)==-1)
							VCPlatform.IncludeDirectories=VCPlatform.IncludeDirectories + ";" + ActiveMILInclude;

						if(VCPlatform.LibraryDirectories.ToUpper().IndexOf(ActiveMILLib)==-1)
							VCPlatform.LibraryDirectories=VCPlatform.LibraryDirectories + ";" + ActiveMILLib;
					}

				}
			}
			catch (System.Exception )
			{
			}
		}

        // Get value of MIL registry
		private string GetMILDirectory()
		{
			// Returns the Directory value of the MIL registry key. When the key or value cannot be
			// read, it shows an error box and returns an empty string, and callers then build
			// relative paths such as "MILControlCenter.exe".
			string sMILDir="";

			try
			{
				RegistryKey milRegKey=Registry.LocalMachine.OpenSubKey(@"Software\Matrox\TordeTra");

				sMILDir=milRegKey.GetValue("Directory").ToString();
			}
			catch(System.Exception )
			{
				System.Windows.Forms.MessageBox.Show("MIL registry seem to be corrupted.","ActiveMIL Add-in",System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Error);
			}
			return sMILDir;
		}

        // Validate reference version to current
        public bool ValidProjectReferenceVersion(EnvDTE.Project AMILProject)
        {
            // Returns false as soon as the version of one ActiveMIL ActiveX reference differs from
            // the version registered for its control. It returns true when all of them match, when
            // the project Kind is neither of the two GUIDs below, and after any error, which is
            // shown in a message box first.
            VSLangProj.VSProject vsProj;
            // WARNING!!! THIS METHOD HAVE TO BE UPDATE FOR EACH NEW CONTROL
            int AMILCtrlRegMajorVer = 9;
            // These starting values are overwritten by GetOCXVersionFromLIBID for each recognised
            // reference before the comparison.
            int AMILCtrlRegMinorVer = 1;
            System.Collections.ArrayList AMILRefListToUpdate = new System.Collections.ArrayList();
            string tempLIB;
            string strErr;

            try
            {
                if (AMILProject.Kind == "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}" || 
                        AMILProject.Kind == "{F184B08F-C81C-45F6-A57F-5ABD9991F28F}")  
                {
                    // Only projects that passed the Kind check are cast to VSLangProj.VSProject.
                    vsProj = (VSLangProj.VSProject)AMILProject.Object;   

	                foreach (VSLangProj.Reference objRef in vsProj.References)
		            {
			            // Only ActiveX references are examined; all other reference types are
			            // skipped.
			            if (objRef.Type == VSLangProj.prjReferenceType.prjReferenceTypeActiveX)
			            {
                            tempLIB = GetGUIDForReferenceIdentity(objRef.Identity);
				            // This switch is an allow list of ActiveMIL LIBIDs, compared
				            // case-sensitively with the Identity prefix. Any other library reaches
				            // default, and continue moves on to the next reference. The same list
				            // appears in GetProjectAMILRefListToUpdate and GetOCXVersionFromLIBID,
				            // and all three must be kept identical.
				            switch(tempLIB)
				            {
					            case "{A700DC51-04A2-11D3-BF87-00A024D24992}":	// ActiveMIL Application LIBID
					            case "{154919D3-A7DA-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL BlobAnalysis LIBID
					            case "{A1592490-137D-11D3-AEC0-006008AB3788}":	// ActiveMIL Calibration LIBID
					            case "{A0EEEC93-A7D2-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL CharacterRecognition LIBID
					            case "{DAF83293-A796-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL Code LIBID
					            case "{88786B33-8E21-43d7-9C10-EDD7AE65A318}":	// ActiveMIL CodeReader LIBID
					            case "{0F66884A-9C4A-4E63-9C14-42C27D218F9E}":	// ActiveMIL EdgeFinder LIBID
					            case "{4FD68BB3-A7E7-11D1-9F0D-00608CC9F9FB}":   // ActiveMIL ImageProcessing
					            case "{242F02F3-A862-11D1-9F0D-00608CC9F9FB}":	// ActiveMIL Measurement LIBID
					            case "{9BBA7E91-4FF6-46C3-AEB6-5DEECE03105C}":	// ActiveMIL ModelFinder LIBID
					            case "{B1599D63-A7CA-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL PatternMatching LIBID
					            case "{113F38C2-DC36-438C-BA91-1BFD49CC6AEA}":	// ActiveMIL StringReader LIBID
					            case "{5FC43139-560E-11DA-9BC5-00123F70602D}":	// ActiveMIL Registration LIBID
					            case "{0526F5F1-3EA6-4F05-B53F-13A7E1EBC388}":	// ActiveMIL Metrology LIBID
                        			// break leaves only the switch, so a matching LIBID goes on to
                        			// the version check below the switch.
                        			break;
                        		default:
                        			continue;
				            }

					        // Retrieve the majorVersion and minorVersion from registry.
                            GetOCXVersionFromLIBID(tempLIB, ref AMILCtrlRegMajorVer, ref AMILCtrlRegMinorVer);

                            // if one version doesn't match, update (without having to read further)
                            if (objRef.MajorVersion != AMILCtrlRegMajorVer || objRef.MinorVersion != AMILCtrlRegMinorVer)
                                return false;
                        }
			        }
                }
            }
            catch (System.Exception excep)
            {
                // Exceptions thrown by GetGUIDForReferenceIdentity and GetOCXVersionFromLIBID
                // already carry a composed message; this text adds the source, target site and
                // stack trace.
                strErr = "An error occur while validating the project references versions: " + excep.Message;
                strErr += "\nSource: " + excep.Source;
                strErr += "\nTarget site:" + excep.TargetSite;
                strErr += "\nStackFrame:\n" + excep.StackTrace;
                MessageBox.Show(strErr,"ActiveMIL Add-In - Reference update");
            }
            // Reached after a full scan with no mismatch, and also after the error message above,
            // so a check that fails partway reports the references as valid.
            return true;
        }

		/// <summary>
		/// A braced GUID is 38 characters long (32 hex digits, 4 hyphens and 2 braces), so the
		/// first 38 characters of Identity are taken as the LIBID. A shorter Identity makes
		/// Substring throw, and the exception is rethrown with the identity in its message.
		/// </summary>
		private string GetGUIDForReferenceIdentity(string RefIdentity)
		{
			try
			{
				return RefIdentity.Substring(0,38);
			}
			catch (System.Exception e)
			{
				string strErr;
				strErr="Error while searching the ActiveX LIBID for reference Identity "+ RefIdentity + ": " + e.Message;
				throw new System.Exception(strErr);
			}
		}
		
		/// <summary>
		/// Maps a LIBID to the CLSID of its control and reads that class's Version from
		/// HKEY_CLASSES_ROOT into the two ref parameters. An unlisted LIBID returns 9.1 without
		/// reading the registry. For a listed LIBID whose version cannot be read or parsed, the
		/// method throws, and the caller's catch reports the error.
		/// </summary>
		private void GetOCXVersionFromLIBID(string strLIBID, ref int MajorVersion, ref int MinorVersion)
		{
			string strCLSID;
			string strSubKey;
			string[] sVersion = new string[2];
			char[] cParse = {'.'};
			RegistryKey key;
			string strKeyValue;

			// WARNING!!! THIS METHOD HAVE TO BE UPDATE FOR EACH NEW CONTROL
			string strLIBIDToCheck = strLIBID;
			// A switch on strings compares ordinally and with case, so a LIBID must match the
			// exact casing written here, for example the lowercase "43d7" in the CodeReader LIBID.
			switch (strLIBIDToCheck)
			{
				case "{A700DC51-04A2-11D3-BF87-00A024D24992}":	// ActiveMIL Application LIBID
					strCLSID="{6D9F7F74-9658-11D0-BDB5-00608CC9F9FB}";	// ActiveMIL Application OCX
					break;
				case "{154919D3-A7DA-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL BlobAnalysis LIBID
					strCLSID="{154919D6-A7DA-11D1-9F0C-00608CC9F9FB}";	// ActiveMIL BlobAnalysis OCX
					break;
				case "{A1592490-137D-11D3-AEC0-006008AB3788}":	// ActiveMIL Calibration LIBID
					strCLSID="{A1592493-137D-11D3-AEC0-006008AB3788}";	// ActiveMIL Calibration OCX
					break;
				case "{A0EEEC93-A7D2-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL CharacterRecognition LIBID
					strCLSID="{A0EEEC96-A7D2-11D1-9F0C-00608CC9F9FB}";	// ActiveMIL CharacterRecognition OCX
					break;
				case "{DAF83293-A796-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL Code LIBID
					strCLSID="{DAF83296-A796-11D1-9F0C-00608CC9F9FB}";	// ActiveMIL Code OCX
					break;
				case "{88786B33-8E21-43d7-9C10-EDD7AE65A318}":	// ActiveMIL CodeReader LIBID
					strCLSID="{E019669C-B814-4c1a-A890-E311116EAB0F}";	// ActiveMIL CodeReader OCX
					break;
				case "{0F66884A-9C4A-4E63-9C14-42C27D218F9E}":	// ActiveMIL EdgeFinder LIBID
					strCLSID="{DDB937A1-0D5C-48E4-B798-42FC14A150A9}";	// ActiveMIL EdgeFinder OCX
					break;
				case "{4FD68BB3-A7E7-11D1-9F0D-00608CC9F9FB}":	// ActiveMIL ImageProcessing
					strCLSID="{4FD68BB6-A7E7-11D1-9F0D-00608CC9F9FB}";	// ActiveMIL ImageProcessing OCX
					break;
				case "{242F02F3-A862-11D1-9F0D-00608CC9F9FB}":	// ActiveMIL Measurement LIBID
					strCLSID="{242F02F6-A862-11D1-9F0D-00608CC9F9FB}";	// ActiveMIL Measurement OCX
					break;
				case "{9BBA7E91-4FF6-46C3-AEB6-5DEECE03105C}":	// ActiveMIL Modelfinder LIBID
					strCLSID="{7991BCB1-1735-4699-A3FF-90590F019281}";	// ActiveMIL Modelfinder OCX
					break;
				case "{B1599D63-A7CA-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL PatternMatching LIBID
					strCLSID="{B1599D66-A7CA-11D1-9F0C-00608CC9F9FB}";	// ActiveMIL PatternMatching OCX
					break;
				case "{113F38C2-DC36-438C-BA91-1BFD49CC6AEA}":	// ActiveMIL StringReader LIBID
					strCLSID="{9411783A-E2A4-46E3-82D2-C84AC83472AE}";	// ActiveMIL StringReader OCX
					break;
				case "{5FC43139-560E-11DA-9BC5-00123F70602D}":	// ActiveMIL Registration LIBID
					strCLSID="{5fc4313f-560e-11da-9bc5-00123f70602d}";	// ActiveMIL Registration OCX
					break;
				case "{0526F5F1-3EA6-4F05-B53F-13A7E1EBC388}":	// ActiveMIL Metrology LIBID
					strCLSID="{9c91aa23-98b7-4819-8658-649a70a60ba9}";	// ActiveMIL Metrology OCX
					break;
				// Keeps the 9.1 default for libraries that have no control in this table.
				default:	// Unknown LIBID (No controls) Use no control version number
                     MajorVersion = 9;
                     MinorVersion = 1;
					return;
			}		
			
            // Defaults are set before the read. If parsing the minor version fails after the major
            // one has been stored, the exception is still thrown, so callers do not go on with a
            // half-updated pair.
            MajorVersion = 9;
            MinorVersion = 1;
			// Retrieve the majorVersion and minorVersion from registry.
			strSubKey="CLSID\\"+ strCLSID+"\\Version";
			try
			{
				sVersion[1]="";
				key=Registry.ClassesRoot.OpenSubKey(strSubKey);

				// GetValue("") reads the default value of the key; a missing key makes OpenSubKey
				// return null, and this line then throws.
				strKeyValue = key.GetValue("").ToString();

				// Split with a count of 2 cuts only at the first dot. "9.1" gives 9 and 1, while
				// "9.1.2" gives "9" and "1.2", and int.Parse throws on the second part. Text with
				// no dot gives a single element, so reading sVersion[1] throws.
				sVersion = strKeyValue.Split(cParse,2);
				MajorVersion=int.Parse(sVersion[0]);
				MinorVersion=int.Parse(sVersion[1]);

			}
			catch (System.Exception e)
			{
				string strErr;
				// The message includes the subkey path, so the unregistered CLSID can be found.
				strErr="Error while searching the ActiveMIL OCX reference version in the registry in key, registering ActiveMIL OCXs should resolve the problem : " + strSubKey;
				strErr = strErr + ":" + e.Message;
				throw new System.Exception(strErr);
			}
			

		}

        /// <summary>
        /// Collects every ActiveMIL ActiveX reference whose version differs from the registered
        /// one, together with the target version and LIBID, for UpdateProjectReferenceVersion.
        /// Unlike ValidProjectReferenceVersion, it does not check the project Kind, and any error
        /// silently ends the scan and returns the entries collected so far, possibly none.
        /// </summary>
        public ArrayList GetProjectAMILRefListToUpdate(EnvDTE.Project AMILProject)
        {
            VSLangProj.VSProject vsProj;
            // WARNING!!! THIS METHOD HAVE TO BE UPDATE FOR EACH NEW CONTROL
            int AMILCtrlRegMajorVer = 9;
            int AMILCtrlRegMinorVer = 1;
            ArrayList AMILRefListToUpdate = new ArrayList();
            ReferenceToUpdateType tempStruct;
            string tempLIB;

            try
            {
                // The cast throws for a project object that is not a VSLangProj.VSProject, and the
                // catch then returns the empty list.
                vsProj = (VSLangProj.VSProject)AMILProject.Object;   


	            foreach (VSLangProj.Reference objRef in vsProj.References)
		        {
			        if (objRef.Type == VSLangProj.prjReferenceType.prjReferenceTypeActiveX)
			        {
                        tempLIB = GetGUIDForReferenceIdentity(objRef.Identity);
				        // Same allow list as in ValidProjectReferenceVersion; default skips
				        // references to libraries not listed here.
				        switch(tempLIB)
				        {
					        case "{A700DC51-04A2-11D3-BF87-00A024D24992}":	// ActiveMIL Application LIBID
					        case "{154919D3-A7DA-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL BlobAnalysis LIBID
					        case "{A1592490-137D-11D3-AEC0-006008AB3788}":	// ActiveMIL Calibration LIBID
					        case "{A0EEEC93-A7D2-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL CharacterRecognition LIBID
					        case "{DAF83293-A796-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL Code LIBID
					        case "{88786B33-8E21-43d7-9C10-EDD7AE65A318}":	// ActiveMIL CodeReader LIBID
					        case "{0F66884A-9C4A-4E63-9C14-42C27D218F9E}":	// ActiveMIL EdgeFinder LIBID
					        case "{4FD68BB3-A7E7-11D1-9F0D-00608CC9F9FB}":	// ActiveMIL ImageProcessing
					        case "{242F02F3-A862-11D1-9F0D-00608CC9F9FB}":	// ActiveMIL Measurement LIBID
					        case "{9BBA7E91-4FF6-46C3-AEB6-5DEECE03105C}":	// ActiveMIL ModelFinder LIBID
					        case "{B1599D63-A7CA-11D1-9F0C-00608CC9F9FB}":	// ActiveMIL PatternMatching LIBID
					        case "{113F38C2-DC36-438C-BA91-1BFD49CC6AEA}":	// ActiveMIL StringReader LIBID
					        case "{5FC43139-560E-11DA-9BC5-00123F70602D}":	// ActiveMIL Registration LIBID
					        case "{0526F5F1-3EA6-4F05-B53F-13A7E1EBC388}":	// ActiveMIL Metrology LIBID
						        break;
					        default:
						        continue;
				        }

                        
                        // Retrieve the majorVersion and minorVersion from registry.
                        GetOCXVersionFromLIBID(tempLIB, ref AMILCtrlRegMajorVer, ref AMILCtrlRegMinorVer);

                        // If one version doesn't match, add it to the list of refenrence to update.
				        if (objRef.MajorVersion != AMILCtrlRegMajorVer || objRef.MinorVersion != AMILCtrlRegMinorVer)
				        {
					        // tempStruct is a struct, so Add boxes a copy of it; reusing the same
					        // local for the next reference does not change entries already in the
					        // list.
					        tempStruct.AMILRef = objRef;
					        tempStruct.RegisteredMajorVersion = AMILCtrlRegMajorVer;
					        tempStruct.RegisteredMinorVersion = AMILCtrlRegMinorVer;
					        tempStruct.strLibraryID = tempLIB;

					        AMILRefListToUpdate.Add(tempStruct);
				        }
			        }
		        }
            }
            catch (System.Exception )
            {
            }
            // An empty list means that no listed reference differed, or that the scan stopped
            // before reaching one.
            return AMILRefListToUpdate;
        }

		/// <summary>
		/// For each out-of-date reference, removes it and adds it again through AddActiveX with the
		/// registered version and the same wrapper tool, then sets CopyLocal. Each step rethrows
		/// with its own message; the outer catch shows that message, and the references after the
		/// failing one are left as they were.
		/// </summary>
		public void UpdateProjectReferenceVersion(EnvDTE.Project AMILproject, ArrayList AMILRefListToUpdate)
		{
		
			try
            {
                string tempWrapperTool;

				foreach (object Reference in AMILRefListToUpdate)
				{
					// The list holds boxed ReferenceToUpdateType values, so any other item type
					// makes this cast throw into the outer catch.
					ReferenceToUpdateType tempRef = (ReferenceToUpdateType)Reference;

					try
					{
                        // A reference whose Identity contains "aximp" is re-created with aximp,
                        // and any other with tlbimp; the check is case-sensitive. The tool has to
                        // be chosen before Remove, because AddActiveX below uses it.
                        if (tempRef.AMILRef.Identity.IndexOf("aximp") == -1)
                        {
                            tempWrapperTool = "tlbimp";
                        }
                        else
                        {
                            tempWrapperTool = "aximp";
                        }
					}
					catch (System.Exception e)
					{
						string strErr;
						strErr="Error while searching the wrapper tools for reference library ";
						strErr = strErr + tempRef.strLibraryID + " version " + tempRef.AMILRef.Version + ":" + e.Message;
						throw new System.Exception(strErr);
					}

					try
					{
						// Once Remove succeeds, a failure in AddActiveX leaves the project without
						// this reference; that error message lists the LIBID and version needed to
						// add it again.
						tempRef.AMILRef.Remove();
					}
					catch (System.Exception e)
					{
						string strErr;
						strErr="Error while removing ActiveX reference (" + tempWrapperTool.ToUpper().Trim() + ".exe) for library ";
						strErr = strErr + tempRef.strLibraryID + " version " + tempRef.AMILRef.Version + ":" + e.Message;
						throw new System.Exception(strErr);
					}
					// The versions are copied to locals so that the error message below can show
					// them.
					int tempMajVersion=tempRef.RegisteredMajorVersion;
					int tempMinVersion=tempRef.RegisteredMinorVersion;
					try
					{
						VSLangProj.Reference tempReference; 
						// AddActiveX takes the LIBID, major version, minor version, locale ID (0
						// here) and wrapper tool name.
						tempReference = ((VSLangProj.VSProject)AMILproject.Object).
							References.AddActiveX(tempRef.strLibraryID,
							   tempMajVersion,
							   tempMinVersion,0,tempWrapperTool);
						// CopyLocal copies the generated interop assembly into the build output.
						tempReference.CopyLocal = true;
					}
					catch (System.Exception e)
					{
						string strErr;
						strErr="Error while adding ActiveX reference (" + tempWrapperTool.ToUpper().Trim() + ".exe) for library ";
						strErr = strErr + tempRef.strLibraryID + " for version " + tempMajVersion.ToString();
						strErr = strErr + "." + tempMinVersion.ToString() + ":" + e.Message;
						throw new System.Exception(strErr);
					}
				}
			}
            catch (System.Exception excep)
            {
                string strErr;
                strErr = "An error occur while updating reference version: " + excep.Message;
                strErr += "\nSource: " + excep.Source;
                strErr += "\nTarget site:" + excep.TargetSite;
                strErr += "\nStackFrame:\n" + excep.StackTrace;
                // Any error is shown here; the method itself does not throw, and it reports
                // nothing when it succeeds.
                MessageBox.Show(strErr, "ActiveMIL Add-In - Reference update");
            }

		}

        #endregion

        #region MenuBar/toolBar event management

        // Menu bar click event
        public void DispatchCommandExecution(String CommandName,
                                    ref bool handled,
                                    ref SnippetManager MySnippetManager,
                                    DTE2 applicationObject)
        {
            // Sets handled to true only for the six full command names below. Any other name
            // leaves it false. Each name is the add-in prefix followed by a short name registered
            // in AddActiveMILCommands.
            handled = false;

            // Dispatch to the proper Function
            switch (CommandName)
            {
                // Help
                case "ActiveMILAddIn90.Connect.Help_Command":
                    handled = true;
                    CommandFunction_Help();
                    break;

                // About
                case "ActiveMILAddIn90.Connect.About_Command":
                    handled = true;
                    CommandFunction_About();
                    break;

                // Control Center
                case "ActiveMILAddIn90.Connect.ControlCenter_Command":
                    handled = true;
                    CommandFunction_CtrlCenter();
                    break;

                // MIL configuration
                case "ActiveMILAddIn90.Connect.MILConfig_Command":
                    handled = true;
                    CommandFunction_MILConfig();
                    break;

                // options
                case "ActiveMILAddIn90.Connect.AMILAddInOptions_Command":
                    handled = true;
                    CommandFunction_Options();
                    break;

                // Code snippets
                case "ActiveMILAddIn90.Connect.CodeSnippets_Command":
                    handled = true;
                    // MySnippetManager is passed by ref, so an instance created on first use stays
                    // with the caller for later runs.
                    CommandFunction_Snippet(ref MySnippetManager, applicationObject);
                    break;
            }
        }

        // open helpfile
        private void CommandFunction_Help()
        {
            string strfile;

            // Builds the help path from the MIL directory; the path is quoted so that a folder
            // containing spaces reaches hh.exe as one argument.
            strfile = GetMILDirectory()+"ActiveMIL\\Help\\ActiveMILHelp.chm";
            try
            {
                // Failures to start the viewer are ignored, so a missing help file gives no
                // message from this method.
                System.Diagnostics.Process.Start("hh.exe", "\"" + strfile + "\"");
            }
            catch (System.Exception )
            {
            }

            return;
        }

        // open about dialog box
        private void CommandFunction_About()
        {
            // Both versions come from the registry; either one may be empty after its own error
            // message box, and the About box then shows an empty string.
            AboutBox AMILAboutBox = new AboutBox(getAMILVersion(), getMILVersion());
            AMILAboutBox.ShowDialog();
        }

        private void CommandFunction_CtrlCenter()
        {
            // Starts the Control Center from the MIL directory, with that directory as its working
            // folder. Start is not inside a try here, so a failure goes on to the caller of
            // DispatchCommandExecution.
            System.Diagnostics.Process pro = new System.Diagnostics.Process();
            string MILControlPath = GetMILDirectory() + "MILControlCenter.exe";
            pro.StartInfo.WorkingDirectory = GetMILDirectory();
            pro.StartInfo.FileName = MILControlPath;

            pro.Start();
        }

        private void CommandFunction_MILConfig()
        {
            // Starts MILConfig from the Tools subfolder with the argument "-page def"; as in
            // CommandFunction_CtrlCenter, exceptions from Process.Start are not caught here.
            string MILConfigPath = GetMILDirectory() + @"Tools\MILConfig.exe";
            System.Diagnostics.Process.Start(MILConfigPath, "-page def");
        }

        // Insert snippets
        private void CommandFunction_Snippet(
            ref SnippetManager MySnippetManager,
            DTE2 applicationObject)
        {
            // The snippet manager is created only on first use; later calls reuse it and only call
            // Start again.
            if (MySnippetManager == null)
                MySnippetManager = new SnippetManager();
            MySnippetManager.Start(applicationObject);
        }

        // Options
        private void CommandFunction_Options()
        {
            // The dialog is filled with the current EnableAutoGC value, which is written back only
            // when the dialog closes with OK, so Cancel leaves the solution manager unchanged.
            AddInOptions options = new AddInOptions();
            SolutionManager solutionManager = SolutionManager.getSolutionManagerInstance() as SolutionManager;

            options.EnableAutoGCOption = solutionManager.EnableAutoGC;
            if (options.ShowDialog() == DialogResult.OK)
            {
                solutionManager.EnableAutoGC = options.EnableAutoGCOption;
            }
        }

        #endregion

        #region about

		// Get MIL Version
		private string getMILVersion()
		{
			// Reads MilVersion from the MIL registry key and returns an empty string, after an
			// error box, when the value cannot be read.
			string sMILVersion="";

			try
			{
				RegistryKey milRegKey=Registry.LocalMachine.OpenSubKey(@"Software\Matrox\TordeTra");

				sMILVersion=milRegKey.GetValue("MilVersion").ToString();
			}
			catch(System.Exception )
			{
				System.Windows.Forms.MessageBox.Show("MIL registry seem to be corrupted.","ActiveMIL Add-in",System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Error);
			}
			return sMILVersion;
		}

		// Get ActiveMIL Version
		private string getAMILVersion()
		{
			// Reads ActiveMilVersion in the same way; CommandFunction_About passes this value to
			// the About box first and the MIL version second.
			string sAMILVersion="";

			try
			{
				RegistryKey milRegKey=Registry.LocalMachine.OpenSubKey(@"Software\Matrox\TordeTra");
				sAMILVersion=milRegKey.GetValue("ActiveMilVersion").ToString();
			}
			catch(System.Exception )
			{
				System.Windows.Forms.MessageBox.Show("MIL registry seem to be corrupted.","ActiveMIL Add-in",System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Error);
			}
			return sAMILVersion;
		}

        #endregion
    }
}
