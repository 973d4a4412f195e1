// Stand-in for printing through Microsoft Word (Word opens the document and prints it). Neither Word
// nor a printer exists here: PrintDoc copies the document into the Spool folder under the current
// directory, the printer's stand-in, and reports success.
using System.IO;

namespace WindowsApplication1
{
    public class WordPrint
    {
        public bool PrintDoc(string strFilePath)
        {
            Directory.CreateDirectory("Spool");
            File.Copy(strFilePath, Path.Combine("Spool", Path.GetFileName(strFilePath.Replace('\\', Path.DirectorySeparatorChar))), true);
            return true;
        }
    }
}
