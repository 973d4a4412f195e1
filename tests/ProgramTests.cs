/*
 * Covers the program from outside. RunProgram starts the built exe with one path argument and
 * reads its exit code: 0 when the file was converted, 1 when it was not. The scan test builds a
 * MainForm and calls ScanInputDirectory directly rather than waiting for the timer. Each test
 * works in a new TestFolder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using DocumentGenerator;
using Xunit;

namespace DocumentConverter.Tests
{
    public class ProgramTests
    {
        private static int RunProgram(string argument)
        {
            Process process = new Process();
            process.StartInfo.FileName = Path.Combine(TestFolder.BinDirectory, "DocumentConverter.exe");
            // The quotes keep a path with spaces as one argument, so Main takes its single-file
            // branch.
            process.StartInfo.Arguments = "\"" + argument + "\"";
            process.StartInfo.UseShellExecute = false;
            // The exe reads the settings files beside itself, but relative folders in them resolve
            // against this working directory; so the outputs are looked for under the test folder.
            process.StartInfo.WorkingDirectory = Environment.CurrentDirectory;
            process.Start();
            // ExitCode can only be read after the process has exited.
            process.WaitForExit();
            return process.ExitCode;
        }

        [Fact]
        public void CommandLineConvertsTheFileAndExitsZero()
        {
            string folder = TestFolder.Create();
            File.Copy(TestFolder.Sample("AgentCoupon"), Path.Combine(folder, "AgentCoupon.MIR"));

            Assert.Equal(0, RunProgram(Path.Combine(folder, "AgentCoupon.MIR")));

            string[] outputs = Directory.GetFiles(Path.Combine(folder, "Output", "AGENTCOUPON", TestFolder.MonthFolder()));
            Assert.Single(outputs);
            Assert.Matches(@"^AG-1251234567890-SMITH JOHN-\d{14}\.PDF$", Path.GetFileName(outputs[0]));
            Assert.Matches(@"AgentCoupon\.MIR\s+File Saved", TestFolder.JobLog());
        }

        [Fact]
        public void CommandLineExitsOneForANameThatIsNotMir()
        {
            string folder = TestFolder.Create();
            File.Copy(TestFolder.Sample("AgentCoupon"), Path.Combine(folder, "AgentCoupon.txt"));

            Assert.Equal(1, RunProgram(Path.Combine(folder, "AgentCoupon.txt")));
            // CreateFolders made Output at startup, so the folder exists but must stay empty.
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(folder, "Output")));
        }

        [Fact]
        public void ScanArchivesConvertedFilesAndSetsAsideTheOthers()
        {
            string folder = TestFolder.Create();
            // With "false", a scan that leaves a file unconverted does not open the Unconverted
            // MIR File window.
            Setting.UnconverterWindowStatus = "false";
            File.Copy(TestFolder.Sample("RefundNotice"), Path.Combine(Setting.InputDCDirectory, "Refund.MIR"));
            File.WriteAllText(Path.Combine(Setting.InputDCDirectory, "Unknown.MIR"), "NOTHING TO RECOGNISE\r\n");

            using (MainForm form = new MainForm())
            {
                // The constructor also starts the scan timer; the form is disposed before any tick
                // can run.
                form.ScanInputDirectory();
            }

            // Each input file is moved out, whichever way its conversion went.
            Assert.Empty(Directory.GetFiles(Setting.InputDCDirectory));
            Assert.True(File.Exists(Path.Combine(Setting.InputDirectory, "Refund.MIR")));
            Assert.True(File.Exists(Path.Combine(Setting.UnconverterMIRDirectory, "Unknown.MIR")));
        }
    }
}
