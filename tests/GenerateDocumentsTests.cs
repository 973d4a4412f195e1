/*
 * Runs GenerateDocuments end to end on the sample MIR files, each test first calling
 * TestFolder.Create so that Setting and every relative folder point at a new temporary directory.
 * Most tests convert one file in single-file mode (second argument false). They check the output
 * by its name, by its text read through TestFolder.ReadOutput, and by the records in Job.log.
 * Tests that change Setting or a copied XML file then delete OutputDirectory and convert again,
 * because Convert's Single() needs exactly one file in the type folder. Generate with an empty
 * path converts InputDCDirectory as a batch.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentGenerator;
using Xunit;

namespace DocumentConverter.Tests
{
    public class GenerateDocumentsTests
    {
        /// <summary>Converts a MIR file as a single-file run and returns the one file written for its type.</summary>
        private static string Convert(string mirPath, string typeFolder)
        {
            Assert.True(new GenerateDocuments().Generate(mirPath, false));
            // The folder is OutputDirectory, then the type folder, then MonthFolder's
            // month-and-year name; Single() throws when the folder holds zero files or more than
            // one.
            return Directory.GetFiles(Path.Combine(Setting.OutputDirectory, typeFolder, TestFolder.MonthFolder())).Single();
        }

        private static string WriteMir(string name, params string[] lines)
        {
            // The current directory is the test folder set by TestFolder.Create, so each MIR
            // written here is removed with that folder; a second call with the same name
            // overwrites the file.
            string path = Path.Combine(Environment.CurrentDirectory, name);
            // Every line, the last one included, ends with CRLF.
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        private static int Count(string text, string part)
        {
            // Regex.Escape makes parts such as " \par" match literally, and Matches counts
            // occurrences that do not overlap.
            return Regex.Matches(text, Regex.Escape(part)).Count;
        }

        /// <summary>
        /// Each row holds the sample's name, the upper-case folder for its type, the expected start
        /// of the output name, the extension set for that type in the shipped settings, and a text
        /// the output must contain.
        /// </summary>
        [Theory]
        [InlineData("AgentCoupon", "AGENTCOUPON", "AG-1251234567890-SMITH JOHN", "PDF", "NAME OF PASSENGER")]
        [InlineData("PassengerReceipt", "PASSENGERRECEIPT", "PR-TAYLOR EMMA-ABC123", "PDF", "BOOKING REFERENCE: ABC123")]
        [InlineData("CreditCardCharge", "CREDITCARDCHARGE", "CF-1252345678901-BA", "DOC", "AMOUNT          GBP 512.40")]
        [InlineData("AuditCoupon", "AUDITCOUPON", "AU-0163456789012-BROWN PETER", "TXT", "CHICAGO ORD     UA")]
        [InlineData("ExchangeAuthorization", "EXCHANGEAUTHORIZATION", "EX-2204567890123-GREEN ANNA", "RTF", "EXCHANGE VALUE  EUR 120.00")]
        [InlineData("RefundNotice", "REFUNDNOTICE", "RN-0575678901234-AF-WHITE DAVID", "TXT", "AMOUNT RETURNED EUR 250.00")]
        public void EachTypeIsConvertedIntoItsFolderUnderItsNameAndLogged(string sample, string typeFolder, string name, string format, string content)
        {
            TestFolder.Create();

            string output = Convert(TestFolder.Sample(sample), typeFolder);

            // For example, AG-1251234567890-SMITH JOHN followed by a hyphen, fourteen digits and
            // .PDF.
            Assert.Matches("^" + name + @"-\d{14}\." + format + "$", Path.GetFileName(output));
            Assert.Contains(content, TestFolder.ReadOutput(output));
            // Job.log must hold the input's file name, then whitespace, then "File Saved".
            Assert.Matches(sample + @"\.MIR\s+File Saved", TestFolder.JobLog());
        }

        [Fact]
        public void PassengerReceiptStartsAtLine16AndEndsWithTheNoticeAndTheLogo()
        {
            string folder = TestFolder.Create();
            string text = TestFolder.ReadOutput(Convert(TestFolder.Sample("PassengerReceipt"), "PASSENGERRECEIPT"));

            // The sample's agency line must be left out of the output.
            Assert.DoesNotContain("AGENCY IATA 91212345", text);
            // PDF content shows text as a string in parentheses, so the heading is matched inside
            // "(" and ")" with its padding.
            Assert.Matches(@"\(\s+ELECTRONIC TICKET PASSENGER ITINERARY/RECEIPT\)", text);
            // The notice text and Setting.URL follow the receipt body in this order; the URL is
            // escaped because it can contain regex characters.
            Assert.Matches(@"PRESENTED WITH THIS RECEIPT[\s\S]*Important:[\s\S]*IATA Conditions of Contract and Other Important Notices\.[\s\S]*" + Regex.Escape(Setting.URL), text);
            // " Do" is the PDF operator that paints an image XObject, so with no logo set the page
            // must have none.
            Assert.DoesNotContain(" Do", text);

            string logo = Path.Combine(folder, "logo.png");
            using (Bitmap bitmap = new Bitmap(30, 20))
            {
                bitmap.Save(logo, ImageFormat.Png);
            }
            Setting.LogoPath = logo;
            Setting.PaxLogo = "true";
            // Deletes the first receipt so that the second conversion is the only file Convert
            // finds.
            Directory.Delete(Setting.OutputDirectory, true);
            // With PaxLogo "true" and LogoPath set to a 30 by 20 PNG, the page now paints an
            // image.
            Assert.Contains(" Do", TestFolder.ReadOutput(Convert(TestFolder.Sample("PassengerReceipt"), "PASSENGERRECEIPT")));
        }

        [Fact]
        public void CreditCardSignatureLineGetsBlankLinesAroundIt()
        {
            TestFolder.Create();
            string rtf = File.ReadAllText(Convert(TestFolder.Sample("CreditCardCharge"), "CREDITCARDCHARGE"));
            // The source has one empty line before the bold SIGNATURE line: two more go before it, three after.
            Assert.Equal(3, Count(Regex.Match(rtf, @"MY CARD\\par(.*)CARDHOLDER SIGNATURE").Groups[1].Value, @" \par"));
            // The bold signature line ends in \b0\par, and three empty paragraphs come after it
            // before THANK YOU.
            Assert.Equal(3, Count(Regex.Match(rtf, @"SIGNATURE _+\\b0\\par(.*)THANK YOU").Groups[1].Value, @" \par"));

            Setting.CCCF = EnumDocumentConverter.FileFormat.TXT;
            Directory.Delete(Setting.OutputDirectory, true);
            string txt = File.ReadAllText(Convert(TestFolder.Sample("CreditCardCharge"), "CREDITCARDCHARGE"));
            // In text output the same spacing is four CRLFs on each side: one ends the previous
            // line and three make the empty lines.
            Assert.Contains("MY CARD\r\n\r\n\r\n\r\nCARDHOLDER SIGNATURE ____________________\r\n\r\n\r\n\r\nTHANK YOU", txt);
        }

        [Fact]
        public void BoldLinesComeFromFormatterXml()
        {
            string folder = TestFolder.Create();
            string rtf = File.ReadAllText(Convert(TestFolder.Sample("CreditCardCharge"), "CREDITCARDCHARGE"));
            // With the shipped Formatter.xml, the heading is wrapped in \b and \b0, and the
            // AIRLINE line is not.
            Assert.Contains(@"\b CREDIT CARD CHARGE FORM\b0", rtf);
            Assert.DoesNotContain(@"\b AIRLINE", rtf);

            string formatter = Path.Combine(folder, "Formatter.xml");
            // Formatter.xml is read from the test folder at conversion time, so this edit to the
            // copy takes effect without reloading Setting; afterwards only the AIRLINE line is
            // bold.
            File.WriteAllText(formatter, File.ReadAllText(formatter).Replace("<Value>0,9</Value>", "<Value>1</Value>"));
            Directory.Delete(Setting.OutputDirectory, true);
            rtf = File.ReadAllText(Convert(TestFolder.Sample("CreditCardCharge"), "CREDITCARDCHARGE"));
            Assert.Contains(@"\b AIRLINE         BA\b0", rtf);
            Assert.DoesNotContain(@"\b CREDIT CARD", rtf);
        }

        [Fact]
        public void ExchangeAuthorizationHasItsHeadingOnLine3()
        {
            TestFolder.Create();
            string rtf = File.ReadAllText(Convert(TestFolder.Sample("ExchangeAuthorization"), "EXCHANGEAUTHORIZATION"));
            // After "ISSUED 12DEC" one line passes, then the heading line follows. "EXCHANGE
            // AUTHORIZATION" and twenty spaces are bold, and the rest of that line comes after a
            // switch to font f1 at \fs20, that is 10 point.
            Assert.Matches(@"ISSUED 12DEC\\par.*\\par.*\\b EXCHANGE AUTHORIZATION {20}\\b0[^\\]*\\f1\\fs20 99999992    Y\\par", rtf);
        }

        /// <summary>
        /// Converts a refund notice whose ticket field has the given position, with the given ticket
        /// line and the line after it, and returns the output's name.
        /// </summary>
        private static string RefundNoticeName(string ticketPosition, string ticketLine, string nextLine)
        {
            // The value is start column, character count and row, in that order, as the dialog
            // test's field order shows. It must be saved with RefundNoticeSetSetting because
            // Generate reads the positions from the file.
            Setting.TicketNumber = ticketPosition;
            Setting.RefundNoticeSetSetting();
            Directory.Delete(Setting.OutputDirectory, true);
            // The rows count from zero, so row 5 is ticketLine. "TICKET NUMBER" and three spaces
            // fill 16 columns, so column 17 is where "057" starts.
            string mir = WriteMir("Refund.MIR", "REFUND NOTICE", "AIRLINE         AF", "", "WHITE/DAVID MR", "", ticketLine, nextLine, "", "");
            return Path.GetFileName(Convert(mir, "REFUNDNOTICE"));
        }

        [Fact]
        public void ConjunctionTicketsGetTheirSuffix()
        {
            TestFolder.Create();
            // Loads the other saved refund positions, so that each RefundNoticeSetSetting call in
            // RefundNoticeName writes them back unchanged.
            Setting.RefundNoticeGetSetting();
            // The 18 characters from column 17 are "057 5678901234-35 ". The name drops the space
            // and the trailing blank and keeps -35.
            Assert.Matches(@"^RN-0575678901234-35-AF-WHITE DAVID-\d{14}\.TXT$", RefundNoticeName("17,18,5", "TICKET NUMBER   057 5678901234-35 ", ""));
            // A following line holding the next ticket of the same series at the same columns.
            Assert.Matches(@"^RN-0575678901234-901-AF-WHITE DAVID-\d{14}\.TXT$", RefundNoticeName("17,14,5", "TICKET NUMBER   057 5678901234", "CONJUNCTION     0575678901235 "));
            // A two-digit suffix that ends the field.
            Assert.Matches(@"^RN-0575678901234-35-AF-WHITE DAVID-\d{14}\.TXT$", RefundNoticeName("17,17,5", "TICKET NUMBER   057 5678901234-35", ""));

            // An exchange authorization whose ticket is eleven characters, and the next one on the following line.
            string exchange = WriteMir("Exchange.MIR", "TRAVEL AGENCY LONDON", "ISSUED 12DEC", "", "EXCHANGE AUTHORIZATION                    99999992    Y",
                "NAME OF PASSENGER", "GREEN/ANNA MS", "", "TICKET NUMBER   220 45678901  ", "NEW TICKET      22045678902   ", "EXCHANGE VALUE  EUR 120.00");
            // The ticket "220 45678901" becomes 22045678901 in the name, with -902 added after it.
            Assert.Matches(@"^EX-22045678901-902-GREEN ANNA-\d{14}\.RTF$", Path.GetFileName(Convert(exchange, "EXCHANGEAUTHORIZATION")));
        }

        [Fact]
        public void ShortRecordLocatorIsReadOneColumnWider()
        {
            string folder = TestFolder.Create();
            string fileName = Path.Combine(folder, "FileName.xml");
            // In the copied FileName.xml, the record locator field is narrowed from six characters
            // to five.
            File.WriteAllText(fileName, File.ReadAllText(fileName).Replace("20,6,18", "20,5,18"));

            // The name still carries all six characters of ABC123.
            Assert.Matches(@"^PR-TAYLOR EMMA-ABC123-\d{14}\.PDF$", Path.GetFileName(Convert(TestFolder.Sample("PassengerReceipt"), "PASSENGERRECEIPT")));
        }

        [Fact]
        public void NamesThatAreNotMirAreRefusedAndFormatOnlyChecksTheName()
        {
            TestFolder.Create();
            string text = Path.Combine(Environment.CurrentDirectory, "AgentCoupon.txt");
            File.Copy(TestFolder.Sample("AgentCoupon"), text);

            // A file that is not .MIR is refused whatever the second argument is.
            Assert.False(new GenerateDocuments().Generate(text, false));
            Assert.False(new GenerateDocuments().Generate(text, true));
            // With true the .MIR name is accepted, but the empty output folder below shows that
            // nothing was written.
            Assert.True(new GenerateDocuments().Generate(TestFolder.Sample("AgentCoupon"), true));
            Assert.Empty(Directory.GetFileSystemEntries(Setting.OutputDirectory));
        }

        [Fact]
        public void UnrecognisedFileIsRefusedAndLogged()
        {
            TestFolder.Create();
            Assert.False(new GenerateDocuments().Generate(WriteMir("Unknown.MIR", "NOTHING TO RECOGNISE"), false));
            // Job.log records the file name, "Exception" and the reason.
            Assert.Matches(@"Unknown\.MIR\s+Exception\s+Not a valid File", TestFolder.JobLog());
        }

        [Fact]
        public void FieldThatCannotBeReadFailsTheFileAndIsLogged()
        {
            TestFolder.Create();
            Setting.RefundNoticeGetSetting();
            // Start column 90 on row 1 lies past the end of that line, so the field cannot be
            // read.
            Setting.AirlineCode = "90,2,1";
            Setting.RefundNoticeSetSetting();

            Assert.False(new GenerateDocuments().Generate(TestFolder.Sample("RefundNotice"), false));
            // The message also goes to ExceptionLog/Exception.log under the current directory.
            Assert.Contains("AirlineCode is not found in the file", File.ReadAllText(Path.Combine("ExceptionLog", "Exception.log")));
            Assert.Matches(@"RefundNotice\.MIR\s+Exception\s+AirlineCode is not found in the file", TestFolder.JobLog());
        }

        [Fact]
        public void JobNumbersGoOnPastFourDigitsAndPastARecordThatCouldNotBeFormatted()
        {
            TestFolder.Create();
            foreach (string name in new[] { "Job.log", "Unconvertedjob.log" })
            {
                string log = Path.Combine(Setting.LogDirectory, name);
                // Both logs are seeded with a five-digit record number.
                File.WriteAllText(log, "10000 earlier record\r\n");
                if (name == "Job.log")
                {
                    // A record with a null file name still takes a number. The newest record goes
                    // first, so after two calls the top line must be number 10002.
                    new JobLogger().LogJobs(null, "", "");
                    new JobLogger().LogJobs("AgentCoupon.MIR", "", "");
                }
                else
                {
                    // The two-argument LogJobs writes Unconvertedjob.log, and the three-argument
                    // form writes Job.log.
                    new JobLogger().LogJobs(null, "Save");
                    new JobLogger().LogJobs("Refund.MIR", "Save");
                }
                Assert.StartsWith("10002 ", File.ReadAllText(log));
            }
        }

        [Fact]
        public void BatchConvertsTheInputDirectoryAndStopsAtTheFirstFailure()
        {
            TestFolder.Create();
            File.Copy(TestFolder.Sample("AgentCoupon"), Path.Combine(Setting.InputDCDirectory, "AgentCoupon.MIR"));
            File.Copy(TestFolder.Sample("AuditCoupon"), Path.Combine(Setting.InputDCDirectory, "AuditCoupon.MIR"));
            // An empty path converts every file in InputDCDirectory, and the two "File Saved"
            // records show one per file.
            Assert.True(new GenerateDocuments().Generate("", false));
            Assert.Equal(2, Count(TestFolder.JobLog(), "File Saved"));

            File.WriteAllText(Path.Combine(Setting.InputDCDirectory, "Unknown.MIR"), "NOTHING TO RECOGNISE\r\n");
            // A batch that meets an unrecognised file returns false.
            Assert.False(new GenerateDocuments().Generate("", false));
            // The newest record comes first in Job.log: nothing was converted after the failure.
            string log = TestFolder.JobLog();
            Assert.Contains("Not a valid File", log.Split('\n')[0]);
            // Every "File Saved" record matches exactly one output file.
            Assert.Equal(Count(log, "File Saved"), Directory.GetFiles(Setting.OutputDirectory, "*", SearchOption.AllDirectories).Length);
        }

        [Fact]
        public void SuppliedTextIsConvertedWithOrWithoutAFileName()
        {
            TestFolder.Create();
            string text = File.ReadAllText(TestFolder.Sample("PassengerReceipt"));

            // This overload takes the MIR text itself; the name given only has to be a .MIR name,
            // and no such file exists on disk.
            Assert.True(new GenerateDocuments().Generate("Receipt.MIR", text, false));
            Assert.Contains("BOOKING REFERENCE: ABC123", TestFolder.ReadOutput(Directory.GetFiles(Path.Combine(Setting.OutputDirectory, "PASSENGERRECEIPT", TestFolder.MonthFolder())).Single()));

            Setting.General = EnumDocumentConverter.FileFormat.RTF;
            // The extra argument becomes the output's name. With General set to RTF the file is
            // myname.RTF, so it is searched for under every output subfolder.
            Assert.True(new GenerateDocuments().Generate("Receipt.MIR", text, "myname", false));
            string named = Directory.GetFiles(Setting.OutputDirectory, "myname.RTF", SearchOption.AllDirectories).Single();
            Assert.Contains("BOOKING REFERENCE: ABC123", TestFolder.ReadOutput(named));
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            TestFolder.Create();
            Setting.OutputDirectory = "Documents";
            Setting.AgentCoupon = EnumDocumentConverter.FileFormat.RTF;
            Setting.DCDirectoryScanFrequency = "30";
            // The ampersands and brackets must come back unchanged after being written to and read
            // from the XML file.
            Setting.ViewTrip = "https://example.test/?pnr=[PNR Record Locator]&name=[Last Name]";
            Setting.URL = "https://example.test/notice?lang=en&type=e-ticket";
            Assert.True(Setting.SetSetting());
            // Blanks every value, so the asserts below can only pass on values read back from the
            // file.
            Setting.OutputDirectory = Setting.ViewTrip = Setting.URL = Setting.DCDirectoryScanFrequency = "";
            Setting.AgentCoupon = EnumDocumentConverter.FileFormat.PDF;
            Assert.True(Setting.GetSetting());
            Assert.Equal("Documents", Setting.OutputDirectory);
            Assert.Equal(EnumDocumentConverter.FileFormat.RTF, Setting.AgentCoupon);
            Assert.Equal("30", Setting.DCDirectoryScanFrequency);
            Assert.Equal("https://example.test/?pnr=[PNR Record Locator]&name=[Last Name]", Setting.ViewTrip);
            Assert.Equal("https://example.test/notice?lang=en&type=e-ticket", Setting.URL);

            Setting.TicketNumber = "1,2,3";
            Setting.AirlineCode = "4,5,6";
            Setting.PassengerName = "7,8,9";
            // The refund notice positions are saved and loaded by their own pair of methods.
            Assert.True(Setting.RefundNoticeSetSetting());
            Setting.TicketNumber = Setting.AirlineCode = Setting.PassengerName = "";
            Assert.True(Setting.RefundNoticeGetSetting());
            Assert.Equal(new[] { "1,2,3", "4,5,6", "7,8,9" }, new[] { Setting.TicketNumber, Setting.AirlineCode, Setting.PassengerName });
        }
    }
}
