using System;
using System.IO;
using System.Text;
using DocumentGenerator;
using Xunit;

// Setting is static and shared by the whole library, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DocumentConverter.Tests
{
    /// <summary>
    /// A temporary folder holding copies of the shipped settings files; it becomes Setting.SettingPath
    /// and the current directory, so the relative folders of DocSetting.xml lie under it.
    /// </summary>
    public static class TestFolder
    {
        public static readonly string BinDirectory = AppDomain.CurrentDomain.BaseDirectory;

        public static string Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string name in new string[] { "DocSetting.xml", "FileName.xml", "Formatter.xml" })
            {
                File.Copy(Path.Combine(BinDirectory, name), Path.Combine(folder, name));
            }
            Environment.CurrentDirectory = folder;
            Setting.SettingPath = folder;
            Setting.GetSetting();
            Program.CreateFolders();
            return folder;
        }

        public static string Sample(string name)
        {
            return Path.Combine(BinDirectory, "data", name + ".MIR");
        }

        public static string JobLog()
        {
            return File.ReadAllText(Path.Combine(Setting.LogDirectory, "Job.log"));
        }

        /// <summary>The output folder name SaveFile uses: the month as it spells it, and the year's last two digits.</summary>
        public static string MonthFolder()
        {
            string[] months = { "JAN", "FEB", "MARCH", "APRIL", "MAY", "JUNE", "JULY", "AUG", "SEPT", "OCT", "NOV", "DEC" };
            return months[DateTime.Now.Month - 1] + DateTime.Now.ToString("yy");
        }

        /// <summary>Text of a converted file: PDF page content streams, else the file's own text.</summary>
        public static string ReadOutput(string path)
        {
            if (!path.EndsWith(".PDF"))
            {
                return File.ReadAllText(path);
            }
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(path);
            StringBuilder text = new StringBuilder();
            for (int page = 1; page <= reader.NumberOfPages; page++)
            {
                text.Append(Encoding.ASCII.GetString(reader.GetPageContent(page)));
            }
            reader.Close();
            return text.ToString();
        }
    }
}
