/*
 * Declares the document type and file format enumerations. Doctype member names are compared,
 * ignoring case, with element names in FileName.xml, so renaming a member changes which
 * configuration entry is read.
 */
namespace DocumentGenerator
{
    public static class EnumDocumentConverter
    {
        public enum Doctype
        {
            AgentCoupon = 1,
            RefundNotice = 2,
            CreditCardCharge = 3,
            PassengerReceipt = 4,
            AuditCoupon = 5,
            ExchangeAuthorization =6,
            Default = 15
        }
        public enum FileFormat
        {
            DOC = 1,
            PDF = 2,
            TXT = 3,
            RTF = 4,
            Default = 5
        }
        public enum FileFormatUnconverterFiles
        {
            DOC = 1,
            PDF = 2,
            TXT = 3,
            RTF = 4,
            Default = 5
        }
    }
}
