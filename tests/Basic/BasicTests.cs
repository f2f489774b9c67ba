/*
 * Tests for several tools and libraries. The data-file merger and the help command dispatcher run
 * in-process through their assemblies' entry points with argument arrays, and the dispatcher's
 * error output is captured from Console.Error. Opcode names, the managed debugger check and the
 * help viewer client are called directly. Classes that write registry keys share the "Mono
 * registry" collection, so xunit runs them one at a time. Each test works in its own GUID-named
 * temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace Tests.Basic
{
    public class MergeDataFilesTests
    {
        [Fact]
        public void MergesTheNamedFoldersIntoScriptsAndGzipCopies()
        {
            string root = Path.Combine(Path.GetTempPath(), "merge-" + Guid.NewGuid().ToString("N"));
            string content = Path.Combine(root, "content"), output = Path.Combine(root, "out");
            Directory.CreateDirectory(output);
            // Each top-level folder gets one toc, one search and one index JSON file, with texts
            // tagged by the folder's name.
            foreach (string part in new[] { "a", "b" })
            {
                string dir = Path.Combine(content, part);
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, "toc.json"),
                    "[{\"id\":\"" + part + "\",\"title\":\"T" + part + "\",\"pageUrl\":\"content/" + part + ".htm\",\"subEntries\":[]}]");
                File.WriteAllText(Path.Combine(dir, "search.json"),
                    "[{\"id\":\"" + part + "\",\"title\":\"S" + part + "\",\"location\":\"" + part + "\",\"text\":\"word " + part + "\",\"wordCount\":2}]");
                File.WriteAllText(Path.Combine(dir, "index.json"),
                    "[{\"title\":\"I" + part + "\",\"pageUrl\":\"" + part + ".htm\"}]");
            }

            // EntryPoint.Invoke takes the parameters as an object array, so the string[] of
            // arguments is its single element.
            typeof(MergeDataFiles.ToCEntry).Assembly.EntryPoint.Invoke(null, new object[] {
                new[] { "-contentFolder", content, "-outputFolder", output, "-topLevelFolders", "a, b" } });

            string toc = File.ReadAllText(Path.Combine(output, "merged_toc.js"));
            Assert.StartsWith("var tocData=", toc);
            // Entries follow the -topLevelFolders order "a, b", including the space after the
            // comma.
            Assert.True(toc.IndexOf("Ta") < toc.IndexOf("Tb"));
            Assert.Contains("word b", File.ReadAllText(Path.Combine(output, "merged_search.js")));
            // Index options are numbered across folders in order, 0 then 1.
            Assert.Contains("<option title=\"Ia\" value=\"0\">Ia</option><option title=\"Ib\" value=\"1\">",
                File.ReadAllText(Path.Combine(output, "merged_index.htm")));
            // Each output file gets a .gz companion next to it.
            foreach (string name in new[] { "merged_toc.js", "merged_search.js", "merged_index.js", "merged_index.htm" })
                Assert.True(File.Exists(Path.Combine(output, name + ".gz")), name);
        }

        [Fact]
        public void MergesTocEntriesWithoutSubEntriesOrPageUrl()
        {
            string root = Path.Combine(Path.GetTempPath(), "merge-" + Guid.NewGuid().ToString("N"));
            string content = Path.Combine(root, "content"), output = Path.Combine(root, "out");
            Directory.CreateDirectory(output);
            Directory.CreateDirectory(Path.Combine(content, "a"));
            // The nested entries cover a leaf without subEntries, an entry without pageUrl and a
            // relative URL.
            File.WriteAllText(Path.Combine(content, "a", "toc.json"),
                "[{\"id\":\"a\",\"title\":\"Ta\",\"pageUrl\":\"/a.htm\",\"subEntries\":[{\"id\":\"s\",\"title\":\"Ts\",\"pageUrl\":\"/s.htm\",\"subEntries\":[" +
                "{\"id\":\"l\",\"title\":\"Leaf\",\"pageUrl\":\"/leaf.htm\"},{\"id\":\"n\",\"title\":\"NoUrl\"},{\"id\":\"r\",\"title\":\"Rel\",\"pageUrl\":\"rel.htm\"}]}]}," +
                "{\"id\":\"b\",\"title\":\"Tb\",\"pageUrl\":\"/b.htm\"}]");

            typeof(MergeDataFiles.ToCEntry).Assembly.EntryPoint.Invoke(null, new object[] {
                new[] { "-contentFolder", content, "-outputFolder", output, "-topLevelFolders", "a" } });

            string toc = File.ReadAllText(Path.Combine(output, "merged_toc.js"));
            // Rooted URLs get the "content" prefix ("/leaf.htm" becomes "content/leaf.htm"), while
            // "rel.htm" stays as it is.
            foreach (string part in new[] { "content/leaf.htm", "NoUrl", "\"rel.htm\"", "content/b.htm" })
                Assert.Contains(part, toc);
        }
    }

    [Collection("Mono registry")]
    public class HelpCommandDispatcherTests
    {
        /// <summary>
        /// Creates the Tools folder and registers the install directory the dispatcher reads.
        /// </summary>
        static string Install()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mil-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Tools"));
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Matrox\TordeTra"))
                key.SetValue("Directory", dir);
            return dir;
        }

        /// <summary>
        /// Runs the dispatcher in-process with the URI first and returns what it wrote to stderr.
        /// The original writer is restored even when it throws.
        /// </summary>
        static string Dispatch(string uri, params string[] rest)
        {
            TextWriter saved = Console.Error;
            StringWriter error = new StringWriter();
            Console.SetError(error);
            try
            {
                string[] args = new string[rest.Length + 1];
                args[0] = uri;
                rest.CopyTo(args, 1);
                System.Reflection.Assembly.Load("MILHelpCommandDispatcher").EntryPoint.Invoke(null, new object[] { args });
            }
            finally { Console.SetError(saved); }
            return error.ToString();
        }

        [Fact]
        public void StartsTheToolUnderToolsWithTheOtherArguments()
        {
            string dir = Install();
            string tool = Path.Combine(dir, "Tools", "tool.sh"), seen = Path.Combine(dir, "seen.txt");
            // The script writes the arguments it receives to seen.txt.
            File.WriteAllText(tool, "#!/bin/sh\necho \"$@\" > " + seen + "\n");
            Process.Start("chmod", "+x " + tool).WaitForExit();

            Assert.Equal("", Dispatch(new Uri(tool).AbsoluteUri, "-a", "b"));
            // The tool runs on its own, so the test polls for up to 50 × 100 ms, which is 5 s.
            for (int i = 0; i < 50 && !File.Exists(seen); i++) Thread.Sleep(100);
            Assert.Equal("-a b", File.ReadAllText(seen).Trim());
        }

        [Fact]
        public void RefusesAndLogsAToolOutsideTools()
        {
            string dir = Install();
            // The path starts with the string "<dir>/Tools" but lies outside the Tools folder, so
            // a plain prefix match would accept it.
            string outside = Path.Combine(dir, "ToolsX.sh");
            File.WriteAllText(outside, "#!/bin/sh\n");
            Assert.Contains("Unsupported tool", Dispatch(new Uri(outside).AbsoluteUri));
        }
    }

    public class MilDatagramTests
    {
        [Fact]
        public void DecodesOpcodes()
        {
            Assert.Equal("MbufAlloc2d", MilFunctions.GetName(0x40000281));
            // An unknown opcode comes back as its decimal value: 0x7777 is 30583.
            Assert.Equal("30583", MilFunctions.GetName(0x7777));
            Assert.Equal(0x8001, MilFunctions.ConvertOpcode(0x0101));
        }
    }

    public class ManagedInfoTests
    {
        [Fact]
        public void SafeCheckWritesTheNotAttachedCode()
        {
            int state = 0;
            MILManagedInfo.IManagedDebuggerInfo info = new MILManagedInfo.ManagedDebuggerInfo();
            info.SafeCheck(ref state);
            // The expected code depends on whether a debugger is attached when the test runs.
            Assert.Equal(info.IsAttached() ? 1998 : 2028, state);
        }
    }

    [Collection("Mono registry")]
    public class AccessMILHelpTests
    {
        [Fact]
        public void OpensTheViewerAndSendsTopics()
        {
            string dir = Path.Combine(Path.GetTempPath(), "help-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir + "tools/HelpViewer");
            string viewer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HelpViewer.exe");
            File.Copy(viewer, dir + "tools/HelpViewer/HelpViewer.exe");
            // The viewer is copied under both the slashed path and the backslash name.
            File.Copy(viewer, dir + "tools\\HelpViewer\\HelpViewer.exe");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Matrox\TordeTra\Runtime\Install"))
            {
                key.SetValue("INSTALLDIR", dir);
                key.SetValue("DocMode", 1);
            }

            var help = new Matrox.AccessMILHelpLibrary.AccessMILHelp();
            help.openHelpFunction("MbufAlloc2d");
            string log = dir + "HelpViewer.log";
            // The test waits up to 300 × 100 ms, which is 30 s, for the viewer to log its
            // connection, and then one more second before sending the next topic.
            for (int i = 0; i < 300 && !(File.Exists(log) && File.ReadAllText(log).Contains("connected")); i++) Thread.Sleep(100);
            Thread.Sleep(1000);
            help.openHelpReleaseNote("notes.htm");
            for (int i = 0; i < 50 && !File.ReadAllText(log).Contains("notes"); i++) Thread.Sleep(100);
            help.TerminateWebHelp();

            string text = File.ReadAllText(log);
            // The function name is sent as a backslash path query on the command line.
            Assert.Contains("--query=Reference\\buf\\MbufAlloc2d.htm" + Environment.NewLine, text);
            // The release note arrives as a JSON "topic" message, with its backslash escaped.
            Assert.Contains("{\"message\":\"topic\",\"data\":\"Readme\\\\notes.htm\",\"version\":1.0}", text);
        }

        /// <summary>
        /// Runs each posted callback at once and keeps the exception instead of letting it escape,
        /// so the test can see whether anything failed on the caller's context.
        /// </summary>
        private class RecordingContext : SynchronizationContext
        {
            public Exception Raised;

            public override void Post(SendOrPostCallback d, object state)
            {
                try { d(state); } catch (Exception e) { Raised = e; }
            }
        }

        [Fact]
        public void AMissingViewerIsNotRaisedOnTheCallersContext()
        {
            // Made without its constructor, which reads the registry: the viewer is missing.
            var help = (Matrox.AccessMILHelpLibrary.AccessMILHelp)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Matrox.AccessMILHelpLibrary.AccessMILHelp));
            // Sets private instance fields by name, because the object was created without its
            // constructor.
            Action<string, object> set = (field, value) => help.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(help, value);
            set("helpViewerExe", Path.Combine(Path.GetTempPath(), "help-" + Guid.NewGuid().ToString("N"), "HelpViewer.exe"));
            set("_ipAddress", "127.0.0.1");
            var context = new RecordingContext();
            SynchronizationContext previous = SynchronizationContext.Current;
            // Posts made during the call reach the recording context. The previous context is
            // restored afterwards so later tests are not affected.
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                help.openHelpFunction("MbufAlloc2d");
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
            // Null means no callback posted to the caller's context threw.
            Assert.Null(context.Raised);
        }
    }
}
