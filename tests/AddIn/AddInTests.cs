/*
 * Tests that drive the add-in's project wizards, code manager, snippet command and snippet files
 * against a hosted IDE object model. AddInSetup prepares what they share: it finds the repository
 * root, copies the add-in's install tree into a fresh temporary folder and points registry values
 * at it. It also runs an action while a timer closes the modal dialogs the action opens and
 * collects their strings. Every test class uses the one SharedHost and sits in the "MIL registry"
 * collection, so xunit never runs them in parallel against the same registry keys. Tests that call
 * InstallAddIn or InstallDesignAssistant rewrite those keys before they run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AMilExtensibility90;
using Microsoft.Win32;
using VisualStudioHost;
using Xunit;

namespace Tests.AddIn
{
    static class AddInSetup
    {
        /// <summary>
        /// Walks up from the test binaries' folder until one of them holds MIL.slnx.
        /// Path.GetDirectoryName returns null above the root, so if no ancestor has the file,
        /// Path.Combine throws ArgumentNullException instead of looping forever.
        /// </summary>
        public static string Repo
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "MIL.slnx")))
                    dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        /// <summary>
        /// One host for all: the solution manager binds to the first host it is given.
        /// </summary>
        public static readonly Host SharedHost = new Host();

        /// <summary>
        /// The add-in's files (003_AMilExtensibility90/install) in a new folder that the registry
        /// names as the imaging library's folder; each file under its folders and its backslash name.
        /// </summary>
        public static string InstallAddIn()
        {
            // The trailing "/" lets callers append relative paths by plain concatenation, as the
            // snippet tests do with dir + @"ActiveMil\...".
            string dir = NewFolder("amil") + "/", from = Path.Combine(Repo, "003_AMilExtensibility90/install");
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                // Strips the source folder and its separator, so ".../install/ActiveMil/a.ico"
                // gives rel "ActiveMil/a.ico".
                string rel = file.Substring(from.Length + 1);
                Directory.CreateDirectory(Path.GetDirectoryName(dir + rel));
                File.Copy(file, dir + rel);
                // On Unix a backslash is an ordinary file-name character, so this second copy is
                // one file named "ActiveMil\a.ico" directly in dir. It serves code that builds
                // paths with backslashes.
                File.Copy(file, dir + rel.Replace('/', '\\'));
            }
            // Both values go under the same key, and every later install overwrites them with its
            // own folder.
            SetValue(@"SOFTWARE\Matrox\TordeTra", "Directory", dir);
            SetValue(@"SOFTWARE\Matrox\TordeTra", "Type", "Full");
            return dir;
        }

        public static string NewFolder(string name)
        {
            // The "N" format is 32 hex digits without hyphens, so each call gets its own folder,
            // such as "amil-<32 hex digits>", and tests never see each other's files.
            string dir = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void SetValue(string key, string name, string value)
        {
            // CreateSubKey opens the key if it exists and creates it otherwise, so repeated
            // installs just overwrite the value.
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
                k.SetValue(name, value);
        }

        /// <summary>Runs the action, closing the message boxes it opens (their texts are returned).</summary>
        public static List<string> DismissingDialogs(Action action)
        {
            // Texts are added in the order the dialogs are closed, and one dialog adds one entry
            // for each string field its own type declares.
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the calling thread's message loop, so the ticks only
            // run while the action pumps messages, for example inside a modal box's own loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The snapshot is needed because closing a form removes it from
                // Application.OpenForms while the loop would still be enumerating it.
                foreach (Form form in new List<Form>(EnumerateForms()))
                    if (form.Modal)
                    {
                        // Mono's message box keeps its text in a field of its own.
                        foreach (System.Reflection.FieldInfo field in form.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                            if (field.FieldType == typeof(string) && field.DeclaringType == form.GetType())
                                texts.Add((string)field.GetValue(form));
                        // Only modal forms are closed, so a modeless window such as the snippet
                        // explorer stays open for the test to inspect.
                        form.Close();
                    }
            };
            timer.Start();
            // Stopping and disposing the timer in finally keeps it from firing into later tests,
            // even when the action throws.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// Yields lazily from Application.OpenForms, so callers must copy the result before they
        /// close anything.
        /// </summary>
        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }

    /// <summary>
    /// Classes in the same xunit collection run one after another, which keeps the shared registry
    /// keys and SharedHost consistent.
    /// </summary>
    [Collection("MIL registry")]
    public class StepWizardTests
    {
        /// <summary>
        /// Installs the templates and the SDK folder in a new folder and registers both. With
        /// withSn false, bin stays empty, which the failure test relies on.
        /// </summary>
        static string InstallDesignAssistant(bool withSn)
        {
            string dir = AddInSetup.NewFolder("da");
            // Read by the name "Templates\X" and, for the project templates, through the folder.
            Directory.CreateDirectory(Path.Combine(dir, "Templates"));
            foreach (string file in Directory.GetFiles(Path.Combine(AddInSetup.Repo, "stubs/VisualStudioHost/DesignAssistant/Templates")))
            {
                // On Unix this is a single file named "Templates\X" in dir, next to the real
                // Templates folder that the line below fills.
                File.Copy(file, Path.Combine(dir, @"Templates\" + Path.GetFileName(file)));
                File.Copy(file, Path.Combine(dir, "Templates", Path.GetFileName(file)));
            }
            AddInSetup.SetValue(@"SOFTWARE\Matrox\Matrox Design Assistant\Install", "InstallationPath", dir);
            string sdk = Path.Combine(dir, "SDK");
            Directory.CreateDirectory(Path.Combine(sdk, "bin"));
            // The script forwards every argument to the sn found on PATH. chmod makes it
            // executable so it can be started.
            if (withSn)
            {
                // Checked by the name "bin\sn.exe", started through the folder.
                File.WriteAllText(Path.Combine(sdk, "bin/sn.exe"), "#!/bin/sh\nexec sn \"$@\"\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(sdk, "bin/sn.exe")).WaitForExit();
                File.Copy(Path.Combine(sdk, "bin/sn.exe"), Path.Combine(sdk, @"bin\sn.exe"));
            }
            // The same key name as the wizard reads (Mono keeps one key object per name).
            AddInSetup.SetValue(@"SOFTWARE\Microsoft\Microsoft SDKs\.NETFramework\v2.0\", "InstallationFolder", sdk);
            return dir;
        }

        /// <summary>
        /// The context holds a GUID, the name "Counter" that the generated files take, the project
        /// folder and the newSolution flag. The wizard reports its outcome through the ref result.
        /// </summary>
        static EnvDTE.wizardResult Run(Host host, string projectFolder, bool newSolution)
        {
            object[] context = { "{0F90E1D0-4999-11D1-B6D1-00A0C90F2744}", "Counter", projectFolder, "", newSolution, "" };
            object[] custom = new object[0];
            EnvDTE.wizardResult result = EnvDTE.wizardResult.wizardResultSuccess;
            new Matrox.DesignAssistantCustomWizard().Execute(host.Dte, IntPtr.Zero, ref context, ref custom, ref result);
            return result;
        }

        [Fact]
        public void WritesTheStepProjectsAndAddsThemToTheOpenSolution()
        {
            // The returned folder is not needed because the wizard finds the install through the
            // registry.
            InstallDesignAssistant(true);
            string folder = AddInSetup.NewFolder("steps"), project = Path.Combine(folder, "Counter");
            Host host = AddInSetup.SharedHost;
            // The host is shared, so projects left by earlier tests are cleared before the order
            // check below.
            host.Projects.Clear();
            // Creating the solution first gives the wizard an open solution to add its projects
            // to, which Steps.sln shows at the end.
            host.Dte.Solution.Create(folder, "Steps");

            // Starting at Failure proves that Run actually set the result to Success.
            EnvDTE.wizardResult result = EnvDTE.wizardResult.wizardResultFailure;
            // No dialog may appear on the success path.
            Assert.Empty(AddInSetup.DismissingDialogs(() => result = Run(host, project, false)));
            Assert.Equal(EnvDTE.wizardResult.wizardResultSuccess, result);

            string design = File.ReadAllText(Path.Combine(project, "Counter.csproj"));
            Assert.Contains("<AssemblyName>Counter</AssemblyName>", design);
            Assert.Contains("<AssemblyOriginatorKeyFile>Counter.snk</AssemblyOriginatorKeyFile>", design);
            Assert.Contains("Matrox.DesignAssistant.UI.dll</HintPath>", design);
            Assert.Contains("<AssemblyName>CounterCF</AssemblyName>", File.ReadAllText(Path.Combine(project, "CounterCF.csproj")));
            Assert.Contains("namespace Counter", File.ReadAllText(Path.Combine(project, "CustomStep.cs")));
            Assert.Contains("[UIEditor(\"Counter.CustomStepUIEditor\")]", File.ReadAllText(Path.Combine(project, "CustomStep.cs")));
            Assert.True(File.Exists(Path.Combine(project, "CustomStepUIEditor.resx")));
            // project + @"\Counter.snk" names a file "Counter\Counter.snk" inside folder, which is
            // how the wizard builds the key file's path on Unix.
            Assert.True(File.Exists(project + @"\Counter.snk"));
            // Both projects are added in this order: the main one, then the CF one.
            Assert.Equal(new[] { "Counter", "CounterCF" }, host.Projects.ConvertAll(p => p.Name));
            Assert.Contains("CounterCF.csproj", File.ReadAllText(Path.Combine(folder, "Steps.sln")));
        }

        [Fact]
        public void WithoutTheStrongNameToolRemovesTheProjectFolderAndFails()
        {
            // Without sn.exe the wizard has to stop before it can produce a key file.
            InstallDesignAssistant(false);
            string project = Path.Combine(AddInSetup.NewFolder("steps"), "Counter");
            // Starting at Success proves that the wizard set Failure.
            EnvDTE.wizardResult result = EnvDTE.wizardResult.wizardResultSuccess;

            List<string> messages = AddInSetup.DismissingDialogs(() => result = Run(AddInSetup.SharedHost, project, false));

            Assert.Equal(EnvDTE.wizardResult.wizardResultFailure, result);
            // The half-written project folder is deleted on failure.
            Assert.False(Directory.Exists(project));
            Assert.Contains(messages, m => m.StartsWith("Could not locate sn.exe utility"));
        }
    }
}

namespace Tests.AddIn
{
    [Collection("MIL registry")]
    public class WizardEngineTests
    {
        /// <summary>
        /// The wizard's custom parameters: a language tag followed by KEY=VALUE entries.
        /// </summary>
        static readonly string[] Vsz =
        {
            "CPP", "PROJECTFILE=ActiveMILMFCApplication.vcproj", "TEMPLATECAPTION=ActiveMILMFCApplication",
            "ADDFOLDER=res", "FILE=ActiveMILMFCApplication.cpp", "FILECOPYONLY=ReadMe.txt",
            "ADD_REFERENCE={A700DC51-04A2-11D3-BF87-00A024D24992}",
        };

        /// <summary>
        /// Runs the wizard manager with the given context GUID on folder/Grab and appends every
        /// dialog text to messages.
        /// </summary>
        static EnvDTE.wizardResult Run(string contextGuid, string folder, object[] custom, List<string> messages)
        {
            object[] context = { contextGuid, "Grab", Path.Combine(folder, "Grab"), "", true, "" };
            EnvDTE.wizardResult result = EnvDTE.wizardResult.wizardResultSuccess;
            messages.AddRange(AddInSetup.DismissingDialogs(() =>
                new WizardManager().Execute(AddInSetup.SharedHost.Dte, IntPtr.Zero, ref context, ref custom, ref result)));
            return result;
        }

        [Fact]
        public void CppWizardRendersTheTemplatesIntoTheNewProject()
        {
            AddInSetup.InstallAddIn();
            string folder = AddInSetup.NewFolder("wizard");
            List<string> messages = new List<string>();
            AddInSetup.SharedHost.Projects.Clear();

            // Vsz is cloned because Execute takes custom by ref, so the shared static array is
            // never passed out.
            Assert.Equal(EnvDTE.wizardResult.wizardResultSuccess, Run("{0F90E1D0-4999-11D1-B6D1-00A0C90F2744}", folder, (object[])Vsz.Clone(), messages));

            Assert.Empty(messages);
            // The project folder gets the files joined with a backslash: "<folder>/Grab\Grab.cpp".
            string cpp = File.ReadAllText(Path.Combine(folder, @"Grab\Grab.cpp"));
            Assert.Contains("BOOL CGrabApp::InitInstance()", cpp);
            // The project name shows up upper-cased in the rendered text.
            Assert.Contains("application GRAB", cpp);
            // No unexpanded "[!" template markers may be left.
            Assert.DoesNotContain("[!", cpp);
            // The stand-in library reports no digitizer: only the no-digitizer block stays.
            Assert.Contains("m_Image.SizeX = 640;", cpp);
            Assert.DoesNotContain("m_Digitizer", cpp);
            Assert.True(File.Exists(Path.Combine(folder, @"Grab\ReadMe.txt")));
            Assert.True(Directory.Exists(Path.Combine(folder, @"Grab\res")));
            Assert.True(File.Exists(Path.Combine(folder, "Grab", "Grab.vcproj")));
            // The reference entry in the host log has to name the project and the GUID and end
            // with "(aximp)".
            Assert.Contains(AddInSetup.SharedHost.Log, l => l.StartsWith("reference added to Grab: {A700DC51-04A2-11D3-BF87-00A024D24992}") && l.EndsWith("(aximp)"));
        }

        [Fact]
        public void ParameterWithoutValueStopsTheWizardWithAWarning()
        {
            AddInSetup.InstallAddIn();
            string folder = AddInSetup.NewFolder("wizard");
            List<string> messages = new List<string>();
            // "ADDFOLDER" has no "=value", which makes initialization fail.
            object[] custom = { "CPP", "PROJECTFILE=ActiveMILMFCApplication.vcproj", "ADDFOLDER" };

            Run("{0F90E1D0-4999-11D1-B6D1-00A0C90F2744}", folder, custom, messages);

            Assert.Contains(messages, m => m.StartsWith("Error, the wizard manager initialization failed."));
            // Nothing may be written before the wizard stops.
            Assert.Empty(Directory.GetFileSystemEntries(folder));
        }

        [Fact]
        public void OtherWizardContextIsLeftAlone()
        {
            string folder = AddInSetup.NewFolder("wizard");
            List<string> messages = new List<string>();

            // With this other context GUID the wizard returns Success, shows nothing and writes
            // nothing, even though Vsz is valid and no install was made.
            EnvDTE.wizardResult result = Run("{35489DA0-BB5E-11D0-9A1C-00A0C9188E81}", folder, (object[])Vsz.Clone(), messages);

            Assert.Equal(EnvDTE.wizardResult.wizardResultSuccess, result);
            Assert.Empty(messages);
            Assert.Empty(Directory.GetFileSystemEntries(folder));
        }

        /// <summary>
        /// Builds one step with one operation from (class, value) pairs with 1-based attribute IDs.
        /// For example, three pairs give IDs "1", "2" and "3" and error suffixes "(attribute 1)" to
        /// "(attribute 3)". An odd number of arguments throws at classAndValue[i + 1].
        /// </summary>
        static XmlStep Step(string operation, params string[] classAndValue)
        {
            XmlOperation op = new XmlOperation { ClassName = operation };
            for (int i = 0; i < classAndValue.Length; i += 2)
            {
                AMilExtensibility90.XmlAttribute attribute = new AMilExtensibility90.XmlAttribute { ID = (i / 2 + 1).ToString(), ClassName = classAndValue[i], ErrorMessage = "(attribute " + (i / 2 + 1) + ")" };
                attribute.XmlDataType.Value = classAndValue[i + 1];
                op.Attributes.Add(attribute);
            }
            XmlStep step = new XmlStep { ID = "1" };
            step.Operations.Add(op);
            return step;
        }

        [Fact]
        public void StepWithInvalidValuesIsRefusedWithOneMessagePerValue()
        {
            AddInSetup.InstallAddIn();
            CodeManager manager = new CodeManager(AddInSetup.SharedHost.Dte, "CSHARP");
            manager.Init(1);

            // "two" fails the double check and "" fails the string check, while "TRUE" passes as a
            // bool.
            ArrayList errors = manager.AddStep(Step("CtrlCreation_Image", "double_Attribute", "two", "bool_Attribute", "TRUE", "string_Attribute", ""), 1);

            // There is one message per bad value, in attribute order, each ending with that
            // attribute's ErrorMessage.
            Assert.Equal(new object[] { "Error: Value must be a number. (attribute 1)", "Error: Value must not be empty. (attribute 3)" }, errors.ToArray());
            // A refused step is not stored, so the same number can be added again below.
            Assert.False(manager.StepExists(1));
            // Valid values give an empty list, not null, and the step is then stored.
            Assert.Empty(manager.AddStep(Step("CtrlCreation_Image", "double_Attribute", "2", "bool_Attribute", "TRUE", "string_Attribute", "image"), 1));
            Assert.True(manager.StepExists(1));
        }

        [Fact]
        public void StepNamingAnUnknownOperationGivesNoResult()
        {
            AddInSetup.InstallAddIn();
            CodeManager manager = new CodeManager(AddInSetup.SharedHost.Dte, "CSHARP");
            manager.Init(1);

            // An unknown operation gives null instead of an error list, which is how it differs
            // from rejected values.
            Assert.Null(manager.AddStep(Step("CtrlCreation_Nothing"), 1));
            Assert.False(manager.StepExists(1));
        }
    }
}

namespace Tests.AddIn
{
    [Collection("MIL registry")]
    public class AddInCommandTests
    {
        /// <summary>
        /// Collects every open snippet explorer window, of which there should be only one.
        /// </summary>
        static List<Form> Explorers()
        {
            List<Form> explorers = new List<Form>();
            foreach (Form form in Application.OpenForms)
                if (form is SnippetManager_ChoiceUI)
                    explorers.Add(form);
            return explorers;
        }

        [Fact]
        public void CodeSnippetsCommandOpensTheExplorerOnTheInstalledSnippetsWithOneManager()
        {
            // As install.sh lays them out: the snippet folder under its backslash name, the tree's icons.
            string dir = AddInSetup.InstallAddIn(), snippets = dir + @"ActiveMil\Containers\VStudio2008\AddIn\Snippets\";
            // The backslash name is one directory on Unix, and "/Image" becomes a real subfolder
            // of it.
            Directory.CreateDirectory(snippets + "/Image");
            File.Copy(dir + "ActiveMil/Containers/VStudio2008/AddIn/Snippets/Image/AllocateImage.xml", snippets + "/Image/AllocateImage.xml");
            foreach (string icon in new[] { "CLSDFOLD.ICO", "ActiveMIL.ico", "USER.gif" })
                File.WriteAllBytes(dir + @"ActiveMil\Containers\VStudio2005\AddIn\" + icon, Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7"));
            object varIn = null, varOut = null;
            bool handled = false;
            List<Form> first = null, second = null;

            AddInSetup.DismissingDialogs(() =>
            {
                ActiveMILAddIn90.Connect addIn = Program.Connect(AddInSetup.SharedHost);
                // The command runs twice to check that the second call reuses the open explorer.
                addIn.Exec("ActiveMILAddIn90.Connect.CodeSnippets_Command", EnvDTE.vsCommandExecOption.vsCommandExecOptionDoDefault, ref varIn, ref varOut, ref handled);
                first = Explorers();
                addIn.Exec("ActiveMILAddIn90.Connect.CodeSnippets_Command", EnvDTE.vsCommandExecOption.vsCommandExecOptionDoDefault, ref varIn, ref varOut, ref handled);
                second = Explorers();
            });

            Assert.True(handled);
            Assert.Single(first);
            // Both lists hold the same single form, so there is one window and one manager.
            Assert.Equal(first, second);
            // The tree is read before Close, because DismissingDialogs never closes this modeless
            // window.
            TreeNode folder = ((SnippetManager_ChoiceUI)first[0]).treev_Snippets.Nodes[0];
            first[0].Close();
            Assert.Equal("Image", folder.Text);
            Assert.Equal("Allocate an image", folder.Nodes[0].Text);
        }
    }
}

namespace Tests.AddIn
{
    [Collection("MIL registry")]
    public class SnippetFileTests
    {
        /// <summary>
        /// The CDATA code is "int &lt;title&gt; = 0;", so a file's content shows which snippet it
        /// holds.
        /// </summary>
        static CodeSnippet Snippet(string nameAndRelPath, string title)
        {
            CodeSnippet snippet = new CodeSnippet { NameAndRelPath = nameAndRelPath };
            snippet.SnippetHeader.Title = title;
            snippet.SnippetHeader.SnippetTypes.Add("Expansion");
            snippet.SnippetEntry.CodeEntry.Format = "CData";
            snippet.SnippetEntry.CodeEntry.Language = "CSharp";
            snippet.SnippetEntry.CodeEntry.CDATA = "int " + title + " = 0;";
            return snippet;
        }

        [Fact]
        public void RenamingASnippetToATakenNameKeepsItsFile()
        {
            string snippets = AddInSetup.InstallAddIn() + @"ActiveMil\Containers\VStudio2008\AddIn\Snippets\";
            // The code manager is constructed before the parser is used, and the instance is not
            // kept.
            new CodeManager(AddInSetup.SharedHost.Dte, "CSHARP");
            XmlUtilityParser parser = new XmlUtilityParser();
            // Per the file checks below, "User:First.xml" is saved as User\First.xml under the
            // snippet folder.
            CodeSnippet first = Snippet("User:First.xml", "first"), second = Snippet("User:Second.xml", "second");
            Assert.True(parser.AddSnippetToFile(first));
            Assert.True(parser.AddSnippetToFile(second));
            // The clone keeps first's code but takes second's name, so the modification would
            // overwrite an existing snippet.
            CodeSnippet renamed = (CodeSnippet)first.Clone();
            renamed.NameAndRelPath = second.NameAndRelPath;
            // Starting at true proves that ModifySnippet returned false.
            bool result = true;

            List<string> messages = AddInSetup.DismissingDialogs(() => result = parser.ModifySnippet(renamed, first));

            Assert.False(result);
            Assert.Contains(messages, m => m.Contains("already exists"));
            Assert.Contains("int first = 0;", File.ReadAllText(snippets + @"User\First.xml"));
            // Neither file changes when a rename is refused.
            Assert.Contains("int second = 0;", File.ReadAllText(snippets + @"User\Second.xml"));
        }

        [Fact]
        public void SnippetsAfterASkippedDuplicateTitleKeepTheirOwnTags()
        {
            // Root files are listed before folders: two "Allocate an image" files, then Sub/Other.xml.
            // Each is listed from the folder under its backslash name and read from the slashed one.
            string dir = AddInSetup.InstallAddIn(), snippets = dir + @"ActiveMil\Containers\VStudio2008\AddIn\Snippets\";
            // read is the slashed path of the same tree, and text is the installed snippet used as
            // a template.
            string read = dir + "ActiveMil/Containers/VStudio2008/AddIn/Snippets/", text = File.ReadAllText(read + "Image/AllocateImage.xml");
            Directory.CreateDirectory(snippets + "/Sub");
            Directory.CreateDirectory(read + "Sub");
            foreach (string name in new[] { "A.xml", "B.xml", "Sub/Other.xml" })
            {
                // Only Sub/Other.xml gets a new title, and A.xml and B.xml keep the duplicate one.
                string snippet = name.StartsWith("Sub") ? text.Replace("Allocate an image", "Other") : text;
                File.WriteAllText(snippets + "/" + name, snippet);
                File.WriteAllText(read + name, snippet);
            }
            new CodeManager(AddInSetup.SharedHost.Dte, "CSHARP");
            CodeSnippet[] parsed = new XmlUtilityParser().ParseSnippetFiles();
            TreeView tree = new TreeView();

            Assert.True(new SnippetManager().InitSnippetTree(tree));

            Assert.Equal("Sub", tree.Nodes[1].Text);
            TreeNode other = tree.Nodes[1].Nodes[0];
            // A node's Tag is a 1-based index into the parsed array, so Tag 3 means parsed[2]. The
            // check shows that indexing stays aligned after the duplicate title is skipped.
            Assert.Equal("Other", parsed[(int)other.Tag - 1].SnippetHeader.Title);
        }
    }
}
