/*
 * Chooses how a raw text document is converted and hands it to a converter obtained from
 * ConversionFactory. ExecuteWithFormatting either uses the general output format with a name given
 * by the caller, or detects the document type from marker phrases in the text, records that type
 * and its output format in the shared static Setting, builds a file name from the text, and then
 * converts. The Setting values have to be written before ConvertDocument runs, because downstream
 * code such as Formatter reads Setting.OutputFileType instead of receiving it as an argument.
 * GetFileType and GetUnconvertedFileType apply the same ordered phrase checks.
 */
using System.Text;
using System;

namespace DocumentGenerator
{
    /// <summary>
    /// This is class is used to control the execution flow.
    /// </summary>
    public class Controller
    {


        /// <summary>
        /// This is main method of class controller which is reponsible for writing files to Drive
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="FileData"></param>
        public bool ExecuteWithoutFormatting(string FileName, byte[] FileData)
        {
            return true;

        }
        /// <summary>
        /// This method executed when a conversion is requested.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="FileData"></param>
        public bool ExecuteWithFormatting(string FileName, byte[] FileData)
        {
            try
            {
                // A non-empty FileName skips type detection. A null FileName throws here, and the
                // catch below rethrows it.
                if (FileName.Length > 0)
                {
                    // This branch sets only the output format. Setting.OutputFileType keeps
                    // whatever value an earlier call left, and downstream formatting reads that
                    // value.
                    Setting.OutputFileFormat = Setting.General;
                    // The factory is looked up by the general format, and the result is cast with
                    // as to DocumentConversion before converting under the caller's FileName.
                    DocumentConversion converter = ConversionFactory.GetInstance(Setting.General) as DocumentConversion;
                    converter.ConvertDocument(FileData, FileName);
                }
                else
                {

                    string docData;
                    // docData receives the decoded text, so the name builder below can use it
                    // without decoding the bytes a second time.
                    EnumDocumentConverter.Doctype docType = GetFileType(FileData, out docData);

                    // In each branch below, the name returned by GetFileName replaces the FileName
                    // parameter, and that new name is what the converter receives.
                    FileName f = new FileName();
                    // Each branch sets the format and the type together, and both are set before
                    // the name is built and before conversion starts.
                    if (docType == EnumDocumentConverter.Doctype.AgentCoupon)
                    {
                        Setting.OutputFileFormat = Setting.AgentCoupon;
                        Setting.OutputFileType = EnumDocumentConverter.Doctype.AgentCoupon;
                        FileName = f.GetFileName(docData, EnumDocumentConverter.Doctype.AgentCoupon);
                    }
                    else if (docType == EnumDocumentConverter.Doctype.PassengerReceipt)
                    {
                        Setting.OutputFileFormat = Setting.PaxReceipt;
                        Setting.OutputFileType = EnumDocumentConverter.Doctype.PassengerReceipt;
                        FileName = f.GetFileName(docData, EnumDocumentConverter.Doctype.PassengerReceipt);
                    }
                    else if (docType == EnumDocumentConverter.Doctype.CreditCardCharge)
                    {
                        Setting.OutputFileFormat = Setting.CCCF;
                        Setting.OutputFileType = EnumDocumentConverter.Doctype.CreditCardCharge;
                        FileName = f.GetFileName(docData, EnumDocumentConverter.Doctype.CreditCardCharge);
                    }
                    else if (docType == EnumDocumentConverter.Doctype.RefundNotice)
                    {
                        Setting.OutputFileFormat = Setting.Refund;
                        Setting.OutputFileType = EnumDocumentConverter.Doctype.RefundNotice;
                        FileName = f.GetFileName(docData, EnumDocumentConverter.Doctype.RefundNotice);
                    }
                    else if (docType == EnumDocumentConverter.Doctype.ExchangeAuthorization)
                    {
                        Setting.OutputFileFormat = Setting.ExchangeAuthorization;
                        Setting.OutputFileType = EnumDocumentConverter.Doctype.ExchangeAuthorization;
                        FileName = f.GetFileName(docData, EnumDocumentConverter.Doctype.ExchangeAuthorization);
                    }
                    else if (docType == EnumDocumentConverter.Doctype.AuditCoupon)
                    {
                        Setting.OutputFileFormat = Setting.AuditCoupon;
                        Setting.OutputFileType = EnumDocumentConverter.Doctype.AuditCoupon;
                        FileName = f.GetFileName(docData, EnumDocumentConverter.Doctype.AuditCoupon);
                    }
                    else
                        return false;


                    // This point is reached only for a recognised type. A Default result has
                    // already returned false above, and nothing was written.
                    DocumentConversion converter = ConversionFactory.GetInstance(Setting.OutputFileFormat) as DocumentConversion;
                    converter.ConvertDocument(FileData, FileName);

                }
                // True is returned only after the converter finished. Any failure, including one
                // inside the converter, reaches the caller as an exception.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Gets FileType to be converted.
        /// </summary>
        /// <param name="FileData"></param>
        /// <param name="DataFile"></param>
        /// <returns></returns>
        public EnumDocumentConverter.Doctype GetFileType(byte[] FileData, out string DataFile)
        {

            // ASCII decoding turns every byte above 127 into '?', so only plain ASCII marker text
            // can match.
            DataFile = Encoding.ASCII.GetString(FileData);
            // Checks run in a fixed order and the first match wins. For example, text containing
            // both "AUTHORIZATION" and "REFUND" is classed as ExchangeAuthorization, and text
            // containing "AUDIT COUPON" and "AUTHORIZATION" is classed as AuditCoupon.
            if (DataFile.ToUpper().Contains("**AGENT COUPON**"))
                return EnumDocumentConverter.Doctype.AgentCoupon;
            if (DataFile.ToUpper().Contains("MAY BE REQUIRED AT CHECK-IN AND MUST BE"))
                return EnumDocumentConverter.Doctype.PassengerReceipt;
            if (DataFile.ToUpper().Contains("CREDIT CARD CHARGE FORM"))
                return EnumDocumentConverter.Doctype.CreditCardCharge;
            if (DataFile.ToUpper().Contains("AUDIT COUPON"))
                return EnumDocumentConverter.Doctype.AuditCoupon;
            if (DataFile.ToUpper().Contains("AUTHORIZATION"))
                return EnumDocumentConverter.Doctype.ExchangeAuthorization;
            if (DataFile.ToUpper().Contains("REFUND"))
                return EnumDocumentConverter.Doctype.RefundNotice;
            // Text that contains none of the phrases, including empty input, gives Default.
            return EnumDocumentConverter.Doctype.Default;
        }


        /// <summary>
        /// Uses the same ordered checks as GetFileType, for callers that do not need the decoded
        /// text back.
        /// </summary>
        public EnumDocumentConverter.Doctype GetUnconvertedFileType(byte[] FileData)
        {

           string dataFile = Encoding.ASCII.GetString(FileData);
            if (dataFile.ToUpper().Contains("**AGENT COUPON**"))
                return EnumDocumentConverter.Doctype.AgentCoupon;
            if (dataFile.ToUpper().Contains("MAY BE REQUIRED AT CHECK-IN AND MUST BE"))
                return EnumDocumentConverter.Doctype.PassengerReceipt;
            if (dataFile.ToUpper().Contains("CREDIT CARD CHARGE FORM"))
                return EnumDocumentConverter.Doctype.CreditCardCharge;
            if (dataFile.ToUpper().Contains("AUDIT COUPON"))
                return EnumDocumentConverter.Doctype.AuditCoupon;
            if (dataFile.ToUpper().Contains("AUTHORIZATION"))
                return EnumDocumentConverter.Doctype.ExchangeAuthorization;
            if (dataFile.ToUpper().Contains("REFUND"))
                return EnumDocumentConverter.Doctype.RefundNotice;
            return EnumDocumentConverter.Doctype.Default;
        }
    }
}
