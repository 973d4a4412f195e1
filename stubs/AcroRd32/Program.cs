// Stand-in for the PDF reader's print command, AcroRd32.exe /p"<file>" "<printer>", which the
// stubs registry registers under Software\Adobe\Acrobat Reader. No reader or printer exists here:
// the PDF goes into the Spool folder under the current directory, as WordPrint's stand-in does.
using WindowsApplication1;

namespace AcroRd32
{
    static class Program
    {
        static int Main(string[] args)
        {
            // args[0] is "/p" followed by the file path.
            return new WordPrint().PrintDoc(args[0].Substring(2)) ? 0 : 1;
        }
    }
}
