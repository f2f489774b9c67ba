/*
 * Tests the completion extension: the constants it suggests for the argument under the cursor in
 * C++, C# and VB lines, how it counts arguments and finds the enclosing call, and what its crash
 * report writes. The static constructor runs once. It makes an install folder holding the help's
 * installedBoards.js, sets the HKLM Directory value to that folder and builds the dictionary, so
 * every test reads the same data. Suggest turns each completion into "display=insertion" text so
 * expected lists compare as strings; a null result stays null.
 */
using System;
using System.IO;
using System.Linq;
using Matrox.MILExtension;
using Microsoft.Win32;
using Xunit;

namespace Tests.MILExtension
{
    // The extension reads the install folder from HKLM, which other tests also set: run alone.
    [CollectionDefinition("MILExtension", DisableParallelization = true)]
    public class MILExtensionCollection { }

    [Collection("MILExtension")]
    public class CompletionTests
    {
        static CompletionTests()
        {
            // What the installer leaves: the install folder and the help's list of installed systems.
            string dir = Path.Combine(Path.GetTempPath(), "milvs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The list names one installed system, host_system.
            File.WriteAllText(Path.Combine(dir, @"MIL\DOC\mil_help\content\DynamicInfo\installedBoards.js"), "var installedBoards = [\n\"host_system\",\n];\n");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Matrox\TordeTra"))
                key.SetValue("Directory", dir);
            // Must come after the registry write, because the dictionary is built from the folder
            // that the Directory value names.
            Utilities.InitMILDictionary();
        }

        static string[] Suggest(EditorParser.Languages language, string text)
        {
            // The ?. keeps a null result null; the unknown-function and closed-call cases rely on
            // this.
            return CompletionHost.Program.Suggest(language, text, TextWriter.Null)?.Select(c => c.DisplayText + "=" + c.InsertionText).ToArray();
        }

        /// <summary>
        /// The expected order is by name.
        /// </summary>
        static readonly string[] InquireTypes = { "M_OWNER_SYSTEM", "M_SIZE_BAND", "M_SIZE_BYTE", "M_SIZE_X", "M_SIZE_Y", "M_TYPE" };

        [Fact]
        public void CppLineSuggestsTheArgumentsConstantsSortedByName()
        {
            // The cursor is on the second argument of MbufInquire, and each constant is inserted
            // as its own name.
            Assert.Equal(InquireTypes.Select(n => n + "=" + n), Suggest(EditorParser.Languages.cpp, "    Size = MbufInquire(MilImage, "));
        }

        [Fact]
        public void CSharpLineSuggestsOnlyAfterTheClassQualifier()
        {
            Assert.Equal(InquireTypes.Select(n => n + "=" + n), Suggest(EditorParser.Languages.cs, "    MIL.MbufInquire(MilImage, MIL."));
            // Without the "MIL." qualifier, C# gets an empty list, not null.
            Assert.Empty(Suggest(EditorParser.Languages.cs, "    MIL.MbufInquire(MilImage, "));
        }

        [Fact]
        public void VBLineSuggestsConstantsButNotIdentifierValues()
        {
            // SysId holds a MIL identifier and M_DEFAULT: only the constant is offered.
            Assert.Equal(new[] { "M_DEFAULT=M_DEFAULT" }, Suggest(EditorParser.Languages.vb, "Dim x = 1\r\nMilImage = MIL.MbufAlloc2d(MIL."));
        }

        [Fact]
        public void CppTextArgumentIsWrappedInMilTextAndOffersTheMacro()
        {
            // In C++ the text argument's constant is wrapped in MIL_TEXT(...), and an open
            // MIL_TEXT( entry is offered as well.
            Assert.Equal(new[] { "M_DEFAULT=MIL_TEXT(M_DEFAULT)", "MIL_TEXT()=MIL_TEXT(" }, Suggest(EditorParser.Languages.cpp, "    MappAlloc("));
        }

        [Fact]
        public void NoSuggestionsForUnknownFunctionsOutputArgumentsClosedCallsOrStringsAndMemberAccess()
        {
            // An unknown function and a closed call give null. An output argument, a position
            // inside a string and a member access after -> give an empty list.
            Assert.Null(Suggest(EditorParser.Languages.cpp, "    MbufFree("));
            Assert.Empty(Suggest(EditorParser.Languages.cpp, "    MbufInquire(MilImage, M_SIZE_X, "));
            Assert.Null(Suggest(EditorParser.Languages.cpp, "    MbufInquire(MilImage, M_SIZE_X, &Size)"));
            Assert.Empty(Suggest(EditorParser.Languages.cpp, "    MbufAlloc2d(\""));
            Assert.Empty(Suggest(EditorParser.Languages.cpp, "    MbufAlloc2d(Sys->"));
        }

        [Fact]
        public void ArgumentIndexCountsCommasFromOneAndTheTextIsReadFromZero()
        {
            // "F(a, b, c" has two commas but gives 3, because the count starts at one. A call that
            // is already closed gives -1.
            Assert.Equal(3, Utilities.DetermineCurrentParameter("F(a, b, c"));
            Assert.Equal(-1, Utilities.DetermineCurrentParameter("F(a, b)"));
            // Offsets are read from zero: 0 gives "a", and 3, past the last argument, gives null.
            Assert.Equal(new[] { "a", "b", "c", null }, Enumerable.Range(0, 4).Select(i => Utilities.FindTextLineAtParameterOffset("F(a, b, c", i)));
        }

        [Fact]
        public void ParserSkipsNestedCallsAndNeedsACharacterBeforeTheName()
        {
            var parser = new EditorParser(EditorParser.Languages.cpp);
            // The nested Id(a) call is skipped as a whole, and the text before the name ("x = ")
            // is dropped.
            Assert.Equal("MbufInquire(Id(a), M_SIZE_X", parser.GetFunctionLine(new CompletionHost.TextSnapshot("x = MbufInquire(Id(a), M_SIZE_X").End));
            // With the name at the very start of the line there is no character before it, and the
            // result is "".
            Assert.Equal("", parser.GetFunctionLine(new CompletionHost.TextSnapshot("MbufInquire(").End));
        }

        [Fact]
        public void CrashReportWritesEachSettingOnItsLine()
        {
            // The setting is static and shared with other tests, so its value is saved here and
            // restored in finally.
            bool first = Utilities.PlaceMILCompletionListFirst;
            string report = null;
            try
            {
                Utilities.PlaceMILCompletionListFirst = !Utilities.HardewareSpecificFilter;
                // The GUID makes the message unique, so Single can pick this report out from any
                // older reports in the temp folder.
                var crash = new Exception("crash " + Guid.NewGuid());
                CrashHandler.HandleCrash(crash);
                // Single fails if no report file, or more than one, contains this message.
                report = Directory.GetFiles(Path.GetTempPath(), "milvsaddonCrash_*.txt").Single(f => File.ReadAllText(f).Contains(crash.Message));
                Assert.Contains("Place MIL Completion List first: " + Utilities.PlaceMILCompletionListFirst, File.ReadAllText(report));
            }
            finally
            {
                Utilities.PlaceMILCompletionListFirst = first;
                if (report != null) File.Delete(report);
            }
        }
    }
}
