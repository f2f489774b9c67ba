/*
 * Runs the built programs end to end and checks their console output, registry values and window
 * state. The programs are the firmware updater in help, list and silent modes and with its window,
 * a PLC handshake program under a pseudo-terminal, and a C# script host. Run holds the shared
 * helpers. They locate binaries beside the test assembly and start them under mono with redirected
 * streams. They also register the board keys the updater reads and build a PATH directory whose
 * shutdown only leaves a marker file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Matrox.TordeTra;
using Microsoft.Win32;
using Xunit;

namespace Tests.Programs
{
    // The firmware updater allows one instance per machine and refuses to update while programs
    // use mil.dll: its runs do not overlap. The programs' runs load the machine: they come after
    // the other tests, one at a time.
    [CollectionDefinition("Programs", DisableParallelization = true)]
    public class ProgramsCollection { }

    static class Run
    {
        /// <summary>
        /// Resolves a file against the test assembly's base directory, the same directory Start
        /// uses as working directory.
        /// </summary>
        public static string Bin(string file) { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file); }

        // Starts "mono <exe> <args>" as a user would; stdin stays open for the caller.
        public static Process Start(string program, string args, string pathFirst = null, string runtime = "mono")
        {
            // The program path and its arguments become a single argument string for the runtime.
            // Only stdout and stdin are redirected; stderr goes to the test runner's own.
            var info = new ProcessStartInfo(runtime, program + " " + args)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
            // Prepending pathFirst makes a command of the same name in that directory, such as the
            // fake shutdown, win over the system one whenever the program runs it through PATH.
            if (pathFirst != null) info.EnvironmentVariables["PATH"] = pathFirst + ":" + info.EnvironmentVariables["PATH"];
            return Process.Start(info);
        }

        // Runs the program to its end and returns what it printed. A process of the machine that
        // ends while the updater lists the processes makes it show a message box (its catch) and
        // wait for a click: such a run is stopped and made again.
        public static string Output(Func<Process> start, int ms = 30000)
        {
            // The loop has no exit test of its own. It returns on a run that finishes; after the
            // third timeout the assertion ends it, so at most three runs are made.
            for (int attempt = 1; ; attempt++)
            {
                Process p = start();
                // Reading stdout asynchronously before waiting keeps a chatty program from
                // blocking on a full pipe while WaitForExit waits for it.
                var output = p.StandardOutput.ReadToEndAsync();
                if (p.WaitForExit(ms)) return output.Result;
                p.Kill();
                Assert.True(attempt < 3, "still running");
            }
        }

        // The board models as the board installer registers them, for the boards of the native stand-in.
        public static void InstallBoards()
        {
            // Each pair is the key name under Imaging board and its BoardName value. CreateSubKey
            // also opens an existing key, so calling this before every test only rewrites the same
            // values.
            foreach (var board in new[] { new[] { "Concord PoE", "M_SYSTEM_CONCORD_POE" }, new[] { "Rapixo CXP", "M_SYSTEM_RAPIXOCXP" } })
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Matrox\Imaging board\" + board[0]))
                    key.SetValue("BoardName", board[1]);
        }

        // A directory with a "shutdown" that only records that it was called, put first in PATH.
        public static string FakeShutdown(out string called)
        {
            // A fresh directory on each call. The script writes its arguments into the called
            // file, so a test can see both whether and with what arguments shutdown ran.
            string dir = Path.Combine(Path.GetTempPath(), "noshutdown-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            called = Path.Combine(dir, "called");
            File.WriteAllText(Path.Combine(dir, "shutdown"), "#!/bin/sh\necho \"$@\" > " + called + "\n");
            // File.WriteAllText creates the script without execute permission; waiting for chmod
            // makes it runnable before the path is returned.
            Process.Start("chmod", "+x " + Path.Combine(dir, "shutdown")).WaitForExit();
            return dir;
        }
    }

    [Collection("Programs")]
    public class FirmwareUpdaterTests
    {
        static readonly string Exe = Run.Bin("MILFirmwareUpdater.exe");

        /// <summary>
        /// xUnit makes a new instance for each test, so the boards are registered again before
        /// every test.
        /// </summary>
        public FirmwareUpdaterTests() { Run.InstallBoards(); }

        [Fact]
        public void HelpPrintsTheSwitchesAndProbesNoBoard()
        {
            // /L is given alongside /H; the missing board-list line shows that help ends the run
            // before any listing.
            string output = Run.Output(() => Run.Start(Exe, "/H /L"));
            Assert.Contains("MILFirmwareUpdater [/S] [/G] [/T] [/L]", output);
            Assert.Contains("/T        Turn off the PC once operation is completed.", output);
            Assert.DoesNotContain("Generating board list", output);
        }

        [Fact]
        public void ListPrintsEveryBoardWithSerialAndStatusAndClearsThePopupValues()
        {
            // The popup value is set first so the test can see the listing remove it.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Matrox\Imaging board\Rapixo CXP", true))
                key.SetValue("EnableFirmwareUpdatePopup1", 0);

            string output = Run.Output(() => Run.Start(Exe, "/L"));

            // Three system types and four physical boards. The list includes a Host entry with no
            // serial (N/A) and two devices of one model, where only M_DEV1 needs an update.
            Assert.Contains("Total number of system type(s) installed: 3.", output);
            Assert.Contains("Total number of physical board in the system: 4.", output);
            Assert.Matches(@"Concord PoE M_DEV0 +CP012345 +Up-to-date", output);
            Assert.Matches(@"Host M_DEV0 +N/A +Up-to-date", output);
            Assert.Matches(@"Rapixo CXP M_DEV0 +RX004711 +Up-to-date", output);
            // \S+ accepts any serial for M_DEV1, while the other rows pin exact serials.
            Assert.Matches(@"Rapixo CXP M_DEV1 +\S+ +Update Required", output);
            Assert.DoesNotContain("Updating", output);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Matrox\Imaging board\Rapixo CXP"))
                Assert.Null(key.GetValue("EnableFirmwareUpdatePopup1"));
        }

        [Fact]
        public void SilentModeUpdatesOnlyTheBoardThatNeedsIt()
        {
            string output = Run.Output(() => Run.Start(Exe, "/S"));

            Assert.Contains("Using Silent Mode.", output);
            Assert.Contains("Updating Rapixo CXP M_DEV1", output);
            Assert.Contains("Completed Rapixo CXP M_DEV1", output);
            // Counting lines that start with "Updating " confirms that exactly one board was
            // updated.
            Assert.Equal(1, output.Split('\n').Count(l => l.StartsWith("Updating ")));
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Matrox\Imaging board\Rapixo CXP"))
                Assert.Null(key.GetValue("EnableRebootOnFirmwareUpdate"));
        }

        [Fact]
        public void SilentShutdownIsRefusedWhileAProgramUsesMil()
        {
            // A program whose module is a file named mil.dll (a copy of sleep).
            string dir = Path.Combine(Path.GetTempPath(), "miluser-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Sleeping 60 seconds outlasts the updater's run; the finally kills the process either
            // way.
            File.Copy("/bin/sleep", Path.Combine(dir, "mil.dll"));
            Process user = Process.Start(Path.Combine(dir, "mil.dll"), "60");
            string called;
            string noShutdown = Run.FakeShutdown(out called);
            try
            {
                // noShutdown comes first in PATH. The absent marker file shows /T never reached
                // shutdown, and the absent Updating line shows the refusal came before any update.
                string output = Run.Output(() => Run.Start(Exe, "/S /T", noShutdown));

                Assert.Contains("Some application are still using Mil.dll", output);
                Assert.Contains("\tmil.dll", output);
                Assert.Contains("Could not perform the requested operation", output);
                Assert.DoesNotContain("Updating", output);
                Assert.False(File.Exists(called));
            }
            finally { user.Kill(); }
        }
    }

    [Collection("Programs")]
    public class FirmwareUpdaterWindowTests
    {
        [Fact]
        public void WindowListsTheBoardsAndCheckAllDecidesTheUpdateButton()
        {
            // Unlike FirmwareUpdaterTests, this class registers the boards inside the test itself.
            Run.InstallBoards();
            using (var form = new MILFirmwareUpdater.FirmwareUpdater(false, false, false))
            {
                var grid = (DataGridView)form.Controls.Find("BoardListDGV", true)[0];
                var update = (Button)form.Controls.Find("UpdateBtn", true)[0];
                form.Show();
                // The rows are not all there when Show returns, so Until polls until the four
                // boards are listed.
                Tests.Network.Ui.Until(() => grid.Rows.Count == 4);

                // Single fails the test if that board name is missing or appears twice.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["BoardName"].Value == "Rapixo CXP M_DEV1");
                Assert.Equal("Update Required", row.Cells["Status"].Value);
                Assert.Equal(true, row.Cells["UpdateFirmwareChk"].Value);
                Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => (bool)r.Cells["UpdateFirmwareChk"].Value));
                Assert.True(update.Enabled);

                ((Button)form.Controls.Find("UncheckAllBtn", true)[0]).PerformClick();
                // After unchecking everything the button is disabled, so its state follows whether
                // any row is checked.
                Assert.Equal(false, row.Cells["UpdateFirmwareChk"].Value);
                Assert.False(update.Enabled);
                ((Button)form.Controls.Find("CheckAllBtn", true)[0]).PerformClick();
                // Only boards that need an update can be checked.
                Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => (bool)r.Cells["UpdateFirmwareChk"].Value));
                Assert.True(update.Enabled);
            }
        }
    }

    [Collection("Programs")]
    public class MAppStartTests
    {
        [Fact]
        public void AnswersThePlcHandshakeUntilAKeyIsPressed()
        {
            // Console.KeyAvailable needs a terminal: the program runs under script's pseudo-terminal.
            var info = new ProcessStartInfo("script", "-qefc \"mono " + Run.Bin("MAppStart.exe") + "\" /dev/null")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true
            };
            // script -qefc runs the command under a pseudo-terminal without keeping a typescript
            // (/dev/null). -e passes the child's exit code on, so ExitCode reflects MAppStart
            // itself.
            Process p = Process.Start(info);
            var acks = new List<string>();
            // Reading on a background task lets the 30-second Wait bound it. The loop stops after
            // three ACK lines or at the end of output.
            var reading = System.Threading.Tasks.Task.Run(() =>
            {
                string line;
                while (acks.Count < 3 && (line = p.StandardOutput.ReadLine()) != null)
                    if (line.Contains("Received result ACK!")) acks.Add(line.Trim());
            });
            bool cycled = reading.Wait(30000);
            // A newline typed into the terminal serves as the key press that ends the program.
            p.StandardInput.Write("\n");
            p.StandardInput.Flush();
            bool ended = p.WaitForExit(15000);
            // The kill comes before the asserts, so a hung program never outlives a failing test.
            if (!ended) p.Kill();

            Assert.True(cycled, "no three handshakes");
            Assert.True(ended, "no end on a key");
            Assert.Equal(0, p.ExitCode);
            // The PLC copies the result it took back into the holding register.
            Assert.Equal(new[] { "Received result ACK! Value:1 Copy:1", "Received result ACK! Value:2 Copy:2", "Received result ACK! Value:3 Copy:3" }, acks);
        }
    }

    [Collection("Programs")]
    public class ScriptHostTests
    {
        static DotNetScript Script(string source)
        {
            // Each script gets its own temp .cs file. X names the entry function, and the wrapper
            // assembly is referenced so the script can use MIL_ID and MIL.
            string path = Path.Combine(Path.GetTempPath(), "script-" + Guid.NewGuid().ToString("N") + ".cs");
            File.WriteAllText(path, source);
            return new DotNetScript(DotNetScript.ScriptType.CsharpScript, path, "X", new List<string> { typeof(MIL).Assembly.Location });
        }

        [Fact]
        public void CompilesAndRunsProgramXWithAMilIdOfTheWrapper()
        {
            string seen = Path.Combine(Path.GetTempPath(), "script-" + Guid.NewGuid().ToString("N") + ".txt");
            // The script writes the id it received and the installed system count into seen.
            // Comparing against (long)app shows Execute passed the caller's id unchanged.
            DotNetScript script = Script("using Matrox.TordeTra;\n" +
                "public class Program { public static void X(MIL_ID app) { MIL_INT n = 0; MIL.MappInquire(app, MIL.M_INSTALLED_SYSTEM_COUNT, ref n);\n" +
                "  System.IO.File.WriteAllText(@\"" + seen + "\", (long)app + \" \" + n); } }");
            MIL_ID app = MIL.M_NULL;
            MIL.MappAlloc("M_DEFAULT", MIL.M_DEFAULT, ref app);
            try
            {
                Assert.Equal(CompilationResult.CompilationStatus.CompilationSuccess, script.Compile().Status);
                Assert.Equal(DotNetScript.ScriptStatus.ExecutionSuccess, script.Execute(app));
                Assert.Equal((long)app + " 3", File.ReadAllText(seen));
            }
            finally { MIL.MappFree(app); }
        }

        [Fact]
        public void CompilationErrorsComeBackWithLineAndScript()
        {
            DotNetScript script = Script("public class Program {\n public static void X(Matrox.TordeTra.MIL_ID id) { undefined(); } }");
            CompilationResult result = script.Compile();
            Assert.Equal(CompilationResult.CompilationStatus.CompilationError, result.Status);
            Assert.Contains("(2, ", result.ErrorMessage);
            Assert.Contains(" : Error : ", result.ErrorMessage);
            // A failed compilation leaves no compiled assembly behind.
            Assert.Null(script.TheCompiledAssembly);
        }

        [Fact]
        public void AFunctionWithoutTheMilIdPrototypeIsNotCalled()
        {
            DotNetScript script = Script("public class Program { public static void X(long id) { throw new System.Exception(); } }");
            Assert.Equal(CompilationResult.CompilationStatus.CompilationSuccess, script.Compile().Status);
            // X takes long rather than MIL_ID, so Execute reports the prototype mismatch without
            // calling it; the throw inside X would surface if it ran.
            Assert.Equal(DotNetScript.ScriptStatus.IncorrectFunctionPrototype, script.Execute(1));
        }
    }
}
