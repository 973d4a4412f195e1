/*
 * Each test opens the window over a fresh copy of a sample refund record and closes it afterwards,
 * since xUnit builds a new instance for each test. The Click helper sets the format and email
 * mode, presses a button and checks the common result: the record has moved out of the unconverted
 * folder into Input/UnconvertedMIRFiles, a log line names the file and the action, and the text
 * box is empty. Email tests then read the one message in Outbox, and print tests read the TEMP
 * file in Spool.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DocumentGenerator;
using Xunit;

namespace DocumentConverter.Tests
{
    /// <summary>
    /// Drives the Unconverted MIR File window, shown non-modally, with a record in the unconverted
    /// folder; the registry is the one in stubs/, and Outbox and Spool lie in the test folder.
    /// </summary>
    public class UnconvertedMIRFileTests : IDisposable
    {
        private readonly UnconvertedMIRFile form;
        private readonly string record;

        public UnconvertedMIRFileTests()
        {
            // Set before the window is built; the path climbs four levels from the binary folder
            // to stubs/registry.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.GetFullPath(Path.Combine(TestFolder.BinDirectory, "..", "..", "..", "..", "stubs", "registry")));
            TestFolder.Create();
            record = Path.Combine(Setting.UnconverterMIRDirectory, "Refund.MIR");
            // The copy comes before the form is created, because ShowsTheRecordAndOffersEmail
            // expects the record's text on display as soon as the window opens.
            File.Copy(TestFolder.Sample("RefundNotice"), record);
            form = new UnconvertedMIRFile();
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches child controls at every depth and takes the first match; a missing name
            // throws instead of returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Click(string button, string format, string email)
        {
            Find<ComboBox>("cmbDocFormat").Text = format;
            Find<ComboBox>("cmbEmail").Text = email;
            Find<Button>(button).PerformClick();
            Assert.False(File.Exists(record));
            Assert.True(File.Exists(Path.Combine(Setting.InputDirectory, "UnconvertedMIRFiles", "Refund.MIR")));
            // Substring(3) drops the btn prefix, so btnPrint expects Refund.MIR, then whitespace,
            // then Print in the log.
            Assert.Matches(@"Refund\.MIR\s+" + button.Substring(3), File.ReadAllText(Path.Combine(Setting.LogDirectory, "Unconvertedjob.log")));
            Assert.Equal("", Find<RichTextBox>("rchUnconvertedTxtBox").Text);
        }

        private static string SentMail()
        {
            // Single throws unless exactly one .eml file is in Outbox, so a test that sent no mail
            // or two fails here.
            return File.ReadAllText(Directory.GetFiles("Outbox", "*.eml").Single());
        }

        [Fact]
        public void ShowsTheRecordAndOffersEmail()
        {
            Assert.Contains("AMOUNT RETURNED EUR 250.00", Find<RichTextBox>("rchUnconvertedTxtBox").Text);
            Assert.Contains("Refund.MIR", Find<TextBox>("txtUnconvertedlbl").Text);
            Assert.True(Find<Button>("btnEmail").Enabled);
        }

        [Fact]
        public void EmailAsAttachmentSendsTheConvertedFile()
        {
            Click("btnEmail", "PDF", "Attachment");
            string mail = SentMail();
            // The attachment is named after the record, with the chosen format as its extension.
            Assert.Contains("filename=\"Refund.PDF\"", mail);
            // "%PDF-" in base64
            Assert.Contains("JVBERi0", mail);
        }

        [Fact]
        public void EmailInlineSendsTheConvertedText()
        {
            Click("btnEmail", "PDF", "Inline");
            Assert.Contains("AMOUNT RETURNED EUR 250.00", SentMail());
        }

        [Fact]
        public void EmailInlineWithALogoThatIsMissingStillSendsTheText()
        {
            // No Logo.png is created, so this path leads to nothing.
            Setting.LogoPath = Path.Combine(Environment.CurrentDirectory, "Logo.png");
            Find<CheckBox>("chkReqLogo").Checked = true;
            Click("btnEmail", "PDF", "Inline");
            Assert.Contains("AMOUNT RETURNED EUR 250.00", SentMail());
        }

        [Fact]
        public void PrintOfDocGoesThroughWord()
        {
            Click("btnPrint", "DOC", "Attachment");
            // The spooled DOC file holds RTF text.
            Assert.StartsWith("{\\rtf1", File.ReadAllText(Path.Combine("Spool", "TEMP.DOC")));
        }

        [Fact]
        public void PrintOfPdfGoesThroughThePdfReader()
        {
            Click("btnPrint", "PDF", "Attachment");
            string spooled = Path.Combine("Spool", "TEMP.PDF");
            // The reader is a process of its own; the window waits for it at most a second.
            for (int wait = 0; wait < 300 && !File.Exists(spooled); wait++)
            {
                // Polls every 100 ms and gives up after 300 tries, about 30 seconds.
                Thread.Sleep(100);
            }
            Assert.StartsWith("%PDF-", File.ReadAllText(spooled));
        }

        [Fact]
        public void PrintOfPdfWithoutTheReaderLeavesTheRecord()
        {
            // The reader's path in the registry is read through MONO_REGISTRY_PATH; here it leads to no reader.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Environment.CurrentDirectory);
            // The helper is not used, because its checks for a moved record would not hold here.
            Find<ComboBox>("cmbDocFormat").Text = "PDF";
            Find<Button>("btnPrint").PerformClick();
            Assert.True(File.Exists(record));
            Assert.False(File.Exists(Path.Combine(Setting.LogDirectory, "Unconvertedjob.log")));
        }
    }
}
