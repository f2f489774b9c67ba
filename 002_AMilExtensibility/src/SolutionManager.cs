using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace AMilExtensibility90
{
    public partial class SolutionManager
    {

        public struct TemplateFileDefinitionStruct
        {
            public string           fileName;
            public TemplateFileMode fileMode;
        };

        // a type-safe declaration of an event
        // this type can be passed as parameter to a handler
        public delegate void handler_OnProjectOpened(EnvDTE.Project ProjectOpened, Boolean bIsSolutionOpening, int iProjectCount);

        // Handler used to add reference and event to the project
        // when it is opened
        private handler_OnProjectOpened projectOpenedHandlers;

        // an event:
        public event handler_OnProjectOpened ProjectOpened
        {
            add { projectOpenedHandlers += value; }
            remove { projectOpenedHandlers -= value; }
        }

        public delegate void handler_OnSolutionOpened(EnvDTE80.Solution2 SolutionOpened);

        // Handlers notified when the solution is opened
        private handler_OnSolutionOpened solutionOpenedHandlers;

        // an event:
        public event handler_OnSolutionOpened SolutionOpened
        {
            add { solutionOpenedHandlers += value; }
            remove { solutionOpenedHandlers -= value; }
        }

        public delegate void handler_OnProjectClosing();

        // Handlers notified before the solution is closed
        private handler_OnProjectClosing solutionClosingHandlers;

        // an event:
        public event handler_OnProjectClosing SolutionClosing
        {
            add { solutionClosingHandlers += value; }
            remove { solutionClosingHandlers -= value; }
        }

        // handler(s) call(s) this event to fire it
        private void OnSolutionClosing()
        {
            if (solutionClosingHandlers != null)
            {
                solutionClosingHandlers();
            }
        }

        // handler(s) call this event to fire it
        private void OnProjectOpened(EnvDTE.Project Project)
        {
            if (projectOpenedHandlers != null)
            {
                // This is the project kind GUID that the code compares against for VC++ projects.
                // The timer is started only when at least one handler has subscribed, because the
                // check is nested inside the null test.
                if (Project.Kind == "{8BC9CEB8-8B4A-11D0-8D11-00A0C91BC942}")
                {
                    // Enable GC timer for VC++ projects only.
                    EnableGcTimer();
                }

                // bSolutionOpening is true only while SolutionEvents_Opened walks the existing
                // projects. This lets handlers tell projects loaded with the solution apart from
                // projects added later.
                projectOpenedHandlers(Project, bSolutionOpening, MySolution2.Projects.Count);
            }
        }

        // handler(s) call this event to fire it
        private void OnSolutionOpened(EnvDTE80.Solution2 TheSolution)
        {
            if (solutionOpenedHandlers != null)
            {
                solutionOpenedHandlers(TheSolution); 
            }
        }


        // local copy of the folders to be added in the project during the solution generation process
        private System.Collections.ArrayList ArrayOfFolderToAdd = new System.Collections.ArrayList();
        private System.Collections.ArrayList ArrayOfTemplateFile = new System.Collections.ArrayList();
        private System.Collections.ArrayList ArrayOfReference = new System.Collections.ArrayList();


        private const int IconicWidth = 32;
        private const int IconicHeight = 32;
        private const int MaxFormHeight = 600;
        private const int DisplayWidth = 160;
        private const int DisplayHeight = 120;
        private const int MaxHorizontalIconicControl = 5;
        private const int FormXOffset = 8;
        private const int FormYOffset = 24;

        // MIL application values
        private const int M_QUIET = 134217728;
        private const int M_VERSION = 15001;
        private const int M_DIGITIZER_DEFAULT = 15953;
        private const int M_ALLOC = 1;
        private const int M_INSTALLED_DIGITIZERS = 16409;

        private static SolutionManager MySolutionManager;
        private static bool IsGenerated;
        private static EnvDTE.ProjectItemsEvents CSharpProjectItemsEvents;
        private static EnvDTE.ProjectItemsEvents VBProjectItemsEvents;
        private static EnvDTE.SolutionEvents solutionEvents;

        private EnvDTE80.DTE2 MyEnvDTE;
        private EnvDTE80.Solution2 MySolution2;
        private EnvDTE.Projects MyProjects;
        private EnvDTE.Project MyActiveProject;
        private Form           MyActiveForm;
        private EnvDTE.FileCodeModel MyActiveCodeModel;
        private FormEventSniffer   MyFormEventSniffer;
        private Boolean bSolutionOpening;
        private EnvDTE.WindowEvents windowEvents;

        private System.Collections.ArrayList ListControl = new System.Collections.ArrayList();

        private int FormWidth = 300;
        private int FormHeight = 300;
        private int IconicLocationX = 0;
        private int IconicLocationY = 0;
        private int DisplayLocationX;
        private int DisplayLocationY = 0;

#region GarbageCollector

        // Indicated if the Garbage Collector is enabled 
        // when the solution is run.
        private bool enableAutoGC = true;
        System.Timers.Timer GCTimer = null;
        bool enableAutoGCInitialized = false;

#endregion GarbageCollector

//! Error log file object
        private ErrorUtility MyErrorUtilityObj;

        public enum TemplateFileMode
        {
            //! The object to add is a folder
            Folder,
            //! The object is a file that should be added using a text template. 
            Template,
            //! The object to add is a file that should be added uuing simple copy
            CopyOnly,
            //! The newly added file should be opened in the Visual Studio .NET IDE
            TemplateToOpen,
            //! The object is a file that should be added via a simple copy and opened in the Visual Studio .NET IDE
            CopyToOpen,
        };

        private string localDirectory;
        private string templateProjectFile;
        private Guid assemblyGUID;
        private bool supportDigitizer;
        private string templateCaption;


        public static SolutionManager getSolutionManagerInstance()
        {
            if (MySolutionManager == null)
            {
                MySolutionManager = new SolutionManager();
            }
            return MySolutionManager;
        }

        private SolutionManager()
        {
            IsGenerated = false;
        }

        public Boolean AutoGenerate(EnvDTE80.DTE2 EnvDTERef)
        {
            try
            {
                // The static IsGenerated flag makes this a one-time setup for the single instance.
                // Later calls only return true and do not rebind to a different DTE.
                if (IsGenerated == false)
                {
                    MyEnvDTE = EnvDTERef;
                    MySolution2 = (EnvDTE80.Solution2)MyEnvDTE.Solution;

                    // Create the log file object
                    string strActiveMilPath = MySolutionManager.GetRegistryKey(@"SOFTWARE\Matrox\TordeTra", "Directory", false);
                    strActiveMilPath = strActiveMilPath + @"ActiveMil\Containers\VStudio2005\AddIn\";

                    MyErrorUtilityObj = new ErrorUtility(strActiveMilPath);

                    // Add a handler on the solution events
                    AddSolutionEventsHandlers();

                    // Generate the solution
                    SolutionEvents_Opened();

                    IsGenerated = true;
                }
            }
            catch (Exception exErr)
            {
                // MyErrorUtility is set only after the registry read above. An exception thrown
                // before that point makes this line throw NullReferenceException instead.
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.AutoGenerate Error -- " + exErr.Message);
                // Rethrowing the caught variable resets the stack trace to this method.
                throw exErr;
            }
            return IsGenerated;
        }

#region API Functions

        //!
        /*! Set the startup object of a project.
        *
        * \param def Project object of the project to launch
        * \return true if the function succeed, false otherwise
        */
        public bool SetStartUpObject(EnvDTE.Project Project, string strFormName)
        {
            try
            {
                Project.Properties.Item("StartupObject").Value = Project.Name + "." + strFormName;

                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.SetStartUpObject Error -- " + exErr.Message);
                return false;
            }
        }

        //!
        /*! Set a project as the startup one. The project should already exist in the solution
        *
        * \param def Project object of the project to launch
        * \return true if the function succeed, false otherwise
        */
        public bool SetStartUpProject(EnvDTE.Project Project)
        {
            try
            {
                MySolution2.SolutionBuild.StartupProjects = Project;
                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.SetStartUpProject Error -- " + exErr.Message);
                return false;
            }
        }

        //! 
        /*! Create a solution
        *
        * \param strSolutionPath Path where the solution should be created
        * \param strSolutionName Name of the solution to be created
        * \return true if the function succeed, false otherwise
        */
        public bool CreateSolution(string strSolutionPath, string strSolutionName)
        {
            try
            {
                MySolution2.Create(strSolutionPath, strSolutionName);
                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.CreateSolution Error -- " + exErr.Message);
                return false;
            }
        }

        //! 
        /*! Create a project within a solution
        *
        * \param strProjectPath Path where the project should be created
        * \param strProjectName Name of the project to be created
        * \param strLanguage           Programming language for the project to be created
        * \param bNewSolution          indicates if this project is part of a new solution
        *
        * \return true if the function succeed, false otherwise
        */
        public bool CreateProject(
            string strProjectPath,
            string strProjectName,
            string strLanguage,
            bool bNewSolution)
        {
            try
            {
                // -----------------------------------------------
                // Get the project TEMPLATE to start the new project.
                // -----------------------------------------------
                string strProjectTemplatePath = "" ;

                EnvDTE.Project newProjectPtr = null;
                if (!MySolution2.IsOpen)
                {
                    System.Exception Err = new Exception("A solution must be open to perform this task");
                }

                string strRegistryRootKey = MyEnvDTE.RegistryRoot;

                // Get the template file path
                if (strLanguage == "VB")
                {
                    // A language other than "VB" or "CSHARP" leaves the template path empty, and
                    // AddFromTemplate then fails.
                    strProjectTemplatePath = MySolution2.GetProjectTemplate("WindowsApplication.zip", "VisualBasic");
                }
                else if (strLanguage == "CSHARP")
                {
                    strProjectTemplatePath = MySolution2.GetProjectTemplate("WindowsApplication.zip", "CSharp");
                }

                // Create the new project from the template
                MySolution2.AddFromTemplate(strProjectTemplatePath, strProjectPath, strProjectName, bNewSolution);

                // -------------------------------------
                // Get new created project object
                // -------------------------------------
                foreach (EnvDTE.Project ProjectTmpPtr in MySolution2.Projects)
                {
                    if (ProjectTmpPtr.Name == strProjectName)
                    {
                        newProjectPtr = ProjectTmpPtr;
                        break;
                    }
                }

                // If no project in the solution has the requested name, newProjectPtr stays null.
                // This line then throws, and the method logs the error and returns false.
                MySolution2.SolutionBuild.StartupProjects = newProjectPtr.UniqueName;

                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.CreateProject Error -- " + exErr.Message);
                return false;
            }
        }

        //!
        /*! Collapse all the windows of the MSDEV Solution Explorer
        *
        */
        public void CollapseAllSolutionExplorer()
        {
            EnvDTE.UIHierarchy solutionExplorer = MyEnvDTE.ToolWindows.SolutionExplorer;

            // This line only work for C# projects
            foreach (EnvDTE.UIHierarchyItem projectHierarchyItem in solutionExplorer.UIHierarchyItems.Item(1).UIHierarchyItems)
            {
                CollapseNode(projectHierarchyItem.UIHierarchyItems);
            }

        }

        //!
        /*! Function used in a recursive way to collapse all the windows
        *
        * \param UIHI Reference to all hierachycal items
        */
        private void CollapseNode(EnvDTE.UIHierarchyItems UIHI)
        {
            foreach (EnvDTE.UIHierarchyItem childItems in UIHI)
            {
                CollapseNode(childItems.UIHierarchyItems);
            }
            // Children are collapsed before their parent, so the nodes are folded from the bottom
            // of the tree upward.
            UIHI.Expanded = false;
        }

        //!
        /*! Add a file to the project
        *
        * \param [in] FileName Name of the file ( for Visual Basic only ) to be created (only available under VB)
        * \param [in] FileType Type of file to be created ( FORM, ASSEMBLY, TEXT, CLASS )<BR>
        *             for C++ the type of file should be CLASS,HEADER,TEXT
        * \param [in] Language  Target language CSHARP,VB,CPLUSPLUS. Due to the of VB.NET projects, VC++
        *             Visual Basic DLL and other languages supported by MIL, the class should
        *             have already added the file to the project.
        * \return true if the function succeed, false otherwise
        */
        public bool AddFile(string strFileName, string strFileType, string strLanguage)
        {
            try
            {
                string strFilePath = "";
                bool   bFileToBeAdded = true;

                if (!MySolution2.IsOpen)
                {
                    System.Exception Err = new Exception("A solution must be open to perform this task");
                }

                if (MyActiveProject == null)
                {
                    // Get the active project automatically
                    RefreshActiveProject();
                }

                switch (strFileType)
                {
                    case "form":
                        if (strLanguage == "VB")
                        {
                            strFilePath = MySolution2.GetProjectItemTemplate("Form.zip", "VisualBasic");
                        }
                        else if (strLanguage == "CSHARP")
                        {
                            strFilePath = MySolution2.GetProjectItemTemplate("Form.zip", "CSharp");
                        }
                        break;

                    case "assembly":
                        if (strLanguage == "VB")
                        {
                            strFilePath = MySolution2.GetProjectItemTemplate("AssemblyInfoInternal.zip", "VisualBasic");
                        }
                        else if (strLanguage == "CSHARP")
                        {
                            strFilePath = MySolution2.GetProjectItemTemplate("AssemblyInfo.zip", "CSharp");
                        }
                        break;

                    case "text":
                        if (strLanguage == "VB")
                        {
                            strFilePath = MySolution2.GetProjectItemTemplate("Text.zip", "VisualBasic");
                        }
                        else if (strLanguage == "CSHARP")
                        {
                            strFilePath = MySolution2.GetProjectItemTemplate("TextFile.zip", "CSharp");
                        }
                        break;

                    case "class":
                        if (strLanguage == "VB")
                        {
                            strFilePath = MySolution2.GetProjectItemTemplate("Class.zip", "VisualBasic");
                        }
                        else if (strLanguage == "CSHARP")
                        {
                            strFilePath = MySolution2.GetProjectItemTemplate("Class.zip", "CSharp");
                        }
                        break;

                    case "folder":
                        // Folders are created directly, so the language is ignored here and no
                        // template is looked up.
                        MyActiveProject.ProjectItems.AddFolder(strFileName, EnvDTE.Constants.vsProjectItemKindPhysicalFolder);
                        bFileToBeAdded = false; // Folder already added
                        break;

                    case "xml":
                        if (strLanguage == "VB")
                        {
                            strFilePath = MySolution2.GetProjectItemTemplate("XMLFile.zip", "VisualBasic");
                        }
                        else if (strLanguage == "CSHARP")
                        {
                            strFilePath = MySolution2.GetProjectItemTemplate("XMLFile.zip", "CSharp");
                        }
                        break;

                    default:
                        return false; // incorrect project file type
                }

                if (bFileToBeAdded)
                {
                    MyActiveProject.ProjectItems.AddFromTemplate(strFilePath, strFileName);
                }

                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.AddFile Error -- " + exErr.Message);
                return false;
            }
        }

        //!
        /*! This function save all the open projects
        *
        * \return true if the function succeed, false otherwise
        */
        public bool SaveAll()
        {
            try
            {
                object objCustomIn = new object();
                object objCustomOut = new object();

                // The value 224 is passed as the command ID. Any failure here is logged and the
                // method returns false.
                EnvDTE.Command saveAllCmd = MyEnvDTE.Commands.Item("File.SaveAll", 224);

                MyEnvDTE.Commands.Raise(saveAllCmd.Guid, saveAllCmd.ID, ref objCustomIn, ref objCustomOut);

                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.SaveAll Error -- " + exErr.Message);
                return false;
            }
        }

        //!
        /*! Close all open documents
        *
        * \param bSave Indicates if the documents should be saved before closing them
        * \return true if the function succeed, false otherwise
        */
        public bool CloseAllOpenDocument(bool bSave)
        {
            try
            {
                if (bSave)
                {
                    SaveAll();
                }

                // When bSave is set, the documents were already saved just above, so closing
                // without saving does not lose those changes.
                MyEnvDTE.Documents.CloseAll(EnvDTE.vsSaveChanges.vsSaveChangesNo);

                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.CloseAllOpenDocument Error -- " + exErr.Message);
                return false;
            }
        }

        //!
        /*! Select the first control item in the toobox
        *
        * \return true if the function succeed, false otherwise
        */
        public bool SelectFirstItemInToolBox()
        {
            // Select the first item of the tool box
            try
            {
                EnvDTE.ToolBox tb = (EnvDTE.ToolBox)MyEnvDTE.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox).Object;

                // Select the first item of the ActiveMIL tab
                tb.ToolBoxTabs.Item("ActiveMIL").ToolBoxItems.Item(1).Select();

                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.SelectFirstItemInToolBox Error -- " + exErr.Message);
                return false;
            }
        }

        //!
        /*! Add a reference to the active project (only works for .NET projects)
        *
        * \param strReferenceName    Name of the reference to be added
        *
        * \return true if the function succeed, false otherwise
        */
        public bool AddReference(string strReferenceName)
        {
            try
            {
                VSLangProj.VSProject vsProjectRef = null;

                vsProjectRef = (VSLangProj.VSProject)MyActiveProject.Object;

                // Add a reference to the MIL contain dll
                vsProjectRef.References.Add(strReferenceName);

                return true;

            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.AddReference Error -- " + exErr.Message);
                return false;
            }
        }

        //!
        /*! Add a reference for a specific GUID of an ActiveX
        *
        * \param strGUID             ActiveX GUID for the ActiveX to reference
        * \param iMajorVersion       Major version of the ActiveX
        * \param iMinorVersion       Minor Vesrion of the ActiveX
        *
        * \return true if the function succeed, false otherwise
        */
        public bool AddReferenceActiveX(string strGUID, int iMajorVersion, int iMinorVersion)
        {
            try
            {
                VSLangProj.VSProject vsProjectRef = null;
                VSLangProj.Reference ActiveXRef = null;


                vsProjectRef = (VSLangProj.VSProject)MyActiveProject.Object;

                // Add a reference to the ActiveMIL controls set
                string strIDRef = strGUID;

                ActiveXRef = vsProjectRef.References.AddActiveX(strIDRef, iMajorVersion, iMinorVersion, 0, "tlbimp");
                ActiveXRef.CopyLocal = true;

                // The type-library wrapper and the ActiveX control wrapper are both added, and
                // each is copied locally so the built application runs without registering them.
                ActiveXRef = vsProjectRef.References.AddActiveX(strIDRef, iMajorVersion, iMinorVersion, 0, "aximp");
                ActiveXRef.CopyLocal = true;

                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.AddReferenceActiveX Error -- " + exErr.Message);
                return false;
            }
        }

        //!
        /*! Remove a reference for the active project (only works for .NET projects)
        *
        * \param strReferenceName    Name of the reference to be removed
        *
        * \return true if the function succeed, false otherwise
        */
        public bool RemoveReference(string strReferenceName)
        {
            try
            {
                VSLangProj.VSProject vsProjectRef = null;
                VSLangProj.Reference ReferenceObj = null;

                vsProjectRef = (VSLangProj.VSProject)MyActiveProject.Object;

                // Search for the library to remove
                ReferenceObj = (VSLangProj.Reference)vsProjectRef.References.Item(strReferenceName);

                // References.Item may throw for an unknown name rather than return null. That
                // error is logged and the method returns false.
                if (ReferenceObj != null)
                {
                    ReferenceObj.Remove();
                }

                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.RemoveReference Error -- " + exErr.Message);
                return false;
            }
        }

        //!
        /*! Set the active form object
        *
        * \param objForm Form object to set as active form
        * \return true if the function succeed, false otherwise
        */
        public System.Windows.Forms.Form SetActiveForm(string strFormName)
        {
            // Get the form object
            MyActiveForm = GetFormByName(strFormName);
            return MyActiveForm;
        }

        //!
        /*! Set the active code model object (only works for .NET projects)
        *
        * \param objForm Form code model object to set as active code model
        * \return true if the function succeed, false otherwise
        */
        public EnvDTE.FileCodeModel SetActiveCodeModel(string strFileName)
        {
            MyActiveCodeModel = MyActiveProject.ProjectItems.Item(strFileName).FileCodeModel;
            return MyActiveCodeModel;

        }

        //!
        /*! Create A C++ ActiveMIL Project
        *
        * \param strSolutionPath : Project path
        * \param strSolutionName : Project Name
        * \param bFExclusive  : Indicate if the solution should be created
        *
        * \return true if the function succeed, false otherwise
        */
        public bool CreateCPPProject(string strSolutionPath, string strSolutionName,
                                     string strProjectName, ref object[] CustomParams,
                                     bool bFExclusive)
        {
            // A fresh GUID is made for each project and substituted for the GUID_ASSEMBLY token in
            // rendered templates.
            assemblyGUID = System.Guid.NewGuid();
            // This global variable stores a valid local directory, with the terminating '\'.
            localDirectory = strSolutionPath;

            // Get the installation directory of Visual Studio C++
            string strDirPath = MySolutionManager.GetRegistryKey(@"\Setup\VC", "ProductDir", true);

            // Populate the correct ArrayOfTemplateFile array and project template file name.
            ReadCustomParameters(CustomParams);

            // Determine if this MIL software include support for the digitizer
            supportDigitizer = IsDigitizerSupported();

            // Build the path of the containers
            string strMILDirectory = MySolutionManager.GetRegistryKey(@"SOFTWARE\Matrox\TordeTra", "Directory", false);
            string strPath = strMILDirectory + @"ActiveMil\Containers\VStudio2005\Template\VC\ActiveMILMFCApplication\";
            string strTemplatePath = strPath + templateProjectFile;

            if (bFExclusive)
            {
                // An exclusive creation first makes a new solution, then asks AddFromTemplate to
                // close the existing one, using the same flag.
                MySolution2.Create(strSolutionPath, strSolutionName);
            }

            EnvDTE.Project newProjectPtr = MySolution2.AddFromTemplate(strTemplatePath, strSolutionPath, strProjectName, bFExclusive);

            // Set the start up project
            MySolution2.SolutionBuild.StartupProjects = newProjectPtr.UniqueName;


            // Create the folders
            foreach (string strFolder in ArrayOfFolderToAdd)
            {
                // Folders are created on disk under the solution path only; they are not added as
                // project items.
                System.IO.Directory.CreateDirectory(strSolutionPath + @"\" + strFolder);
            }


            VSLangProj.VSProject vsProjectRef = (VSLangProj.VSProject)newProjectPtr.ProjectItems.ContainingProject.Object;
            AddActiveMILReference(vsProjectRef.References);

            // Add the files to the project from the template files
            AddTemplateFilesToProject(newProjectPtr.ProjectItems, strPath, strProjectName, assemblyGUID.ToString());
            // The lists collected from the custom parameters are cleared only when the whole
            // method succeeds. An exception earlier leaves them filled, and their entries carry
            // over into the next project created.
            ArrayOfTemplateFile.Clear();

            ArrayOfFolderToAdd.Clear();
            ArrayOfReference.Clear();

            return true;
        }

        //!
        /*! Read the custom params contained in the vsz file
        *
        * \param customParams : Array of custom paramaters
        *
        * \return true if ok
        */
        public bool ReadCustomParameters(object[] customParams)
        {
            // Index 0 is skipped, so it is never parsed as a setting. Each other entry must
            // contain "="; an entry without it leaves strToken with one element and makes
            // strToken[1] throw.
            for (int i=1; i<customParams.Length; i++)
            {
                char[] delimiter = {'='};
                string[] strToken = null;
                // The limit of 2 splits only at the first "=", so values may contain "="
                // themselves. The key is matched without regard to case; unknown keys are ignored.
                strToken = ((string)customParams[i]).Split(delimiter,2);

                string strCustomType  = strToken[0].ToUpper().Trim();
                string strCustomValue = strToken[1].Trim();

                switch (strCustomType)
                {
                    case "ADDFOLDER":
                        ArrayOfFolderToAdd.Add(strCustomValue);
                        break;
                    case "FILE":
                    {
                        TemplateFileDefinitionStruct File = new TemplateFileDefinitionStruct();
                        File.fileName = strCustomValue;
                        File.fileMode = TemplateFileMode.Template;
                        ArrayOfTemplateFile.Add(File);
                        break;
                    }
                    case "FILECOPYONLY":
                    {
                        TemplateFileDefinitionStruct File = new TemplateFileDefinitionStruct();
                        File.fileName = strCustomValue;
                        File.fileMode = TemplateFileMode.CopyOnly;
                        ArrayOfTemplateFile.Add(File);
                        break;
                    }
                    case "PROJECTFILE":
                        templateProjectFile = strCustomValue;
                        break;
                    case "TEMPLATECAPTION":
                        templateCaption = strCustomValue;
                        break;
                    case "ADD_REFERENCE":
                        ArrayOfReference.Add(strCustomValue);
                        break;
                }
            }
            return true;
        }

        //!
        /*! Add a number of references to the ActiveX components
        *
        */
        public void AddActiveMILReference(VSLangProj.References refManager)
        {
            double MilVersion = 0;
            int milApp = 0;

            foreach (string strCurrentRef in ArrayOfReference)
            {
                // These are reset on every pass so that a failed inquire cannot reuse the version
                // read for the previous reference.
                MilVersion = 0;
                milApp = 0;
                // The application is allocated, queried and freed again for each reference in the
                // list, not once for the whole loop. If the allocation fails, milApp stays 0 and
                // no free is attempted.
                MILExport.MappAlloc(M_QUIET, ref milApp);
                MILExport.MappInquire(M_VERSION, ref MilVersion);
                if (milApp != 0)
                {
                    MILExport.MappFree(milApp);
                }
                int iMajorVersion = (int)MilVersion;
                // Only the first decimal digit is kept as the minor version, and truncation can
                // lower it. For example, 9.0 gives 9 and 0, and 8.1 stored as 8.0999 gives 8 and
                // 0.
                int iMinorVersion = (int)((MilVersion - iMajorVersion) * 10);
                VSLangProj.Reference ActiveXRef = refManager.AddActiveX(strCurrentRef, iMajorVersion, iMinorVersion, 0, "tlbimp");
                ActiveXRef.CopyLocal = true;
                ActiveXRef = refManager.AddActiveX(strCurrentRef, iMajorVersion, iMinorVersion, 0, "aximp");
                ActiveXRef.CopyLocal = true;
            }
        }

        //!
        /*! Add the file to the project renaming those containing specific tokens founds in the file names and content.
        */
        public void AddTemplateFilesToProject(EnvDTE.ProjectItems prjItems, string templatePath, string objectName, string strGUID)
        {
            foreach (TemplateFileDefinitionStruct templateFile in ArrayOfTemplateFile)
            {
                if (templateFile.fileMode == TemplateFileMode.Template || templateFile.fileMode == TemplateFileMode.TemplateToOpen)
                {
                    string filetmp = RenderFiles(templatePath, templateFile.fileName, objectName, strGUID);
                    EnvDTE.ProjectItem prjItemtmp = prjItems.AddFromFile(filetmp);
                    if (templateFile.fileMode == TemplateFileMode.TemplateToOpen)
                    {
                        prjItemtmp.Open(EnvDTE.Constants.vsViewKindCode).Activate();
                    }
                }
                else if (templateFile.fileMode == TemplateFileMode.CopyOnly || templateFile.fileMode == TemplateFileMode.CopyToOpen)
                {
                    string strFileTemplate = templatePath + templateFile.fileName;
                    // Every occurrence of templateCaption in the file name is replaced with the
                    // project name. If templateCaption was never set by the custom parameters,
                    // Replace throws on the null old value.
                    string strDestFile = templateFile.fileName.Replace(templateCaption, objectName);
                    strDestFile = localDirectory + @"\" + strDestFile;
                    File.Copy(strFileTemplate, strDestFile, true);
                    EnvDTE.ProjectItem prjItemtmp = prjItems.AddFromFile(strDestFile);
                    if (templateFile.fileMode == TemplateFileMode.CopyToOpen)
                    {
                        prjItemtmp.Open(EnvDTE.Constants.vsViewKindCode).Activate();
                    }
                }
            }
        }

        //!
        /*! Render a file by replacing tokens with user defined strings.
        */
        public string RenderFiles(string templatePath, string templateFiles, string projectName, string guid)
        {
            string fullPathToTemplateFile = templatePath + templateFiles;
            // The output file is created with FileMode.CreateNew, so rendering into a directory
            // that already holds this file throws IOException instead of overwriting it.
            string fileName = templateFiles.Replace(templateCaption, projectName);
            string fullPathToFile = localDirectory + @"\" + fileName;

            // Open the template file.
            FileStream tempStream = new FileStream(fullPathToTemplateFile, FileMode.Open, FileAccess.Read);
            StreamReader rdrTemplate = new StreamReader(tempStream);
            string strTemplateFile = rdrTemplate.ReadToEnd();
            rdrTemplate.Close();
            tempStream.Close();

            // Replace the tokens
            strTemplateFile = ReplaceToken(strTemplateFile, "[!output SAFE_CLASS_NAME]", projectName);
            strTemplateFile = ReplaceToken(strTemplateFile, "[!output SAFE_CLASS_NAME_UPPERCASE]", projectName.ToUpper());
            strTemplateFile = ReplaceToken(strTemplateFile, "[!output GUID_ASSEMBLY]", guid);

            // This calls into MIL again for every rendered file. The result stored in
            // supportDigitizer by CreateCPPProject is not reused here.
            if (IsDigitizerSupported() == false)
            {
                // Remove the DIGITIZERDECLARE and NODIGITIZERDECLARE tags and the line between them
                strTemplateFile = DeleteLinesBetween(strTemplateFile, @"\[\!beginnot DIGITIZERDECLARE\]", @"\[\!endnot DIGITIZERDECLARE\]");
                strTemplateFile = ReplaceToken(strTemplateFile, "[!beginnot NODIGITIZERDECLARE]", "");
                strTemplateFile = ReplaceToken(strTemplateFile, "[!endnot NODIGITIZERDECLARE]", "");
            }
            else
            {
                // Remove the NODIGITIZERDECLARE and DIGITIZERDECLARE tags and the line between them
                strTemplateFile = DeleteLinesBetween(strTemplateFile, @"\[\!beginnot NODIGITIZERDECLARE\]", @"\[\!endnot NODIGITIZERDECLARE\]");
                strTemplateFile = ReplaceToken(strTemplateFile, "[!beginnot DIGITIZERDECLARE]", "");
                strTemplateFile = ReplaceToken(strTemplateFile, "[!endnot DIGITIZERDECLARE]", "");
            }

            // Save the updated file.
            FileStream tempWrStream = new FileStream(fullPathToFile, FileMode.CreateNew, FileAccess.Write);
            StreamWriter wrTemplate = new StreamWriter(tempWrStream);
            wrTemplate.Write(strTemplateFile);
            wrTemplate.Close();
            tempWrStream.Close();
            return fullPathToFile;
        }

        //!
        /*! Replace a token in a file string by another string
        * Usage:
        *   strFile = ReplaceToken (strFile, "Myfile", "234")
        *   returns a file /path/234.txt
        */
        private string ReplaceToken(string strFile, string strToken, string strNewTokenValue)
        {
            return strFile.Replace(strToken, strNewTokenValue);
        }

        //!
        /*! Remove all blocs of text between 2 tags.
        * For example:
        * DeleteLineBetween (strMyProject, "<tag1>", "<tag2>")
        *
        * Replace
        *    <tag1>Text to replace<\tag2>
        * by
        *    NULL
        */
        private string DeleteLinesBetween(string strFile, string strBeginTag, string strEndTag)
        {
            // The lazy ".*?" together with Singleline makes each begin tag match its nearest end
            // tag, even across line breaks. Because of this, several blocks are removed one by
            // one, not as a single span from the first begin tag to the last end tag.
            string strRegEx = strBeginTag + ".*?" + strEndTag;   // The Regular Expretion to search
            string strNewFile = "";

            System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(strRegEx, System.Text.RegularExpressions.RegexOptions.Singleline);
            strNewFile = regEx.Replace(strFile, "");
            return strNewFile;
        }

        //!
        /*! Check if the digitizer is installed in the system
        */
        public bool IsDigitizerSupported()
        {
            int nDigitizer = 0;

            // Be sure that the Dig is loaded
            // Attach the digitizer to the system
            MILExport.MappControl(M_DIGITIZER_DEFAULT, M_ALLOC);

            MILExport.MappInquire(M_INSTALLED_DIGITIZERS, ref nDigitizer);
            return (nDigitizer != 0) ? true : false;
        }

#endregion API Functions

#region Properties

        public EnvDTE.FileCodeModel ActiveCodeModel
        {
            get
            {
                return MyActiveCodeModel;
            }
        }

        public Form ActiveForm
        {
            get
            {
                return MyActiveForm;
            }
        }

        public EnvDTE.Project ActiveProject
        {
            get
            {
                return MyActiveProject;
            }
            set
            {
                if (MyActiveProject != value)
                {
                    MyActiveProject = value;
                }
            }
        }

        public EnvDTE80.Solution2 ActiveSolution
        {
            get
            {
                return MySolution2;
            }
        }

        public ErrorUtility MyErrorUtility
        {
            get
            {
                return MyErrorUtilityObj;
            }
        }

#endregion Properties


#region Internal Functions

        public string GetRegistryKey(string strRegPath, string strKeyName, bool bAddRoot)
        {
            try
            {
                if (bAddRoot)
                {
                    string strRegistryRootKeyPath = MyEnvDTE.RegistryRoot;
                    // RegistryRoot is the hive path of the running IDE, and strRegPath must start
                    // with a backslash to join it. Any failure, including a missing key, returns
                    // "".
                    return (String)Registry.LocalMachine.OpenSubKey(strRegistryRootKeyPath + strRegPath).GetValue(strKeyName);
                }
                else// No added key to the handle returned by the vstudio path
                {
                    return (String)Registry.LocalMachine.OpenSubKey(strRegPath).GetValue(strKeyName);
                }
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.GetRegistryKey Error -- " + exErr.Message);
            }
            return "";
        }

        //! 
        /*! Get the active project from the solution manager
        *
        *
        * \return true if the function succeed, false otherwise
        */
        private bool RefreshActiveProject()
        {
            try
            {
                System.Array ActiveProjects = null;
                ActiveProjects = MyEnvDTE.ActiveSolutionProjects as System.Array;

                // Only the first selected project is used. With nothing selected, GetValue throws,
                // and the error is logged.
                MyActiveProject = ActiveProjects.GetValue(0) as EnvDTE.Project;

                return true;
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.RefreshActiveProject Error -- " + exErr.Message);
                return false;
            }
        }

        //! 
        /*! Get the project matching the name
        *
        * \param def Name of the project to look for
        * \return the Project object if the project is found, null otherwise
        */
        public EnvDTE.Project GetProjectByName(string strProjectName)
        {
            EnvDTE.Project project = null;

            for (int i = 1; i <= MySolution2.Projects.Count; i++)
            {
                project = MySolution2.Projects.Item(i);

                if (project.Name == strProjectName)
                {
                    return project;
                }
            }
            return null;
        }

        //! 
        /*! Get the form matching the name
        *
        * \param def Name of the form to look for
        * \return the return form if the form is found in the project set by setactiveproject, null otherwise
        */
        public Form GetFormByName(string strFormName)
        {
            try
            {
                System.Windows.Forms.Form FormPtr = null;
                EnvDTE.ProjectItem projItem = null;

                for (int i = 1; i <= ActiveProject.ProjectItems.Count; i++)
                {
                    projItem = ActiveProject.ProjectItems.Item(i);

                    try
                    {
                        // This probe makes the loop skip items that have no SubType property,
                        // since reading it throws.
                        projItem.Properties.Item("SubType").Value.ToString();
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (projItem.Properties.Item("SubType").Value.ToString() == "Form")
                    {
                        EnvDTE.Window WindowObj = null;
                        System.ComponentModel.Design.IDesignerHost DesignerHost = null;

                        // Every form in the project is opened and activated in turn until the name
                        // matches, so calling this can leave several designer windows open.
                        WindowObj = projItem.Open(EnvDTE.Constants.vsViewKindDesigner);
                        WindowObj.Activate();

                        if (WindowObj == null)
                        {
                            throw new System.Exception("MyWindow creation failed");
                        }

                        DesignerHost = WindowObj.Object as System.ComponentModel.Design.IDesignerHost;

                        if (DesignerHost == null)
                        {
                            throw new System.Exception("IDesignerHost creation failed");
                        }

                        FormPtr = DesignerHost.RootComponent as System.Windows.Forms.Form;

                        if (FormPtr == null)
                        {
                            throw new System.Exception("Form referencing failed");
                        }

                        // Forms are compared by the Name of the designer root component, not by
                        // the name of the file.
                        if (FormPtr.Name == strFormName)
                        {
                            return FormPtr;
                        }
                    }
                }

            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.GetFormByName Error -- " + exErr.Message);
                return null;
            }

            return null;
        }

        //! 
        /*! Add the ActiveMIL Path for the form editor to be effective.
        *
        * \param MySelf Instance of the Solution manager object
        */
        public void AddActiveMILPath()
        {
            try
            {
                // Retrieve the Active MIL directory to add the "ActiveMIL\Controls" path to the VB.NET library path if it's not already there
                // If you don't have the library (VB) folder in your include path...
                // the ADD A CONTROL won't work for .NET
                string strCtrlPath = GetMILDirectory().ToUpper() + "ACTIVEMIL\\CONTROLS";
                string acmilpath = GetMILDirectory().ToUpper() + "ACTIVEMIL\\CONTAINERS\\VSTUDIO2005\\VC++\\INCLUDE";
                EnvDTE.Projects projectsInCollection = (EnvDTE.Projects)MyEnvDTE.GetObject("VCProjects");
                Microsoft.VisualStudio.VCProjectEngine.VCProjectEngine Project;
                Project = (Microsoft.VisualStudio.VCProjectEngine.VCProjectEngine)projectsInCollection.Properties.Item("VCProjectEngine").Object;
                if (Project != null)
                {
                    Microsoft.VisualStudio.VCProjectEngine.IVCCollection var;
                    Microsoft.VisualStudio.VCProjectEngine.VCPlatform varPlatform;
                    var = (Microsoft.VisualStudio.VCProjectEngine.IVCCollection)Project.Platforms;
                    varPlatform = (Microsoft.VisualStudio.VCProjectEngine.VCPlatform)var.Item("Win32");
                    if (varPlatform != null)
                    {
                        // ADD acmilpath in include directory
                        if (varPlatform.IncludeDirectories.ToUpper().IndexOf(acmilpath) == -1)
                        {
                            varPlatform.IncludeDirectories = varPlatform.IncludeDirectories + ";" + acmilpath;
                        }

                        // ADD strCtrlPath in library directory
                        if (varPlatform.LibraryDirectories.ToUpper().IndexOf(strCtrlPath) == -1)
                        {
                            varPlatform.LibraryDirectories = varPlatform.LibraryDirectories + ";" + strCtrlPath;
                        }
                    }
                    // addplatform x64
                    varPlatform = (Microsoft.VisualStudio.VCProjectEngine.VCPlatform)var.Item("x64");
                    if (varPlatform != null)
                    {
                        // ADD acmilpath in include directory
                        if (varPlatform.IncludeDirectories.ToUpper().IndexOf(acmilpath) == -1)
                        {
                            varPlatform.IncludeDirectories = varPlatform.IncludeDirectories + ";" + acmilpath;
                        }

                        // ADD strCtrlPath in library directory
                        if (varPlatform.LibraryDirectories.ToUpper().IndexOf(strCtrlPath) == -1)
                        {
                            varPlatform.LibraryDirectories = varPlatform.LibraryDirectories + ";" + strCtrlPath;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        //! 
        /*! Retreive the MIL installer directory
        *
        * \return MIL installer Path
        */
        private string GetMILDirectory()
        {
            string CompleteMILPath = "";
            try
            {
                // Get the active MIL installation directory from the registry
                RegistryKey MILKEY = Registry.LocalMachine.OpenSubKey("Software\\Matrox\\TordeTra");
                // The value must end with a separator because callers append "ACTIVEMIL\\..."
                // directly. On failure this returns "" after showing a message box.
                CompleteMILPath = MILKEY.GetValue("Directory").ToString(); // Return BSTR
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("MIL registry seem to be corrupted.",
                                                     "ActiveMIL Add-in", System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Stop);
            }

            return CompleteMILPath;
        }

        //!
        /*! This function is run each time a new project is opened.
        */
        private void SolutionEvents_Opened()
        {
            try
            {
                // The flag is cleared on both the normal path and the error path, so a failure
                // does not leave later project events marked as part of solution opening.
                bSolutionOpening = true;

                MySolution2 = (EnvDTE80.Solution2)MyEnvDTE.Solution;

                // Get the collection of projects in the solution
                MyProjects = MySolution2.Projects;

                // Add The ActiveMIL path in case of .NET stuff
                AddActiveMILPath();

                // Process all linked projects
                foreach (EnvDTE.Project Project in MyProjects)
                {
                    SolutionEvents_ProjectAdded(Project);
                }

                OnSolutionOpened(MySolution2);

                bSolutionOpening = false;
            }
            catch (Exception exErr)
            {
                bSolutionOpening = false;
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.SolutionEvents_Opened Error -- " + exErr.Message);
            }
        }

        //!
        /*! This function is run each time a project is added either programmatically or by the user
        *
        * \param Project the project added
        */
        private void SolutionEvents_ProjectAdded(EnvDTE.Project Project)
        {
            try
            {
                OnProjectOpened(Project);
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.SolutionEvents_ProjectAdded Error -- " + exErr.Message);
            }
        }

        //!
        /*! This function is run before closing the solution
        */
        private void solutionEvents_BeforeClosing()
        {
            try
            {
                OnSolutionClosing();
                ListControl.Clear();
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.solutionEvents_BeforeClosing Error -- " + exErr.Message);
            }
        }

        //!
        /*! This function is run when an item in the solutionexplorer or project explorer has been renamed
        */
        private void SolutionItemsEvents_ItemRenamed(EnvDTE.ProjectItem ProjectItem, string OldName)
        {
            try
            {
                MyFormEventSniffer.RenameProjectItem(ProjectItem.Name, OldName);
            }
            catch (Exception exErr)
            {
                MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": SolutionManager.SolutionItemsEvents_ItemRenamed Error -- " + exErr.Message);
            }
        }

        //! This function is used to reset the ActiveMIL control array content
        /**
        */
        public void Clear_AMILCtrlArray()
        {
            ListControl.Clear();
        }

        //! This function is used to add a ActiveMIL control in the AMILCtrl Array
        /**
        *\param [in] ControlToAdd control item to add
        */
        public void AddCtrl_To_AMILCtrlArray(object controlToAdd, bool Availability)
        {
            // Each entry is an object[] holding the form name, the control and its availability
            // flag, in that order. The lookups below cast by these exact positions.
            object[] arrayControl = { ActiveForm.Name, controlToAdd, Availability };
            ListControl.Add(arrayControl);
        }

        //! This function is used to search if a ActiveMIL control name is present in the
        //! list of OE and DO
        public object GetCtrlByName_In_AMILCtrlArray(string strCtrlName)
        {
            foreach (object[] arrayControl in ListControl)
            {
                // An entry matches only when its control still belongs to the active form
                // instance. Entries left over from a closed or reloaded designer with the same
                // name never match.
                if (((string)(arrayControl[0])).ToUpper() == ActiveForm.Name.ToUpper() &&
                    ((Control)(arrayControl[1])).Name.ToUpper() == strCtrlName.ToUpper() &&
                    ActiveForm == ((Control)(arrayControl[1])).FindForm())
                {
                    return (arrayControl[1]);
                }
            }
            return null;
        }

        //! This function is used to get an available ActiveMIL control of the given type.
        //!
        public object GetNextAvailableCtrl_In_AMILCtrlArray(System.Type TypeOfObject)
        {
            foreach (object[] arrayControl in ListControl)
            {
                // The first available control of exactly this type is returned; subclasses do not
                // match. The flag is not cleared here, so callers must call
                // SetAMILCtrlAvailability to reserve the control.
                if (((string)(arrayControl[0])).ToUpper() == ActiveForm.Name.ToUpper() &&
                    ((Control)(arrayControl[1])).GetType() == TypeOfObject &&
                    (bool)arrayControl[2] &&
                    ActiveForm == ((Control)(arrayControl[1])).FindForm())
                {
                    return (arrayControl[1]);
                }
            }
            return null;
        }

        //! This function is used to get true if the AMIL control has been found in the list or false otherwise
        //!
        public bool CtrlExists_In_AMILCtrlArray(string strFormName, string strCtrlName)
        {
            foreach (object[] arrayControl in ListControl)
            {
                // strFormName is not used; the match is always made against the active form.
                if (((string)(arrayControl[0])).ToUpper() == ActiveForm.Name.ToUpper() &&
                    ((Control)(arrayControl[1])).Name.ToUpper() == strCtrlName.ToUpper() &&
                    ActiveForm == ((Control)(arrayControl[1])).FindForm())
                {
                    return true;
                }
            }
            return false;
        }

        //! This function is used to set the ActiveMIL control availablity to the desired attribute
        //!
        public void SetAMILCtrlAvailability_In_AMILCtrlArray(string strCtrlName, bool bAvailability)
        {
            foreach (object[] arrayControl in ListControl)
            {
                if (((string)(arrayControl[0])).ToUpper() == ActiveForm.Name.ToUpper() &&
                    ((Control)(arrayControl[1])).Name.ToUpper() == strCtrlName.ToUpper() &&
                    ActiveForm == ((Control)(arrayControl[1])).FindForm())
                {
                    // There is no break, so every matching entry is updated, including duplicates
                    // added more than once.
                    arrayControl[2] = bAvailability;
                }
            }
        }

        //! This function is run when a window has been created
        private void windowEvents_WindowCreated(EnvDTE.Window Window)
        {
        }

        //! This function is run when a window is closed down
        private void windowEvents_WindowClosing(EnvDTE.Window Window)
        {
            MyFormEventSniffer.RemoveEventHandlerIfNeeded(Window);
        }
#endregion Internal Functions

        //!
        /*! Reset the position of the control automatic allocation
        */
        public void ResetControlPosition()
        {
            FormWidth = 300;
            FormHeight = 300;
            IconicLocationX = 0;
            IconicLocationY = 0;
            // Display controls start to the right of the iconic area, at x = 160, so the two
            // layouts never overlap.
            DisplayLocationX = DisplayWidth;
            DisplayLocationY = 0;
        }

        //!
        /*! Get the location to save the iconic control
        */
        public Point GetIconicLocation()
        {
            Point Location = new Point(IconicLocationX, IconicLocationY);

            // The iconic row wraps when the next slot would reach DisplayWidth, which fits 160/32
            // = 5 icons, at x = 0, 32, 64, 96 and 128. This equality only holds while DisplayWidth
            // is an exact multiple of IconicWidth. Otherwise x is never equal and the row never
            // wraps.
            if (IconicLocationX + IconicWidth == DisplayWidth) // Max horizontal
            {
                IconicLocationX = 0;
                IconicLocationY = IconicLocationY + IconicHeight; // Next line

                // Check if the max vertical was reached
                if (IconicLocationY + IconicHeight >= FormHeight)
                {
                    // Here only the form is made taller; FormHeight is not updated. The same check
                    // therefore fires again on every following row.
                    ActiveForm.Height = IconicLocationY + IconicHeight + FormYOffset; // Expand form
                }
            }
            else
            {
                IconicLocationX = IconicLocationX + IconicWidth;
            }

            return Location;
        }

        //!
        /*! Get the location to save the display control
        */
        public Point GetDisplayLocation()
        {
            Point Location = new Point(DisplayLocationX, DisplayLocationY);

            // Check if I should expand the control vertically
            if (DisplayLocationY + DisplayHeight >= FormHeight)
            {
                ActiveForm.Height = DisplayLocationY + DisplayHeight + FormYOffset; // Expand form
                FormHeight = DisplayLocationY + DisplayHeight + FormYOffset; // Update form height tracker
            }

            // Check if I should expand the control horizontally
            if (DisplayLocationX + DisplayWidth >= FormWidth)
            {
                ActiveForm.Width = DisplayLocationX + DisplayWidth + FormXOffset; // XOffset is for the form border
                FormWidth = DisplayLocationX + DisplayWidth + FormXOffset; // Update form width tracker
            }

            // Update the next position of the display control
            if (DisplayLocationY + DisplayHeight >= MaxFormHeight)
            {
                DisplayLocationX = DisplayLocationX + DisplayWidth; // Update the next X location
                DisplayLocationY = 0; // Go up
            }
            else
            {
                DisplayLocationY = DisplayLocationY + DisplayHeight; // Update the next Y location
            }

            return Location;
        }

        //!
        /*! Indicates whether the Garbage Collector is enabled.
        */
        public bool EnableAutoGC
        {
            get
            {
                // The value is read from the registry only once, on first access, and cached after
                // that. A change made directly in the registry is not picked up until the add-in
                // is loaded again.
                if (!enableAutoGCInitialized)
                {
                    object Data = null;
                    ReadActiveMILSetting("EnableAutoGC", ref Data, 1);
                    // This cast assumes the stored value is a DWORD. A value of another type
                    // written under this name makes the cast throw InvalidCastException.
                    if ((int)Data != 0)
                        enableAutoGC = true;
                    else
                        enableAutoGC = false;
                    enableAutoGCInitialized = true;
                }

                return enableAutoGC;
            }
            set
            {
                // Update the registry.
                enableAutoGC = value;
                WriteActiveMILSetting("EnableAutoGC", Convert.ToInt32(enableAutoGC), RegistryValueKind.DWord);

                // Update the timer state.
                EnableGcTimer();
            }
        }

        /// <summary>
        /// Enables or disables the Garbage Collector timer.
        /// </summary>
        private void EnableGcTimer()
        {
            // IMPORTANT!! 
            // Starting the Timer forces the Garbage Collector to run when the elapsed time expires.
            // However, if the collect is executed between the call to InitializeComponent and this.Show()
            // of one of AMil containers, several container controls could be messed up if finalizers are executed.
            // For example, some controls where not shown (PICT's), and other worse, crashes occurred.
            if (EnableAutoGC)
            {
                if (GCTimer == null)
                {
                    // The interval is 250 ms and the timer auto-resets by default, so a forced
                    // collection runs about four times a second while the timer is enabled. The
                    // handler runs on a thread-pool thread, not on the UI thread.
                    GCTimer = new System.Timers.Timer(250);
                    GCTimer.Elapsed += new System.Timers.ElapsedEventHandler(GCTimerEnd);
                }
                // Enabling an already enabled timer does nothing, so calling this once for every
                // VC++ project opened leaves a single timer running.
                GCTimer.Enabled = true;                        
            }
            else
            {
                if (GCTimer != null)
                    GCTimer.Enabled = false;
            }
        }

        /// <summary>
        /// A handler that executes the Garbage Collector.
        /// Calls are made before and after Collect to ensure more reliability.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private static void GCTimerEnd(Object source, System.Timers.ElapsedEventArgs e)
        {
            // The first wait lets finalizers already queued finish before the collect, and the
            // second waits for the finalizers that the collect itself queued. Removing either one
            // lets finalizers run later on the finalizer thread, outside this handler.
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Quick helper method to write the ActiveMil settings in the HKEY_CURRENT_USER Hive of the registry.
        /// </summary>
        /// <param name="KeyName"></param>
        /// <param name="Value"></param>
        /// <param name="ValueType"></param>
        private static void WriteActiveMILSetting(string KeyName, object Value, RegistryValueKind ValueType)
        {
            const string AMilHKCUPath = @"Software\Matrox\TordeTra\ActiveMIL\Settings";
            // The key is opened writable because SetValue fails on a key opened read-only.
            RegistryKey Key = Registry.CurrentUser.OpenSubKey(AMilHKCUPath, true);
            if (Key == null)
            {
                // Create the path in the Registry.
                Key = Registry.CurrentUser.CreateSubKey(AMilHKCUPath);
            }

            if (Key != null)
            {
                Key.SetValue(KeyName, Value, ValueType);
            }
        }

        /// <summary>
        /// Quick helper method to read the ActiveMil settings in the HKEY_CURRENT_USER Hive of the registry.
        /// </summary>
        /// <param name="KeyName"></param>
        /// <param name="Value"></param>
        /// <param name="DefaultValue"></param>
        private static void ReadActiveMILSetting(string KeyName, ref object Value, object DefaultValue)
        {
            // When the key exists but the named value is missing, GetValue returns DefaultValue
            // without writing it. Only a missing key causes the default to be stored.
            Value = null;
            const string AMilHKCUPath = @"Software\Matrox\TordeTra\ActiveMIL\Settings";
            RegistryKey Key = Registry.CurrentUser.OpenSubKey(AMilHKCUPath);
            if (Key == null)
            {
                // Create the path in the Registry and initialize.
                Key = Registry.CurrentUser.CreateSubKey(AMilHKCUPath);
                if (Key != null)
                {
                    Key.SetValue(KeyName, DefaultValue);
                    Value = DefaultValue;
                }
            }
            else
            {
                Value = Key.GetValue(KeyName, DefaultValue);
            }
        }

    }
}
