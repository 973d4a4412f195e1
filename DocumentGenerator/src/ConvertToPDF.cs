using System;
using System.Text;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace DocumentGenerator
{
    /// <summary>
    /// This class is used to convert the unconverted file to pdf files.
    /// </summary>
    public class ConvertToPDF : DocumentConversion
    {
        /// <summary>
        /// This method is used to convert the supplied unconverted file to PDF file.
        /// </summary>
        /// <param name="FileText">
        /// This method accepts file as bytes.
        /// </param>
        /// <returns>
        /// Returns true if the specified file gets converted to PDF sucessfully otherwise false.
        /// </returns>
        public override bool ConvertDocument(byte[] FileText, string FileName)
        {
            // Any failure is rethrown to the caller, so this method either returns true or throws;
            // it never returns false.
            System.IO.FileStream fs = null;
            try
            {
                SaveFile saveFile = new SaveFile();
                string outputFilePath = saveFile.GetOutputFilePath(FileName);

                // The e-ticket number is the part of the file name before the first '-'; a name
                // with no '-' yields the whole name.
                string eTicketNumber = FileName.Split('-')[0];

                //Convert the compressed file to string.
                string text;
                // Input is decoded as UTF-8 here, so bytes in another encoding will not
                // round-trip.
                text = Encoding.UTF8.GetString(FileText);

                //To remove the double '\n' characters at end of the each line. replace the '\r\n' with '\r'
                text = text.Replace("\r\n", "\r");

                //Split the input string using '\r' and add it to the array list.
                string[] strLines = text.Split('\r');

                //Assign the file path to the global variable
                Setting.OutputFileName = outputFilePath;

                //Create a PDF document
                iTextSharp.text.Document doc = new iTextSharp.text.Document();

                //Create the instance for the PDF writer
                if (Setting.OutputFileFormat == EnumDocumentConverter.FileFormat.PDF)
                {
                    // The writer is attached only when the configured output format is PDF;
                    // otherwise the document is opened and formatted with no writer bound to it.
                    fs = new System.IO.FileStream(outputFilePath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                    PdfWriter.GetInstance(doc, fs);
                }

                //Open the document to which we can write.
                doc.Open();

                //Call Foem Document method which does the foramtting.
                FormatDocument(strLines, doc, eTicketNumber);
                // Closing the document finishes the PDF and releases the file stream the writer
                // owns.
                doc.Close();

                return (true);
            }
            catch (Exception Ex)
            {
                // The output file is released when formatting fails.
                if (fs != null)
                    fs.Close();
                throw Ex;
            }
        }

        /// <summary>
        /// This method is overloaded version of the Convert Document which returns the result in the
        /// byte array mean to say  that file will not be saved to local system instead returned back 
        /// to caller.
        /// </summary>
        /// <param name="FileText">
        /// </param>
        /// <param name="OutputFileContent">
        /// </param>
        /// <returns></returns>
        public override bool ConvertDocument(byte[] FileText, string FileName, ref byte[] OutputFileContent)
        {
            System.IO.FileStream fs = null;
            try
            {
                //Keep the file in the Setting directory with the name TEMP.PDF 

                //Check the unconverted file type.
                Controller ctrl = new Controller();
                // The detected document type is stored globally so the later formatting steps can
                // read it.
                EnumDocumentConverter.Doctype doctype = ctrl.GetUnconvertedFileType(FileText);
                Setting.OutputFileType = doctype;

                //Delete the old file if exist.
                if (System.IO.File.Exists(Setting.SettingPath + "\\TEMP.PDF"))
                {
                    // Every call reuses the same TEMP.PDF path, so only one conversion at a time
                    // can use this overload.
                    System.IO.File.Delete(Setting.SettingPath + "\\TEMP.PDF");
                }

                //Get the full path of the output file.
                string OutputFilePath = Setting.SettingPath + "\\TEMP.PDF";

                //Convert the compressed file to string.
                string text;
                // Unlike the file-saving overload, this one splits on '\n', so "\r\n" is first
                // made '\n'.
                text = Encoding.UTF8.GetString(FileText);

                //To remove the double '\n' characters at end of the each line. replace the '\r\n' with '\n'
                text = text.Replace("\r\n", "\n");

                //Split the input string using '\n' and add it to the array list.
                string[] strLines = text.Split('\n');

                //Create a PDF document
                iTextSharp.text.Document doc = new iTextSharp.text.Document();

                //Create the instance for the PDF writer
                fs = new System.IO.FileStream(OutputFilePath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                // The stream is kept in a local variable so it can be closed explicitly after the
                // document is closed.
                PdfWriter.GetInstance(doc, fs);

                //Open the document to which we can write.
                doc.Open();

                // Unconverted files are formatted with an empty e-ticket number.
                UnconvertedFormatDocument(strLines, doc, "");
                doc.Close();

                // The output stays on disk as TEMP.PDF; OutputFileContent is never assigned here.
                doc = null;
                fs.Close();

                return true;

            }
            catch (Exception ex)
            {
                // TEMP.PDF is released when formatting fails, so the next call can delete it.
                if (fs != null)
                    fs.Close();
                throw ex;
            }
        }
    }
}
