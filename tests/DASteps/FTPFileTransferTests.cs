/*
 * Runs the FTPFileTransfer step against a local FTP server process and checks the files it writes
 * or the error it raises. FtpServerFixture is shared by the test class through IClassFixture. It
 * builds a temp tree with a served folder and an empty dest folder, starts a Python server on the
 * served folder and waits for its first output line. Dispose kills the server and deletes the
 * tree. Fetch runs the step through StepHost with the loopback address, a backslash-separated
 * remote path and the dest folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using DesignAssistantHost;
using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.CustomSteps.FTPFileTransferPackage;
using Xunit;

namespace Tests.DASteps
{
    /// <summary>Serves a folder with pub/hello.txt over FTP on 127.0.0.1:21 (stubs/FtpServer).</summary>
    public sealed class FtpServerFixture : IDisposable
    {
        private readonly Process _server;

        public FtpServerFixture()
        {
            // The GUID in "N" format (32 hex digits, no dashes) gives each fixture its own root,
            // so separate runs never share files.
            Root = Path.Combine(Path.GetTempPath(), "dasteps-ftp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Root, "served", "pub"));
            Directory.CreateDirectory(Path.Combine(Root, "dest"));
            File.WriteAllText(Path.Combine(Root, "served", "pub", "hello.txt"), "hello over ftp\r\n");
            File.WriteAllText(Path.Combine(Root, "served", "top.txt"), "top of the server\r\n");
            // The script is found by climbing four directories from the test assembly's folder, so
            // it depends on the build output layout.
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/FtpServer/ftp_server.py");
            // Only standard output is redirected, so the constructor can wait on it; the served
            // folder is passed quoted so paths with spaces stay one argument.
            _server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "\"" + script + "\" \"" + Path.Combine(Root, "served") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the server writes its first line, so no test connects before it
            // listens; at end of stream ReadLine returns null and the constructor goes on.
            _server.StandardOutput.ReadLine(); // "ready": listening
        }

        public string Root { get; private set; }

        public void Dispose()
        {
            // Kill followed by WaitForExit makes sure the process is gone before its served folder
            // is deleted.
            _server.Kill();
            _server.WaitForExit();
            // Recursive delete also removes files the tests added to served and dest.
            Directory.Delete(Root, true);
        }
    }

    public class FTPFileTransferTests : IClassFixture<FtpServerFixture>
    {
        private readonly FtpServerFixture _ftp;

        public FTPFileTransferTests(FtpServerFixture ftp)
        {
            _ftp = ftp;
        }

        private void Fetch(string fileNameToCopy)
        {
            StepHost.Execute(new FlowchartContext(_ftp.Root), "FTP1", new FTPFileTransfer(), new[]
            {
                new KeyValuePair<string, string>("ServerName", "127.0.0.1"),
                new KeyValuePair<string, string>("FileNameToCopy", fileNameToCopy),
                new KeyValuePair<string, string>("Destination", Path.Combine(_ftp.Root, "dest")),
            });
        }

        [Fact]
        public void RunWritesTheFetchedFileToTheDestination()
        {
            // The folder part "pub" is not kept: the copy lands directly in dest as hello.txt.
            Fetch("pub\\hello.txt");
            Assert.Equal("hello over ftp\r\n", File.ReadAllText(Path.Combine(_ftp.Root, "dest", "hello.txt")));
        }

        [Fact]
        public void RunFetchesAFileNamedWithoutAFolder()
        {
            Fetch("top.txt");
            Assert.Equal("top of the server\r\n", File.ReadAllText(Path.Combine(_ftp.Root, "dest", "top.txt")));
        }

        [Fact]
        public void RunFetchesAFileLargerThanOneReceive()
        {
            // 300000 characters plus CRLF make 300002 bytes, enough to need more than one receive
            // on the data connection.
            string text = new string('x', 300000) + "\r\n";
            // Written into the served folder while the server runs, so no fixture change is
            // needed; Dispose removes it with the rest.
            File.WriteAllText(Path.Combine(_ftp.Root, "served", "large.txt"), text);
            Fetch("large.txt");
            Assert.Equal(text, File.ReadAllText(Path.Combine(_ftp.Root, "dest", "large.txt")));
        }

        [Fact]
        public void ReplyOtherThan125ToRetrFailsTheStep()
        {
            // The server answers 550 (no such file) instead of 125.
            Assert.Equal("Problem transfering file, check File name: missing.txt",
                Assert.Throws<StepExecutionException>(() => Fetch("pub\\missing.txt")).Message);
        }

        [Fact]
        public void ReplyOtherThan250ToCwdFailsTheStep()
        {
            // The folder part fails at CWD, before any RETR, and the message names only the
            // folder.
            Assert.Equal("Could not find: nofolder",
                Assert.Throws<StepExecutionException>(() => Fetch("nofolder\\hello.txt")).Message);
        }
    }
}
