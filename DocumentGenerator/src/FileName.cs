/*
 * Builds an output file name from a text ticket document by joining a two-letter prefix, fields
 * cut from fixed positions of the input, and a timestamp. The public GetFileName reads
 * FileName.xml under Setting.SettingPath through GetFileNameFromConfig. For each child of the
 * element named after the document type, GetFileNameFromConfig parses a "start,length,line" triple
 * and passes it to the private GetFileName overload, which extracts that field. The extracted
 * fields are joined with leading dashes, and reading a ticket number also fills ConjuctionNumber.
 * Failures are logged once per run, guarded by Setting.LogError, and then rethrown.
 */
using System;
using System.Linq;
namespace DocumentGenerator
{
    public class FileName
    {
        /// <summary>
        /// Holds the conjunction suffixes found while reading TicketNumber. They are appended with
        /// += and are overwritten only when a ticket field contains a dash, so a reused instance
        /// carries digits over from earlier calls.
        /// </summary>
        public string ConjuctionNumber = "";

        /// <summary>
        /// The prefix comes from Setting.OutputFileType, while FileType selects the configuration
        /// element, so the two can disagree.
        /// </summary>
        public string GetFileName(string InputFile, EnumDocumentConverter.Doctype FileType)
        {

            string FileName, Xmlvalue;
            try
            {
                Xmlvalue = GetFileNameFromConfig(InputFile, FileType);
                // Each configured field starts with a dash, so Xmlvalue looks like "-A-B". If
                // Xmlvalue is empty, or ends with a dash because its last field came back empty,
                // no separator goes before the timestamp. Otherwise "PR" + "-A-B" gives "PR-A-B-"
                // followed by the timestamp.
                if (Xmlvalue.Split('-')[Xmlvalue.Split('-').Length - 1].Trim() == "")
                    FileName = GetFileType() + Xmlvalue.Trim() + GetDateTime();
                else
                    FileName = GetFileType() + Xmlvalue.Trim() + "-" + GetDateTime();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return FileName;
        }
         private string GetFileType()
        {
            // Default and any unlisted value yield an empty prefix.
            switch (Setting.OutputFileType)
            {
                case EnumDocumentConverter.Doctype.AgentCoupon:
                    return "AG";

                case EnumDocumentConverter.Doctype.RefundNotice:
                    return "RN";

                case EnumDocumentConverter.Doctype.CreditCardCharge:
                    return "CF";

                case EnumDocumentConverter.Doctype.PassengerReceipt:
                    return "PR";

                case EnumDocumentConverter.Doctype.AuditCoupon:
                    return "AU";

                case EnumDocumentConverter.Doctype.ExchangeAuthorization:
                    return "EX";

                default:
                    return "";
            }
        }
         /// <summary>
         /// Returns the concatenated "-field" pieces for FileType, or an empty string when no
         /// element name matches. The stream can be closed right after Load because Load has
         /// already read it. FileShare.ReadWrite allows opening while another process has the file
         /// open for writing.
         /// </summary>
         private string GetFileNameFromConfig(string InputFile, EnumDocumentConverter.Doctype FileType)
        {
            string FileName = "";
            System.IO.FileStream UnProtectedFileStream;
            System.Xml.XmlDocument filenameSettings;
            string Value;
            JobLogger ObjJobLogger;
            try
            {

                UnProtectedFileStream = new System.IO.FileStream(Setting.SettingPath + "\\FileName.xml", System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                filenameSettings = new System.Xml.XmlDocument();
                filenameSettings.Load(UnProtectedFileStream);
                UnProtectedFileStream.Close();
                // Searches two levels, top-level nodes and then their children, and compares names
                // in upper case. The search stops after the first top-level node that yields a
                // non-empty result.
                foreach (System.Xml.XmlNode node in filenameSettings.ChildNodes)
                {
                    foreach (System.Xml.XmlNode node1 in node.ChildNodes)
                    {
                        if (node1.Name.ToUpper() == FileType.ToString().ToUpper())
                        {
                            foreach (System.Xml.XmlNode _node1 in node1.ChildNodes)
                            {
                                // The dash is added even when the extracted field is empty, as it
                                // is for an unrecognised element name, so the result can contain
                                // consecutive dashes.
                                FileName += "-";
                                Value = _node1.InnerText;
                                FileName += GetFileName(InputFile, Convert.ToInt32(Value.Split(',')[0]), Convert.ToInt32(Value.Split(',')[1]), Convert.ToInt32(Value.Split(',')[2]), _node1.Name);
                            }
                        }
                    }
                    if (FileName.Length > 0)
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Errors from the field extractor have already set Setting.LogError, so they are
                // rethrown here without a second log entry.
                if (Setting.LogError == false)
                {
                    ExceptionLogger.LogException(Ex.Message + "Error in reading File");
                    ObjJobLogger = new JobLogger();
                    ObjJobLogger.LogJobs(Setting.InputFileName, String.Empty, "Error in reading File");
                    Setting.LogError = true;
                }
                throw Ex;
            }
            return FileName;
        }
        /// <summary>
        /// Names other than PassengerName, TicketNumber, Rloc and AirlineCode give an empty string.
        /// Lines come from splitting on '\r' alone, so with CRLF input every line after the first
        /// begins with '\n', which counts toward StartIndex.
        /// </summary>
        private string GetFileName(string InputFile, int StartIndex, int Length, int LineNumber, string PropertyName)
        {
            string FieldValue, NextTicket, TicketField;
            int Count;
            JobLogger ObjJobLogger;
            string _FileName;
            try
            {
                FieldValue = string.Empty;
                NextTicket = string.Empty;
                TicketField = string.Empty;

                if (PropertyName.ToUpper() == "PassengerName".ToUpper())
                {
                    // This branch ignores Length and reads to the end of the line. It keeps the
                    // first space-delimited word and turns "SMITH/JOHN" into "SMITH JOHN"; a word
                    // without '/' throws.
                    FieldValue = InputFile.Split('\r')[LineNumber].Substring(StartIndex, InputFile.Split('\r')[LineNumber].Length - StartIndex);
                    FieldValue = FieldValue.Trim().Split(' ')[0];
                    FieldValue = FieldValue.Split('/')[0].Trim() + " " + FieldValue.Split('/')[1].Trim();
                }
                else if (PropertyName.ToUpper() == "TicketNumber".ToUpper())
                {
                    FieldValue = InputFile.Split('\r')[LineNumber].Substring(StartIndex, Length);

                    if (Setting.OutputFileType == EnumDocumentConverter.Doctype.ExchangeAuthorization)
                    {
                        // An 11-character exchange ticket keeps its first ten characters and
                        // leaves TicketField empty, which sends it to the following-line scan
                        // below.
                        if (FieldValue.Trim().Length == 11)
                        {
                            FieldValue = FieldValue.Substring(0, 10);
                        }
                        else
                        {
                            TicketField = FieldValue;
                            FieldValue = TicketField.Split(' ')[0].Trim();
                            FieldValue = FieldValue + TicketField.Split(' ')[1].Split('-')[0].Trim();
                        }
                    }
                    else
                    {
                        // Joins the first two space-separated parts and drops anything after a
                        // dash in the second, so "123 4567890-12" becomes "1234567890".
                        TicketField = FieldValue;
                        FieldValue = TicketField.Split(' ')[0].Trim();
                        FieldValue = FieldValue + TicketField.Split(' ')[1].Split('-')[0].Trim();
                    }

                    // When the ticket field contains a dash, the suffix is taken from it directly,
                    // here "12". Otherwise up to three following lines are checked at the same
                    // columns.
                    if (TicketField.Contains("-"))
                    {
                        this.ConjuctionNumber = TicketField.Split(' ')[1].Split('-')[1].Trim();
                    }
                    else
                    {
                        for (Count = 1; Count <= 3; Count++)
                        {
                            // A line too short to hold the field counts as no ticket and ends the
                            // scan.
                            if (InputFile.Split('\r')[LineNumber + Count].Length >= (StartIndex + Length))
                            {
                                NextTicket = InputFile.Split('\r')[LineNumber + Count].Substring(StartIndex, Length);
                                if (Setting.OutputFileType == EnumDocumentConverter.Doctype.ExchangeAuthorization && NextTicket.Trim().Length == 11)
                                {
                                    NextTicket = NextTicket.Substring(0, 10);
                                }
                            }
                            else
                            {
                                NextTicket = "";
                            }
                            // A following ticket continues this one when it contains the first
                            // five characters of FieldValue. Characters 7 to 9 of its trimmed text
                            // are then appended, and the first line that does not match ends the
                            // scan.
                            if (NextTicket != "" && NextTicket.Contains(FieldValue.Substring(0, 5)))
                            {
                                if (Setting.OutputFileType == EnumDocumentConverter.Doctype.ExchangeAuthorization)
                                {
                                    // NextTicket may be cut to ten characters above, so the
                                    // eleven-character form is read from its line again.
                                    if (FieldValue.Trim().Length == 11)
                                        ConjuctionNumber += InputFile.Split('\r')[LineNumber + Count].Substring(StartIndex, Length).Trim().Substring(8, 3);
                                    else
                                        ConjuctionNumber += NextTicket.Trim().Substring(7, 3);
                                }
                                else
                                {
                                    ConjuctionNumber += NextTicket.Trim().Substring(7, 3);
                                }
                            }
                            else
                                break;
                        }

                    }
                    // A third space-separated part is appended directly, followed by the whole
                    // collected suffix. Without a third part, only the last three characters of
                    // the suffix are kept, so "456789" gives "-789".
                    if ((TicketField.Split(' ').Length > 2))
                    {

                        FieldValue = FieldValue + TicketField.Split(' ')[2].Trim();
                        if (ConjuctionNumber != "")
                        {
                            FieldValue = FieldValue + "-" + ConjuctionNumber.Trim();
                        }
                    }
                    else if (ConjuctionNumber != "")
                    {
                        // At most the last three characters are kept.
                        FieldValue = FieldValue + "-" + ConjuctionNumber.Substring(Math.Max(0, ConjuctionNumber.Length - 3)).Trim();
                    }


                }
                else if (PropertyName.ToUpper() == "Rloc".ToUpper())
                {
                    FieldValue = InputFile.Split('\r')[LineNumber].Substring(StartIndex, Length).Trim();
                    // A locator shorter than six characters after trimming is read again one
                    // column wider; with Length 5, "ABCDE" is re-read as six characters.
                    if (FieldValue.Length < 6)
                    {
                        FieldValue = InputFile.Split('\r')[LineNumber].Substring(StartIndex, Length + 1).Trim();
                    }
                }
                else if (PropertyName.ToUpper() == "AirlineCode".ToUpper())
                {
                    FieldValue = InputFile.Split('\r')[LineNumber].Substring(StartIndex, Length).Trim();
                }
                _FileName = FieldValue;
            }
            catch (Exception Ex)
            {
                // Logs the failing property name once per run, then rethrows to
                // GetFileNameFromConfig.
                if (Setting.LogError == false)
                {
                    ExceptionLogger.LogException(Ex.Message + PropertyName + " is not found in the file");
                    ObjJobLogger = new JobLogger();
                    ObjJobLogger.LogJobs(Setting.InputFileName, String.Empty, PropertyName + " is not found in the file");
                    Setting.LogError = true;
                }
                throw Ex;
            }
            return _FileName;
        }

        /// <summary>
        /// Returns local time as yyyyMMddHHmmss; for example, hour 9, minute 5 and second 7 end the
        /// result in "090507".
        /// </summary>
        private string GetDateTime()
        {
            string FileName = string.Empty;
            // Each part below is zero-padded to two digits. The clock is read once, so all parts
            // come from the same moment.
            System.DateTime Now = System.DateTime.Now;
            FileName = Now.Year.ToString();


            if (Convert.ToString(Now.Month).Length < 2)
                FileName += "0" + Convert.ToString(Now.Month);
            else
                FileName += Convert.ToString(Now.Month);
            if (Convert.ToString(Now.Day).Length < 2)
                FileName += "0" + Convert.ToString(Now.Day);
            else
                FileName += Convert.ToString(Now.Day);
            if (Convert.ToString(Now.Hour).Length < 2)
                FileName += "0" + Convert.ToString(Now.Hour);
            else
                FileName += Convert.ToString(Now.Hour);
            if (Convert.ToString(Now.Minute).Length < 2)
                FileName += "0" + Convert.ToString(Now.Minute);
            else
                FileName += Convert.ToString(Now.Minute);
            if (Convert.ToString(Now.Second).Length < 2)
                FileName += "0" + Convert.ToString(Now.Second);
            else
                FileName += Convert.ToString(Now.Second);
            return FileName;
        }
    }

}
