/*
 * Starts the built back-end executable as a child process through FrontEnd.BackEnd and checks the
 * framed XML exchange over its pipe: each answer's root may carry an error element, and one
 * process keeps answering after errors until it is disposed, then exits with code zero. A second
 * test starts the executable directly with a bad pipe argument and expects a message on standard
 * error and a non-zero exit code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using FrontEnd;
using Xunit;

namespace Tests
{
    public class PipeTests
    {
        // Beside the tests, not in the shadow copy where the assembly was loaded from.
        private static readonly string BackEndPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "src.exe");

        /// <summary>
        /// The string cast yields null when the answer root has no error child.
        /// </summary>
        private static string Error(BackEnd backEnd, XElement request)
        {
            return (string)backEnd.Send(new XDocument(request)).Root.Element("error");
        }

        [Fact]
        public void ServesFramedRequestsUntilThePipeCloses()
        {
            var backEnd = new BackEnd(BackEndPath);
            using (backEnd)
            {
                // An unknown operation inside a valid request is named back in the error.
                Assert.Equal("Not yet implemented <foo>", Error(backEnd, new XElement("request", new XElement("foo"))));
                Assert.Contains("Expecting root <request> element", Error(backEnd, new XElement("req", new XElement("foo"))));
                // list-credentials fails because set-key-store was never sent to this process.
                Assert.Contains("Key Store has not been set", Error(backEnd, new XElement("request", new XElement("list-credentials"))));
            }
            // Read after the using block, once the BackEnd has been disposed.
            Assert.Equal(0, backEnd.Process.ExitCode);
        }

        [Fact]
        public void RefusesAWrongCommandLine()
        {
            // The pipe argument lacks the required prefix; standard error is redirected so the
            // message can be read.
            var start = new ProcessStartInfo(BackEndPath, @"'\\.\pipe\other'") { UseShellExecute = false, RedirectStandardError = true };
            using (var process = Process.Start(start))
            {
                // Reading standard error to the end before WaitForExit keeps the child from
                // blocking on a full output buffer.
                Assert.Contains(@"Expecting pipe on command line to start with \\.\pipe\jalmebex#", process.StandardError.ReadToEnd());
                process.WaitForExit();
                Assert.NotEqual(0, process.ExitCode);
            }
        }
    }
}
