// Stand-in for Visual Studio starting the add-in and its wizards: loads the add-in
// (Connect.OnConnection) and runs one job, as the IDE would on the user's command.
//   VisualStudioHost.exe addin <folder>        load the add-in, list what it put in the IDE
//   VisualStudioHost.exe snippet <folder>      run the CodeSnippets command, insert the first snippet in <folder>/Form1.cs
//   VisualStudioHost.exe wizard <folder>       run the .vsz of the C++ ActiveMIL application into <folder>
//   VisualStudioHost.exe stepwizard <folder>   run the Design Assistant custom-step wizard into <folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VisualStudioHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: VisualStudioHost.exe addin|snippet|wizard|stepwizard <folder>");
                return 2;
            }
            string folder = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(folder);
            Host host = new Host();
            EnvDTE.wizardResult result = EnvDTE.wizardResult.wizardResultSuccess;

            switch (args[0])
            {
                case "addin":
                    Connect(host);
                    foreach (KeyValuePair<string, List<string>> bar in host.Bars)
                        Console.WriteLine("command bar " + bar.Key + ": " + string.Join(", ", bar.Value));
                    foreach (KeyValuePair<string, List<string>> tab in host.ToolBoxTabs)
                        Console.WriteLine("toolbox tab " + tab.Key + ": " + string.Join(", ", tab.Value));
                    break;
                case "snippet":
                    ActiveMILAddIn90.Connect addIn = Connect(host);
                    host.DocumentFile = Path.Combine(folder, "Form1.cs");
                    File.WriteAllText(host.DocumentFile, "// Form1.cs\n");
                    InsertFirstSnippet(addIn);
                    break;
                case "wizard":
                    Connect(host);
                    result = RunVsz(host, folder);
                    break;
                case "stepwizard":
                    object[] context = { "{0F90E1D0-4999-11D1-B6D1-00A0C90F2744}", "MyCustomStep", Path.Combine(folder, "MyCustomStep"), "", false, "" };
                    object[] custom = new object[0];
                    host.Dte.Solution.Create(folder, "Steps");
                    new Matrox.DesignAssistantCustomWizard().Execute(host.Dte, IntPtr.Zero, ref context, ref custom, ref result);
                    break;
                default:
                    Console.Error.WriteLine("unknown job " + args[0]);
                    return 2;
            }
            foreach (string line in host.Log)
                Console.WriteLine(line);
            if (args[0].EndsWith("wizard"))
                Console.WriteLine("wizard result: " + result);
            return result == EnvDTE.wizardResult.wizardResultSuccess ? 0 : 1;
        }

        /// <summary>The IDE loads the add-in at start-up.</summary>
        public static ActiveMILAddIn90.Connect Connect(Host host)
        {
            Array custom = new object[0];
            ActiveMILAddIn90.Connect addIn = new ActiveMILAddIn90.Connect();
            addIn.OnConnection(host.Dte, Extensibility.ext_ConnectMode.ext_cm_Startup,
                host.MakeAddIn("ActiveMILAddIn90.Connect"), ref custom);
            return addIn;
        }

        /// <summary>
        /// The IDE reads the .vsz of the chosen template (Param lines) and calls its wizard with the
        /// new project's context: project name, folder, "new solution" and solution name.
        /// </summary>
        public static EnvDTE.wizardResult RunVsz(Host host, string folder)
        {
            string milDir = (string)Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Matrox\TordeTra").GetValue("Directory");
            string vsz = Path.Combine(milDir, "ActiveMil/Containers/VStudio2005/Template/VC/ActiveMILMFCApplication/ActiveMILMFCApplication.vsz");
            List<object> custom = new List<object>();
            foreach (string line in File.ReadAllLines(vsz))
                if (line.StartsWith("Param=\""))
                    custom.Add(line.Substring(7, line.Length - 8));
            object[] context = { "{0F90E1D0-4999-11D1-B6D1-00A0C90F2744}", "MyApp", Path.Combine(folder, "MyApp"), "", true, "MyApp" };
            object[] customParams = custom.ToArray();
            EnvDTE.wizardResult result = EnvDTE.wizardResult.wizardResultSuccess;
            new AMilExtensibility90.WizardManager().Execute(host.Dte, IntPtr.Zero, ref context, ref customParams, ref result);
            return result;
        }

        /// <summary>
        /// The user runs the add-in's CodeSnippets command (the IDE calls Connect.Exec), selects the
        /// first snippet in the explorer it opens and presses Insert.
        /// </summary>
        public static void InsertFirstSnippet(ActiveMILAddIn90.Connect addIn)
        {
            object varIn = null, varOut = null;
            bool handled = false;
            addIn.Exec("ActiveMILAddIn90.Connect.CodeSnippets_Command", EnvDTE.vsCommandExecOption.vsCommandExecOptionDoDefault, ref varIn, ref varOut, ref handled);
            Application.DoEvents();
            foreach (Form form in Application.OpenForms)
            {
                AMilExtensibility90.SnippetManager_ChoiceUI explorer = form as AMilExtensibility90.SnippetManager_ChoiceUI;
                if (explorer == null)
                    continue;
                TreeNode node = explorer.treev_Snippets.Nodes[0];
                while ((int)node.Tag == 0)
                    node = node.Nodes[0];
                explorer.treev_Snippets.SelectedNode = node;
                Console.WriteLine("snippet: " + node.FullPath);
                explorer.btn_InsertSnippet.PerformClick();
                explorer.Close();
                return;
            }
            Console.WriteLine("the snippet explorer did not open");
        }
    }
}
