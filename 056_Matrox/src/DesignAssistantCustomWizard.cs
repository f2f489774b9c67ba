#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
using System;

namespace Matrox
{
    [System.Runtime.InteropServices.ProgIdAttribute("Matrox.DesignAssistantCustomWizard")]
    public class DesignAssistantCustomWizard : EnvDTE.IDTWizard
    {
        #region Constants
        /// <summary>
        /// The Design Assistant installation location
        /// </summary>
        private const string REGISTRY_KEY_DA = @"SOFTWARE\Matrox\Matrox Design Assistant\Install";

        /// <summary>
        /// Microsoft's .NET registry key for installation information
        /// </summary>
        private const string REGISTRY_KEY_DOTNET = @"SOFTWARE\Microsoft\Microsoft SDKs\.NETFramework\v2.0\";

        /// <summary>
        /// Design Assistant's registry value for installation information
        /// </summary>
        private const string VALUE_NAME_DA = "InstallationPath";

        /// <summary>
        /// .NET 2.0's registry value for installation information
        /// </summary>
        private const string VALUE_NAME_DOTNET_INST_DIR = "InstallationFolder";

        /// <summary>
        /// An enumeration defining the two options we have for projects.  Could
        /// be used in a more global way instead of [bool designTime].
        /// </summary>
        private enum ProjectType
        {
            DesignTime,
            Runtime
        }
        #endregion

        EnvDTE80.Solution2 _solution;

        public DesignAssistantCustomWizard()
        {
        }

        public void Execute(object Application, System.IntPtr hwndOwner, ref object[] ContextParams, ref object[] CustomParams, ref EnvDTE.wizardResult retval)
        {
            // Execute expects ContextParams to follow the wizard context layout: index 1 is the
            // project name, 2 is the project folder and 4 is a bool saying whether a new solution
            // is to be created.
            _solution = (EnvDTE80.Solution2)((EnvDTE80.DTE2)Application).Solution;

            string newProjPath = (string)ContextParams[2];

            try
            {
                // The install path is read before any file is written, so a missing registry entry
                // fails before the project folder exists.
                string daInstallPath = GetDAInstallPath();

                //Create the directory to avoid an exception from the .sln save
                System.IO.Directory.CreateDirectory(newProjPath);

                string snPath = GetSnLocation();
                // sn.exe is checked before anything else is written so that a missing SDK fails
                // early, with a message that shows the path that was tried.
                if (false == System.IO.File.Exists(snPath))
                {
                    throw new Exception("Could not locate sn.exe utility.  Check for " + snPath + ".");
                }

                
                //Generate the keyfile
                GenerateSNKFile(snPath, (string)ContextParams[2], (string)ContextParams[1]);

                //Prepare the runtime project
                string runtimeFile = PrepareProjectFile(daInstallPath, newProjPath, (string)ContextParams[1], ProjectType.Runtime);

                //Prepare the designtime project
                string designFile = PrepareProjectFile(daInstallPath, newProjPath, (string)ContextParams[1], ProjectType.DesignTime);

                //Write the Step class
                WriteStepCSFile((string)ContextParams[1], System.IO.Path.Combine(newProjPath,"CustomStep.cs"));

                //Write the Editor Class
                WriteEditorCSFile((string)ContextParams[1], System.IO.Path.Combine(newProjPath, "CustomStepUIEditor.cs"));

                //Write the Editor Designer Class
                WriteEditorDesignerCSFile((string)ContextParams[1], System.IO.Path.Combine(newProjPath,"CustomStepUIEditor.Designer.cs"));

                //Write the AssemblyInfo.cs
                WriteAsseblyInfo(newProjPath + @"\");

                //Write the DAS file
                WriteDASFile(newProjPath, (string)ContextParams[1]);

                //Copy the Editor Designer Resources file over
                System.IO.File.Copy(System.IO.Path.Combine(daInstallPath, @"Templates\CustomStepUIEditor.resx"), System.IO.Path.Combine(newProjPath, @"CustomStepUIEditor.resx"));

                //Add the projects.
                if ((bool)ContextParams[4] == true)
                {
                    // Takes the parent of the project folder, so C:\Work\Foo gives C:\Work and the
                    // new solution sits beside the project folder. A path with no backslash makes
                    // LastIndexOf return -1 and Substring throw, which lands in the catch below.
                    string slnPath = ((string)ContextParams[2]).Substring(0, ((string)ContextParams[2]).LastIndexOf('\\'));
                    string slnName = (string)ContextParams[1] + @".sln";
                    
                    //Create a new solution and save it to disk
                    _solution.Create(slnPath, slnName);
                    // The design-time project is added first and the runtime project second, and
                    // both are added before the save so the solution file lists them.
                    _solution.AddFromFile(designFile, false);
                    _solution.AddFromFile(runtimeFile, false);

                    _solution.SaveAs(System.IO.Path.Combine(slnPath, slnName));
                }
                else //Add projects to active solution.
                {
                    _solution.AddFromFile(designFile, false);
                    _solution.AddFromFile(runtimeFile, false);
                    // Saves over the currently open solution file instead of creating a new one.
                    _solution.SaveAs(_solution.FullName);
                }
            }
            catch (Exception ex)
            {
                // Cleanup removes the whole project folder, including files written before the
                // failure, so a rerun starts from an empty folder. Errors during cleanup are
                // swallowed so the original message is the one shown.
                try
                {
                    if (System.IO.Directory.Exists(newProjPath))
                    {
                        System.IO.Directory.Delete(newProjPath,true);
                    }
                }
                catch
                {
                }
                System.Windows.Forms.MessageBox.Show(ex.Message, "Creating Projects", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // retval is only assigned on failure; on success it keeps whatever value the
                // caller passed in.
                retval = (EnvDTE.wizardResult)EnvDTE.wizardResult.wizardResultFailure;
            }
        }

        /// <summary>
        /// The Microsoft SDK 2.0 utilities directory location.
        /// </summary>
        /// <returns>The location of the <b>sn.exe</b> (Strong name tool)</returns>
        private string GetSnLocation()
        {
            try
            {
                string dotNetInstallDir;

                //get the installation location of MicrosoftSDK.net v2.0
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(REGISTRY_KEY_DOTNET);
                // If the key is absent, OpenSubKey returns null and the next call throws; any such
                // failure is reported below as a missing SDK.
                dotNetInstallDir = (string)key.GetValue(VALUE_NAME_DOTNET_INST_DIR);
                dotNetInstallDir = System.IO.Path.Combine(dotNetInstallDir, @"bin\sn.exe");

                return dotNetInstallDir;
            }
            catch (Exception)
            {
                throw new Exception("Could not locate Microsost SDK .net framework v2.0");
            }
        }

        /// <summary>
        /// Generates a keyfile named <b>[itemName].snk</b> in the path specified
        /// </summary>
        /// <param name="snpath">The path to the <b>sn.exe</b> utility</param>
        /// <param name="path">The path to store the generated file</param>
        /// <param name="itemName">The name of the generated file</param>
        private void GenerateSNKFile(string snpath, string path, string itemName)
        {
            //Create a process that calls sn.exe -q -k to generate the key file.
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();

            // Produces, for example, -q -k "C:\Work\Foo\Foo.snk" for path C:\Work\Foo and item
            // name Foo. The quotes keep paths with spaces as one argument.
            startInfo.Arguments = " -q -k \"" + path + @"\" + itemName + ".snk\"";

            process.EnableRaisingEvents = false;
            startInfo.FileName = snpath;
            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

            process.StartInfo = startInfo;

            process.Start();

            //Wait for the process to exit, or 15 seconds has passed
            int count = 0;
            // The key file is not checked for afterwards, so if sn.exe runs past about 15 seconds
            // the projects are still built referencing an .snk that may not exist yet; the process
            // is also left running.
            while (!process.HasExited && count < 15)
            {
                System.Threading.Thread.Sleep(1000);
                count++;
            }
        }

        /// <summary>
        /// Creates the project file required for the step creation.  The file is
        /// written as(name of step project) with either (name of step project)CF.csproj
        /// or (name of step project).csproj depending on what type of project is being written
        /// </summary>
        /// <param name="installPath">Design Assistant installation path</param>
        /// <param name="newProjPath">The desired path for the step project and GUID solution</param>
        /// <param name="itemName">The desired name for the step project and GUID solution</param>
        /// <param name="projectType">An indicator to keep track of design time and runtime becauses there are both .csproj files.</param>
        /// <returns>The full path of the project file written to disk</returns>
        private string PrepareProjectFile(string installPath, string newProjPath, string itemName, ProjectType projectType)
        {
            string projName;
            //Write out the appripriate project name
            if (projectType == ProjectType.Runtime)
            {
                projName = itemName + "CF.csproj";
            }
            else
            {
                projName = itemName + ".csproj";
            }

            //Load the xml document for the .csproj file
            System.Xml.XmlDocument newDoc = new System.Xml.XmlDocument();

            //The assembly file path used to access the correct dll and .dll folder.
            string assemblyFilePath;
            string filePath = System.IO.Path.Combine(newProjPath,projName);
            string projPath;

            //Load the correct template .csproj file and write out the correct pathnames for the .dll files
            if (projectType == ProjectType.Runtime)
            {
                projPath = System.IO.Path.Combine(installPath, @"Templates\CompanyName.Steps.ExampleCF.csproj");
                assemblyFilePath = System.IO.Path.Combine(installPath, @"LibsCf\");
                                
            }
            else
            {
                projPath = System.IO.Path.Combine(installPath, @"Templates\CompanyName.Steps.Example.csproj");
                // Design-time references resolve straight from the install folder, while runtime
                // references use the LibsCf subfolder and the CF-suffixed dll names.
                assemblyFilePath = installPath;
                //Set the file paths for the references
            }

            newDoc.Load(projPath);

            //Set the <PropertyGroup> values
            System.Xml.XmlElement propGrp = (System.Xml.XmlElement)newDoc.DocumentElement.GetElementsByTagName("PropertyGroup")[0];

            foreach (System.Xml.XmlElement el in propGrp.ChildNodes)
            {
                switch (el.Name)
                {
                    case "AssemblyName":
                        // Removes the extension, so FooCF.csproj gives the assembly name FooCF and
                        // Foo.csproj gives Foo. These names must match the two assembly paths
                        // written in the .das file.
                        el.InnerText = projName.Substring(0, projName.LastIndexOf('.'));
                        break;
                    case "RootNamespace":
                        el.InnerText = itemName;
                        break;
                    case "AssemblyOriginatorKeyFile":
                        el.InnerText = itemName + ".snk";
                        break;
                    case "ProjectGuid":
                        // Each generated project gets a fresh GUID so the two projects never share
                        // the template's identity inside one solution.
                        el.InnerText = System.Guid.NewGuid().ToString();
                        break;
                    default:
                        break;
                }
            }

            //Set the <Reference> values
            System.Xml.XmlNodeList itemGroupArray = newDoc.DocumentElement.GetElementsByTagName("ItemGroup");

            System.Xml.XmlNodeList refArray = null;
            // Uses the first ItemGroup that holds any Reference element. If no group has one,
            // refArray is null or empty, depending on whether any ItemGroup exists.
            foreach (System.Xml.XmlElement el in itemGroupArray)
            {
                refArray = el.GetElementsByTagName("Reference");
                //Check to see if this item group has an <Reference> child.
                if (refArray.Count > 0)
                {
                    //Reference items are in the item group we are currently in.  Break out to save time.
                    break;
                }
                //Else reference items aren't in the item group, move on.
            }

            // Each matched reference is assumed to carry a HintPath child; indexing [0] on an
            // empty list returns null and the assignment then throws.
            foreach (System.Xml.XmlElement refEl in refArray)
            {
                if (refEl.GetAttribute("Include").StartsWith("Matrox.DesignAssistant.Core"))
                {
                    if (projectType == ProjectType.DesignTime)
                    {
                        refEl.GetElementsByTagName("HintPath")[0].InnerText = System.IO.Path.Combine(assemblyFilePath, @"Matrox.DesignAssistant.Core.dll");
                    }
                    else //ProjectType.Runtime
                    {
                        refEl.GetElementsByTagName("HintPath")[0].InnerText = System.IO.Path.Combine(assemblyFilePath, @"Matrox.DesignAssistant.CoreCF.dll");
                    }
                }
                else if (refEl.GetAttribute("Include").StartsWith("Matrox.DesignAssistant.UI"))
                {
                    if (projectType == ProjectType.DesignTime)
                    {
                        refEl.GetElementsByTagName("HintPath")[0].InnerText = System.IO.Path.Combine(assemblyFilePath, @"Matrox.DesignAssistant.UI.dll");
                    }
                }
                else if (refEl.GetAttribute("Include").StartsWith("Matrox.TordeTra"))
                {
                    if (projectType == ProjectType.DesignTime)
                    {
                        refEl.GetElementsByTagName("HintPath")[0].InnerText = System.IO.Path.Combine(assemblyFilePath, @"Matrox.TordeTra.dll");
                    }
                    else //ProjectType.Runtime
                    {
                        refEl.GetElementsByTagName("HintPath")[0].InnerText = System.IO.Path.Combine(assemblyFilePath, @"Matrox.TordeTraCF.dll");
                    }
                }
            }

            //Add the .snk file to the NON reference <ItemGroup>
            System.Xml.XmlElement itemGroup = newDoc.CreateElement("ItemGroup", newDoc.DocumentElement.NamespaceURI);
            System.Xml.XmlElement noneEl= newDoc.CreateElement("None", newDoc.DocumentElement.NamespaceURI);
            noneEl.SetAttribute("Include",itemName+".snk");
            itemGroup.AppendChild(noneEl);

            // The .snk is placed in a new ItemGroup at the end, created in the document's
            // namespace so MSBuild reads it as part of the project.
            newDoc.DocumentElement.AppendChild(itemGroup);
           

            newDoc.Save(filePath);
            return filePath;
        }

        /// <summary>
        /// Gets the Design Assistant's install location through a registry
        /// query
        /// </summary>
        /// <returns>The Design Assistant install location</returns>
        private string GetDAInstallPath()
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(REGISTRY_KEY_DA);
                // Returns null when the key exists but the value does not; callers then combine
                // paths with null.
                return (string)key.GetValue(VALUE_NAME_DA);
            }
            catch (Exception ex)
            {
                // The registry error is kept as the inner exception, but only this message is
                // shown to the user.
                throw new Exception("Could not inquire registry for installed location of Design Assistant.", ex);
            }
        }

        /// <summary>
        /// Write the entire guts of the default project
        /// </summary>
        /// <param name="nameSpace">The desirex namespace</param>
        /// <param name="fullFilePath">The full path of the destination .cs file</param>
        private void WriteStepCSFile(string nameSpace, string fullFilePath)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("using System;\r\n");
            str.Append("using System.Collections.Generic;\r\n");
            str.Append("using System.Text;\r\n\r\n");

            //Default namespaces to use
            str.Append("using Matrox.TordeTra;\r\n\r\n");

            str.Append("using Matrox.DesignAssistant.Core;\r\n");
            str.Append("using Matrox.DesignAssistant.Core.Steps;\r\n");
            str.Append("using Matrox.DesignAssistant.Core.Steps.Attributes;\r\n");
            str.Append("using Matrox.DesignAssistant.Core.CommonTypes;\r\n");
            str.Append("using Image=Matrox.DesignAssistant.Core.CommonTypes.Image;\r\n");
            str.Append("using System.IO;\r\n");
            str.Append("using Matrox.DesignAssistant.Core.Steps.Annotations;\r\n");
            str.Append("using Matrox.DesignAssistant.Core.Expressions;\r\n\r\n");

            //Open the namespace declaration
            str.Append("namespace " + nameSpace + "\r\n{\r\n");

            //Start the default class

            str.Append("    //Add the required attribute\r\n");
            str.Append("    [Description(\"Enter Description Here\")]\r\n");
            // The editor attribute holds the full type name built from the namespace, so it must
            // match the class written by WriteEditorCSFile.
            str.Append("    [UIEditor(\"" + nameSpace + ".CustomStepUIEditor\")]\r\n");
            str.Append("    public class CustomStep : Step\r\n");
            str.Append("    {\r\n");

            //Default Image
            str.Append("        [Input]\r\n");
            str.Append("        [Linkable]\r\n");
            str.Append("        //Add desired attribute(s) here\r\n");
            str.Append("        public Image Image\r\n");
            str.Append("        {\r\n");
            str.Append("             get { return (Image)GetInputValue(\"Image\"); }\r\n");
            str.Append("        }\r\n\r\n");

            //Default NumericInput
            str.Append("        [Input]\r\n");
            str.Append("        [Linkable]\r\n");
            str.Append("        //Add desired attribute(s) here\r\n");
            str.Append("        public double NumericInput\r\n");
            str.Append("        {\r\n");
            str.Append("            get { return (double)GetInputValue(\"NumericInput\"); }\r\n");
            str.Append("        }\r\n\r\n");

            //Default Run() function
            str.Append("        protected override void Run()\r\n");
            str.Append("        {\r\n");
            str.Append("            //Insert Step logic here\r\n");
            str.Append("        }\r\n");
            str.Append("    }\r\n");

            //Close the namespace declaration
            str.Append("}");
            System.IO.File.WriteAllText(fullFilePath, str.ToString());
        }

        /// <summary>
        /// Writes out the default step editor CS file
        /// </summary>
        /// <param name="nameSpace">The desired namespace</param>
        /// <param name="fullFilePath">The full path of the destination .cs file</param>
        private void WriteEditorCSFile(string nameSpace, string fullFilePath)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            //Default namespaces
            str.Append("using System;\r\n");
            str.Append("using System.Collections.Generic;\r\n");
            str.Append("using System.ComponentModel;\r\n");
            str.Append("using System.Drawing;\r\n");
            str.Append("using System.Data;\r\n");
            str.Append("using System.Text;\r\n");
            str.Append("using System.Windows.Forms;\r\n");
            str.Append("using Matrox.DesignAssistant.UI.Configuration;\r\n");
            str.Append("using Matrox.DesignAssistant.Core.Steps;\r\n\r\n");

            //Open the namespace
            str.Append("namespace " + nameSpace + "\r\n{\r\n");

            //Start the class decleration
            str.Append("    public partial class CustomStepUIEditor : UIEditor\r\n");
            str.Append("    {\r\n");

            //Default Constructor
            str.Append("        public CustomStepUIEditor()\r\n");
            str.Append("        {\r\n");
            str.Append("            InitializeComponent();\r\n");
            str.Append("        }\r\n\r\n");

            //Default InitializeUIElements method
            str.Append("        protected override void InitializeUIElements()\r\n");
            str.Append("        {\r\n");
            str.Append("            CustomStep rootObj = (CustomStep)this.ConfigurableObject;\r\n");
            // The keys "Image" and "NumericInput" must match the names passed to GetInputValue in
            // the generated step class.
            str.Append("            _imageControl.Initialize(rootObj.InputExpressions[\"Image\"], this);\r\n");
            str.Append("            _numericInputBox.Initialize(rootObj.InputExpressions[\"NumericInput\"], this);  \r\n");
            str.Append("        }\r\n");

            //End the class definition
            str.Append("    }\r\n");

            //End the namespace
            str.Append("}");

            System.IO.File.WriteAllText(fullFilePath, str.ToString());
        }

        /// <summary>
        /// Writes the default "Designer.cs" file
        /// </summary>
        /// <param name="nameSpace">The desired namespace</param>
        /// <param name="fullFilePath">The full path of the destination .cs file</param>
        private void WriteEditorDesignerCSFile(string nameSpace, string fullFilePath)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            //Write the namespace decleration
            str.Append("namespace " + nameSpace + "\r\n{\r\n");

            //Start the partial class decleration
            str.Append("    partial class CustomStepUIEditor\r\n");
            str.Append("    {\r\n");

            //Create the components variable used by the "UIEditor" object
            str.Append("        /// <summary>\r\n");
            str.Append("        /// Required designer variable.\r\n");
            str.Append("        /// </summary>\r\n");
            str.Append("        private System.ComponentModel.IContainer components = null;\r\n\r\n");
            str.Append("        /// <summary>\r\n");
            str.Append("        /// Clean up any resources being used.\r\n");
            str.Append("        /// </summary>\r\n");
            str.Append("        /// <param name=\"disposing\">true if managed resources should be disposed; otherwise, false.</param>\r\n");
            str.Append("        protected override void Dispose(bool disposing)\r\n");
            str.Append("        {\r\n");
            str.Append("            if (disposing && (components != null))\r\n");
            str.Append("            {\r\n");
            str.Append("                components.Dispose();\r\n");
            str.Append("            }\r\n");
            str.Append("            base.Dispose(disposing);\r\n");
            str.Append("        }\r\n\r\n");

            //Begin the "InitializeComponent" region
            str.Append("        #region Component Designer generated code\r\n\r\n");
            str.Append("        /// <summary> \r\n");
            str.Append("        /// Required method for Designer support - do not modify \r\n");
            str.Append("        /// the contents of this method with the code editor.\r\n");
            str.Append("        /// </summary>\r\n");
            str.Append("        private void InitializeComponent()\r\n");
            str.Append("        {\r\n");

            //Write out the component definitions

            //_numericInputBox
            str.Append("            this._numericInputBox = new Matrox.DesignAssistant.UI.Controls.InputBox();\r\n");

            //_imageControl
            str.Append("            this._imageControl = new Matrox.DesignAssistant.UI.Controls.ImageInputComboBox();\r\n");

            //_imgLbl
            str.Append("            this._imgLbl = new System.Windows.Forms.Label();\r\n");

            //_numericLbl
            str.Append("            this._numericLbl = new System.Windows.Forms.Label();\r\n");

            //Write out the component properties
            str.Append("            this.SuspendLayout();\r\n");

            //
            //numericInputBox
            //
            str.Append("            //\r\n");
            str.Append("        // _numericInputBox\r\n");
            str.Append("        //\r\n");
            str.Append("            this._numericInputBox.EnableUserValues = true;\r\n");
            str.Append("            this._numericInputBox.Location = new System.Drawing.Point(84, 59);\r\n");
            str.Append("            this._numericInputBox.Name = \"_numericInputBox\";\r\n");
            str.Append("            this._numericInputBox.Size = new System.Drawing.Size(205, 21);\r\n");
            str.Append("            this._numericInputBox.TabIndex = 0;\r\n");


            //// 
            //// _imageControl
            //// 
            str.Append("            // \r\n");
            str.Append("            // _imageControl\r\n");
            str.Append("            // \r\n");
            str.Append("            this._imageControl.EnableUserValues = true;\r\n");
            str.Append("            this._imageControl.Location = new System.Drawing.Point(84, 18);\r\n");
            str.Append("            this._imageControl.Name = \"_imageControl\";\r\n");
            str.Append("            this._imageControl.Size = new System.Drawing.Size(205, 21);\r\n");
            str.Append("            this._imageControl.TabIndex = 1;\r\n");

            // 
            // _imgLbl
            // 
            str.Append("            // \r\n");
            str.Append("            // _imgLbl\r\n");
            str.Append("            // \r\n");
            str.Append("            this._imgLbl.AutoSize = true;\r\n");
            str.Append("            this._imgLbl.Location = new System.Drawing.Point(23, 22);\r\n");
            str.Append("            this._imgLbl.Name = \"_imgLbl\";\r\n");
            str.Append("            this._imgLbl.Size = new System.Drawing.Size(39, 13);\r\n");
            str.Append("            this._imgLbl.TabIndex = 3;\r\n");
            str.Append("            this._imgLbl.Text = \"Image:\";\r\n");


            //
            // _numericLbl
            // 
            str.Append("            // \r\n");
            str.Append("            // _numericLbl\r\n");
            str.Append("            // \r\n");
            str.Append("            this._numericLbl.AutoSize = true;\r\n");
            str.Append("            this._numericLbl.Location = new System.Drawing.Point(23, 63);\r\n");
            str.Append("            this._numericLbl.Name = \"_numericLbl\";\r\n");
            str.Append("            this._numericLbl.Size = new System.Drawing.Size(49, 13);\r\n");
            str.Append("            this._numericLbl.TabIndex = 4;\r\n");
            str.Append("            this._numericLbl.Text = \"Numeric:\";\r\n");

            // 
            //CustomStepUIEditor
            // 
            str.Append("            // \r\n");
            str.Append("            // CustomStepUIEditor\r\n");
            str.Append("            // \r\n");
            str.Append("            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);\r\n");
            str.Append("            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;\r\n");
            str.Append("            this.Controls.Add(this._numericLbl);\r\n");
            str.Append("            this.Controls.Add(this._imgLbl);\r\n");
            str.Append("            this.Controls.Add(this._imageControl);\r\n");
            str.Append("            this.Controls.Add(this._numericInputBox);\r\n");
            str.Append("            this.Name = \"CustomStepUIEditor\";\r\n");
            str.Append("            this.Size = new System.Drawing.Size(299, 122);\r\n");

            //Finish off the method's body
            str.Append("            this.ResumeLayout(false);\r\n");
            str.Append("            this.PerformLayout();\r\n\r\n");
            str.Append("        }\r\n\r\n");
            str.Append("        #endregion\r\n\r\n");

            //Create the properties we used from the toolbox
            str.Append("        private Matrox.DesignAssistant.UI.Controls.InputBox _numericInputBox;\r\n");
            str.Append("        private Matrox.DesignAssistant.UI.Controls.ImageInputComboBox _imageControl;\r\n");
            str.Append("        private System.Windows.Forms.Label _imgLbl;\r\n");
            str.Append("        private System.Windows.Forms.Label _numericLbl;\r\n");
            str.Append("    }\r\n");
            str.Append("}\r\n");

            System.IO.File.WriteAllText(fullFilePath, str.ToString());
        }

        /// <summary>
        /// Writes the default AssemblyInfo.cs
        /// </summary>
        /// <param name="path">The projec "root" path so the file may be written to
        /// path + "Properties\\AssemblyInfo.cs"</param>
        private void WriteAsseblyInfo(string path)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("using System.Reflection;\r\n");
            str.Append("using System.Runtime.CompilerServices;\r\n");
            str.Append("using System.Runtime.InteropServices;\r\n\r\n");
            str.Append("// General Information about an assembly is controlled through the following\r\n");
            str.Append("// set of attributes. Change these attribute values to modify the information\r\n");
            str.Append("// associated with an assembly.\r\n");
            str.Append("[assembly: AssemblyTitle(\"\")]\r\n");
            str.Append("[assembly: AssemblyDescription(\"\")]\r\n");
            str.Append("[assembly: AssemblyConfiguration(\"\")]\r\n");
            str.Append("[assembly: AssemblyCompany(\"\")]\r\n");
            str.Append("[assembly: AssemblyProduct(\"\")]\r\n");
            str.Append("[assembly: AssemblyCopyright(\"\")]\r\n");
            str.Append("[assembly: AssemblyTrademark(\"\")]\r\n");
            str.Append("[assembly: AssemblyCulture(\"\")]\r\n");
            str.Append("// Setting ComVisible to false makes the types in this assembly not visible\r\n");
            str.Append("// to COM components.  If you need to access a type in this assembly from\r\n");
            str.Append("// COM, set the ComVisible attribute to true on that type.\r\n");
            str.Append("[assembly: ComVisible(false)]\r\n");
            str.Append("// The following GUID is for the ID of the typelib if this project is exposed to COM\r\n");
            // A new GUID is written on every run, so each generated project gets its own typelib
            // ID.
            str.Append("[assembly: Guid(\"" + System.Guid.NewGuid().ToString() + "\")]\r\n");
            str.Append("// Version information for an assembly consists of the following four values:\r\n");
            str.Append("//\r\n");
            str.Append("//      Major Version\r\n");
            str.Append("//      Minor Version \r\n");
            str.Append("//      Build Number\r\n");
            str.Append("//      Revision\r\n");
            str.Append("//\r\n");
            str.Append("// You can specify all the values or you can default the Revision and Build Numbers\r\n");
            str.Append("// by using the '*' as shown below:\r\n");
            str.Append("[assembly: AssemblyVersion(\"1.0.0.0\")]\r\n");

            // Properties is created here because the folder is not made anywhere else before the
            // write.
            System.IO.Directory.CreateDirectory(path + @"Properties");
            System.IO.File.WriteAllText(path + @"Properties\AssemblyInfo.cs", str.ToString());
        }

        /// <summary>
        /// Writes out the default .DAS file
        /// </summary>
        /// <param name="path">The destination path of the file(including the file name)</param>
        private void WriteDASFile(string path, string assemblyBaseName)
        {
            //We create a \bin directory to stop an Exception from being thrown
            //when Design Assistant tries to check for the assemblies which will
            //be built after the first "Build".  
            System.IO.Directory.CreateDirectory(path + @"\bin\");

            System.Text.StringBuilder str = new System.Text.StringBuilder();

            //Build a default DAS file
            str.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n");
            str.Append("<step-package step-type-full-name=\"" + assemblyBaseName + ".CustomStep\">\r\n");
            str.Append("    <description>\"Enter the desired description\"</description>\r\n");
            str.Append("    <mil-modules></mil-modules>\r\n");
            // The assembly names follow the AssemblyName values set in PrepareProjectFile: item
            // name for .NET and item name plus CF for the compact framework.
            str.Append("    <assembly path=\"" + assemblyBaseName + ".dll\" target=\".NET\"/>\r\n");
            str.Append("    <assembly path=\"" + assemblyBaseName + "CF.dll\" target=\".NETCF\"/>\r\n");
            str.Append("</step-package>");

            System.IO.File.WriteAllText(path + @"\CustomStep.das", str.ToString());
        }
    }
}
