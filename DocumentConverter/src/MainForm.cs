using System;
using System.IO;
using System.Windows.Forms;
using DocumentGenerator;

namespace DocumentConverter
{
    /// <summary>
    /// The main window: its menu opens the settings dialogs and the Unconverted MIR File window,
    /// and its timer converts the files that arrive in the input directory.
    /// </summary>
    public class MainForm : Form
    {
        private Timer scanTimer = new Timer();
        private UnconvertedMIRFile unconvertedWindow;

        public MainForm()
        {
            MenuStrip menu = new MenuStrip();
            menu.Items.Add("Settings", null, delegate { new SystemSetting().ShowDialog(this); });
            menu.Items.Add("Refund Notice", null, delegate { new RefundNotice().ShowDialog(this); });
            menu.Items.Add("Unconverted MIR Files", null, delegate { ShowUnconvertedWindow(); });
            menu.Items.Add("Exit", null, delegate { Close(); });
            Controls.Add(menu);
            MainMenuStrip = menu;
            Text = "Document Converter";
            ClientSize = new System.Drawing.Size(480, 160);
            scanTimer.Tick += delegate { ScanInputDirectory(); };
            StartScanTimer();
        }

        /// <summary>
        /// Converts each file in InputDCDirectory, then moves it into the MIR archive
        /// (InputDirectory) when it was converted, else into UnconverterMIRDirectory.
        /// </summary>
        public void ScanInputDirectory()
        {
            bool unconverted = false;
            scanTimer.Stop();
            foreach (FileInfo file in new DirectoryInfo(Setting.InputDCDirectory).GetFiles())
            {
                bool converted = new GenerateDocuments().Generate(file.FullName, false);
                string destination = Path.Combine(converted ? Setting.InputDirectory : Setting.UnconverterMIRDirectory, file.Name);
                // A record of the same name already there is replaced by the newer one.
                if (File.Exists(destination))
                {
                    File.Delete(destination);
                }
                file.MoveTo(destination);
                unconverted = unconverted || !converted;
            }
            if (unconverted && Setting.UnconverterWindowStatus == "true")
            {
                ShowUnconvertedWindow();
            }
            StartScanTimer();
        }

        /// <summary>
        /// The frequency is read again at every start, so a change saved in the settings dialog
        /// takes effect from the next scan.
        /// </summary>
        private void StartScanTimer()
        {
            scanTimer.Interval = Convert.ToInt32(Setting.DCDirectoryScanFrequency) * 1000;
            scanTimer.Start();
        }

        private void ShowUnconvertedWindow()
        {
            if (unconvertedWindow == null || unconvertedWindow.IsDisposed)
            {
                unconvertedWindow = new UnconvertedMIRFile();
            }
            unconvertedWindow.Show();
        }
    }
}
