using System;
using System.Text;
using iTextSharp.text;
using System.IO;
using iTextSharp.text.rtf;

namespace DocumentGenerator
{
    /// <summary>
    /// Contains methods used to convert an unconverted file to Doc format.
    /// </summary>
    public class ConvertToDOC : DocumentConversion
    {
        /// <summary>
        /// This method is used to convert the supplied unconverted file to Word file.
        /// </summary>
        /// <param name="FileText">
        /// This method accepts file as bytes.
        /// </param>
        /// <returns>
        /// Returns true if the specified file gets converted to Word sucessfully otherwise false.
        /// </returns>
        public override bool ConvertDocument(byte[] FileText, string FileName)
        {
            System.IO.FileStream fs = null;
            try
            {
                SaveFile saveFile = new SaveFile();
                string outputFilePath = saveFile.GetOutputFilePath(FileName);

                // The e-ticket number is the text before the first '-' in the file name.
                string eTicketNumber = FileName.Split('-')[0];

                //Convert the compressed file to string.
                string text;
                text = Encoding.UTF8.GetString(FileText);
                text = text.Replace("\r\n", "\r");
                //Split the input string using '\r' and add it to the array list.
                string[] strLines = text.Split('\r');

                Setting.OutputFileName = outputFilePath;

                //Create a pdf document
                iTextSharp.text.Document doc = new iTextSharp.text.Document();

                // we create a writer that listens to the Document and writes to the output Stream
                if (Setting.OutputFileFormat == EnumDocumentConverter.FileFormat.DOC)
                {
                    // The RTF writer is attached only when the format is DOC, so the output is RTF
                    // data saved under the DOC path.
                    fs = new System.IO.FileStream(outputFilePath, System.IO.FileMode.Create);
                    RtfWriter2.GetInstance(doc, fs);
                }

                //we open the document for writing
                doc.Open();

                FormatDocument(strLines, doc, eTicketNumber);

                // we close the document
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
                //Keep the file in the Setting directory with the name TEMP.DOC
                
                //Check the unconverted file type.
                Controller ctrl = new Controller();
                // The detected type is stored globally for the formatting steps that follow.
                EnumDocumentConverter.Doctype doctype = ctrl.GetUnconvertedFileType(FileText);
                Setting.OutputFileType = doctype;
                
                //Delete the old file if exist.
                if (System.IO.File.Exists(Setting.SettingPath + "\\TEMP.DOC"))
                {
                    // Every call reuses the same TEMP.DOC path, so concurrent calls collide.
                    System.IO.File.Delete(Setting.SettingPath + "\\TEMP.DOC");
                }

                //Get the full path of the output file.
                string OutputFilePath = Setting.SettingPath + "\\TEMP.DOC";

                //Convert the compressed file to string.
                string text;
                text = Encoding.UTF8.GetString(FileText);
                text = text.Replace("\r\n", "\n");
                //Split the input string using '\n' and add it to the array list.
                string[] strLines = text.Split('\n');

                //Create a pdf document
                iTextSharp.text.Document doc = new iTextSharp.text.Document();

                // we create a writer that listens to the Document and writes to the output Stream
                fs = new System.IO.FileStream(OutputFilePath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                RtfWriter2.GetInstance(doc, fs);

                //we open the document for writing
                doc.Open();

                // The file stream is not closed separately here, and OutputFileContent is never
                // assigned.
                UnconvertedFormatDocument(strLines, doc, "");

                // we close the document
                doc.Close();

                return true;

            }
            catch (Exception Ex)
            {
                // TEMP.DOC is released when formatting fails, so the next call can delete it.
                if (fs != null)
                    fs.Close();
                throw Ex;
            }
        }
    }
}
