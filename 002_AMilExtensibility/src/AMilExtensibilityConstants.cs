//***************************************************************************************
// 
// File name: AMilExtensibilityConstants.cs
//
// Synopsis: This file contains the definitions of all global constants used 
//           throughout ActiveMIL Add-In extensibility code.
//           The values are primarily determined by the contents of the XML files
//           hosted by ActiveMIL. Whenever a new XML file is added or an existing one
//           modified, this file have to be updated accordingly
//***************************************************************************************
using System;
using System.Runtime.InteropServices; 
 

namespace AMilExtensibility90
{
	/// <summary>
	/// Groups the string and numeric values that the add-in shares across its code, plus one native
	/// help entry point; every member is a const or a static extern, so callers reach them through
	/// the type name and never need an instance.
	/// </summary>
	public class AMilExtensibilityConstants
	{
		// language identifier
		public const string LangVB			= "VB";
		/// <summary>
		/// Language tags for C# and C++; the VB tag above is the third value in the same set.
		/// </summary>
		public const string LangCS			= "CSHARP";
		public const string LangCPP			= "CPP";

		// Extension type constant
		public const string ExtensionVB			= ".vb";
		/// <summary>
		/// Extensions are stored with their leading dot, so they can be compared directly with the
		/// end of a file name or appended to a base name.
		/// </summary>
		public const string ExtensionCS			= ".cs";
		public const string VBProjExtension		= ".vbproj";
		public const string CSProjExtension		= ".csproj";
		
		/// <summary>
		/// Unlike the other extensions this one is upper-case, so matching it against a file name
		/// needs a case-insensitive comparison.
		/// </summary>
		public const string ExtensionFormRes	= ".RESX";
		public const string ExtensionTxt		= ".txt";
		public const string ExtensionXML		= ".xml";

		// File type
		public const string FileTypeTxt			= "text";
		/// <summary>
		/// File-type keywords for items added to a project; they are plain lower-case words rather
		/// than extensions.
		/// </summary>
		public const string FileTypeFolder		= "folder";
		public const string FileTypeClass		= "class";
		public const string FileTypeForm		= "form";
		public const string FileTypeXML			= "xml";
		public const string FileTypeAssembly	= "assembly";

		// Zip files name for templates in "References\XXX" folder
		public const string TemplateEmptyProject= "WindowsApplication.zip";
		/// <summary>
		/// Names of the template archives; where VB and C# need different archives, both names
		/// exist and the caller picks one by language.
		/// </summary>
		public const string FileTemplateForm	= "Form.zip";
		public const string	FileTemplateAssemblyVB= "AssemblyInfoInternal.zip";
		public const string	FileTemplateAssemblyCS= "AssemblyInfo.zip";
		public const string FileTemplateTxtVB	= "Text.zip";
		public const string FileTemplateTxtCS	= "TextFile.zip";
		public const string FileTemplateClass	= "Class.zip";
		public const string FileTemplateXml		= "XMLFile.zip";

		// Text that appears in popup menu
		public const string m_TEXT_POPUP_CODE_WINDOW    = "A&ctiveMIL";
		/// <summary>
		/// The ampersand marks the next letter as the menu access key. The code-window popup uses c
		/// and the main menu uses A, so the two menus use different keys.
		/// </summary>
		public const string m_TEXT_POPUP_VS_MENU        = "&ActiveMIL";
		public const string m_NAME_TOOLBAR              = "ActiveMIL ToolBar";
		/// <summary>
		/// The command names, display texts and tooltips form three parallel groups. Entries in
		/// each group share a suffix such as HELP or ABOUT, so adding a command means adding one
		/// entry to each group.
		/// </summary>
		public const string m_NAME_COMMAND_HELP         = "Help_Command";
		public const string m_NAME_COMMAND_ABOUT        = "About_Command";
		public const string m_NAME_COMMAND_CTRL_CENTER  = "ControlCenter_Command";
		public const string m_NAME_COMMAND_MILCONFIG    = "MILConfig_Command";
		public const string m_NAME_COMMAND_SNIPPET      = "CodeSnippets_Command";
		public const string m_NAME_COMMAND_OPTIONS      = "AMILAddInOptions_Command";

		/// <summary>
		/// Visible captions shown for the commands named in the group above.
		/// </summary>
		public const string m_TEXT_COMMAND_HELP         = "Help";
		public const string m_TEXT_COMMAND_ABOUT        = "About";
		public const string m_TEXT_COMMAND_CTRL_CENTER  = "ControlCenter";
		public const string m_TEXT_COMMAND_MILCONFIG    = "MILConfig";
		public const string m_TEXT_COMMAND_SNIPPET      = "CodeSnippets";
		public const string m_TEXT_COMMAND_OPTIONS      = "Options...";
		/// <summary>
		/// Tooltip texts for the same commands, matched by the same suffix.
		/// </summary>
		public const string m_TOOLTIP_COMMAND_HELP      = "Open the ActiveMIL help file";
		public const string m_TOOLTIP_COMMAND_ABOUT     = "About ActiveMIL";
		public const string m_TOOLTIP_COMMAND_CTRL_CENTER= "Start the MIL/ActiveMIL Control Center utility";
		public const string m_TOOLTIP_COMMAND_MILCONFIG = "Start the MIL/ActiveMIL configuration utility";
		public const string m_TOOLTIP_COMMAND_SNIPPET   = "Start the ActiveMIL snippet utility";		            
		public const string m_TOOLTIP_COMMAND_OPTIONS   = "Opens the ActiveMIL Add-In options page";              
		
		// ActiveMIL related exixxtensibility constants
		public const string ADDIN_NAMESPACE						 = "ActiveMILAddIn";
		/// <summary>
		/// Major and minor version of the ActiveMIL type libraries. The pattern matching creation
		/// operation passes them, with LIBID_MILPATTERNMATCHINGOCX, to
		/// SolutionManager.AddReferenceActiveX. That call pairs a type-library GUID with a version
		/// to add a COM reference.
		/// </summary>
		public const int    ACTIVEMIL_MAJOR_VERSION				 = 9;
		public const int    ACTIVEMIL_MINOR_VERSION				 = 1;

		// ActiveMIL Control Library ID (LIBID)
		public const string LIBID_MILOCX						 = "{A700DC51-04A2-11D3-BF87-00A024D24992}";				//MILOCX V7.5 <=> {FF3D98B5-FD25-11D2-8FDA-00609725F428} V7.0
		/// <summary>
		/// Each entry is a type-library GUID in braces. They are referenced together with the major
		/// and minor version above, so changing the libraries' version means updating those two
		/// numbers as well.
		/// </summary>
		public const string LIBID_MILBLOBANALYSISOCX	         = "{154919D3-A7DA-11D1-9F0C-00608CC9F9FB}";				
		public const string LIBID_MILCALIBRATIONOCX	             = "{A1592490-137D-11D3-AEC0-006008AB3788}";
		public const string LIBID_MILCHARACTERRECOGNITIONOCX     = "{A0EEEC93-A7D2-11D1-9F0C-00608CC9F9FB}";		
		public const string LIBID_MILCODEOCX					 = "{DAF83293-A796-11D1-9F0C-00608CC9F9FB}";
		public const string LIBID_MILCODEREADEROCX				 = "{88786B33-8E21-43d7-9C10-EDD7AE65A318}";
		public const string LIBID_MILEDGEFINDEROCX				 = "{0F66884A-9C4A-4E63-9C14-42C27D218F9E}";
		public const string LIBID_MILIMAGEPROCESSINGOCX	         = "{4FD68BB3-A7E7-11D1-9F0D-00608CC9F9FB}";
		public const string LIBID_MILMEASUREMENTOCX	             = "{242F02F3-A862-11D1-9F0D-00608CC9F9FB}";
		public const string LIBID_MILMODELFINDEROCX              = "{9BBA7E91-4FF6-46C3-AEB6-5DEECE03105C}";
		public const string LIBID_MILPATTERNMATCHINGOCX          = "{B1599D63-A7CA-11D1-9F0C-00608CC9F9FB}";
		public const string LIBID_MILSTRINGREADEROCX             = "{113F38C2-DC36-438C-BA91-1BFD49CC6AEA}";		
		public const string LIBID_MILREGISTRATIONOCX			 = "{5FC43139-560E-11DA-9BC5-00123F70602D}";
		public const string LIBID_MILMETROLOGYOCX				 = "{0526F5F1-3EA6-4F05-B53F-13A7E1EBC388}";

		// ActiveMIL Control CLASS ID (CLSID)
		public const string CLSID_Image							 = "{03985968-6B33-11D0-AB4A-00608CC9CA57}";           
		public const string CLSID_Digitizer						 = "{B9475B93-8F25-11D0-914B-00A024D24992}";           
		public const string CLSID_Display						 = "{E9502373-9624-11D0-BDB4-00608CC9F9FB}";           
		public const string CLSID_GraphicContext				 = "{F2E7BDE6-B006-11D0-9162-00A024D24992}";           
		public const string CLSID_System						 = "{6D9F7F74-9658-11D0-BDB5-00608CC9F9FB}";           
		public const string CLSID_Application					 = "{E1208DE6-A783-11D0-9161-00A024D24992}";           
		public const string CLSID_Threading						 = "{0393566B-EB7A-41e5-BE99-F8557ED29B45}";           
		public const string CLSID_ApplicationDefault			 = "{E1208DEA-A783-11D0-9161-00A024D24992}";           
		/// <summary>
		/// These two GUIDs use lower-case hex digits while the rest are upper-case, so any
		/// comparison of them as strings must ignore case.
		/// </summary>
		public const string CLSID_Registration                   = "{5fc4313f-560e-11da-9bc5-00123f70602d}";    
		public const string CLSID_Metrology                      = "{9c91aa23-98b7-4819-8658-649a70a60ba9}";    
		public const string CLSID_ImageProcessing	             = "{4FD68BB6-A7E7-11D1-9F0D-00608CC9F9FB}";           
		public const string CLSID_CharacterRecognition           = "{A0EEEC96-A7D2-11D1-9F0C-00608CC9F9FB}";           
		public const string CLSID_Code							 = "{DAF83296-A796-11D1-9F0C-00608CC9F9FB}";           
		public const string CLSID_CodeReader				     = "{E019669C-B814-4c1a-A890-E311116EAB0F}";           
		public const string CLSID_PatternMatching	             = "{B1599D66-A7CA-11D1-9F0C-00608CC9F9FB}";           
		public const string CLSID_Measurement					 = "{242F02F6-A862-11D1-9F0D-00608CC9F9FB}";           
		public const string CLSID_BlobAnalysis	                 = "{154919D6-A7DA-11D1-9F0C-00608CC9F9FB}";           
		public const string CLSID_Calibration					 = "{A1592493-137D-11D3-AEC0-006008AB3788}";           
		public const string CLSID_ModelFinder		             = "{7991BCB1-1735-4699-A3FF-90590F019281}";           
		public const string CLSID_EdgeFinder					 = "{DDB937A1-0D5C-48E4-B798-42FC14A150A9}";           
		public const string CLSID_StringReader			         = "{9411783A-E2A4-46E3-82D2-C84AC83472AE}";     //StringReader (Object) in Type Library

		// ActiveMIL Control Description (DESC)
		public const string DESC_Image							 = "ActiveMIL Image Control";   
		public const string DESC_Digitizer						 = "ActiveMIL Digitizer Control";   
		public const string DESC_Display						 = "ActiveMIL Display Control";   
		public const string DESC_GraphicContext					 = "ActiveMIL GraphicContext Control";   
		public const string DESC_System							 = "ActiveMIL System Control";   
		public const string DESC_Application					 = "ActiveMIL Application Control";   
		public const string DESC_Threading						 = "ActiveMIL Threading Control";   
		public const string DESC_ApplicationDefault				 = "Default application Control";   
		public const string DESC_Registration					 = "ActiveMIL Registration Control";   
		public const string DESC_Metrology						 = "ActiveMIL Metrology Control";   
		public const string DESC_ImageProcessing				 = "ActiveMIL ImageProcessing Control";   
		public const string DESC_CharacterRecognition			 = "ActiveMIL CharacterRecognition Control";   
		public const string DESC_Code					         = "ActiveMIL Code Control (Obsolete)";   
		public const string DESC_CodeReader				         = "ActiveMIL CodeReader Control";   
		public const string DESC_PatternMatching				 = "ActiveMIL PatternMatching Control";   
		public const string DESC_Measurement					 = "ActiveMIL Measurement Control";   
		public const string DESC_BlobAnalysis					 = "ActiveMIL BlobAnalysis Control";   
		public const string DESC_Calibration					 = "ActiveMIL Calibration Control";   
		public const string DESC_ModelFinder					 = "ActiveMIL ModelFinder Control";   
		public const string DESC_EdgeFinder						 = "ActiveMIL EdgeFinder Control";   
		public const string DESC_StringReader					 = "ActiveMIL StringReader Control";   
		
		// Number of ActiveMIL_Controls under the various ActiveMIL distributions
		public const int NUMBER_OF_ACTIVEMIL_FULL_CONTROL 		 = 20;
		/// <summary>
		/// Number of controls in the lite distribution. The NEEDED_INSTALL_FULL and
		/// NEEDED_INSTALL_LITE strings below name the same two distributions.
		/// </summary>
		public const int NUMBER_OF_ACTIVEMIL_LITE_CONTROL         = 8;

		// HtmlHelp constants
		public const int HH_DISPLAY_TOC						= 0x0001;

		// Icon Index for the Snippet Tree
		public const int INDEX_ICO_FOLDER					= 0;
		/// <summary>
		/// Fixed positions of icons in the snippet tree's icon list. Reordering those icons means
		/// changing these numbers.
		/// </summary>
		public const int INDEX_ICO_AMILELEMENT				= 1;
		public const int INDEX_ICO_USERDEFINED				= 2;
		/// <summary>
		/// Root level and the node-tag level are both zero.
		/// </summary>
		public const int ROOT_LEVEL							= 0;
		public const int LEVEL_NODE_TAG						= 0;
		/// <summary>
		/// Type name given to the snippets supplied with ActiveMIL, as distinct from user-defined
		/// ones.
		/// </summary>
		public const string ActiveMILDefaultSnippetType		= "ActiveMILDefault";
		/// <summary>
		/// Editable and non-editable snippet modes are distinguished only by 0 versus 1.
		/// </summary>
		public const int MODE_EDITABLE_SNIPPET				= 0;
		public const int MODE_NONEDITABLE_SNIPPET			= 1;

		// Title of manage snippet form
		public const string MODIFY_MODE						= "Modify Mode";
		/// <summary>
		/// Caption used when the snippet form adds an entry, paired with MODIFY_MODE for editing.
		/// </summary>
		public const string ADD_MODE						= "Add Mode";

		// Wizard Contexts ID used to store Context
		// in wizard result class. The current values
		public const int WizardProjectNameContextID			= 1;
		/// <summary>
		/// Keys under which wizard values are stored in the result. They must match the IDs the
		/// wizard writes, and 3 is not assigned here.
		/// </summary>
		public const int WizardProjectPathContextID			= 2;
		public const int WizardExclusiveContextID			= 4;
		public const int WizardSolutionNameContextID		= 5;

		// Language Custom ID attribute (ID in XML tag for the combo-box
		public const int WizardLanguageCustomID				= 0;

		//Control Type
		public const string CtrlTypeComboBox				= "COMBOBOX";
		/// <summary>
		/// Control-type keywords are upper-case, like the ENUM and BOOL types that
		/// WizardGUI.PopulateComboBox matches after calling ToUpper.
		/// </summary>
		public const string CtrlTypeTextBox					= "TEXTBOX";

		// The mode in code viewer window
		public const int SNIPPET_CODE_PREVIEW_MODE			= 0;
		/// <summary>
		/// The code viewer uses 0 to preview a snippet and 1 to insert it.
		/// </summary>
		public const int SNIPPET_CODE_INSERT_MODE			= 1;

		// tag to identify user modification (in GUI)
		public const string TAG_USER_MODIFIED				= "User_Modified";

		// ActiveMIL components installation checks
		// Distributions
		public const string NEEDED_INSTALL_FULL				= "FULL";
		/// <summary>
		/// Distribution keywords matching the full and lite control counts above.
		/// </summary>
		public const string NEEDED_INSTALL_LITE				= "LITE";
		// ActiveMIL installation registry path
		public const string AMIL_INSTALL_REGKEY_PATH        = @"SOFTWARE\Matrox\TordeTra";
		/// <summary>
		/// The registry key path has no hive prefix and is used with the value name Directory below
		/// it. The verbatim string keeps the backslash literal.
		/// </summary>
		public const string AMIL_INSTALL_REGKEY_NAME        = "Directory";
		// ActiveMIL Add-In and templates installation directory
		public const string ADDIN_INSTALL_PATH        				= @"ActiveMil\Containers\VStudio2005\AddIn\";
		/// <summary>
		/// Both install paths have no leading backslash and end with one. They are therefore
		/// relative to a base folder, and a file name can be appended directly.
		/// </summary>
		public const string ADDIN_TEMPLATE_PATH        				= @"ActiveMil\Containers\VStudio2005\Template\VC\ActiveMILMFCApplication\";
		// User should check CPP_WIZARD_REGKEY_PATH\CPP_WIZARD_REGKEY_NAME
		// (this is the installation directory of C++ wizard).
		public const string CPP_WIZARD_REGKEY_PATH  = @"\Setup\VC";
		/// <summary>
		/// The key path starts with a backslash, so it is appended to another key path; ProductDir
		/// is the value read under the combined key.
		/// </summary>
		public const string CPP_WIZARD_REGKEY_NAME  = "ProductDir";

		/// <summary>
		/// Binds the Win32 HtmlHelp function in hhctrl.ocx. CharSet.Auto selects the ANSI or
		/// Unicode form, and command is marshalled as an unsigned 32-bit value such as
		/// HH_DISPLAY_TOC. The data argument is marshalled AsAny, so its form depends on the
		/// command, and the returned IntPtr is the help window handle.
		/// </summary>
		[DllImport("hhctrl.ocx", EntryPoint = "HtmlHelp", CharSet = CharSet.Auto)] 
        
		public static extern IntPtr HtmlHelp(      
			int hwndCaller,	// handle of caller window    
			string file,	// .chm file     
			[MarshalAs(UnmanagedType.U4)] int command,	// see HH_XXX above    
			[MarshalAs(UnmanagedType.AsAny)] object data	// dependent on the command
			);	
 	}

} //namespace
