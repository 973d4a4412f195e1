using System;
using System.Text;
using iTextSharp.text;
using System.IO;

namespace DocumentGenerator
{
    /// <summary>
    /// Writes an RTF file through iTextSharp's RtfWriter2, using the settings already placed in
    /// Setting.
    /// </summary>
    class ConvertToRTF : DocumentConversion
    {
        public override bool ConvertDocument(byte[] FileText, string FileName)
        {
            SaveFile objSave;
            string outputFilePath,eTicketNumber;
            string text;
            Document document;
            FileStream fs = null;
            try
            {
                objSave = new SaveFile();
                // Get Output File path.
                outputFilePath = objSave.GetOutputFilePath(FileName);
                // eTicketNumber is the part of the file name before the first '-', or the whole
                // name if there is no dash.
                eTicketNumber = FileName.Split('-')[0];
                // Convert BYTE to STRING
                // Set new line character for each OS

                text = System.Text.Encoding.UTF8.GetString(FileText);
                // CRLF is turned into CR before splitting on CR, so a CRLF file gives one entry
                // per line. LF-only input is not split at all.
                text = text.Replace("\r\n", "\r");
                string[] lines = text.Split('\r');

                Setting.OutputFileName = outputFilePath;
                document = new Document();


                if (Setting.OutputFileFormat == EnumDocumentConverter.FileFormat.RTF)
                {
                    // A writer is attached only for the RTF format. For any other format the
                    // document has no writer, so no output file is produced.
                    fs = new FileStream(outputFilePath, FileMode.Create);
                    iTextSharp.text.rtf.RtfWriter2.GetInstance(document, fs);
                }

                document.Open();
                FormatDocument(lines, document, eTicketNumber);
                document.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The output file is released when formatting fails.
                if (fs != null)
                    fs.Close();
                throw ex;
            }
        }

        /// <summary>
        /// Writes to TEMP.RTF in the settings folder, overwriting any earlier file;
        /// OutputFileContent is not assigned.
        /// </summary>
        public override bool ConvertDocument(byte[] FileData, string FileName, ref byte[] OutputFileContent)
        {
            Controller objController = new Controller();
            //Recognize input file type 
            EnumDocumentConverter.Doctype docType = objController.GetUnconvertedFileType(FileData);

            //Assign recognized input file type as Setting.OutputFileType
            Setting.OutputFileType = docType;
            
            if (File.Exists(Setting.SettingPath + "\\" + "TEMP.RTF"))
            {
                File.Delete(Setting.SettingPath + "\\" + "TEMP.RTF");
            }
            string outputFilePath = Setting.SettingPath + "\\TEMP.RTF";
            string text = Encoding.UTF8.GetString(FileData);
            // Here lines are split on LF, unlike the other overload, which splits on CR.
            text = text.Replace("\r\n", "\n");
            string[] lines = text.Split('\n');
            Document document = new Document();
            FileStream fs = new FileStream(outputFilePath, FileMode.Create, System.IO.FileAccess.ReadWrite);
            iTextSharp.text.rtf.RtfWriter2.GetInstance(document, fs);
            // TEMP.RTF is released even when formatting fails, so the next call can delete it.
            try
            {
                document.Open();
                UnconvertedFormatDocument(lines, document, "");
                document.Close();
            }
            finally
            {
                fs.Close();
            }
           
            return true;
        }
    }

}
