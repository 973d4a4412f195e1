using System;
using System.IO;
using System.Windows.Forms;
using DocumentGenerator;

namespace DocumentConverter
{
    public static class Program
    {
        /// <summary>
        /// With one argument, converts that MIR file and exits 0 when it was converted, else 1,
        /// opening no window. With none, opens the main window.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            int exitCode = 0;
            // The settings files lie next to the exe.
            Setting.SettingPath = Application.StartupPath;
            Setting.GetSetting();
            CreateFolders();
            ApplicationLogger logger = new ApplicationLogger();
            logger.LogStartApplication();
            if (args.Length == 1)
            {
                exitCode = new GenerateDocuments().Generate(args[0], false) ? 0 : 1;
            }
            else
            {
                Application.EnableVisualStyles();
                Application.Run(new MainForm());
            }
            logger.LogEndApplication();
            return exitCode;
        }

        /// <summary>
        /// Creates each configured folder that is missing: input, output, archive, log and
        /// unconverted.
        /// </summary>
        public static void CreateFolders()
        {
            foreach (string folder in new string[] { Setting.InputDCDirectory, Setting.OutputDirectory, Setting.InputDirectory, Setting.LogDirectory, Setting.UnconverterMIRDirectory })
            {
                Directory.CreateDirectory(folder);
            }
        }
    }
}
