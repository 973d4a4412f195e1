using System;
using System.Text;
using System.IO;
using iTextSharp.text;

namespace DocumentGenerator
{
    /// <summary>
    /// This class is used to convert the unconverted file to TXT files.
    /// </summary>
    public class ConvertToTXT: DocumentConversion 
    {
        /// <summary>
        /// This method is used to convert the supplied unconverted file to TXT file.
        /// </summary>
        /// <param name="FileText">
        /// This method accepts file as bytes.
        /// </param>
        /// <returns>
        /// Returns true if the specified file gets converted to TXT sucessfully otherwise false.
        /// </returns>
        public override bool ConvertDocument(byte[] FileText, string FileName)
        {
            // The output file is opened with CreateNew, so the conversion throws if a file already
            // exists at the output path.
            string eTicketNumber = string.Empty;
            string outputFilePath = string.Empty;
            string text = string.Empty;

            //Instance of the save file
            SaveFile saveFile = new SaveFile();
            int j = 0;
            bool senddata = false;
            try
            {
                //Convert the compressed file to string.
                text = Encoding.UTF8.GetString(FileText);

                //To remove the double '\n' characters at end of the each line. replace the '\r\n' with '\r'
                text = text.Replace("\r\n", "\r");

                //Split the input string using '\r' and add it to the array list.
                string[] strLines = text.Split('\r');

                outputFilePath = saveFile.GetOutputFilePath(FileName);

                eTicketNumber = FileName.Split('-')[0];
                Setting.OutputFileName = outputFilePath;

                StreamWriter TxtFile = new StreamWriter(System.IO.File.Open(outputFilePath,
                        System.IO.FileMode.CreateNew, System.IO.FileAccess.ReadWrite));
                // Leading empty lines are skipped: senddata turns true at the first non-empty line
                // and then stays true.
                foreach (string str in strLines)
                {
                    j++;
                    if (str.Length > 0)
                    {
                        senddata = true;
                    }
                    if (senddata)
                    {
                        // The last line is replaced by the passenger receipt notice instead of
                        // being written, so for other document types it is dropped.
                        if (j == strLines.Length)
                        {
                            if (Setting.OutputFileType == EnumDocumentConverter.Doctype.PassengerReceipt)
                            {
                                TxtFile.Write("\r\n\r\n");
                                TxtFile.Write("Important:\r\n");
                                TxtFile.Write("\r\n");
                                TxtFile.Write("IATA Conditions of Contract and Other Important Notices.\r\n");
                                TxtFile.Write("\r\n");
                                TxtFile.Write(Setting.URL);
                            }
                        }
                        else if (Setting.OutputFileType == EnumDocumentConverter.Doctype.CreditCardCharge && str.Contains("SIGNATURE"))
                        {
                            TxtFile.Write("\r\n");
                            TxtFile.Write("\r\n");
                            TxtFile.Write(str + "\r\n");
                            TxtFile.Write("\r\n");
                            TxtFile.Write("\r\n");
                            TxtFile.Write("\r\n");
                        }
                        else
                        {
                            TxtFile.Write(str + "\r\n");
                        }
                    }
                }
                  // The writer is closed only on success; when an exception is rethrown, the file
                  // handle stays open until finalization.
                  TxtFile.Close();
                
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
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
            //Keep the file in the Setting directory with the name TEMP.TXT 
            string eTicketNumber = string.Empty;
            string OutputFilePath = string.Empty;
            string text = string.Empty;
            // j counts lines from 1 so that j == strLines.Length marks the last line.
            int j = 0;
            StreamWriter TxtFile = null;

            try
            {
                //Convert the compressed file to string.
                text = Encoding.UTF8.GetString(FileText);

                //To remove the double '\n' characters at end of the each line. replace the '\r\n' with '\n'
                text = text.Replace("\r\n", "\n");

                //Split the input string using '\n' and add it to the array list.
                string[] strLines = text.Split('\n');

                //Delete the old file if exist.
                if (System.IO.File.Exists(Setting.SettingPath + "\\TEMP.TXT"))
                {
                    System.IO.File.Delete(Setting.SettingPath + "\\TEMP.TXT");
                }
                OutputFilePath = Setting.SettingPath + "\\TEMP.TXT";

                TxtFile = new StreamWriter(System.IO.File.Open(OutputFilePath,
                        System.IO.FileMode.CreateNew, System.IO.FileAccess.ReadWrite));

                foreach (string str in strLines)
                {
                    j++;


                    // The settings flags are compared to the literal string "true", so any other
                    // casing leaves the notice off.
                    if (Setting.UnconvertedViewTrip.Equals("true") && j == strLines.Length)
                    {
                        TxtFile.Write("\r\n");
                        TxtFile.Write("Important:\r\n");
                        TxtFile.Write("\r\n");
                        TxtFile.Write("To view your itinerary at ViewTrip.com, please click the link below.\r\n");
                        TxtFile.Write("\r\n");
                        // The ViewTrip URL template has its [PNR Record Locator] and [Last Name]
                        // placeholders filled from the current record.
                        String URLWithValues = Setting.ViewTrip.Replace("[PNR Record Locator]", Setting.UnconvertedRloc.ToString()).Replace("[Last Name]", Setting.UnconvertedLastName.ToString());
                        TxtFile.Write(URLWithValues);

                    }
                    // When both flags are on, the ViewTrip notice is written first and the IATA
                    // notice follows it.
                    if (Setting.UnconvertedURL.Equals("true") && j == strLines.Length)
                    {
                        TxtFile.Write("\r\n\r\n");
                        TxtFile.Write("Important:\r\n");
                        TxtFile.Write("\r\n");
                        TxtFile.Write("IATA Conditions of Contract and Other Important Notices.\r\n");
                        TxtFile.Write("\r\n");
                        TxtFile.Write(Setting.URL);
                    }
                    // Here the last line is still written, after any notices, unlike the
                    // file-saving overload.
                    TxtFile.Write(str+"\r\n");

                }
                TxtFile.Close();
                return (true);
            }
            catch (Exception Ex)
            {
                // TEMP.TXT is released, so the next call can delete it.
                if (TxtFile != null)
                    TxtFile.Close();
                throw Ex;
            }
        }
    }
}
