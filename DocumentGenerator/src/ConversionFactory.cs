using System;

namespace DocumentGenerator
{
    /// <summary>
    /// Creates the specified document based on the type of the Object.
    /// </summary>
    public class ConversionFactory
    {
        /// <summary>
        /// Creates and returns the object based on the type of the specified class.
        /// </summary>
        /// <param name="ClassName">
        /// Enum that specifies the name of the class.
        /// </param>
        /// <returns></returns>
        public static object GetInstance(EnumDocumentConverter.FileFormat ClassName)
        {
            // An unknown format returns a plain object, so callers that cast the result to a
            // converter will fail.
            switch (ClassName)
            {
                // Change DocumentConverter to appropriate format as per the convertor format
                case EnumDocumentConverter.FileFormat.DOC:
                    return new ConvertToDOC();
                case EnumDocumentConverter.FileFormat.PDF:
                    return new ConvertToPDF();
                case EnumDocumentConverter.FileFormat.TXT:
                    return new ConvertToTXT();
                case EnumDocumentConverter.FileFormat.RTF:
                    return new ConvertToRTF();
                default:
                    return new object();
            }
        }
        
       /// <summary>
        /// Creates and returns the object based on the type of the specified class.
        /// </summary>
        /// <param name="ClassName">
        /// Enum that specifies the name of the class.
        /// </param>
        /// <returns></returns>
       public static object GetInstance(EnumDocumentConverter.FileFormatUnconverterFiles ClassName)
       {
           // Both enums map to the same converter classes.
           switch (ClassName)
           {
               // Change DocumentConverter to appropriate format as per the convertor format
               case EnumDocumentConverter.FileFormatUnconverterFiles.DOC:
                   return new ConvertToDOC();
               case EnumDocumentConverter.FileFormatUnconverterFiles.PDF:
                   return new ConvertToPDF();
               case EnumDocumentConverter.FileFormatUnconverterFiles.TXT:
                   return new ConvertToTXT();
               case EnumDocumentConverter.FileFormatUnconverterFiles.RTF:
                   return new ConvertToRTF();
               default:
                   return new object();
           }
       }
    }
}
