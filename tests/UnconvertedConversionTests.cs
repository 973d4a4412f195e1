/*
 * For each of four formats, passes a short refund notice through the converter that the factory
 * returns, then reads back the TEMP file it leaves in the test folder rather than the output
 * array. The shared static Setting values decide whether the view-trip link and the configured URL
 * are added, so each call is preceded by the settings it checks.
 */
using System.IO;
using System.Text;
using DocumentGenerator;
using Xunit;

namespace DocumentConverter.Tests
{
    public class UnconvertedConversionTests
    {
        [Theory]
        [InlineData(EnumDocumentConverter.FileFormatUnconverterFiles.PDF)]
        [InlineData(EnumDocumentConverter.FileFormatUnconverterFiles.DOC)]
        [InlineData(EnumDocumentConverter.FileFormatUnconverterFiles.RTF)]
        [InlineData(EnumDocumentConverter.FileFormatUnconverterFiles.TXT)]
        public void ConverterWritesTempFileWithTheLinksThatAreSwitchedOn(EnumDocumentConverter.FileFormatUnconverterFiles format)
        {
            string folder = TestFolder.Create();
            // Lines separated by LF alone, as the window's text box gives them.
            byte[] text = Encoding.ASCII.GetBytes("REFUND NOTICE\nAIRLINE         AF\nWHITE/DAVID MR\nAMOUNT RETURNED EUR 250.00\n");
            // The format name becomes the extension of the file the converter is expected to
            // write, so PDF gives TEMP.PDF.
            string temp = Path.Combine(folder, "TEMP." + format);
            Setting.UnconvertedRloc = "ABC123";
            Setting.UnconvertedLastName = "WHITE";
            byte[] output = null;

            // The chained assignment sets both switches to the same value; they are strings, not
            // booleans.
            Setting.UnconvertedViewTrip = Setting.UnconvertedURL = "true";
            ((DocumentConversion)ConversionFactory.GetInstance(format)).ConvertDocument(text, "", ref output);
            string converted = TestFolder.ReadOutput(temp);
            Assert.Contains("AMOUNT RETURNED EUR 250.00", converted);
            // The link carries the record locator and last name set above: ABC123 and WHITE give
            // pnr=ABC123&name=WHITE.
            Assert.Contains("https://www.viewtrip.com/?pnr=ABC123&name=WHITE", converted);
            Assert.Contains(Setting.URL, converted);

            Setting.UnconvertedViewTrip = Setting.UnconvertedURL = "false";
            ((DocumentConversion)ConversionFactory.GetInstance(format)).ConvertDocument(text, "", ref output);
            converted = TestFolder.ReadOutput(temp);
            Assert.Contains("AMOUNT RETURNED EUR 250.00", converted);
            Assert.DoesNotContain("viewtrip", converted);
            Assert.DoesNotContain(Setting.URL, converted);

            // Lines separated by CR LF are lines as well.
            ((DocumentConversion)ConversionFactory.GetInstance(format)).ConvertDocument(Encoding.ASCII.GetBytes(Encoding.ASCII.GetString(text).Replace("\n", "\r\n")), "", ref output);
            converted = TestFolder.ReadOutput(temp);
            Assert.Contains("AMOUNT RETURNED EUR 250.00", converted);
            // A carriage return left before WHITE would mean that only the LF had split the lines.
            Assert.DoesNotContain("AF\rWHITE", converted);
        }
    }
}
