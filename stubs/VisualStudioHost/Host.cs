// Stand-in for Visual Studio's automation model (DTE2 and the objects it hands out), reduced to
// what the add-in, its wizards and the step wizard call: commands, command bars and the toolbox
// are kept in lists; solutions, projects and documents are files in a folder of this machine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.CommandBars;

namespace VisualStudioHost
{
    public class Host
    {
        public readonly DTE2 Dte;
        public readonly List<string> Log = new List<string>();
        public readonly List<Project> Projects = new List<Project>();
        public readonly Dictionary<string, List<string>> Bars = new Dictionary<string, List<string>>();
        public readonly Dictionary<string, List<string>> ToolBoxTabs = new Dictionary<string, List<string>>();
        public readonly HostObject SolutionEvents = new HostObject(typeof(SolutionEvents));
        public string SolutionFile;
        public string DocumentFile;

        private readonly Dictionary<string, Command> commands = new Dictionary<string, Command>();

        public Host()
        {
            HostObject dte = new HostObject(typeof(DTE2));
            // Always gives the same registry root, whereas Visual Studio gives the root of the
            // running instance.
            dte["get_RegistryRoot"] = a => @"Software\Microsoft\VisualStudio\9.0";
            dte["GetObject"] = a => null;                      // no VC++ project engine here
            dte["get_Solution"] = a => MakeSolution();
            dte["get_Commands"] = a => MakeCommands();
            dte["get_CommandBars"] = a => MakeCommandBars();
            dte["get_Windows"] = a => MakeWindows();
            dte["get_Events"] = a => MakeEvents();
            dte["get_ToolWindows"] = a => MakeToolWindows();
            dte["get_ActiveWindow"] = a => new HostObject(typeof(Window)) { ["get_Object"] = b => "code editor" }.As<Window>();
            dte["get_ActiveDocument"] = a => DocumentFile == null ? null : MakeDocument();
            Dte = dte.As<DTE2>();
        }

        public AddIn MakeAddIn(string progId)
        {
            return new HostObject(typeof(AddIn)) { ["get_ProgID"] = a => progId }.As<AddIn>();
        }

        // ---- solution, projects, references: files in the folder given by the guest ----
        private Solution2 MakeSolution()
        {
            HostObject build = new HostObject(typeof(SolutionBuild));
            build["set_StartupProjects"] = a => { Log.Add("start-up project: " + a[0]); return null; };
            HostObject projects = new HostObject(typeof(Projects));
            projects["get_Count"] = a => Projects.Count;
            // Only a 1-based number is taken here; Visual Studio's Projects.Item also takes a
            // project name, which Convert.ToInt32 rejects in this stub.
            projects["Item"] = a => Projects[Convert.ToInt32(a[0]) - 1];
            projects["GetEnumerator"] = a => Projects.GetEnumerator();

            HostObject solution = new HostObject(typeof(Solution2));
            solution["get_IsOpen"] = a => SolutionFile != null;
            solution["get_FullName"] = a => SolutionFile;
            solution["get_Projects"] = a => projects.As<Projects>();
            solution["get_SolutionBuild"] = a => build.As<SolutionBuild>();
            solution["Create"] = a => { SolutionFile = Path.Combine((string)a[0], Path.GetFileNameWithoutExtension((string)a[1]) + ".sln"); return null; };
            solution["AddFromTemplate"] = a =>
            {
                // The host makes the project file from the template in the destination folder.
                Directory.CreateDirectory((string)a[1]);
                string file = Path.Combine((string)a[1], (string)a[2] + Path.GetExtension((string)a[0]));
                File.Copy((string)a[0], file, true);
                return AddProject(file, (string)a[2]);
            };
            solution["AddFromFile"] = a => AddProject((string)a[0], Path.GetFileNameWithoutExtension((string)a[0]));
            solution["SaveAs"] = a => { SolutionFile = (string)a[0]; SaveSolution(); return null; };
            return solution.As<Solution2>();
        }

        private Project AddProject(string file, string name)
        {
            List<ProjectItem> items = new List<ProjectItem>();
            List<string> references = new List<string>();
            Project project = null;

            HostObject refs = new HostObject(typeof(VSLangProj.References));
            refs["AddActiveX"] = a =>
            {
                references.Add(a[0] + " " + a[1] + "." + a[2] + " (" + a[4] + ")");
                Log.Add("reference added to " + name + ": " + references[references.Count - 1]);
                return new HostObject(typeof(VSLangProj.Reference)).As<VSLangProj.Reference>();
            };
            // Enumerates no reference, even after AddActiveX, unlike VSLangProj, whose References
            // list the ones that were added.
            refs["GetEnumerator"] = a => new object[0].GetEnumerator();
            HostObject vsProject = new HostObject(typeof(VSLangProj.VSProject)) { ["get_References"] = a => refs.As<VSLangProj.References>() };

            HostObject projectItems = new HostObject(typeof(ProjectItems));
            projectItems["get_ContainingProject"] = a => project;
            projectItems["get_Count"] = a => items.Count;
            projectItems["Item"] = a => items[Convert.ToInt32(a[0]) - 1];
            projectItems["GetEnumerator"] = a => items.GetEnumerator();
            projectItems["AddFromFile"] = a =>
            {
                Log.Add("file added to " + name + ": " + a[0]);
                HostObject item = new HostObject(typeof(ProjectItem)) { ["get_Name"] = b => Path.GetFileName((string)a[0]) };
                items.Add(item.As<ProjectItem>());
                return items[items.Count - 1];
            };

            HostObject p = new HostObject(typeof(Project));
            p["get_Name"] = a => name;
            p["get_UniqueName"] = a => file;
            p["get_FullName"] = a => file;
            // Every project reports the same kind, whatever its file, whereas Visual Studio
            // reports the kind of each project's type.
            p["get_Kind"] = a => "{8BC9CEB8-8B4A-11D0-8D11-00A0C91BC942}";
            p["get_Object"] = a => vsProject.As<VSLangProj.VSProject>();
            p["get_ProjectItems"] = a => projectItems.As<ProjectItems>();
            project = p.As<Project>();
            Projects.Add(project);
            Log.Add("project added: " + file);
            return project;
        }

        private void SaveSolution()
        {
            if (SolutionFile == null)
                return;
            using (StreamWriter sln = new StreamWriter(SolutionFile))
            {
                // Only this header and one Project line per project are written, without the
                // EndProject lines and Global section of a solution file saved by Visual Studio.
                sln.WriteLine("Microsoft Visual Studio Solution File, Format Version 10.00");
                foreach (Project project in Projects)
                    sln.WriteLine("Project(\"" + project.Kind + "\") = \"" + project.Name + "\", \"" + project.UniqueName + "\"");
            }
            Log.Add("solution saved: " + SolutionFile);
        }

        // ---- commands and command bars ----
        private Commands2 MakeCommands()
        {
            HostObject c = new HostObject(typeof(Commands2));
            c["Item"] = a =>
            {
                Command command;
                if ((string)a[0] == "File.SaveAll")
                    return MakeCommand("File.SaveAll");
                if (!commands.TryGetValue((string)a[0], out command))
                    throw new ArgumentException("There is no command " + a[0]);
                return command;
            };
            c["AddNamedCommand2"] = a =>
            {
                string name = ((AddIn)a[0]).ProgID + "." + a[1];
                commands[name] = MakeCommand(name);
                Log.Add("command: " + name + " \"" + a[2] + "\"");
                return commands[name];
            };
            // Ignores its arguments and only saves the solution, unlike Visual Studio, where Raise
            // runs the command named by its Guid and ID.
            c["Raise"] = a => { SaveSolution(); return null; };    // File.SaveAll
            return c.As<Commands2>();
        }

        private Command MakeCommand(string name)
        {
            HostObject command = new HostObject(typeof(Command));
            command["get_Name"] = a => name;
            // All commands share this Guid and ID here, whereas in Visual Studio each command has
            // its own pair.
            command["get_Guid"] = a => "{5EFC7975-14BC-11CF-9B2B-00AA00573819}";
            command["get_ID"] = a => 224;
            command["Delete"] = a => { commands.Remove(name); return null; };
            // The Position argument is ignored: the control, named by the part of the command name
            // after its last dot, is always appended to the end of the bar.
            command["AddControl"] = a => AddToBar(((CommandBar)a[0]).Name, name.Substring(name.LastIndexOf('.') + 1));
            return command.As<Command>();
        }

        private CommandBars MakeCommandBars()
        {
            HostObject bars = new HostObject(typeof(CommandBars));
            // Any name gives a bar here, and a new one starts with these four entries, whereas
            // Visual Studio's CommandBars indexer throws for a bar that does not exist.
            bars["get_Item"] = a => MakeBar((string)a[0], new[] { "File", "Edit", "Tools", "Outlining" });
            bars["Add"] = a => MakeBar((string)a[0], new string[0]);
            return bars.As<CommandBars>();
        }

        private CommandBar MakeBar(string name, string[] existing)
        {
            if (!Bars.ContainsKey(name))
                Bars[name] = new List<string>(existing);
            List<string> items = Bars[name];
            HostObject controls = new HostObject(typeof(CommandBarControls));
            controls["get_Count"] = a => items.Count;
            controls["get_Item"] = a => new HostObject(typeof(CommandBarControl)) { ["get_Index"] = b => items.IndexOf((string)a[0]) + 1 }.As<CommandBarControl>();
            controls["Add"] = a =>
            {
                // A popup: its caption names the bar that holds its own controls.
                string caption = null;
                HostObject popup = new HostObject(typeof(CommandBarPopup));
                popup["set_Caption"] = b => { caption = (string)b[0]; items.Add(caption); MakeBar(name + "/" + caption, new string[0]); return null; };
                popup["get_CommandBar"] = b => MakeBar(name + "/" + caption, new string[0]);
                popup["get_Controls"] = b => MakeBar(name + "/" + caption, new string[0]).Controls;
                popup["Delete"] = b => { items.Remove(caption); Bars.Remove(name + "/" + caption); return null; };
                return popup.As<CommandBarPopup>();
            };
            HostObject bar = new HostObject(typeof(CommandBar));
            bar["get_Name"] = a => name;
            bar["get_Controls"] = a => controls.As<CommandBarControls>();
            bar["Delete"] = a => { Bars.Remove(name); return null; };
            return bar.As<CommandBar>();
        }

        private CommandBarControl AddToBar(string bar, string command)
        {
            Bars[bar].Add(command);
            return new HostObject(typeof(CommandBarControl)).As<CommandBarControl>();
        }

        // ---- tool box ----
        private Windows2 MakeWindows()
        {
            HostObject tabs = new HostObject(typeof(EnvDTE.ToolBoxTabs));
            tabs["GetEnumerator"] = a => MakeTabList().GetEnumerator();
            tabs["Add"] = a => { ToolBoxTabs[(string)a[0]] = new List<string>(); return MakeTab((string)a[0]); };
            tabs["Item"] = a => a[0] is string ? MakeTab((string)a[0]) : MakeTabList()[Convert.ToInt32(a[0]) - 1];
            HostObject toolBox = new HostObject(typeof(EnvDTE.ToolBox)) { ["get_ToolBoxTabs"] = a => tabs.As<EnvDTE.ToolBoxTabs>() };
            HostObject window = new HostObject(typeof(Window)) { ["get_Object"] = a => toolBox.As<EnvDTE.ToolBox>() };
            return new HostObject(typeof(Windows2)) { ["Item"] = a => window.As<Window>() }.As<Windows2>();
        }

        private List<EnvDTE.ToolBoxTab> MakeTabList()
        {
            List<EnvDTE.ToolBoxTab> list = new List<EnvDTE.ToolBoxTab>();
            foreach (string tab in new List<string>(ToolBoxTabs.Keys))
                list.Add(MakeTab(tab));
            return list;
        }

        private EnvDTE.ToolBoxTab MakeTab(string name)
        {
            List<string> items = ToolBoxTabs[name];
            Func<int, EnvDTE.ToolBoxItem> item = i => new HostObject(typeof(EnvDTE.ToolBoxItem))
            {
                ["get_Name"] = a => items[i],
                ["Delete"] = a => { items.RemoveAt(i); return null; },
            }.As<EnvDTE.ToolBoxItem>();
            HostObject toolBoxItems = new HostObject(typeof(EnvDTE.ToolBoxItems));
            toolBoxItems["GetEnumerator"] = a => { List<EnvDTE.ToolBoxItem> l = new List<EnvDTE.ToolBoxItem>(); for (int i = 0; i < items.Count; i++) l.Add(item(i)); return l.GetEnumerator(); };
            toolBoxItems["get_Count"] = a => items.Count;
            toolBoxItems["Item"] = a => item(Convert.ToInt32(a[0]) - 1);
            toolBoxItems["Add"] = a => { items.Add((string)a[0]); return item(items.Count - 1); };
            HostObject tab = new HostObject(typeof(EnvDTE.ToolBoxTab));
            tab["get_Name"] = a => name;
            tab["get_ToolBoxItems"] = a => toolBoxItems.As<EnvDTE.ToolBoxItems>();
            tab["Delete"] = a => { ToolBoxTabs.Remove(name); return null; };
            return tab.As<EnvDTE.ToolBoxTab>();
        }

        // ---- events, solution explorer, documents ----
        private Events2 MakeEvents()
        {
            HostObject events = new HostObject(typeof(Events2));
            events["get_SolutionEvents"] = a => SolutionEvents.As<SolutionEvents>();
            events["GetObject"] = a => new HostObject(typeof(ProjectItemsEvents)).As<ProjectItemsEvents>();
            events["get_WindowEvents"] = a => new HostObject(typeof(WindowEvents)).As<WindowEvents>();
            return events.As<Events2>();
        }

        private ToolWindows MakeToolWindows()
        {
            List<UIHierarchyItem> nodes = new List<UIHierarchyItem>();
            foreach (Project project in Projects)
                nodes.Add(MakeNode(new List<UIHierarchyItem>()));
            UIHierarchyItem root = MakeNode(nodes);
            HostObject rootItems = new HostObject(typeof(UIHierarchyItems)) { ["Item"] = a => root };
            HostObject explorer = new HostObject(typeof(UIHierarchy)) { ["get_UIHierarchyItems"] = a => rootItems.As<UIHierarchyItems>() };
            return new HostObject(typeof(ToolWindows)) { ["get_SolutionExplorer"] = a => explorer.As<UIHierarchy>() }.As<ToolWindows>();
        }

        private UIHierarchyItem MakeNode(List<UIHierarchyItem> children)
        {
            HostObject items = new HostObject(typeof(UIHierarchyItems));
            items["GetEnumerator"] = a => children.GetEnumerator();
            items["set_Expanded"] = a => null;
            return new HostObject(typeof(UIHierarchyItem)) { ["get_UIHierarchyItems"] = a => items.As<UIHierarchyItems>() }.As<UIHierarchyItem>();
        }

        private Document MakeDocument()
        {
            HostObject selection = new HostObject(typeof(TextSelection));
            selection["Insert"] = a => { File.AppendAllText(DocumentFile, (string)a[0]); Log.Add("text inserted in " + DocumentFile); return null; };
            HostObject item = new HostObject(typeof(ProjectItem)) { ["get_IsOpen"] = a => true };
            HostObject document = new HostObject(typeof(Document));
            document["get_ProjectItem"] = a => item.As<ProjectItem>();
            document["get_Selection"] = a => selection.As<TextSelection>();
            return document.As<Document>();
        }
    }
}
