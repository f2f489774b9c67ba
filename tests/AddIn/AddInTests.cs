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

        public static string NewFolder(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void SetValue(string key, string name, string value)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
                k.SetValue(name, value);
        }

        /// <summary>Runs the action, closing the message boxes it opens (their texts are returned).</summary>
        public static List<string> DismissingDialogs(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new List<Form>(EnumerateForms()))
                    if (form.Modal)
                    {
                        // Mono's message box keeps its text in a field of its own.
                        foreach (System.Reflection.FieldInfo field in form.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                            if (field.FieldType == typeof(string) && field.DeclaringType == form.GetType())
                                texts.Add((string)field.GetValue(form));
                        form.Close();
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }

    [Collection("MIL registry")]
    public class StepWizardTests
    {
        static string InstallDesignAssistant(bool withSn)
        {
            string dir = AddInSetup.NewFolder("da");
            // Read by the name "Templates\X" and, for the project templates, through the folder.
            Directory.CreateDirectory(Path.Combine(dir, "Templates"));
            foreach (string file in Directory.GetFiles(Path.Combine(AddInSetup.Repo, "stubs/VisualStudioHost/DesignAssistant/Templates")))
            {
                File.Copy(file, Path.Combine(dir, @"Templates\" + Path.GetFileName(file)));
                File.Copy(file, Path.Combine(dir, "Templates", Path.GetFileName(file)));
            }
            AddInSetup.SetValue(@"SOFTWARE\Matrox\Matrox Design Assistant\Install", "InstallationPath", dir);
            string sdk = Path.Combine(dir, "SDK");
            Directory.CreateDirectory(Path.Combine(sdk, "bin"));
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
            InstallDesignAssistant(true);
            string folder = AddInSetup.NewFolder("steps"), project = Path.Combine(folder, "Counter");
            Host host = new Host();
            host.Dte.Solution.Create(folder, "Steps");

            EnvDTE.wizardResult result = EnvDTE.wizardResult.wizardResultFailure;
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
            Assert.True(File.Exists(project + @"\Counter.snk"));
            Assert.Equal(new[] { "Counter", "CounterCF" }, host.Projects.ConvertAll(p => p.Name));
            Assert.Contains("CounterCF.csproj", File.ReadAllText(Path.Combine(folder, "Steps.sln")));
        }

        [Fact]
        public void WithoutTheStrongNameToolRemovesTheProjectFolderAndFails()
        {
            InstallDesignAssistant(false);
            string project = Path.Combine(AddInSetup.NewFolder("steps"), "Counter");
            EnvDTE.wizardResult result = EnvDTE.wizardResult.wizardResultSuccess;

            List<string> messages = AddInSetup.DismissingDialogs(() => result = Run(new Host(), project, false));

            Assert.Equal(EnvDTE.wizardResult.wizardResultFailure, result);
            Assert.False(Directory.Exists(project));
            Assert.Contains(messages, m => m.StartsWith("Could not locate sn.exe utility"));
        }
    }
}
