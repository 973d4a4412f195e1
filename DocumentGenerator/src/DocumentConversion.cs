/*
 * Base converter. Both ConvertDocument overloads return true without doing anything; derived
 * converters override them and inherit Formatter's formatting methods.
 */
using iTextSharp.text;

namespace DocumentGenerator
{
    public class DocumentConversion: Formatter
    {
        public virtual bool ConvertDocument(byte[] bFileText, string sFileName)
        {
            return true;
        }

        public virtual bool ConvertDocument(byte[] bFileText, string sFileName,ref byte[] outputFile)
        {
            
            return true;
        }
    }
}
